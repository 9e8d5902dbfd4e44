/*
 * Maps LX_LJV.LJV_ECF_CONFIG as an EF6 entity whose rows each belong to one LJV_ECF, keyed by that
 * parent's ID_ECF plus a second number. LJV_ECF_CONFIGConfiguration adds the decimal precision for
 * GT_USUARIO. The parent reaches these rows through LJV_ECF_CONFIG_LISTA.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;

using System.Linq.Expressions;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM
{
	[Audit(AuditType.Audit)]
	[Table("LJV_ECF_CONFIG", Schema = "LX_LJV")]
	public class LJV_ECF_CONFIG : Beltaro.Tools.IBeltaro
	{

		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required()]
		public Int32 ID_BELTARO { get; set; }

		/// <summary>
		/// ID_ECF and ID_ECF_CONFIG form a composite key, and EF6 takes the key order from Column
		/// Order (1, then 2). EF6 throws when composite key attributes carry no order, so keep
		/// these values. ID_ECF is also the foreign key, so ID_ECF_CONFIG tells apart the rows of
		/// one parent within the smallint range -32768 to 32767.
		/// </summary>
		[Key()]
		[Column("ID_ECF", Order = 1, TypeName = "bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required()]
		[ForeignKey("LJV_ECF")]
		public Int64 ID_ECF { get; set; }

		[Key()]
		[Column("ID_ECF_CONFIG", Order = 2, TypeName = "smallint")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required()]
		[Precision(5)]
		public Int16 ID_ECF_CONFIG { get; set; }

		[Column("NUMERO_USUARIO", Order = 3, TypeName = "smallint")]
		[Required()]
		[Precision(5)]
		public Int16 NUMERO_USUARIO { get; set; }

		[Column("DATA_HORA_USUARIO", Order = 4, TypeName = "datetime")]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_HORA_USUARIO { get; set; }

		[Column("CRO_USUARIO", Order = 5, TypeName = "smallint")]
		[Required()]
		[Precision(5)]
		public Int16 CRO_USUARIO { get; set; }

		/// <summary>
		/// numeric(17,2) leaves 15 digits before the decimal point, so the largest value is
		/// 999,999,999,999,999.99. Null is allowed.
		/// </summary>
		[Column("GT_USUARIO", Order = 6, TypeName = "numeric")]
		[Precision(17)]
		[Scale(2)]
		public Decimal? GT_USUARIO { get; set; }

		[Column("VERSAO_SB", Order = 7, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(10)]
		public String VERSAO_SB { get; set; }

		[Column("DATA_HORA_SB", Order = 8, TypeName = "datetime")]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_HORA_SB { get; set; }

		[Column("VERSAO_BIBLIOTECA", Order = 9, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(10)]
		public String VERSAO_BIBLIOTECA { get; set; }

		[Column("ESTADO_OPERACAO", Order = 10, TypeName = "tinyint")]
		[Precision(3)]
		public Byte? ESTADO_OPERACAO { get; set; }

		#region Navigation

		public virtual LJV_ECF LJV_ECF { get; set; }

		#endregion
	}
}
