/*
 * Entity Framework fluent mapping that fixes the precision and scale of the order's quantity and
 * monetary decimal columns.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LJV_PEDIDOConfiguration : EntityTypeConfiguration<LJV_PEDIDO>
    {
        public LJV_PEDIDOConfiguration()
        {
            // (10,3) allows seven integer digits and three decimals, e.g. 1234567.125.
            Property(p => p.QTDE_LIQUIDA_TOTAL).HasPrecision(10, 3);
            Property(p => p.QTDE_ENTREGAR_TOTAL).HasPrecision(10, 3);
            Property(p => p.VALOR_TOTAL_BRUTO).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_TOTAL_LIQUIDO).HasPrecision(14, 2).IsOptional();
        }
    }
}
