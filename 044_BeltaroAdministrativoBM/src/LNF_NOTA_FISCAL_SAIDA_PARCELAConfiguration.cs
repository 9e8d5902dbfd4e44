/*
 * Fluent configuration that gives both installment amount columns precision 15 and scale 2 and
 * leaves them optional. For example, 1234.56 fits, with up to 13 integer digits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;
// CODE FIRST
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
	public class LNF_NOTA_FISCAL_SAIDA_PARCELAConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_SAIDA_PARCELA>
	{
		public LNF_NOTA_FISCAL_SAIDA_PARCELAConfiguration()
		{
			this.Property(p => p.VALOR_PARCELA).HasPrecision(15, 2).IsOptional();
			this.Property(p => p.VALOR_DESCONTO_DATA).HasPrecision(15, 2).IsOptional();
		}
	}
}
