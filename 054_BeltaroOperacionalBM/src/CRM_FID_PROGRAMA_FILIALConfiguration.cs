/*
 * This configuration is empty, so CRM_FID_PROGRAMA_FILIAL is mapped by its attributes alone.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class CRM_FID_PROGRAMA_FILIALConfiguration : EntityTypeConfiguration<CRM_FID_PROGRAMA_FILIAL>
    {
        public CRM_FID_PROGRAMA_FILIALConfiguration()
        {
        }
    }
}
