/*
 * Sets QTD_PONTOS to decimal precision 14 and scale 2 through the fluent API, which matches its
 * column attributes.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class CRM_FID_PREMIO_PONTOSConfiguration : EntityTypeConfiguration<CRM_FID_PREMIO_PONTOS>
    {
        public CRM_FID_PREMIO_PONTOSConfiguration()
        {
            this.Property(p => p.QTD_PONTOS).HasPrecision(14, 2);
        }
    }
}
