/*
 * Maps one row of LX_GALRALIO.GALRALIO_PEDIDO_CONFERENCIA for Entity Framework 6. The entity class
 * holds the columns and navigations, and the configuration class below sets decimal precision
 * through the fluent API. Each row links to an order and an SKU through required ints, and
 * optionally to a correction order. The ForeignKey strings name the navigation properties declared
 * at the end of the class. The configuration repeats the precision given by the attributes on the
 * two decimal columns, so a change to either column must be made in both places.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    [AuditAttribute(default(AuditType))]
    [System.ComponentModel.DataAnnotations.Schema.Table("GALRALIO_PEDIDO_CONFERENCIA",Schema="LX_GALRALIO")]
    public class GALRALIO_PEDIDO_CONFERENCIA: IBeltaro
    {
        /// <summary>
        /// These defaults apply only to objects built with new. When EF materializes a row it runs
        /// this constructor and then assigns the stored values over them.
        /// </summary>
        public GALRALIO_PEDIDO_CONFERENCIA()
        {
            QTDE_CONFERENCIA = decimal.Zero;
            // DateTime.Now reads the process's local clock when the object is built, not at
            // SaveChanges. An object created early and saved later therefore carries the earlier
            // time.
            DATA_CONFERENCIA = DateTime.Now; 
            // The column is nullable, but a new row gets 0 rather than NULL unless the caller sets
            // null explicitly.
            VALOR_GALRALIO_PEDIDO_ITEM = decimal.Zero;
        }

        /// <summary>
        /// The database assigns this bigint on insert and EF reads it back after SaveChanges. On a
        /// new object the value stays 0 until then.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_GALRALIO_PEDIDO_CONFERENCIA",TypeName="bigint",Order=0)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Galralio Pedido Conferencia")]
        [System.ComponentModel.DataAnnotations.Key]
        public System.Int64 ID_GALRALIO_PEDIDO_CONFERENCIA
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_BELTARO",TypeName="int",Order=1)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Int32 ID_BELTARO
        { get; set; }
        /// <summary>
        /// The ForeignKey string names the navigation property GALRALIO_PEDIDO, not a column.
        /// Renaming that navigation without updating this string breaks the model.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_GALRALIO_PEDIDO",TypeName="int",Order=2)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("GALRALIO_PEDIDO")]
        [PrecisionAttribute(10)]
        public System.Int32 ID_GALRALIO_PEDIDO
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_SKU",TypeName="int",Order=3)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PRD_SKU_PRODUTO")]
        [PrecisionAttribute(10)]
        public System.Int32 ID_SKU
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("QTDE_CONFERENCIA",TypeName="numeric",Order=4)]
        [System.ComponentModel.DataAnnotations.Required]
        [PrecisionAttribute(15)]
		[ScaleAttribute(5)]
        public System.Decimal QTDE_CONFERENCIA
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("LX_STATUS_CONFERENCIA",TypeName="int",Order=5)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Int32 LX_STATUS_CONFERENCIA
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("LX_STATUS_CONFRONTO",TypeName="int",Order=6)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Int32 LX_STATUS_CONFRONTO
        { get; set; }
        /// <summary>
        /// DateTime cannot be null. The constructor's DateTime.Now keeps new rows inside the SQL
        /// datetime range, which starts in 1753, where DateTime.MinValue would fail on insert.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_CONFERENCIA",TypeName="datetime",Order=7)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.DateTime DATA_CONFERENCIA
        { get; set; }
        /// <summary>
        /// EF6 validates MaxLength on SaveChanges by default, so a name longer than 50 characters
        /// raises a validation error before any insert. Null is allowed.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("NOME_CONFERENTE",TypeName="varchar",Order=8)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public System.String NOME_CONFERENTE
        { get; set; }
        /// <summary>
        /// The optional correction order reaches GALRALIO_PEDIDO through GALRALIO_PEDIDO1, separate from the
        /// main ID_GALRALIO_PEDIDO link.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_GALRALIO_PEDIDO_CORRECAO",TypeName="int",Order=9)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("GALRALIO_PEDIDO1")]
        [PrecisionAttribute(10)]
        public System.Nullable<System.Int32> ID_GALRALIO_PEDIDO_CORRECAO
        { get; set; }
        /// <summary>
        /// This is a bigint with no ForeignKey and no navigation, so the model enforces no link to
        /// GALRALIO_PEDIDO_ITEM, whose key is int.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_GALRALIO_PEDIDO_ITEM",TypeName="bigint",Order=10)]
        public System.Nullable<System.Int64> ID_GALRALIO_PEDIDO_ITEM
        { get; set; }
        /// <summary>
        /// Precision 18 with no ScaleAttribute matches HasPrecision(18,0) in the configuration, so
        /// the column keeps no fractional digits.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_GALRALIO_PEDIDO_ITEM",TypeName="numeric",Order=11)]
        [PrecisionAttribute(18)]
        public System.Nullable<System.Decimal> VALOR_GALRALIO_PEDIDO_ITEM
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("NUMERO_PEDIDO",TypeName="int",Order=12)]
        [PrecisionAttribute(10)]
        public System.Nullable<System.Int32> NUMERO_PEDIDO
        { get; set; }
    
        
        /// <summary>
        /// Virtual navigations let EF6 build lazy-loading proxies. GALRALIO_PEDIDO follows
        /// ID_GALRALIO_PEDIDO and GALRALIO_PEDIDO1 follows ID_GALRALIO_PEDIDO_CORRECAO.
        /// </summary>
        public virtual GALRALIO_PEDIDO GALRALIO_PEDIDO { get; set; }
        public virtual GALRALIO_PEDIDO GALRALIO_PEDIDO1 { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
    }

    public class GALRALIO_PEDIDO_CONFERENCIAConfiguration : EntityTypeConfiguration<GALRALIO_PEDIDO_CONFERENCIA> 
    {
        /// <summary>
        /// Without these calls EF6 maps decimal to (18,2). Here the quantity is set to (15,5),
        /// allowing up to 9,999,999,999.99999, and the item value to (18,0). EF applies the class
        /// only when the context adds it to its model builder.
        /// </summary>
        public  GALRALIO_PEDIDO_CONFERENCIAConfiguration()
        {
            Property(p => p.QTDE_CONFERENCIA).HasPrecision(15,5);
            Property(p => p.VALOR_GALRALIO_PEDIDO_ITEM).HasPrecision(18,0).IsOptional();
        }
    }
}

#pragma warning restore 1591
