/*
 * Maps one order line to the LX_LJV.LJV_PEDIDO_ITEM table through Entity Framework data
 * annotations: column names, SQL types, column order, lengths and nullability. The line links to
 * its order through ID_PEDIDO and to a SKU through ID_SKU, and has a navigation property for each.
 * The decimal precision given here by the Precision and Scale attributes is repeated in the fluent
 * LJV_PEDIDO_ITEMConfiguration.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Any)]
    [Table("LJV_PEDIDO_ITEM", Schema = "LX_LJV")]
    public class LJV_PEDIDO_ITEM : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// ForeignKey names the LJV_PEDIDO navigation property, which pairs this column with it.
        /// </summary>
        [Column("ID_PEDIDO", TypeName = "bigint", Order = 1)]
        [Required]
        [ForeignKey("LJV_PEDIDO")]
        [Precision(19)]
        public long ID_PEDIDO { get; set; }
        
        /// <summary>
        /// The item id alone is the key, and DatabaseGeneratedOption.None means the database will
        /// not produce it. Code must therefore assign a unique value before insert, or two new
        /// lines left at the default 0 will collide.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_ITEM", TypeName = "bigint", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(19)]
        public long ID_PEDIDO_ITEM { get; set; }
        
        /// <summary>
        /// This column pairs with the PRD_SKU_PRODUTO navigation property below.
        /// </summary>
        [Column("ID_SKU", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int ID_SKU { get; set; }
        
        [Column("SEQ_ITEM", TypeName = "smallint", Order = 4)]
        [Required]
        [Precision(5)]
        public short SEQ_ITEM { get; set; }
        
        /// <summary>
        /// Entity Framework checks MaxLength during validation on save, so a 21-character serial
        /// number fails before it reaches the database.
        /// </summary>
        [Column("NUMERO_SERIE", TypeName = "varchar", Order = 5)]
        [MaxLength(20)]
        public string NUMERO_SERIE { get; set; }
        
        [Column("INDICA_EMBRULHA_PRESENTE", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool INDICA_EMBRULHA_PRESENTE { get; set; }
        
        /// <summary>
        /// Quantities keep three decimals, so fractional amounts such as 1.5 are allowed.
        /// </summary>
        [Column("QTDE_LIQUIDA_ITEM", TypeName = "numeric", Order = 7)]
        [Required]
        [Precision(10)]
        [Scale(3)]
        public decimal QTDE_LIQUIDA_ITEM { get; set; }
        
        [Column("QTDE_ENTREGAR_ITEM", TypeName = "numeric", Order = 8)]
        [Required]
        [Precision(10)]
        [Scale(3)]
        public decimal QTDE_ENTREGAR_ITEM { get; set; }
        
        /// <summary>
        /// Nullable decimals map to nullable columns, so a null price is stored as NULL and not as
        /// 0.
        /// </summary>
        [Column("PRECO_BRUTO_ITEM", TypeName = "numeric", Order = 9)]
        [Precision(14)]
        [Scale(2)]
        public decimal? PRECO_BRUTO_ITEM { get; set; }
        
        [Column("DESCONTO_ITEM", TypeName = "numeric", Order = 10)]
        [Precision(14)]
        [Scale(2)]
        public decimal? DESCONTO_ITEM { get; set; }

        [Column("VALOR_ITEM", TypeName = "numeric", Order = 11)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_ITEM { get; set; }
        
        [Column("ITEM_CANCELADO", TypeName = "bit", Order = 12)]
        [Required]
        [Precision(1)]
        public bool ITEM_CANCELADO { get; set; }
        
        [Column("COD_BARRA", TypeName = "varchar", Order = 13)]
        [MaxLength(25)]
        public string COD_BARRA { get; set; }
        
        [Column("ID_MOTIVO_CANCELAMENTO", TypeName = "smallint", Order = 14)]
        [Precision(5)]
        public short? ID_MOTIVO_CANCELAMENTO { get; set; }
        
        [Column("ID_MOTIVO_DESCONTO", TypeName = "smallint", Order = 15)]
        [Precision(5)]
        public short? ID_MOTIVO_DESCONTO { get; set; }

        /// <summary>
        /// This is a non-nullable short, so an unset value is saved as 0 and Required does not
        /// reject it.
        /// </summary>
        [Column("LX_TIPO_ATENDIMENTO", TypeName = "smallint", Order = 16)]
        [Required]
        [Precision(5)]
        public short LX_TIPO_ATENDIMENTO { get; set; }
        
        [Column("DOCUMENTO_ORIGEM", TypeName = "varchar", Order = 17)]
        [MaxLength(100)]
        public string DOCUMENTO_ORIGEM { get; set; }

        [Column("URL_IMAGEM", TypeName = "varchar", Order = 18)]
        [MaxLength(1024)]
        public string URL_IMAGEM { get; set; }
        
        [Column("URL_SITE", TypeName = "varchar", Order = 19)]
        [MaxLength(1024)]
        public string URL_SITE { get; set; }
        
        [Column("ID_SEQ_ENTREGA", TypeName = "int", Order = 20)]
        [Precision(10)]
        public int? ID_SEQ_ENTREGA { get; set; }
        
        [Column("LX_TIPO_ITEM", TypeName = "tinyint", Order = 21)]
        [Precision(3)]
        public byte? LX_TIPO_ITEM { get; set; }

        [Column("VALOR_FRETE", TypeName = "numeric", Order = 22)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_FRETE { get; set; }
        
        [Column("TAXA_MANUSEIO", TypeName = "numeric", Order = 23)]
        [Precision(14)]
        [Scale(2)]
        public decimal? TAXA_MANUSEIO { get; set; }
        
        [Column("CHAVE_FULFILLMENT", TypeName = "varchar", Order = 24)]
        [MaxLength(100)]
        public string CHAVE_FULFILLMENT { get; set; }

        [Column("ID_SKU_OMS", TypeName = "varchar", Order = 25)]
        [MaxLength(100)]
        public string ID_SKU_OMS { get; set; }
        
        /// <summary>
        /// numeric(18,18) puts every digit after the point, so values must lie strictly between -1
        /// and 1. For example, 0.333333333333333333 fits and 1.0 does not.
        /// </summary>
        [Column("DESCONTO_ITEM_DIFF", TypeName = "numeric", Order = 26)]
        [Precision(18)]
        [Scale(18)]
        public decimal? DESCONTO_ITEM_DIFF { get; set; }
        
        [Column("VALOR_ITEM_DIFF", TypeName = "numeric", Order = 27)]
        [Precision(18)]
        [Scale(18)]
        public decimal? VALOR_ITEM_DIFF { get; set; }
        
        /// <summary>
        /// A char column is fixed-length, so codes shorter than 20 characters may be read back
        /// padded with trailing spaces.
        /// </summary>
        [Column("COD_LOJA_DESTINO", TypeName = "char", Order = 28)]
        [MaxLength(20)]
        public string COD_LOJA_DESTINO { get; set; }

        /// <summary>
        /// Virtual navigation properties let Entity Framework substitute lazy-loading proxies,
        /// which load the order and SKU named by ID_PEDIDO and ID_SKU.
        /// </summary>
        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; }
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
    }
}
