/*
 * Sets the EF6 decimal precision for the three numeric columns of
 * LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO. Without it, EF falls back to decimal(18,2), and an
 * ALIQUOTA_IMPOSTO of 17.12345 would lose its last three decimals.
 */
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;





namespace Beltaro.Administrativo.BM
{
	public class LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO>
	{
        public LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTOConfiguration()
            : base()
        {

            this.Property(p => p.VALOR_BASE_IMPOSTO)
                .HasPrecision(15, 2);

            this.Property(p => p.ALIQUOTA_IMPOSTO)
                .HasPrecision(8, 5);

            this.Property(p => p.VALOR_IMPOSTO)
                .HasPrecision(15, 2);
        }
	}	
}// Fim do namespace Beltaro.Administrativo.BM
