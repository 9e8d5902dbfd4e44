/*
 * Maps the SKU table PRD_SKU_PRODUTO in schema LX_PRD as an Entity Framework 6 entity, covering
 * codes and descriptions, item flags, weights, purchase quantities, fiscal references, variant
 * value ids and physical dimensions. Only one relationship is declared: the collection of transit
 * invoice items whose PRD_SKU_PRODUTO navigation points here. The other id columns are plain
 * nullable ints without navigations. Precision and scale of every decimal column are stated twice,
 * in attributes here and fluently in PRD_SKU_PRODUTOConfiguration, so a change must be made in
 * both places.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Framework.BV;
    using Beltaro.Tools;

	[Table("PRD_SKU_PRODUTO", Schema="LX_PRD")]
    [Audit]
    public class PRD_SKU_PRODUTO: IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Generated by the database on insert; any value set before saving is replaced.
        /// </summary>
        [Key]
        [Column("ID_SKU", TypeName = "int", Order = 1)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_SKU { get; set; }
        [Column("COD_SKU", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string COD_SKU { get; set; }
        [Column("DESC_SKU", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(120)]
        public string DESC_SKU { get; set; }
        /// <summary>
        /// A char column is fixed width, so SQL Server pads shorter codes with trailing spaces and
        /// returns them padded; compare trimmed values.
        /// </summary>
        [Column("REF_MARCA_FABRICANTE", TypeName = "char", Order = 4)]
        [MaxLength(25)]
        public string REF_MARCA_FABRICANTE { get; set; }
        [Column("ID_ARTIGO", TypeName = "int", Order = 5)]
        [Required]
        [Precision(10)]
        public int ID_ARTIGO { get; set; }
        /// <summary>
        /// Scale 3 within precision 9 allows values up to 999,999.999.
        /// </summary>
        [Column("MULTIPLO_UNIDADE", TypeName = "numeric", Order = 6)]
        [Precision(9)]
        [Scale(3)]
        public decimal? MULTIPLO_UNIDADE { get; set; }
        /// <summary>
        /// Stored as tinyint, so only 0 to 255 fit, which matches the byte property.
        /// </summary>
        [Column("LX_EMBALAGEM", TypeName = "tinyint", Order = 7)]
        [Required]
        [Precision(3)]
        public byte LX_EMBALAGEM { get; set; }
        [Column("ORDEM_VISUALIZACAO", TypeName = "smallint", Order = 8)]
        [Precision(5)]
        public short? ORDEM_VISUALIZACAO { get; set; }
        [Column("DESMEMBRA_ITEM_VENDA", TypeName = "bit", Order = 9)]
        [Required]
        [Precision(1)]
        public bool DESMEMBRA_ITEM_VENDA { get; set; }
        [Column("DESMEMBRA_ITEM_FISCAL", TypeName = "bit", Order = 10)]
        [Required]
        [Precision(1)]
        public bool DESMEMBRA_ITEM_FISCAL { get; set; }
        [Column("DESMEMBRA_ITEM_ESTOQUE", TypeName = "bit", Order = 11)]
        [Required]
        [Precision(1)]
        public bool DESMEMBRA_ITEM_ESTOQUE { get; set; }
        [Column("INDICA_SKU_VENDA", TypeName = "bit", Order = 12)]
        [Required]
        [Precision(1)]
        public bool INDICA_SKU_VENDA { get; set; }
        [Column("INDICA_SKU_COMPRA", TypeName = "bit", Order = 13)]
        [Required]
        [Precision(1)]
        public bool INDICA_SKU_COMPRA { get; set; }
        [Column("INDICA_NUMERO_SERIE", TypeName = "bit", Order = 14)]
        [Required]
        [Precision(1)]
        public bool INDICA_NUMERO_SERIE { get; set; }
        /// <summary>
        /// Precision 7 with scale 3 caps weights at 9,999.999, so a value of 12,000 does not fit
        /// the column.
        /// </summary>
        [Column("PESO_BRUTO", TypeName = "numeric", Order = 16)]
        [Precision(7)]
        [Scale(3)]
        public decimal? PESO_BRUTO { get; set; }
        [Column("PESO_LIQUIDO", TypeName = "numeric", Order = 17)]
        [Precision(7)]
        [Scale(3)]
        public decimal? PESO_LIQUIDO { get; set; }
        /// <summary>
        /// Declared as varchar(max) and given no MaxLength, so no length check applies before
        /// saving.
        /// </summary>
        [Column("OBS_SKU", TypeName = "varchar(max)", Order = 18)]
        public string OBS_SKU { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 19)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        /// <summary>
        /// The property name differs from the column name ID_COD_ORIGEM_MERCADORIA; renaming the
        /// property leaves the column mapping unchanged, because the Column attribute sets it.
        /// </summary>
        [Column("ID_COD_ORIGEM_MERCADORIA", TypeName = "tinyint", Order = 20)]
        [Precision(10)]
        public byte? ID_ORIGEM_MERCADORIA { get; set; }
        /// <summary>
        /// Display sets the label used for this property in generated UI and validation messages;
        /// it does not affect the column.
        /// </summary>
        [Column("ID_AGRUPADOR_REGRA_PRD", TypeName = "int", Order = 21)]
        [Display(Name = "Id Lcf Agrupador Regra")]
        public int? ID_AGRUPADOR_REGRA_PRD { get; set; }
        [Column("ID_FINALIDADE", TypeName = "smallint", Order = 22)]
        [Display(Name = "Id Lcf Finalidade")]
        public short? ID_FINALIDADE { get; set; }
        [Column("ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 23)]
        [Precision(5)]
        public short? ID_CLASSIF_FISCAL { get; set; }
        [Column("ID_CEST", TypeName = "int", Order = 24)]
        [Display(Name = "Id Lcf Cod Especificador St")]
        public int? ID_CEST { get; set; }
        /// <summary>
        /// Purchase quantities use precision 15 with scale 5, that is up to 10 digits before the
        /// point and 5 after, for example 9,999,999,999.99999.
        /// </summary>
        [Column("QTDE_MIN_COMPRA", TypeName = "numeric", Order = 25)]
        [Precision(15)]
        [Scale(5)]
        public decimal? QTDE_MIN_COMPRA { get; set; }
        [Column("QTDE_MULTIPLO_COMPRA", TypeName = "numeric", Order = 26)]
        [Precision(15)]
        [Scale(5)]
        public decimal? QTDE_MULTIPLO_COMPRA { get; set; }
        [Column("QTDE_LOTE_ECONOMICO_COMPRA", TypeName = "numeric", Order = 27)]
        [Precision(15)]
        [Scale(5)]
        public decimal? QTDE_LOTE_ECONOMICO_COMPRA { get; set; }
        [Column("COD_ITEM_FISCAL", TypeName = "varchar", Order = 28)]
        [MaxLength(60)]
        public string COD_ITEM_FISCAL { get; set; }
        [Column("DESC_ITEM_FISCAL", TypeName = "varchar", Order = 29)]
        [MaxLength(120)]
        public string DESC_ITEM_FISCAL { get; set; }
        [Column("EX_ID_ITEM_FISCAL", TypeName = "int", Order = 30)]
        public int? EX_ID_ITEM_FISCAL { get; set; }
        /// <summary>
        /// The horizontal variant value id and the four numbered ones are all optional, so a SKU
        /// may carry none, some or all of them.
        /// </summary>
        [Column("ID_PRD_VARIANTE_VALOR_HORIZONTAL", TypeName = "int", Order = 31)]
        [Precision(10)]
        public int? ID_PRD_VARIANTE_VALOR_HORIZONTAL { get; set; }
        [Column("ID_PRD_VARIANTE_VALOR_01", TypeName = "int", Order = 32)]
        [Precision(10)]
        public int? ID_PRD_VARIANTE_VALOR_01 { get; set; }
        [Column("ID_PRD_VARIANTE_VALOR_02", TypeName = "int", Order = 33)]
        [Precision(10)]
        public int? ID_PRD_VARIANTE_VALOR_02 { get; set; }
        [Column("ID_PRD_VARIANTE_VALOR_03", TypeName = "int", Order = 34)]
        [Precision(10)]
        public int? ID_PRD_VARIANTE_VALOR_03 { get; set; }
        [Column("ID_PRD_VARIANTE_VALOR_04", TypeName = "int", Order = 35)]
        [Precision(10)]
        public int? ID_PRD_VARIANTE_VALOR_04 { get; set; }
        [Column("COMPRIMENTO", TypeName = "numeric", Order = 36)]
        [Precision(14)]
        [Scale(3)]
        public decimal? COMPRIMENTO { get; set; }
        [Column("ALTURA", TypeName = "numeric", Order = 37)]
        [Precision(14)]
        [Scale(3)]
        public decimal? ALTURA { get; set; }
        /// <summary>
        /// LARGURA has precision 10 rather than the 14 of the other dimensions, so it tops out at
        /// 9,999,999.999.
        /// </summary>
        [Column("LARGURA", TypeName = "numeric", Order = 38)]
        [Precision(10)]
        [Scale(3)]
        public decimal? LARGURA { get; set; }
        [Column("ESPESSURA", TypeName = "numeric", Order = 39)]
        [Precision(14)]
        [Scale(3)]
        public decimal? ESPESSURA { get; set; }
        [Column("ID_SKU_EX", TypeName = "int", Order = 40)]
        public int? ID_SKU_EX { get; set; }
        /// <summary>
        /// Pairs with LNF_NOTA_FISCAL_TRANSITO_ITEM.PRD_SKU_PRODUTO, so an item reached from either
        /// side uses the same foreign key.
        /// </summary>
        [InverseProperty(nameof(LNF_NOTA_FISCAL_TRANSITO_ITEM.PRD_SKU_PRODUTO))]
        public virtual ICollection<LNF_NOTA_FISCAL_TRANSITO_ITEM> LNF_NOTA_FISCAL_TRANSITO_ITEM_LISTA { get; set; }    }
}
