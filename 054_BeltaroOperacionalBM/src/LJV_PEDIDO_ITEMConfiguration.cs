/*
 * Entity Framework fluent mapping that gives each decimal column of an order line its precision,
 * matching the attributes on LJV_PEDIDO_ITEM.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LJV_PEDIDO_ITEMConfiguration : EntityTypeConfiguration<LJV_PEDIDO_ITEM>
    {
        public LJV_PEDIDO_ITEMConfiguration()
        {
            // The quantities need no IsOptional because their properties are non-nullable.
            Property(p => p.QTDE_LIQUIDA_ITEM).HasPrecision(10, 3);
            Property(p => p.QTDE_ENTREGAR_ITEM).HasPrecision(10, 3);
            Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_FRETE).HasPrecision(14, 2).IsOptional();
            Property(p => p.TAXA_MANUSEIO).HasPrecision(14, 2).IsOptional();
            // IsOptional keeps these columns nullable, and (18,18) leaves no integer digits,
            // matching the DIFF attributes.
            Property(p => p.DESCONTO_ITEM_DIFF).HasPrecision(18, 18).IsOptional();
            Property(p => p.VALOR_ITEM_DIFF).HasPrecision(18, 18).IsOptional();
        }
    }
}
