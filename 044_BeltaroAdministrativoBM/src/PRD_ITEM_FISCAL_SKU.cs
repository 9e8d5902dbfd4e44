/*
 * Maps LX_PRD.PRD_ITEM_FISCAL_SKU, linking SKUs to a fiscal item. An item can have many rows,
 * reached through PRD_ITEM_FISCAL_SKU_LISTA. Each row keeps the SKU's source ID and code next to
 * its own identity key.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
	[Table("PRD_ITEM_FISCAL_SKU", Schema = "LX_PRD")]
	[Audit(AuditType.NoAudit)]
	public class PRD_ITEM_FISCAL_SKU : IBeltaro
	{
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity key assigned by the database on insert, separate from EX_ID_SKU_ORIGEM.
		/// </summary>
		[Key, Column("ID_ITEM_FISCAL_SKU", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
		[Display(Name = "Id Prd Item Fiscal Sku")]
		public int ID_ITEM_FISCAL_SKU { get; set; }

		/// <summary>
		/// Required link to the owning item; the value must be an existing ID_ITEM_FISCAL.
		/// </summary>
		[Column("ID_ITEM_FISCAL", TypeName = "int", Order = 2), Required, ForeignKey("PRD_ITEM_FISCAL")]
		[Display(Name = "Id Prd Item Fiscal")]
		public int ID_ITEM_FISCAL { get; set; }

		/// <summary>
		/// Required non-nullable int, so an unset value saves as 0 rather than failing.
		/// </summary>
		[Column("EX_ID_SKU_ORIGEM", TypeName = "int", Order = 3), Required]
		public int EX_ID_SKU_ORIGEM { get; set; }

		[Column("COD_SKU", TypeName = "varchar", Order = 4), Required(AllowEmptyStrings = true), MaxLength(25)]
		public string COD_SKU { get; set; }


		public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
	}
}
