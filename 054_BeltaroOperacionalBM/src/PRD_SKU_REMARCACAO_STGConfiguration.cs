/*
 * Entity Framework mapping for PRD_SKU_REMARCACAO_STG that fixes both price columns at precision
 * 15, scale 3.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class PRD_SKU_REMARCACAO_STGConfiguration : EntityTypeConfiguration<PRD_SKU_REMARCACAO_STG>
    {
        public PRD_SKU_REMARCACAO_STGConfiguration()
        {
            // Matches the numeric(15,3) column, so values up to 999999999999.999 are kept without
            // rounding.
            Property(p => p.PRECO)
                .HasPrecision(15, 3);

            Property(p => p.PRECO_ORIGINAL)
                .HasPrecision(15, 3);
        }
    }
}
