/*
 * Gives QTD_PONTOS_TOTAL a fluent-API decimal precision of 14 digits, 2 of them after the point,
 * which matches its column attributes.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class CRM_FID_PEDIDO_RESGATE_BRINDEConfiguration : EntityTypeConfiguration<CRM_FID_PEDIDO_RESGATE_BRINDE>
    {
        public CRM_FID_PEDIDO_RESGATE_BRINDEConfiguration()
        {
            this.Property(p => p.QTD_PONTOS_TOTAL).HasPrecision(14, 2);
        }
    }
}
