/*
 * This configuration is empty, so CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG is mapped only by its
 * attributes and Entity Framework conventions.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOGConfiguration : EntityTypeConfiguration<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG>
    {
        public CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOGConfiguration()
        {
        }
    }
}
