/*
 * Maps one order header row for Entity Framework. The attributes bind each property to its column,
 * SQL type, length and nullability, and each foreign-key property is paired with a virtual
 * navigation property further down. The collection properties expose child rows that point back at
 * this order through named inverse navigations. Decimal precision for the numeric columns is
 * repeated in a separate fluent configuration class, which only takes effect once it is added to
 * the model builder.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Collections.Generic;
    
    using Tools;

    /// <summary>
    /// The order's header row in LX_GALRALIO.GALRALIO_PEDIDO; Audit is set to Ignore, so changes to this
    /// entity are kept out of auditing.
    /// </summary>
    [Audit(AuditType.Ignore)]
    [Table("GALRALIO_PEDIDO", Schema = "LX_GALRALIO")]
    public class GALRALIO_PEDIDO : IBeltaro
    {
		/// <summary>
		/// Order values run from 0 to 33 across the scalar columns and set their sequence in the
		/// mapped table. This column has no key or foreign-key attribute, so it is a plain required
		/// integer.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// ForeignKey names the navigation property TBC_GRUPO_ECONOMICO rather than a table.
		/// Because the int is not nullable, the relationship is required.
		/// </summary>
		[Column("ID_GPECON", Order = 1, TypeName = "int")]
		[Required]
		[ForeignKey("TBC_GRUPO_ECONOMICO")]
		[Precision(10)]
		public int ID_GPECON { get; set; }

		/// <summary>
		/// The database assigns this key on insert. A new instance holds 0 until SaveChanges reads
		/// the generated value back.
		/// </summary>
		[Key]
		[Column("ID_GALRALIO_PEDIDO", Order = 2, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(10)]
		public int ID_GALRALIO_PEDIDO { get; set; }

		/// <summary>
		/// A smallint column maps to short. The Display name is the label used in validation
		/// messages for this property.
		/// </summary>
		[Column("ID_DOCUMENTO_TIPO", Order = 3, TypeName = "smallint")]
		[Required]
		[Display(Name = "Id Mvd Documento")]
		[ForeignKey("MVD_DOCUMENTO_TIPO")]
		public short ID_DOCUMENTO_TIPO { get; set; }

		[Column("NUMERO_PEDIDO", Order = 4, TypeName = "int")]
		[Required]
		[Precision(10)]
		public int NUMERO_PEDIDO { get; set; }

		[Column("ID_OPERACAO_FINALIDADE", Order = 5, TypeName = "int")]
		[Required]
		[ForeignKey("LCF_OPERACAO_FINALIDADE")]
		public int ID_OPERACAO_FINALIDADE { get; set; }

		/// <summary>
		/// The nullable int makes the price-table relationship optional. When this is null,
		/// PRD_TABELA_PRECO stays null.
		/// </summary>
		[Column("ID_TAB_PRECO", Order = 6, TypeName = "int")]
		[ForeignKey("PRD_TABELA_PRECO")]
		[Precision(10)]
		public int? ID_TAB_PRECO { get; set; }

		[Column("ID_FORNECEDOR", Order = 7, TypeName = "int")]
		[Required]
		[ForeignKey("TBC_FORNECEDOR")]
		[Precision(10)]
		public int ID_FORNECEDOR { get; set; }

		[Column("ID_FILIAL_PEDIDO", Order = 8, TypeName = "int")]
		[Required]
		[ForeignKey("TBC_FILIAL")]
		[Precision(10)]
		public int ID_FILIAL_PEDIDO { get; set; }

		[Column("ID_LOJA", Order = 9, TypeName = "int")]
		[ForeignKey("LJV_LOJA")]
		public int? ID_LOJA { get; set; }

		[Column("ID_CONDICAO_PAGAMENTO", Order = 10, TypeName = "int")]
		[ForeignKey("LNF_CONDICAO_PAGAMENTO")]
		[Precision(10)]
		public int? ID_CONDICAO_PAGAMENTO { get; set; }

		/// <summary>
		/// MaxLength 30 is checked by Entity Framework validation during SaveChanges, so a
		/// 31-character value fails before reaching the database.
		/// </summary>
		[Column("NUM_PEDIDO_FORNECEDOR", Order = 11, TypeName = "varchar")]
		[MaxLength(30)]
		public string NUM_PEDIDO_FORNECEDOR { get; set; }

		/// <summary>
		/// Required adds nothing on a non-nullable DateTime. An unset value keeps DateTime's
		/// minimum, which lies below the range SQL datetime accepts, so saving it fails.
		/// </summary>
		[Column("DATA_DIGITACAO", Order = 12, TypeName = "datetime")]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public System.DateTime DATA_DIGITACAO { get; set; }

		[Column("DATA_EMISSAO", Order = 13, TypeName = "datetime")]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public System.DateTime DATA_EMISSAO { get; set; }

		[Column("DATA_CONFIRMACAO", Order = 14, TypeName = "datetime")]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_CONFIRMACAO { get; set; }

		/// <summary>
		/// Precision 15 with scale 2 leaves 13 integer digits, so the largest value is
		/// 9999999999999.99.
		/// </summary>
		[Column("VALOR_ORIGINAL_TOTAL", Order = 15, TypeName = "numeric")]
		[Required]
		[Precision(15)]
		[Scale(2)]
		public decimal VALOR_ORIGINAL_TOTAL { get; set; }

		[Column("VALOR_ENTREGAR_TOTAL", Order = 16, TypeName = "numeric")]
		[Required]
		[Precision(15)]
		[Scale(2)]
		public decimal VALOR_ENTREGAR_TOTAL { get; set; }

		/// <summary>
		/// tinyint maps to byte, so stored values stay within 0 to 255.
		/// </summary>
		[Column("LX_MODALIDADE_FRETE", Order = 17, TypeName = "tinyint")]
		[Required]
		[FunctionalPoint("DomainName[LX_MODALIDADE_FRETE]")]
		public byte LX_MODALIDADE_FRETE { get; set; }

		[Column("VALOR_FRETE", Order = 18, TypeName = "numeric")]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_FRETE { get; set; }

		[Column("VALOR_SEGURO", Order = 19, TypeName = "numeric")]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_SEGURO { get; set; }

		[Column("VALOR_DESPESA", Order = 20, TypeName = "numeric")]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_DESPESA { get; set; }

		/// <summary>
		/// varchar(max) carries no MaxLength, so no length check runs on this text.
		/// </summary>
		[Column("OBS", Order = 21, TypeName = "varchar(max)")]
		public string OBS { get; set; }

		/// <summary>
		/// Precision 5 with scale 2 caps the value at 999.99, so a percentage such as 12.50 fits.
		/// </summary>
		[Column("PORC_DESCONTO_PEDIDO", Order = 22, TypeName = "numeric")]
		[Precision(5)]
		[Scale(2)]
		public decimal? PORC_DESCONTO_PEDIDO { get; set; }

		[Column("VALOR_DESCONTO_PEDIDO", Order = 23, TypeName = "numeric")]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_DESCONTO_PEDIDO { get; set; }

		[Column("VALOR_DESCONTO_ITEM", Order = 24, TypeName = "numeric")]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_DESCONTO_ITEM { get; set; }

		[Column("PORC_ACRESCIMO_PEDIDO", Order = 25, TypeName = "numeric")]
		[Precision(5)]
		[Scale(2)]
		public decimal? PORC_ACRESCIMO_PEDIDO { get; set; }

		[Column("VALOR_ACRESCIMO_PEDIDO", Order = 26, TypeName = "numeric")]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_ACRESCIMO_PEDIDO { get; set; }

		[Column("VALOR_ACRESCIMO_ITEM", Order = 27, TypeName = "numeric")]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_ACRESCIMO_ITEM { get; set; }

		/// <summary>
		/// Two navigations of type GALRALIO_PEDIDO_STATUS exist, so the name given here decides
		/// that this column pairs with GALRALIO_PEDIDO_STATUS and not with GALRALIO_PEDIDO_STATUS1.
		/// </summary>
		[Column("ID_PEDIDO_STATUS", Order = 28, TypeName = "int")]
		[Required]
		[Display(Name = "Id Documento Status")]
		[ForeignKey("GALRALIO_PEDIDO_STATUS")]
		public int ID_PEDIDO_STATUS { get; set; }

		/// <summary>
		/// Scale 5 keeps five decimals for quantities, leaving 10 integer digits; for example, 1.25
		/// is stored as 1.25000.
		/// </summary>
		[Column("QTDE_TOTAL_PEDIDO", Order = 29, TypeName = "numeric")]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public decimal QTDE_TOTAL_PEDIDO { get; set; }

		[Column("QTDE_TOTAL_ENTREGAR", Order = 30, TypeName = "numeric")]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public decimal QTDE_TOTAL_ENTREGAR { get; set; }

		[Column("QTDE_TOTAL_CANCELADA", Order = 31, TypeName = "numeric")]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public decimal QTDE_TOTAL_CANCELADA { get; set; }

		/// <summary>
		/// Previous status, nullable so a new order can have none; it points at GALRALIO_PEDIDO_STATUS1,
		/// not GALRALIO_PEDIDO_STATUS.
		/// </summary>
		[Column("ID_PEDIDO_STATUS_ANTERIOR", Order = 32, TypeName = "int")]
		[Display(Name = "Id Documento Status")]
		[ForeignKey("GALRALIO_PEDIDO_STATUS1")]
		public int? ID_PEDIDO_STATUS_ANTERIOR { get; set; }

		/// <summary>
		/// MaxLength 20 is validated on save, in the same way as NUM_PEDIDO_FORNECEDOR.
		/// </summary>
		[Column("PEDIDO_NEOGRID", Order = 33, TypeName = "varchar")]
		[MaxLength(20)]
		public string PEDIDO_NEOGRID { get; set; }

        /// <summary>
        /// Navigations are virtual so that Entity Framework proxies can load them lazily when the
        /// context enables proxies and lazy loading. Otherwise they stay null until they are
        /// included or assigned.
        /// </summary>
        public virtual TBC_FORNECEDOR TBC_FORNECEDOR { get; set; }

        public virtual TBC_FILIAL TBC_FILIAL { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }

        public virtual LJV_LOJA LJV_LOJA { get; set; }

        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }

        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }

        public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }

        public virtual GALRALIO_PEDIDO_STATUS GALRALIO_PEDIDO_STATUS { get; set; }

        /// <summary>
        /// This is the navigation for ID_PEDIDO_STATUS_ANTERIOR. It has the same type as the
        /// property above and differs only by the ForeignKey name.
        /// </summary>
        public virtual GALRALIO_PEDIDO_STATUS GALRALIO_PEDIDO_STATUS1 { get; set; }

        /// <summary>
        /// InverseProperty names the navigation on GALRALIO_PEDIDO_CONFERENCIA that points back at
        /// this order.
        /// </summary>
        [InverseProperty("GALRALIO_PEDIDO")]
        public virtual ICollection<GALRALIO_PEDIDO_CONFERENCIA> GALRALIO_PEDIDO_CONFERENCIA_LISTA { get; set; }

        /// <summary>
        /// GALRALIO_PEDIDO_CONFERENCIA holds two references to this order; each list pairs with a
        /// different inverse navigation, and swapping the names swaps the relationships.
        /// </summary>
        [InverseProperty("GALRALIO_PEDIDO1")]
        public virtual ICollection<GALRALIO_PEDIDO_CONFERENCIA> GALRALIO_PEDIDO_CONFERENCIA_LISTA1 { get; set; }

        /// <summary>
        /// No constructor initializes these collections, so on an instance created with new they
        /// are null until they are assigned.
        /// </summary>
        [InverseProperty("GALRALIO_PEDIDO")]
        public virtual ICollection<GALRALIO_PEDIDO_ITEM> GALRALIO_PEDIDO_ITEM_LISTA { get; set; }

        [InverseProperty("GALRALIO_PEDIDO")]
        public virtual ICollection<GALRALIO_PEDIDO_LOTE> GALRALIO_PEDIDO_LOTE_LISTA { get; set; }

        [InverseProperty("GALRALIO_PEDIDO")]
        public virtual ICollection<GALRALIO_PEDIDO_PARCELA> GALRALIO_PEDIDO_PARCELA_LISTA { get; set; }

        /// <summary>
        /// Each child type here names GALRALIO_PEDIDO as its back-reference. Renaming that
        /// navigation on the child would break this pairing.
        /// </summary>
        [InverseProperty("GALRALIO_PEDIDO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_SKU> STK_LOJA_SORTIMENTO_SKU_LISTA { get; set; }
    }
}
