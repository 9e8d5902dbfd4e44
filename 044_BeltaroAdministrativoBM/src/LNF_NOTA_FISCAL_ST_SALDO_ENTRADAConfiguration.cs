/*
 * Empty fluent configuration: the link entity is mapped only through its own attributes and EF
 * conventions.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
	public class LNF_NOTA_FISCAL_ST_SALDO_ENTRADAConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ST_SALDO_ENTRADA>
	{
        public LNF_NOTA_FISCAL_ST_SALDO_ENTRADAConfiguration()
		{
		}
	}
}
