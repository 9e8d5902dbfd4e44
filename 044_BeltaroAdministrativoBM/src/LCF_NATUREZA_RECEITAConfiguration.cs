/*
 * Adds no fluent rules for LCF_NATUREZA_RECEITA, so EF builds its mapping from attributes and
 * conventions only.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
	public class LCF_NATUREZA_RECEITAConfiguration : EntityTypeConfiguration<LCF_NATUREZA_RECEITA>
	{
		public LCF_NATUREZA_RECEITAConfiguration()
		{
		}
	}
}
