/*
 * Maps one row linking a fiscal item to a SKU. The ForeignKey on ID_ITEM_FISCAL ties it to the
 * item's SKU collection, and the lookup searches by source SKU through that collection.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Adm.Configuracao.BM
{
	/// <summary>
	/// Links one fiscal item to SKUs of the source system (EX_ID_SKU_ORIGEM); a fiscal item can have many rows here.
	/// </summary>
	[Table("PRD_ITEM_FISCAL_SKU", Schema = "LX_PRD")]
	[Audit(AuditType.NoAudit)]
	public class PRD_ITEM_FISCAL_SKU : IBeltaro
	{
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		[Key, Column("ID_ITEM_FISCAL_SKU", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
		public int ID_ITEM_FISCAL_SKU { get; set; }

		[Column("ID_ITEM_FISCAL", TypeName = "int", Order = 2), Required, ForeignKey("PRD_ITEM_FISCAL")]
		public int ID_ITEM_FISCAL { get; set; }

		/// <summary>
		/// Nullable: a row without it never matches a SKU search and is left out of the item's SKU
		/// list.
		/// </summary>
		[Column("EX_ID_SKU_ORIGEM", TypeName = "int", Order = 3)]
		public int? EX_ID_SKU_ORIGEM { get; set; }

		/// <summary>
		/// An empty code passes validation, while null does not.
		/// </summary>
		[Column("COD_SKU", TypeName = "varchar", Order = 4), Required(AllowEmptyStrings = true), MaxLength(25)]
		public string COD_SKU { get; set; }

		public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
	}
}
