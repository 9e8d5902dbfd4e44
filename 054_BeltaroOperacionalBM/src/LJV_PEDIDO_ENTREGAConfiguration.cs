/*
 * Entity Framework fluent mapping that gives the delivery's freight, insurance, weight and
 * handling amounts their decimal precision and marks each one nullable.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LJV_PEDIDO_ENTREGAConfiguration : EntityTypeConfiguration<LJV_PEDIDO_ENTREGA>
    {
        public LJV_PEDIDO_ENTREGAConfiguration()
        {
            Property(p => p.VALOR_FRETE).HasPrecision(14, 2).IsOptional();
            Property(p => p.DESCONTO_FRETE).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_SEGURO).HasPrecision(14, 2).IsOptional();
            // Weight keeps three decimals, unlike the two-decimal money columns.
            Property(p => p.PESO).HasPrecision(14, 3).IsOptional();
            Property(p => p.TAXA_MANUSEIO).HasPrecision(14, 2).IsOptional();
        }
    }
}
