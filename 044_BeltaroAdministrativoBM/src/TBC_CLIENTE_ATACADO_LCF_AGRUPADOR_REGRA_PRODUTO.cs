/*
 * LCF_AGRUPADOR_REGRA_PRODUTO maps rows with discriminator value 3 in LX_LCF.LCF_AGRUPADOR_REGRA
 * and adds only the list of tax rules linked to it.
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
using System.Collections.Generic;

	[Audit(AuditType.Addon)]
	[Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
	public class LCF_AGRUPADOR_REGRA_PRODUTO : LCF_AGRUPADOR_REGRA
	{
		[InverseProperty("LCF_AGRUPADOR_REGRA_PRODUTO")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

	}

	public class LCF_AGRUPADOR_REGRA_PRODUTOConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_PRODUTO>
	{
		public LCF_AGRUPADOR_REGRA_PRODUTOConfiguration()
		{
		    // Value 3 differs from the 1, 2 and 4 used by the other subtypes; reusing one of them
		    // would leave EF unable to tell the types apart.
		    Map(m => m.Requires("LX_TIPO_AGRUPADOR_REGRA").HasValue(3));
		}
	}
}
#pragma warning restore 1591
