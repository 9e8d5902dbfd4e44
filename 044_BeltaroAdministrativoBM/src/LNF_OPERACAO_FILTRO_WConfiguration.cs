/*
 * Empty fluent configuration: LNF_OPERACAO_FILTRO_W relies only on its attributes and EF
 * conventions for its mapping.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
	public class LNF_OPERACAO_FILTRO_WConfiguration : EntityTypeConfiguration<LNF_OPERACAO_FILTRO_W>
	{
        public LNF_OPERACAO_FILTRO_WConfiguration()
		{
        }
	}
}
