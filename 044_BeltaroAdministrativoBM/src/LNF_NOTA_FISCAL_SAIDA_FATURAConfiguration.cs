/*
 * Fluent configuration that gives the four FATURA rate columns precision 7 and scale 4 and keeps
 * them optional.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;
// CODE FIRST
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
	public class LNF_NOTA_FISCAL_SAIDA_FATURAConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_SAIDA_FATURA>
	{
		public LNF_NOTA_FISCAL_SAIDA_FATURAConfiguration()
		{
			// Fluent settings override data annotations, so a change to this precision must be
			// made here as well as on the entity.
			this.Property(p => p.PORC_DESCONTO_DATA).HasPrecision(7, 4).IsOptional();
			this.Property(p => p.PORC_JUROS_ATRASO).HasPrecision(7, 4).IsOptional();
			this.Property(p => p.PORC_MULTA_ATRASO).HasPrecision(7, 4).IsOptional();
			this.Property(p => p.PORC_DESCONTO_ANTECIPACAO).HasPrecision(7, 4).IsOptional();
		}
	}
}
