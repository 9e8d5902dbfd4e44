/*
 * LCF_AGRUPADOR_REGRA_ITEM_FISCAL shares LX_LCF.LCF_AGRUPADOR_REGRA with its base and adds no
 * members; its only effect is to give discriminator value 4 its own type.
 */
#pragma warning disable 1591

namespace Beltaro.Administrativo.BM
{
	using System.Linq.Expressions;
	using System.Data.EntityClient;
	using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Operacional.BM.Contracts;

	[Audit(AuditType.Addon)]
	[Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
	public class LCF_AGRUPADOR_REGRA_ITEM_FISCAL : LCF_AGRUPADOR_REGRA
	{
	}

	public class LCF_AGRUPADOR_REGRA_ITEM_FISCALConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_ITEM_FISCAL>
	{
		public LCF_AGRUPADOR_REGRA_ITEM_FISCALConfiguration()
		{
		    // Rows with LX_TIPO_AGRUPADOR_REGRA = 4 load as this class, and inserts of it write 4.
		    Map(m => m.Requires("LX_TIPO_AGRUPADOR_REGRA").HasValue(4));
		}
	}
}
#pragma warning restore 1591
