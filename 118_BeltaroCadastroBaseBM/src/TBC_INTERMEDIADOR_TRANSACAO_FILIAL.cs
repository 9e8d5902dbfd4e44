/*
 * Maps one row of LX_TBC.TBC_INTERMEDIADOR_TRANSACAO_FILIAL, a child of a transaction intermediary
 * that the parent reaches through its TBC_INTERMEDIADOR_TRANSACAO_FILIAL_LISTA collection, with
 * optional branch, store and filter columns.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
	[Audit(AuditType.TableAudit)]
	[Table("TBC_INTERMEDIADOR_TRANSACAO_FILIAL", Schema = "LX_TBC")]
	public class TBC_INTERMEDIADOR_TRANSACAO_FILIAL : IBeltaro
	{

		public TBC_INTERMEDIADOR_TRANSACAO_FILIAL()
		{
			// New rows start active.
			INATIVO = false;
		}

		#region Propriedades

		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		[Precision(10)]
		public int ID_BELTARO { get; set; }

		[Column("ID_INTERMEDIADOR_TRANSACAO_FILIAL", TypeName = "int", Order = 1)]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(10)]
		public int ID_INTERMEDIADOR_TRANSACAO_FILIAL { get; set; }

		/// <summary>
		/// Required, so every row must belong to an intermediary, which is loaded through the
		/// TBC_INTERMEDIADOR_TRANSACAO navigation.
		/// </summary>
		[Column("ID_INTERMEDIADOR_TRANSACAO", TypeName = "int", Order = 2)]
		[Required]
		[ForeignKey("TBC_INTERMEDIADOR_TRANSACAO")]
		[Precision(10)]
		public int ID_INTERMEDIADOR_TRANSACAO { get; set; }

		/// <summary>
		/// This column and ID_LOJA have no ForeignKey or navigation, so EF treats them as plain
		/// values.
		/// </summary>
		[Column("ID_GPECON_FILTRO", TypeName = "int", Order = 3)]
		[Precision(10)]
		public int? ID_GPECON_FILTRO { get; set; }

		[Column("ID_LOJA", TypeName = "int", Order = 4)]
		[Precision(10)]
		public int? ID_LOJA { get; set; }

		[Column("INATIVO", TypeName = "bit", Order = 5)]
		[Required]
		[Precision(1)]
		public bool INATIVO { get; set; }

		/// <summary>
		/// Optional link to a branch, resolved through the TBC_FILIAL navigation.
		/// </summary>
		[Column("ID_FILIAL_PFJ", TypeName = "int", Order = 6)]
		[ForeignKey("TBC_FILIAL")]
		[Precision(10)]
		public int? ID_FILIAL_PFJ { get; set; }

		#endregion

		#region Sub-Classes

		public virtual TBC_INTERMEDIADOR_TRANSACAO TBC_INTERMEDIADOR_TRANSACAO { get; set; }
		public virtual TBC_FILIAL TBC_FILIAL { get; set; }
		#endregion
	}
}
