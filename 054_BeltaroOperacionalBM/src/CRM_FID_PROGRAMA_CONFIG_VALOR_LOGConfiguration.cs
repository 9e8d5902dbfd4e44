/*
 * This configuration is empty, so CRM_FID_PROGRAMA_CONFIG_VALOR_LOG is mapped by its attributes
 * and Entity Framework conventions.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class CRM_FID_PROGRAMA_CONFIG_VALOR_LOGConfiguration : EntityTypeConfiguration<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG>
    {
        public CRM_FID_PROGRAMA_CONFIG_VALOR_LOGConfiguration()
        {
        }
    }
}
