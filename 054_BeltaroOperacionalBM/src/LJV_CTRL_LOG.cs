using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
#pragma warning disable 1591

	/// <summary>
	/// Status history for a till control; each row records which operator moved the control to
	/// which operation status and when.
	/// </summary>
	[Audit(AuditType.None)]
	[Table("LJV_CTRL_LOG", Schema="LX_LJV")]
	public class LJV_CTRL_LOG : IBeltaro
	{
        [Column("ID_BELTARO", TypeName="int", Order=0), Required]
		public int ID_BELTARO { get; set; } // ID_BELTARO (length: 4)

		/// <summary>
		/// Log keys come from the application, not the database, so each new entry needs its own
		/// unique id.
		/// </summary>
		[Key, Column("ID_CONTROLE_LOG", TypeName="bigint", Order=1), Required, DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long ID_CONTROLE_LOG { get; set; } // ID_CONTROLE_LOG (length: 8)

		[Column("ID_CONTROLE", TypeName="bigint", Order=2), Required, ForeignKey("LJV_CTRL")]
		public long ID_CONTROLE { get; set; } // ID_CONTROLE (length: 8)

		[Column("ID_OPERADOR_CAIXA", TypeName="int", Order=3), Required, ForeignKey("LJV_VENDEDOR")]
		public int ID_OPERADOR_CAIXA { get; set; } // ID_OPERADOR_CAIXA (length: 4)

		/// <summary>
		/// Millisecond precision so that several status changes in the same second can still be
		/// ordered by time.
		/// </summary>
		[Column("DATA_HORA_LOG", TypeName="datetime", Order=4), Required, Precision(23), Scale(3)]
		public DateTime DATA_HORA_LOG { get; set; } // DATA_HORA_LOG (length: 16)

		/// <summary>
		/// Unlike LJV_CTRL, this status carries no domain attribute, so nothing in this class
		/// limits its value to the LX_STATUS_OPERACAO domain.
		/// </summary>
		[Column("LX_STATUS_OPERACAO", TypeName="tinyint", Order=5), Required, Precision(3)]
		public byte LX_STATUS_OPERACAO { get; set; } // LX_STATUS_OPERACAO (length: 1)

		// Foreign keys

		/// <summary>
		/// Parent LJV_CTRL pointed by [LJV_CTRL_LOG].([ID_CONTROLE]) (FK_LJV_CTRL_LOG_REFERENCE_LJV_CTRL)
		/// </summary>
		public virtual LJV_CTRL LJV_CTRL { get ; set; } // FK_LJV_CTRL_LOG_REFERENCE_LJV_CTRL

		/// <summary>
		/// Parent LJV_VENDEDOR pointed by [LJV_CTRL_LOG].([ID_OPERADOR_CAIXA]) (FK_LJV_CTRL_L_REF_LJV_VEN)
		/// </summary>
		public virtual LJV_VENDEDOR LJV_VENDEDOR { get ; set; } // FK_LJV_CTRL_L_REF_LJV_VEN

		/// <summary>
		/// Initialize a new LJV_CTRL_LOG.
		/// </summary>
		public LJV_CTRL_LOG()
		{
		}
	}

#pragma warning restore 1591
}
