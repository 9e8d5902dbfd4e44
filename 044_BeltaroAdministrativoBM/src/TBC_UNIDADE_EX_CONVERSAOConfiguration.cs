/*
 * Sets FATOR_CONVERSAO through the fluent API as an optional decimal with precision 18 and scale
 * 6, matching the numeric(18,6) column the entity's attributes declare.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
	public class TBC_UNIDADE_EX_CONVERSAOConfiguration : EntityTypeConfiguration<TBC_UNIDADE_EX_CONVERSAO>
	{
		public TBC_UNIDADE_EX_CONVERSAOConfiguration()
		{
			this.Property(p => p.FATOR_CONVERSAO).HasPrecision(18,6).IsOptional();
		}
	}
}
