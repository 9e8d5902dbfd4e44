/*
 * Empty fluent configuration: LNF_OPERACAO_FILTRO is mapped only through its attributes and EF
 * conventions.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
	public class LNF_OPERACAO_FILTROConfiguration : EntityTypeConfiguration<LNF_OPERACAO_FILTRO>
	{
        public LNF_OPERACAO_FILTROConfiguration()
		{
		}
	}
}
