/*
 * LCF_AGRUPADOR_REGRA_PFJ is the subtype for discriminator value 1 in the shared table. It adds
 * the lists of tax rules and of TBC_PFJ rows that point at it.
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
	public class LCF_AGRUPADOR_REGRA_PFJ : LCF_AGRUPADOR_REGRA
	{
		/// <summary>
		/// Each InverseProperty names the matching navigation on LCF_IMPOSTO_REGRA or TBC_PFJ; on
		/// LCF_IMPOSTO_REGRA it is kept apart from the FILIAL and PRODUTO navigations.
		/// </summary>
		[InverseProperty("LCF_AGRUPADOR_REGRA_PFJ")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
		[InverseProperty("LCF_AGRUPADOR_REGRA_PFJ")]
		public virtual ICollection<TBC_PFJ> TBC_PFJ_LISTA { get; set; }

	}

	public class LCF_AGRUPADOR_REGRA_PFJConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_PFJ>
	{
		public LCF_AGRUPADOR_REGRA_PFJConfiguration()
		{
		    Map(m => m.Requires("LX_TIPO_AGRUPADOR_REGRA").HasValue(1));
		}
	}
}
#pragma warning restore 1591
