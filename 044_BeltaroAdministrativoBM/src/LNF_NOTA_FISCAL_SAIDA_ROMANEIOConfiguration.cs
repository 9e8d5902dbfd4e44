/*
 * Empty fluent configuration, so LNF_NOTA_FISCAL_SAIDA_ROMANEIO is mapped only by the data
 * annotations on the entity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;
// CODE FIRST
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
	public class LNF_NOTA_FISCAL_SAIDA_ROMANEIOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_SAIDA_ROMANEIO>
	{
		public LNF_NOTA_FISCAL_SAIDA_ROMANEIOConfiguration()
		{
		}
	}
}
