/*
 * Maps rows of LX_PRD.PRD_ITEM_FISCAL_CEST, each tying one fiscal item to one required CEST entry.
 * Each row may be qualified by nullable operation, finalidade and UF keys. An item can hold many
 * such rows through PRD_ITEM_FISCAL_CEST_LISTA on PRD_ITEM_FISCAL.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
	[Table("PRD_ITEM_FISCAL_CEST", Schema = "LX_PRD")]
	[Audit(AuditType.NoAudit)]
	public class PRD_ITEM_FISCAL_CEST
	{
		[Key, Column("ID_ITEM_FISCAL_CEST", TypeName = "int", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
		[Display(Name = "Id Prd Item Fiscal Cest")]
		public int ID_ITEM_FISCAL_CEST { get; set; }
		/// <summary>
		/// Required, and it must match an existing item's identity value; it pairs with
		/// PRD_ITEM_FISCAL_CEST_LISTA.
		/// </summary>
		[Column("ID_ITEM_FISCAL", TypeName = "int", Order = 1), Required, ForeignKey("PRD_ITEM_FISCAL")]
		[Display(Name = "Id Prd Item Fiscal")]
		public int ID_ITEM_FISCAL { get; set; }
		/// <summary>
		/// A null here leaves LCF_OPERACAO unset, so the row applies without an operation
		/// qualifier.
		/// </summary>
		[Column("ID_OPERACAO", TypeName = "smallint", Order = 2), ForeignKey("LCF_OPERACAO")]
		[Display(Name = "Id Lcf Operacao")]
		public Int16? ID_OPERACAO { get; set; }
		[Column("ID_FINALIDADE", TypeName = "smallint", Order = 3), ForeignKey("LCF_FINALIDADE")]
		[Display(Name = "Id Lcf Finalidade")]
		public Int16? ID_FINALIDADE { get; set; }
		[Column("ID_UF", TypeName = "smallint", Order = 4), ForeignKey("GEO_UNIDADE_FEDERACAO")]
		[Precision(5)]
		public Int16? ID_UF { get; set; }
		/// <summary>
		/// Always required here, whereas the item's own ID_CEST may be null.
		/// </summary>
		[Column("ID_CEST", TypeName = "int", Order = 5), Required, ForeignKey("LCF_COD_ESPECIFICADOR_ST")]
		[Display(Name = "Id Lcf Cod Especificador St")]
		public int ID_CEST { get; set; }
		public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
		public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }
		public virtual LCF_COD_ESPECIFICADOR_ST LCF_COD_ESPECIFICADOR_ST { get; set; }
		public virtual LCF_OPERACAO LCF_OPERACAO { get; set; }
		public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
	}
}
