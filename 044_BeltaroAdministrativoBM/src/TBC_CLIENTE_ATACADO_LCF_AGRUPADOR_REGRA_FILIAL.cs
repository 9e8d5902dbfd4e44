/*
 * LCF_AGRUPADOR_REGRA_FILIAL is the subtype of LCF_AGRUPADOR_REGRA stored in the same table for
 * rows whose LX_TIPO_AGRUPADOR_REGRA is 2. It adds links to tax rules and branches.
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
	public class LCF_AGRUPADOR_REGRA_FILIAL : LCF_AGRUPADOR_REGRA
	{
		[InverseProperty("LCF_AGRUPADOR_REGRA_FILIAL")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
		[InverseProperty("LCF_AGRUPADOR_REGRA_FILIAL")]
		public virtual ICollection<TBC_FILIAL> TBC_FILIAL_LISTA { get; set; }

	}

	public class LCF_AGRUPADOR_REGRA_FILIALConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_FILIAL>
	{
		public LCF_AGRUPADOR_REGRA_FILIALConfiguration()
		{
		    // Requires(...).HasValue(2) makes EF write 2 into the discriminator on insert and
		    // filter by 2 when querying this type, so a row holding 2 loads as this class.
		    Map(m => m.Requires("LX_TIPO_AGRUPADOR_REGRA").HasValue(2));
		}
	}
}
#pragma warning restore 1591
