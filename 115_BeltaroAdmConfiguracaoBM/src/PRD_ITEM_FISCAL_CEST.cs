/*
 * Maps one CEST row of a fiscal item. The ForeignKey on ID_ITEM_FISCAL ties it to the item, and
 * many rows may point to the same item.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Adm.Configuracao.BM
{
	/// <summary>
	/// CEST of a fiscal item by state, operation and purpose (any of the three may be empty).
	/// </summary>
	[Table("PRD_ITEM_FISCAL_CEST", Schema = "LX_PRD")]
	public class PRD_ITEM_FISCAL_CEST
	{
		[Key, Column("ID_ITEM_FISCAL_CEST", TypeName = "int", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
		public int ID_ITEM_FISCAL_CEST { get; set; }

		[Column("ID_ITEM_FISCAL", TypeName = "int", Order = 1), Required, ForeignKey("PRD_ITEM_FISCAL")]
		public int ID_ITEM_FISCAL { get; set; }

		/// <summary>
		/// In the CEST search a null here matches only a null argument. So an empty column is no
		/// wildcard in a filter that tests it; only the filters that leave the column out ignore
		/// it.
		/// </summary>
		[Column("ID_OPERACAO", TypeName = "smallint", Order = 2)]
		public Int16? ID_OPERACAO { get; set; }

		[Column("ID_FINALIDADE", TypeName = "smallint", Order = 3)]
		public Int16? ID_FINALIDADE { get; set; }

		[Column("ID_UF", TypeName = "smallint", Order = 4)]
		public Int16? ID_UF { get; set; }

		[Column("ID_CEST", TypeName = "int", Order = 5), Required]
		public int ID_CEST { get; set; }

		public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
	}
}
