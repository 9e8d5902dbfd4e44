/*
 * Sets the Entity Framework decimal precision and nullability for the quantity and money columns
 * of the per-seller service item entity. The rules take effect only when this configuration is
 * added to the model builder.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LJV_ATENDIMENTO_ITEM_VENDEDOR_WConfiguration :
        EntityTypeConfiguration<LJV_ATENDIMENTO_ITEM_VENDEDOR_W>
    {
        public LJV_ATENDIMENTO_ITEM_VENDEDOR_WConfiguration()
        {
            // Precision 10, scale 3 allows values up to 9,999,999.999. It is not marked optional,
            // so its required setting comes from the entity mapping.
            this.Property(p => p.QTDE_ITEM).HasPrecision(10, 3);
            // Each money column uses 14,2, which allows twelve whole digits and cents, and may be
            // null.
            this.Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_LIQUIDO_PAGO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14, 2).IsOptional();        }
    }
}
