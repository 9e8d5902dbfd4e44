/*
 * Sets the decimal precision and scale that Entity Framework uses for the entity's numeric
 * properties, instead of EF's default decimal(18,2).
 */
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class LJV_ATENDIMENTO_ITEM_VEND_AUX2_WConfiguration  : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ATENDIMENTO_ITEM_VEND_AUX2_W>
    {
        public LJV_ATENDIMENTO_ITEM_VEND_AUX2_WConfiguration()
        {
			// Only the nullable money properties get IsOptional. QTDE_ITEM is a non-nullable
			// decimal, so EF already treats it as required.
			Property(p => p.QTDE_ITEM).HasPrecision(10, 3);
			Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
			Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_LIQUIDO_PAGO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14, 2).IsOptional();
        }
    }
}
