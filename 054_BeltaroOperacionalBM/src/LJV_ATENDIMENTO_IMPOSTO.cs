/*
 * Maps one tax line of an atendimento item, in LX_LJV.LJV_ATENDIMENTO_IMPOSTO, to an Entity
 * Framework 6 entity. Each row requires an item, a tax, a CST and a base modality, and it may name
 * a taxable unit of measure. The amounts it holds are the base, rate, value, conversion factor,
 * added margin and base reduction, all nullable decimals. LJV_ATENDIMENTO_IMPOSTOConfiguration
 * sets their precision and scale, repeating the Precision and Scale values given here by
 * attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Two properties have names that differ from their columns: ID_UNIDADE_TRIBUTAVEL is stored in
    /// ID_UNIDADE_MEDIDA and FATOR_UNIDADE_TRIBUTAVEL in FATOR_CONVERSAO. LINQ queries therefore
    /// use the property names, while raw SQL must use the column names. The key
    /// ID_ATENDIMENTO_IMPOSTO is not generated by the database, so the caller must set it. The
    /// required shorts ID_IMPOSTO, ID_IMPOSTO_CST and ID_IMPOSTO_MODALIDADE_BASE hold 0 on a new
    /// instance until they are assigned.
    /// </summary>
    [Audit]
    [Table("LJV_ATENDIMENTO_IMPOSTO", Schema = "LX_LJV")]
    public class LJV_ATENDIMENTO_IMPOSTO : Beltaro.Tools.IBeltaro
    {
        #region Construtor

        #endregion

        #region Propriedades

        /// <summary>
        /// ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// ID_ATENDIMENTO_IMPOSTO.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("ID_ATENDIMENTO_IMPOSTO", Order = 1, TypeName = "bigint"), Required]
        public long ID_ATENDIMENTO_IMPOSTO { get; set; }

        /// <summary>
        /// ID_ATENDIMENTO_ITEM.
        /// </summary>
        [ForeignKey("LJV_ATENDIMENTO_ITEM")]
        [Column("ID_ATENDIMENTO_ITEM", Order = 2, TypeName = "bigint"), Required]
        public long ID_ATENDIMENTO_ITEM { get; set; }

        /// <summary>
        /// ID_IMPOSTO.
        /// </summary>
        [ForeignKey("LCF_IMPOSTO")]
        [Column("ID_IMPOSTO", Order = 3, TypeName = "smallint"), Required]
        [Beltaro.Tools.Precision(3)]
        public short ID_IMPOSTO { get; set; }

        /// <summary>
        /// LEGENDA_FISCAL.
        /// </summary>
        [Column("LEGENDA_FISCAL", Order = 4, TypeName = "varchar"), MaxLength(15)]
        public string LEGENDA_FISCAL { get; set; }

        /// <summary>
        /// BASE_IMPOSTO.
        /// </summary>
        [Column("BASE_IMPOSTO", Order = 5, TypeName = "numeric")]
        [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
        public decimal? BASE_IMPOSTO { get; set; }

        /// <summary>
        /// TAXA_IMPOSTO.
        /// </summary>
        [Column("TAXA_IMPOSTO", Order = 6, TypeName = "numeric")]
        [Beltaro.Tools.Precision(13), Beltaro.Tools.Scale(10)]
        public decimal? TAXA_IMPOSTO { get; set; }

        /// <summary>
        /// VALOR_IMPOSTO.
        /// </summary>
        [Column("VALOR_IMPOSTO", Order = 7, TypeName = "numeric")]
        [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(4)]
        public decimal? VALOR_IMPOSTO { get; set; }

        /// <summary>
        /// ID_IMPOSTO_CST.
        /// </summary>
        [ForeignKey("LCF_IMPOSTO_CST")]
        [Column("ID_IMPOSTO_CST", Order = 8, TypeName = "smallint"), Required]
        [Beltaro.Tools.Precision(5)]
        public short ID_IMPOSTO_CST { get; set; }

        /// <summary>
        /// ID_IMPOSTO_MODALIDADE_BASE.
        /// </summary>
        [ForeignKey("LCF_IMPOSTO_MODALIDADE_BASE")]
        [Column("ID_IMPOSTO_MODALIDADE_BASE", Order = 9, TypeName = "smallint"), Required]
        [Beltaro.Tools.Precision(5)]
        public short ID_IMPOSTO_MODALIDADE_BASE { get; set; }

        /// <summary>
        /// ID_UNIDADE_MEDIDA.
        /// </summary>
        [ForeignKey("TBC_UNIDADE_MEDIDA")]
        [Column("ID_UNIDADE_MEDIDA", Order = 10, TypeName = "smallint")]
        [Beltaro.Tools.Precision(5)]
        public short? ID_UNIDADE_TRIBUTAVEL { get; set; }

        /// <summary>
        /// FATOR_CONVERSAO.
        /// </summary>
        [Column("FATOR_CONVERSAO", Order = 11, TypeName = "numeric")]
        [Beltaro.Tools.Precision(18), Beltaro.Tools.Scale(6)]
        public decimal? FATOR_UNIDADE_TRIBUTAVEL { get; set; }

        /// <summary>
        /// PORC_MARGEM_AGREGADA.
        /// </summary>
        [Column("PORC_MARGEM_AGREGADA", Order = 12, TypeName = "numeric")]
        [Beltaro.Tools.Precision(13), Beltaro.Tools.Scale(10)]
        public decimal? PORC_MARGEM_AGREGADA { get; set; }

        /// <summary>
        /// PORC_REDUCAO_BASE.
        /// </summary>
        [Column("PORC_REDUCAO_BASE", Order = 13, TypeName = "numeric")]
        [Beltaro.Tools.Precision(13), Beltaro.Tools.Scale(10)]
        public decimal? PORC_REDUCAO_BASE { get; set; }

        /// <summary>
        /// TEXTO_LEGAL_COMPLEMENTAR_NF.
        /// </summary>
        [Column("TEXTO_LEGAL_COMPLEMENTAR_NF", Order = 14, TypeName = "varchar"), MaxLength(250)]
        public string TEXTO_LEGAL_COMPLEMENTAR_NF { get; set; }

        /// <summary>
        /// EX_ID_IMPOSTO_REGRA.
        /// </summary>
        [Column("EX_ID_IMPOSTO_REGRA", Order = 15, TypeName = "bigint")]
        public long? EX_ID_IMPOSTO_REGRA { get; set; }

        #endregion

        #region Relacionamentos
        /// <summary>
        /// Required link through ID_ATENDIMENTO_ITEM, so every tax row belongs to exactly one item.
        /// </summary>
        public virtual LJV_ATENDIMENTO_ITEM LJV_ATENDIMENTO_ITEM { get; set; }

        /// <summary>
        /// Required link through ID_IMPOSTO.
        /// </summary>
        public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; }

        /// <summary>
        /// Required link through ID_IMPOSTO_CST.
        /// </summary>
        public virtual LCF_IMPOSTO_CST LCF_IMPOSTO_CST { get; set; }

        /// <summary>
        /// Required link through ID_IMPOSTO_MODALIDADE_BASE.
        /// </summary>
        public virtual LCF_IMPOSTO_MODALIDADE_BASE LCF_IMPOSTO_MODALIDADE_BASE { get; set; }

        /// <summary>
        /// Optional link, paired with ID_UNIDADE_TRIBUTAVEL only by that property's ForeignKey
        /// attribute because the two names do not match; null when that key is null.
        /// </summary>
        public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA { get; set; }

        #endregion
    }
}
