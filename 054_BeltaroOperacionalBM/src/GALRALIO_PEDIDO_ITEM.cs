/*
 * Maps one line of an order to LX_GALRALIO.GALRALIO_PEDIDO_ITEM for Entity Framework 6, with the
 * configuration class below fixing decimal precision through the fluent API. Required ints tie
 * each item to its order, SKU, operation purpose and current status. Nullable ints make the
 * deposit, payment condition, store assortment entry, previous status and source item optional.
 * ForeignKey and InverseProperty strings join these ints and collections to navigation properties
 * by name, so renaming a navigation means editing every string that names it, here and in
 * GALRALIO_PEDIDO_STATUS. The Precision and Scale attributes and the HasPrecision calls repeat
 * each other and must stay in step.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    /// <summary>
    /// Maps one purchase-order item to LX_GALRALIO.GALRALIO_PEDIDO_ITEM. Column names and orders must match
    /// the existing table, because the model does not create it.
    /// </summary>
    [AuditAttribute(default(AuditType))]
    [System.ComponentModel.DataAnnotations.Schema.Table("GALRALIO_PEDIDO_ITEM",Schema="LX_GALRALIO")]
    public class GALRALIO_PEDIDO_ITEM: IBeltaro
    {
        /// <summary>
        /// ID_BELTARO comes first in column order but is not the key. It is required on every row,
        /// and the value must be supplied, since it is not generated.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_BELTARO",TypeName="int",Order=0)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Int32 ID_BELTARO
        { get; set; }
        /// <summary>
        /// The database generates this key, so a new item reads 0 here until SaveChanges returns.
        /// Children linked before saving get the real value through EF's fix-up of their
        /// navigation, not by copying this number.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_GALRALIO_PEDIDO_ITEM",TypeName="int",Order=1)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Key]
        [PrecisionAttribute(10)]
        public System.Int32 ID_GALRALIO_PEDIDO_ITEM
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_GALRALIO_PEDIDO",TypeName="int",Order=2)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("GALRALIO_PEDIDO")]
        [PrecisionAttribute(10)]
        public System.Int32 ID_GALRALIO_PEDIDO
        { get; set; }
        /// <summary>
        /// A non-nullable int makes this a required relationship, so EF expects a matching
        /// LCF_OPERACAO_FINALIDADE for every item.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_OPERACAO_FINALIDADE",TypeName="int",Order=3)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LCF_OPERACAO_FINALIDADE")]
        public System.Int32 ID_OPERACAO_FINALIDADE
        { get; set; }
        /// <summary>
        /// When this is null, the item has no deposit and the STK_DEPOSITO navigation stays null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_STK_DEPOSITO",TypeName="int",Order=4)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("STK_DEPOSITO")]
        [PrecisionAttribute(10)]
        public System.Nullable<System.Int32> ID_STK_DEPOSITO
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_SKU",TypeName="int",Order=5)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PRD_SKU_PRODUTO")]
        [PrecisionAttribute(10)]
        public System.Int32 ID_SKU
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_CONDICAO_PAGAMENTO",TypeName="int",Order=6)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_CONDICAO_PAGAMENTO")]
        [PrecisionAttribute(10)]
        public System.Nullable<System.Int32> ID_CONDICAO_PAGAMENTO
        { get; set; }
        /// <summary>
        /// Precision 15 with scale 3 leaves twelve integer digits, so a unit price can go up to
        /// 999,999,999,999.999.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("PRECO_UNITARIO_BRUTO",TypeName="numeric",Order=7)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(15)]
		[ScaleAttribute(3)]
        public System.Decimal PRECO_UNITARIO_BRUTO
        { get; set; }
        /// <summary>
        /// Precision 15 with scale 5 leaves ten integer digits, so each quantity column of the
        /// class holds up to 9,999,999,999.99999.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("QTDE_PEDIDO",TypeName="numeric",Order=8)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(15)]
		[ScaleAttribute(5)]
        public System.Decimal QTDE_PEDIDO
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("QTDE_ALTERAR",TypeName="numeric",Order=9)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(15)]
		[ScaleAttribute(5)]
        public System.Decimal QTDE_ALTERAR
        { get; set; }
        /// <summary>
        /// The gross value keeps five decimals while VALOR_PEDIDO_LIQUIDO keeps two, so the two
        /// columns store different numbers of fractional digits.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_PEDIDO_BRUTO",TypeName="numeric",Order=10)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(15)]
		[ScaleAttribute(5)]
        public System.Decimal VALOR_PEDIDO_BRUTO
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("QTDE_CANCELADA",TypeName="numeric",Order=11)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(15)]
		[ScaleAttribute(5)]
        public System.Decimal QTDE_CANCELADA
        { get; set; }
        /// <summary>
        /// An unset DateTime is DateTime.MinValue, which lies before the 1753 start of SQL datetime
        /// and fails on insert, so all three delivery dates must be set. Precision 23 and scale 3
        /// mirror datetime's millisecond format, which stores times in steps of .000, .003 or .007
        /// seconds.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_ENTREGA_ORIGINAL",TypeName="datetime",Order=12)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(23)]
		[ScaleAttribute(3)]
        public System.DateTime DATA_ENTREGA_ORIGINAL
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_ENTREGA_PREVISTA",TypeName="datetime",Order=13)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(23)]
		[ScaleAttribute(3)]
        public System.DateTime DATA_ENTREGA_PREVISTA
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_ENTREGA_LIMITE",TypeName="datetime",Order=14)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(23)]
		[ScaleAttribute(3)]
        public System.DateTime DATA_ENTREGA_LIMITE
        { get; set; }
        /// <summary>
        /// The (5,2) scale caps the percentage at 999.99; a 12.5 percent discount is stored as
        /// 12.50.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("PORC_DESCONTO_ITEM",TypeName="numeric",Order=15)]
        [PrecisionAttribute(5)]
		[ScaleAttribute(2)]
        public System.Nullable<System.Decimal> PORC_DESCONTO_ITEM
        { get; set; }
        /// <summary>
        /// Value columns at (15,2) hold up to 9,999,999,999,999.99. This one and the nullable
        /// columns after it are stored as NULL when unset, not as 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_DESCONTO_ITEM",TypeName="numeric",Order=16)]
        [PrecisionAttribute(15)]
		[ScaleAttribute(2)]
        public System.Nullable<System.Decimal> VALOR_DESCONTO_ITEM
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("PORC_ACRESCIMO_ITEM",TypeName="numeric",Order=17)]
        [PrecisionAttribute(5)]
		[ScaleAttribute(2)]
        public System.Nullable<System.Decimal> PORC_ACRESCIMO_ITEM
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_ACRESCIMO_ITEM",TypeName="numeric",Order=18)]
        [PrecisionAttribute(15)]
		[ScaleAttribute(2)]
        public System.Nullable<System.Decimal> VALOR_ACRESCIMO_ITEM
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("RATEIO_DESCONTO_PEDIDO",TypeName="numeric",Order=19)]
        [PrecisionAttribute(15)]
		[ScaleAttribute(2)]
        public System.Nullable<System.Decimal> RATEIO_DESCONTO_PEDIDO
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("RATEIO_ACRESCIMO_PEDIDO",TypeName="numeric",Order=20)]
        [PrecisionAttribute(15)]
		[ScaleAttribute(2)]
        public System.Nullable<System.Decimal> RATEIO_ACRESCIMO_PEDIDO
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("RATEIO_OUTRAS_DESPESAS",TypeName="numeric",Order=21)]
        [PrecisionAttribute(15)]
		[ScaleAttribute(2)]
        public System.Nullable<System.Decimal> RATEIO_OUTRAS_DESPESAS
        { get; set; }
        /// <summary>
        /// EF6 validation checks the 30-character limit on SaveChanges. Null is allowed.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("NUM_ITEM_FORNECEDOR",TypeName="varchar",Order=22)]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        public System.String NUM_ITEM_FORNECEDOR
        { get; set; }
        /// <summary>
        /// Unlike the optional value columns above, this (15,2) column is required and
        /// non-nullable, so it always holds a number; a new object starts at 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_PEDIDO_LIQUIDO",TypeName="numeric",Order=23)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(15)]
		[ScaleAttribute(2)]
        public System.Decimal VALOR_PEDIDO_LIQUIDO
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("QTDE_ENTREGAR",TypeName="numeric",Order=24)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(15)]
		[ScaleAttribute(5)]
        public System.Decimal QTDE_ENTREGAR
        { get; set; }
        /// <summary>
        /// This is an optional self-reference to another item of this same table, reached through
        /// GALRALIO_PEDIDO_ITEM1. Null means the item has no source item.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_GALRALIO_PEDIDO_ITEM_ORIGEM",TypeName="int",Order=25)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("GALRALIO_PEDIDO_ITEM1")]
        [PrecisionAttribute(10)]
        public System.Nullable<System.Int32> ID_GALRALIO_PEDIDO_ITEM_ORIGEM
        { get; set; }
        /// <summary>
        /// There are two foreign keys to GALRALIO_PEDIDO_STATUS, this one and ID_PEDIDO_STATUS_ANTERIOR.
        /// The InverseProperty names in GALRALIO_PEDIDO_STATUS refer to GALRALIO_PEDIDO_STATUS and
        /// GALRALIO_PEDIDO_STATUS1 by string, so renaming either navigation breaks the mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_PEDIDO_STATUS",TypeName="int",Order=26)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("GALRALIO_PEDIDO_STATUS")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Documento Status")]
        public System.Int32 ID_PEDIDO_STATUS
        { get; set; }
        /// <summary>
        /// When this is null, the STK_LOJA_SORTIMENTO_SKU navigation stays unset. The Display name
        /// is only a label for the UI.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_LOJA_SORTIMENTO_SKU",TypeName="int",Order=27)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("STK_LOJA_SORTIMENTO_SKU")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Loja Sortimento Produto")]
        public System.Nullable<System.Int32> ID_LOJA_SORTIMENTO_SKU
        { get; set; }
        /// <summary>
        /// This is the optional previous status, navigated through GALRALIO_PEDIDO_STATUS1. Null means
        /// no earlier status is recorded.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_PEDIDO_STATUS_ANTERIOR",TypeName="int",Order=28)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("GALRALIO_PEDIDO_STATUS1")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Documento Status")]
        public System.Nullable<System.Int32> ID_PEDIDO_STATUS_ANTERIOR
        { get; set; }
    
        
        /// <summary>
        /// Each virtual navigation pairs with the foreign-key property whose ForeignKey string
        /// names it. When proxies are enabled, EF6 lazy-loads the related row the first time it is
        /// read.
        /// </summary>
        public virtual GALRALIO_PEDIDO GALRALIO_PEDIDO { get; set; }
        public virtual GALRALIO_PEDIDO_ITEM GALRALIO_PEDIDO_ITEM1 { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
        public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
        /// <summary>
        /// GALRALIO_PEDIDO_STATUS follows ID_PEDIDO_STATUS and GALRALIO_PEDIDO_STATUS1 follows
        /// ID_PEDIDO_STATUS_ANTERIOR. The status type lists these items back as
        /// GALRALIO_PEDIDO_ITEM_LISTA and GALRALIO_PEDIDO_ITEM_LISTA1.
        /// </summary>
        public virtual GALRALIO_PEDIDO_STATUS GALRALIO_PEDIDO_STATUS { get; set; }
        public virtual GALRALIO_PEDIDO_STATUS GALRALIO_PEDIDO_STATUS1 { get; set; }
        public virtual STK_DEPOSITO STK_DEPOSITO { get; set; }
        public virtual STK_LOJA_SORTIMENTO_SKU STK_LOJA_SORTIMENTO_SKU { get; set; }
        /// <summary>
        /// No constructor creates the collections, so on an object built with new they are null
        /// until assigned. Adding to one before that throws NullReferenceException.
        /// </summary>
        public virtual ICollection<GALRALIO_PEDIDO_ITEM> GALRALIO_PEDIDO_ITEM_LISTA { get; set; }
        /// <summary>
        /// InverseProperty pairs these collections with the GALRALIO_PEDIDO_ITEM navigation on the child
        /// types. It must name a property that exists there.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("GALRALIO_PEDIDO_ITEM")]
        public virtual ICollection<GALRALIO_REQUISICAO_ITEM_PEDIDO> GALRALIO_REQUISICAO_ITEM_PEDIDO_LISTA { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("GALRALIO_PEDIDO_ITEM")]
        public virtual ICollection<STK_ROMANEIO_ITEM> STK_ROMANEIO_ITEM_LISTA { get; set; }
    }

    public class GALRALIO_PEDIDO_ITEMConfiguration : EntityTypeConfiguration<GALRALIO_PEDIDO_ITEM> 
    {
        /// <summary>
        /// Each HasPrecision call repeats the attributes on its property, because EF6 otherwise
        /// maps decimals to (18,2). IsOptional marks the nullable columns as allowing NULL.
        /// Changing a column's scale means editing both the attribute and this call.
        /// </summary>
        public  GALRALIO_PEDIDO_ITEMConfiguration()
        {
            // The price keeps three decimals, the quantities and gross value five, and the money
            // and percent columns two.
            Property(p => p.PRECO_UNITARIO_BRUTO).HasPrecision(15,3);
            Property(p => p.QTDE_PEDIDO).HasPrecision(15,5);
            Property(p => p.QTDE_ALTERAR).HasPrecision(15,5);
            Property(p => p.VALOR_PEDIDO_BRUTO).HasPrecision(15,5);
            Property(p => p.QTDE_CANCELADA).HasPrecision(15,5);
            Property(p => p.PORC_DESCONTO_ITEM).HasPrecision(5,2).IsOptional();
            Property(p => p.VALOR_DESCONTO_ITEM).HasPrecision(15,2).IsOptional();
            Property(p => p.PORC_ACRESCIMO_ITEM).HasPrecision(5,2).IsOptional();
            Property(p => p.VALOR_ACRESCIMO_ITEM).HasPrecision(15,2).IsOptional();
            Property(p => p.RATEIO_DESCONTO_PEDIDO).HasPrecision(15,2).IsOptional();
            Property(p => p.RATEIO_ACRESCIMO_PEDIDO).HasPrecision(15,2).IsOptional();
            Property(p => p.RATEIO_OUTRAS_DESPESAS).HasPrecision(15,2).IsOptional();
            Property(p => p.VALOR_PEDIDO_LIQUIDO).HasPrecision(15,2);
            Property(p => p.QTDE_ENTREGAR).HasPrecision(15,5);
        }
    }
}

#pragma warning restore 1591
