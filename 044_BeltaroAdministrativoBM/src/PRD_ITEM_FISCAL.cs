/*
 * Code-first Entity Framework mapping for one fiscal item row in LX_PRD.PRD_ITEM_FISCAL.
 * Attributes set each column's name, SQL type, order, length and required state. They also bind
 * every foreign-key field to the navigation property named in its ForeignKey attribute. The child
 * collections and references use InverseProperty so that EF pairs them with the PRD_ITEM_FISCAL
 * navigation on each child entity instead of inferring extra relationships. The only behaviour
 * beyond mapping is the constructor default for LX_TIPO_ITEM_FISCAL.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Maps the fiscal item row in schema LX_PRD; Audit(NoAudit) marks the entity as not audited,
	/// and IBeltaro makes it carry ID_BELTARO.
	/// </summary>
	[Table("PRD_ITEM_FISCAL", Schema = "LX_PRD")]
	[Audit(AuditType.NoAudit)]
	public class PRD_ITEM_FISCAL : IBeltaro
	{
		/// <summary>
		/// ID_BELTARO is required but not part of the key; Order 0 only places the column ahead of
		/// the key.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity key, so EF ignores any value set before insert and reads back the one the
		/// database assigns after SaveChanges.
		/// </summary>
		[Key, Column("ID_ITEM_FISCAL", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
		[Display(Name = "Id Prd Item Fiscal")]
		public int ID_ITEM_FISCAL { get; set; }

		/// <summary>
		/// Required with AllowEmptyStrings rejects null but accepts "", and MaxLength(60) is
		/// checked by EF validation before the insert reaches the column.
		/// </summary>
		[Column("COD_ITEM_FISCAL", TypeName = "varchar", Order = 2), Required(AllowEmptyStrings = true), MaxLength(60)]
		public string COD_ITEM_FISCAL { get; set; }


		[Column("DESC_ITEM_FISCAL", TypeName = "varchar", Order = 3), Required(AllowEmptyStrings = true), MaxLength(120)]
		public string DESC_ITEM_FISCAL { get; set; }


		[Column("INDICA_ITEM_ESTOQUE", TypeName = "bit", Order = 4), Required]
		public bool INDICA_ITEM_ESTOQUE { get; set; }

		[Column("INDICA_NUMERO_SERIE", TypeName = "bit", Order = 5), Required]
		[Display(Name = "Controla Número de Série")]
		[Precision(1)]
		public bool INDICA_NUMERO_SERIE { get; set; }

		/// <summary>
		/// ForeignKey names the TBC_UNIDADE_MEDIDA navigation below, and the non-nullable short
		/// makes that relationship required.
		/// </summary>
		[Column("ID_UNIDADE_MEDIDA", TypeName = "smallint", Order = 7), Required, ForeignKey("TBC_UNIDADE_MEDIDA")]
		[Precision(5)]
		public short ID_UNIDADE_MEDIDA { get; set; }

		[Column("ID_FINALIDADE", TypeName = "smallint", Order = 8), Required]
		[Display(Name = "Id Lcf Finalidade"), ForeignKey("LCF_FINALIDADE")]
		public short ID_FINALIDADE { get; set; }

		/// <summary>
		/// A single-character column that may hold "" but not null.
		/// </summary>
		[Column("LX_INDICADOR_MERCADORIA", TypeName = "char", Order = 9), Required(AllowEmptyStrings = true)]
		[Display(Name = "Tipo de Item")]
		[MaxLength(1)]
		public string LX_INDICADOR_MERCADORIA { get; set; }


		[Column("ID_ORIGEM_MERCADORIA", TypeName = "tinyint", Order = 10), Required, ForeignKey("LCF_ORIGEM_MERCADORIA")]
		[Precision(10)]
		public byte ID_ORIGEM_MERCADORIA { get; set; }

		/// <summary>
		/// Nullable, so an item can exist without this classification, and the LCF_CLASSIF_FISCAL
		/// navigation then stays null.
		/// </summary>
		[Column("ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 11), ForeignKey("LCF_CLASSIF_FISCAL")]
		[Precision(5)]
		public Int16? ID_CLASSIF_FISCAL { get; set; }

		[Column("ID_CLASSIF_FISCAL_SERVICO", TypeName = "smallint", Order = 12), ForeignKey("LCF_CLASSIF_FISCAL_SERVICO")]
		[Precision(5)]
		public Int16? ID_CLASSIF_FISCAL_SERVICO { get; set; }

		/// <summary>
		/// The column is ID_CEST, but the relationship is to the LCF_COD_ESPECIFICADOR_ST
		/// navigation; being nullable, it is optional here, unlike the required ID_CEST on
		/// PRD_ITEM_FISCAL_CEST.
		/// </summary>
		[Column("ID_CEST", TypeName = "int", Order = 13)]
		[Display(Name = "Id Lcf Cod Especificador St"), ForeignKey("LCF_COD_ESPECIFICADOR_ST")]
		public int? ID_CEST { get; set; }

		[Column("EX_ID_BELTARO_ORIGEM", TypeName = "int", Order = 14)]
		public int? EX_ID_BELTARO_ORIGEM { get; set; }

		[Column("EX_ID_ARTIGO", TypeName = "int", Order = 15)]
		public int? EX_ID_ARTIGO { get; set; }

		[Column("LX_TIPO_ITEM_FISCAL", TypeName = "tinyint", Order = 16), Required]
		public byte LX_TIPO_ITEM_FISCAL { get; set; }

		[Column("CODIGO_BARRA_GTIN", TypeName = "varchar", Order = 17), MaxLength(25)]
		public string CODIGO_BARRA_GTIN { get; set; }

		/// <summary>
		/// EF runs this constructor before it fills in stored values, so the default only survives
		/// for newly created items.
		/// </summary>
		public PRD_ITEM_FISCAL()
		{
			// New items start with type 1 instead of the byte default 0.
			this.LX_TIPO_ITEM_FISCAL = 1;
		}
		/// <summary>
		/// Virtual navigations let EF substitute lazy-loading proxies when that is enabled for the
		/// context.
		/// </summary>
		public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }
		public virtual LCF_CLASSIF_FISCAL LCF_CLASSIF_FISCAL { get; set; }
		public virtual LCF_CLASSIF_FISCAL_SERVICO LCF_CLASSIF_FISCAL_SERVICO { get; set; }
		public virtual LCF_ORIGEM_MERCADORIA LCF_ORIGEM_MERCADORIA { get; set; }
		public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA { get; set; }
		public virtual LCF_COD_ESPECIFICADOR_ST LCF_COD_ESPECIFICADOR_ST { get; set; }
		/// <summary>
		/// None of these collections is initialized, so they are null on a new item until they are
		/// assigned or loaded.
		/// </summary>
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<LCF_IMPOSTO_REGRA_LOCAL> LCF_IMPOSTO_REGRA_LOCAL_LISTA { get; set; }
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<LNF_DI_ADICAO_ITEM> LNF_DI_ADICAO_ITEM_LISTA { get; set; }
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<LNF_ITEM_FISCAL_ITEM_PFJ> LNF_ITEM_FISCAL_ITEM_PFJ_LISTA { get; set; }
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA { get; set; }
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA { get; set; }
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<LNF_NOTA_FISCAL_ST_SALDO> LNF_NOTA_FISCAL_ST_SALDO_LISTA { get; set; }
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<PRD_ITEM_FISCAL_ADM> PRD_ITEM_FISCAL_ADM_LISTA { get; set; }
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<PRD_ITEM_FISCAL_CEST> PRD_ITEM_FISCAL_CEST_LISTA { get; set; }
		/// <summary>
		/// A single reference rather than a collection, so the model allows at most one such row
		/// per item.
		/// </summary>
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual PRD_ITEM_FISCAL_INTEGRACAO_FISCAL PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA { get; set; }
		/// <summary>
		/// Single reference; PRD_ITEM_FISCAL_NVE uses ID_ITEM_FISCAL as its own key, which makes
		/// this a one-to-zero-or-one link.
		/// </summary>
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual PRD_ITEM_FISCAL_NVE PRD_ITEM_FISCAL_NVE_LISTA { get; set; }
		[InverseProperty("PRD_ITEM_FISCAL")]
		public virtual ICollection<PRD_ITEM_FISCAL_SKU> PRD_ITEM_FISCAL_SKU_LISTA { get; set; }
	}
}
