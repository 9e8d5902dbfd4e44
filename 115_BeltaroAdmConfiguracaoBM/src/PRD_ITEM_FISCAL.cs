/*
 * Maps a fiscal item row for Entity Framework through data annotations. Each Column gives the
 * database name, SQL type and position, while Required and MaxLength drive validation. The
 * navigation properties tie the row to its unit of measure and to its SKU and CEST rows. The
 * product lookup reads these columns and follows the SKU collection inside its queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Adm.Configuracao.BM
{
	/// <summary>
	/// Fiscal item of the product catalogue (same table as Beltaro.Administrativo.BM.PRD_ITEM_FISCAL); the product
	/// lookup of the invoices (Rules.ConsultaProduto) reads it.
	/// </summary>
	[Table("PRD_ITEM_FISCAL", Schema = "LX_PRD")]
	[Audit(AuditType.NoAudit)]
	public partial class PRD_ITEM_FISCAL : IBeltaro
	{
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity: leave it 0 when adding a row, because the database assigns the value on
		/// insert. It is the only key column.
		/// </summary>
		[Key, Column("ID_ITEM_FISCAL", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
		[Display(Name = "Id Prd Item Fiscal")]
		public int ID_ITEM_FISCAL { get; set; }

		/// <summary>
		/// AllowEmptyStrings lets an empty code pass validation while null still fails. The lookup
		/// matches this code by exact equality.
		/// </summary>
		[Column("COD_ITEM_FISCAL", TypeName = "varchar", Order = 2), Required(AllowEmptyStrings = true), MaxLength(60)]
		public string COD_ITEM_FISCAL { get; set; }

		[Column("DESC_ITEM_FISCAL", TypeName = "varchar", Order = 3), Required(AllowEmptyStrings = true), MaxLength(120)]
		public string DESC_ITEM_FISCAL { get; set; }

		[Column("INDICA_ITEM_ESTOQUE", TypeName = "bit", Order = 4), Required]
		public bool INDICA_ITEM_ESTOQUE { get; set; }

		/// <summary>
		/// Names the TBC_UNIDADE_MEDIDA navigation below as the one this id feeds.
		/// </summary>
		[Column("ID_UNIDADE_MEDIDA", TypeName = "smallint", Order = 7), Required, ForeignKey("TBC_UNIDADE_MEDIDA")]
		public short ID_UNIDADE_MEDIDA { get; set; }

		[Column("ID_FINALIDADE", TypeName = "smallint", Order = 8), Required]
		public short ID_FINALIDADE { get; set; }

		[Column("ID_ORIGEM_MERCADORIA", TypeName = "tinyint", Order = 10), Required]
		public byte ID_ORIGEM_MERCADORIA { get; set; }

		[Column("ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 11)]
		public Int16? ID_CLASSIF_FISCAL { get; set; }

		[Column("ID_CLASSIF_FISCAL_SERVICO", TypeName = "smallint", Order = 12)]
		public Int16? ID_CLASSIF_FISCAL_SERVICO { get; set; }

		/// <summary>
		/// The item's default CEST. The CEST search returns it when no per-state row matches.
		/// </summary>
		[Column("ID_CEST", TypeName = "int", Order = 13)]
		public int? ID_CEST { get; set; }

		[Column("EX_ID_BELTARO_ORIGEM", TypeName = "int", Order = 14)]
		public int? EX_ID_BELTARO_ORIGEM { get; set; }

		[Column("EX_ID_ARTIGO", TypeName = "int", Order = 15)]
		public int? EX_ID_ARTIGO { get; set; }

		/// <summary>1 = não produtivo, 2 = produtivo, 3 = serviço (LX_TIPO_ITEM_FISCAL).</summary>
		[Column("LX_TIPO_ITEM_FISCAL", TypeName = "tinyint", Order = 16), Required]
		public byte LX_TIPO_ITEM_FISCAL { get; set; }

		[Column("CODIGO_BARRA_GTIN", TypeName = "varchar", Order = 17), MaxLength(25)]
		public string CODIGO_BARRA_GTIN { get; set; }

		public PRD_ITEM_FISCAL()
		{
			// Starts both collections empty, so rows can be added to a new item before it is
			// saved.
			PRD_ITEM_FISCAL_SKU_LISTA = new List<PRD_ITEM_FISCAL_SKU>();
			PRD_ITEM_FISCAL_CEST_LISTA = new List<PRD_ITEM_FISCAL_CEST>();
		}

		public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA { get; set; }
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<PRD_ITEM_FISCAL_SKU> PRD_ITEM_FISCAL_SKU_LISTA { get; set; }
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<PRD_ITEM_FISCAL_CEST> PRD_ITEM_FISCAL_CEST_LISTA { get; set; }
	}
}
