/*
 * Maps LX_PRD.PRD_ITEM_FISCAL_NVE, holding up to eight NVE attribute and eight NVE specification
 * references for one fiscal item. The table shares its primary key with PRD_ITEM_FISCAL, which
 * gives each item zero or one row, reached through PRD_ITEM_FISCAL_NVE_LISTA. Slot 1 of each group
 * is required and slots 2 to 8 are nullable. Each slot's ForeignKey names its own navigation
 * property. This lets EF keep eight separate relationships to LCF_NVE_ATRIBUTO and eight to
 * LCF_NVE_ESPECIFICACAO instead of merging them.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
	[Table("PRD_ITEM_FISCAL_NVE", Schema = "LX_PRD")]
	[Audit(AuditType.NoAudit)]
	public class PRD_ITEM_FISCAL_NVE : IBeltaro
	{
		/// <summary>
		/// Required but outside the key, as on the parent item.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Key and foreign key at once; with DatabaseGeneratedOption.None, the caller must set it
		/// to an existing item's ID_ITEM_FISCAL before insert. A second row for the same item would
		/// violate the key.
		/// </summary>
		[Key, Column("ID_ITEM_FISCAL", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
		[Display(Name = "Id Prd Item Fiscal"), ForeignKey("PRD_ITEM_FISCAL")]
		public int ID_ITEM_FISCAL { get; set; }

		/// <summary>
		/// The first attribute is mandatory; saving fails validation if it is left at 0 and no row
		/// with that ID exists in LCF_NVE_ATRIBUTO.
		/// </summary>
		[Column("ID_NVE_ATRIBUTO_1", TypeName = "int", Order = 2), Required]
		[Display(Name = "NVE Atributo"), ForeignKey("ATRIBUTO_1_S")]
		public int ID_NVE_ATRIBUTO_1 { get; set; }

		/// <summary>
		/// Slots 2 to 8 are optional; a null leaves the matching ATRIBUTO_n_S navigation empty.
		/// </summary>
		[Column("ID_NVE_ATRIBUTO_2", TypeName = "int", Order = 3)]
		[Display(Name = "NVE Atributo"), ForeignKey("ATRIBUTO_2_S")]
		public int? ID_NVE_ATRIBUTO_2 { get; set; }

		[Column("ID_NVE_ATRIBUTO_3", TypeName = "int", Order = 4)]
		[Display(Name = "NVE Atributo"), ForeignKey("ATRIBUTO_3_S")]
		public int? ID_NVE_ATRIBUTO_3 { get; set; }

		[Column("ID_NVE_ATRIBUTO_4", TypeName = "int", Order = 5)]
		[Display(Name = "NVE Atributo"), ForeignKey("ATRIBUTO_4_S")]
		public int? ID_NVE_ATRIBUTO_4 { get; set; }

		[Column("ID_NVE_ATRIBUTO_5", TypeName = "int", Order = 6)]
		[Display(Name = "NVE Atributo"), ForeignKey("ATRIBUTO_5_S")]
		public int? ID_NVE_ATRIBUTO_5 { get; set; }

		[Column("ID_NVE_ATRIBUTO_6", TypeName = "int", Order = 7)]
		[Display(Name = "NVE Atributo"), ForeignKey("ATRIBUTO_6_S")]
		public int? ID_NVE_ATRIBUTO_6 { get; set; }

		[Column("ID_NVE_ATRIBUTO_7", TypeName = "int", Order = 8)]
		[Display(Name = "NVE Atributo"), ForeignKey("ATRIBUTO_7_S")]
		public int? ID_NVE_ATRIBUTO_7 { get; set; }

		[Column("ID_NVE_ATRIBUTO_8", TypeName = "int", Order = 9)]
		[Display(Name = "NVE Atributo"), ForeignKey("ATRIBUTO_8_S")]
		public int? ID_NVE_ATRIBUTO_8 { get; set; }

		/// <summary>
		/// Like attribute slot 1, the first specification is required, while slots 2 to 8 may be
		/// null.
		/// </summary>
		[Column("ID_NVE_ESPECIFICACAO_1", TypeName = "int", Order = 10), Required]
		[Display(Name = "NVE Especificação"), ForeignKey("ESPECIFICACAO_1_S")]
		public int ID_NVE_ESPECIFICACAO_1 { get; set; }

		[Column("ID_NVE_ESPECIFICACAO_2", TypeName = "int", Order = 11)]
		[Display(Name = "NVE Especificação"), ForeignKey("ESPECIFICACAO_2_S")]
		public int? ID_NVE_ESPECIFICACAO_2 { get; set; }

		[Column("ID_NVE_ESPECIFICACAO_3", TypeName = "int", Order = 12)]
		[Display(Name = "NVE Especificação"), ForeignKey("ESPECIFICACAO_3_S")]
		public int? ID_NVE_ESPECIFICACAO_3 { get; set; }

		[Column("ID_NVE_ESPECIFICACAO_4", TypeName = "int", Order = 13)]
		[Display(Name = "NVE Especificação"), ForeignKey("ESPECIFICACAO_4_S")]
		public int? ID_NVE_ESPECIFICACAO_4 { get; set; }

		[Column("ID_NVE_ESPECIFICACAO_5", TypeName = "int", Order = 14)]
		[Display(Name = "NVE Especificação"), ForeignKey("ESPECIFICACAO_5_S")]
		public int? ID_NVE_ESPECIFICACAO_5 { get; set; }

		[Column("ID_NVE_ESPECIFICACAO_6", TypeName = "int", Order = 15)]
		[Display(Name = "NVE Especificação"), ForeignKey("ESPECIFICACAO_6_S")]
		public int? ID_NVE_ESPECIFICACAO_6 { get; set; }

		[Column("ID_NVE_ESPECIFICACAO_7", TypeName = "int", Order = 16)]
		[Display(Name = "NVE Especificação"), ForeignKey("ESPECIFICACAO_7_S")]
		public int? ID_NVE_ESPECIFICACAO_7 { get; set; }

		[Column("ID_NVE_ESPECIFICACAO_8", TypeName = "int", Order = 17)]
		[Display(Name = "NVE Especificação"), ForeignKey("ESPECIFICACAO_8_S")]
		public int? ID_NVE_ESPECIFICACAO_8 { get; set; }

		/// <summary>
		/// Navigation back to the owning item, paired through InverseProperty on
		/// PRD_ITEM_FISCAL_NVE_LISTA.
		/// </summary>
		public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
		/// <summary>
		/// All eight attribute navigations target the same entity type; only the ForeignKey names
		/// keep each bound to its own column.
		/// </summary>
		public virtual LCF_NVE_ATRIBUTO ATRIBUTO_1_S { get; set; }
		public virtual LCF_NVE_ATRIBUTO ATRIBUTO_2_S { get; set; }
		public virtual LCF_NVE_ATRIBUTO ATRIBUTO_3_S { get; set; }
		public virtual LCF_NVE_ATRIBUTO ATRIBUTO_4_S { get; set; }
		public virtual LCF_NVE_ATRIBUTO ATRIBUTO_5_S { get; set; }
		public virtual LCF_NVE_ATRIBUTO ATRIBUTO_6_S { get; set; }
		public virtual LCF_NVE_ATRIBUTO ATRIBUTO_7_S { get; set; }
		public virtual LCF_NVE_ATRIBUTO ATRIBUTO_8_S { get; set; }
		/// <summary>
		/// Same pattern for specifications: eight distinct relationships to LCF_NVE_ESPECIFICACAO,
		/// one per ID_NVE_ESPECIFICACAO_n column.
		/// </summary>
		public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_1_S { get; set; }
		public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_2_S { get; set; }
		public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_3_S { get; set; }
		public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_4_S { get; set; }
		public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_5_S { get; set; }
		public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_6_S { get; set; }
		public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_7_S { get; set; }
		public virtual LCF_NVE_ESPECIFICACAO ESPECIFICACAO_8_S { get; set; }
	}
}
