namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;



    /// <summary>
    /// Classe de entidade que representa a tabela [LX_LJV].[LJV_CAD_REGRA_FISCAL] do banco de dados.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.None)]
    [Table("LJV_CAD_REGRA_FISCAL", Schema = "LX_LJV")]
    public class LJV_CAD_REGRA_FISCAL : IBeltaro
    {

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_CAD_REGRA_FISCAL.
        /// </summary>
        [Key]
        [Column("ID_CAD_REGRA_FISCAL", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name="Id Ljv Cad Regra Fiscal")]
        public int ID_CAD_REGRA_FISCAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade EX_ID_IMPOSTO_REGRA.
        /// </summary>
        [Column("EX_ID_IMPOSTO_REGRA", TypeName = "bigint", Order = 2)]
        [Precision(10)]
        public Int64? EX_ID_IMPOSTO_REGRA { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_IMPOSTO.
        /// </summary>
        [Column("ID_IMPOSTO", TypeName = "smallint", Order = 3)]
        [ForeignKey("LCF_IMPOSTO")]
        [Precision(3)]
        public Int16? ID_IMPOSTO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade TAXA_IMPOSTO.
        /// </summary>
        [Column("TAXA_IMPOSTO", TypeName = "numeric", Order = 4)]
        [Precision(13)]
        [Scale(10)]
        public decimal? TAXA_IMPOSTO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_IMPOSTO_CST.
        /// </summary>
        [Column("ID_IMPOSTO_CST", TypeName = "smallint", Order = 5)]
        [ForeignKey("LCF_IMPOSTO_CST")]
        [Precision(5)]
        public Int16? ID_IMPOSTO_CST { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_IMPOSTO_MODALIDADE_BASE.
        /// </summary>
        [Column("ID_IMPOSTO_MODALIDADE_BASE", TypeName = "smallint", Order = 6)]
        [ForeignKey("LCF_IMPOSTO_MODALIDADE_BASE")]
        [Precision(5)]
        public Int16? ID_IMPOSTO_MODALIDADE_BASE { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_UNIDADE_TRIBUTAVEL.
        /// </summary>
        [Column("ID_UNIDADE_TRIBUTAVEL", TypeName = "smallint", Order = 7)]
        [ForeignKey("TBC_UNIDADE_MEDIDA")]
        [Precision(5)]
        public Int16? ID_UNIDADE_TRIBUTAVEL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade FATOR_UNIDADE_TRIBUTAVEL.
        /// </summary>
        [Column("FATOR_UNIDADE_TRIBUTAVEL", TypeName = "numeric", Order = 8)]
        [Precision(18)]
        [Scale(6)]
        public decimal? FATOR_UNIDADE_TRIBUTAVEL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade PORC_MARGEM_AGREGADA.
        /// </summary>
        [Column("PORC_MARGEM_AGREGADA", TypeName = "numeric", Order = 9)]
        [Precision(13)]
        [Scale(10)]
        public decimal? PORC_MARGEM_AGREGADA { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade PORC_REDUCAO_BASE.
        /// </summary>
        [Column("PORC_REDUCAO_BASE", TypeName = "numeric", Order = 10)]
        [Precision(13)]
        [Scale(10)]
        public decimal? PORC_REDUCAO_BASE { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade TEXTO_LEGAL_COMPLEMENTAR_NF.
        /// </summary>
        [Column("TEXTO_LEGAL_COMPLEMENTAR_NF", TypeName = "varchar", Order = 11)]
        [MaxLength(250)]
        public string TEXTO_LEGAL_COMPLEMENTAR_NF { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LCF_IMPOSTO.
        /// </summary>
        public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LCF_IMPOSTO_CST.
        /// </summary>
        public virtual LCF_IMPOSTO_CST LCF_IMPOSTO_CST { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LCF_IMPOSTO_MODALIDADE_BASE.
        /// </summary>
        public virtual LCF_IMPOSTO_MODALIDADE_BASE LCF_IMPOSTO_MODALIDADE_BASE { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade TBC_UNIDADE_MEDIDA.
        /// </summary>
        public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LJV_REGRA_FISCAL_IMPOSTO_LISTA.
        /// </summary>
        [InverseProperty("LJV_CAD_REGRA_FISCAL")]
        public virtual System.Collections.Generic.ICollection<LJV_REGRA_FISCAL_IMPOSTO> LJV_REGRA_FISCAL_IMPOSTO_LISTA { get; set; }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="LJV_CAD_REGRA_FISCAL"/>.
        /// </summary>
        public LJV_CAD_REGRA_FISCAL()
        {
        }
    }
}
