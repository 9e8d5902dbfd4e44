/*
 * This configuration is empty, so CRM_FID_PREMIO_BRINDE relies on its attributes and Entity
 * Framework conventions alone.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class CRM_FID_PREMIO_BRINDEConfiguration : EntityTypeConfiguration<CRM_FID_PREMIO_BRINDE>
    {
        public CRM_FID_PREMIO_BRINDEConfiguration()
        {
        }
    }
}
