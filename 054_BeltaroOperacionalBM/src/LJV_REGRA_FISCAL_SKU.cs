namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;



    /// <summary>
    /// Classe de entidade que representa a tabela [LX_LJV].[LJV_REGRA_FISCAL_SKU] do banco de dados.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.None)]
    [Table("LJV_REGRA_FISCAL_SKU", Schema = "LX_LJV")]
    public class LJV_REGRA_FISCAL_SKU : IBeltaro
    {

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_REGRA_FISCAL_SKU.
        /// </summary>
        [Key]
        [Column("ID_REGRA_FISCAL_SKU", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name="Id Ljv Imposto Regra")]
        public int ID_REGRA_FISCAL_SKU { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_REGRA_FISCAL.
        /// </summary>
        [Column("ID_REGRA_FISCAL", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name="Id Ljv Imposto Regra")]
        [ForeignKey("LJV_REGRA_FISCAL")]
        public int ID_REGRA_FISCAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_LOJA.
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_SKU.
        /// </summary>
        [Column("ID_SKU", TypeName = "int", Order = 4)]
        [Required]
        [ForeignKey("PRD_SKU_PRODUTO")]
        [Precision(10)]
        public int ID_SKU { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_CFOP.
        /// </summary>
        [Column("ID_CFOP", TypeName = "smallint", Order = 5)]
        [ForeignKey("LCF_CODIGO_FISCAL_OPERACAO")]
        [Precision(10)]
        public Int16? ID_CFOP { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_REGRA_FISCAL_EMBUTIDO.
        /// </summary>
        [Column("ID_REGRA_FISCAL_EMBUTIDO", TypeName = "int", Order = 6)]
        [Display(Name="Id Lcf Regra Fiscal Embutido")]
        [ForeignKey("LJV_REGRA_FISCAL_EMBUTIDO")]
        public int? ID_REGRA_FISCAL_EMBUTIDO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DATA_ATIVACAO.
        /// </summary>
        [Column("DATA_ATIVACAO", TypeName = "datetime", Order = 7)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_ATIVACAO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade DATA_DESATIVACAO.
        /// </summary>
        [Column("DATA_DESATIVACAO", TypeName = "datetime", Order = 8)]
        public System.DateTime? DATA_DESATIVACAO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LJV_REGRA_FISCAL.
        /// </summary>
        public virtual LJV_REGRA_FISCAL LJV_REGRA_FISCAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade PRD_SKU_PRODUTO.
        /// </summary>
        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LJV_LOJA.
        /// </summary>
        public virtual LJV_LOJA LJV_LOJA { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LCF_CODIGO_FISCAL_OPERACAO.
        /// </summary>
        public virtual LCF_CODIGO_FISCAL_OPERACAO LCF_CODIGO_FISCAL_OPERACAO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LJV_REGRA_FISCAL_EMBUTIDO.
        /// </summary>
        public virtual LJV_REGRA_FISCAL_EMBUTIDO LJV_REGRA_FISCAL_EMBUTIDO { get; set; }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="LJV_REGRA_FISCAL_SKU"/>.
        /// </summary>
        public LJV_REGRA_FISCAL_SKU()
        {
        }
    }



    /// <summary>
    /// Classe usada para configurar as propriedades de tipo precisão e escala da classe de entidade <see cref="LJV_REGRA_FISCAL_SKU"/>.
    /// </summary>
    public class LJV_REGRA_FISCAL_SKUConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_REGRA_FISCAL_SKU>
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="LJV_REGRA_FISCAL_SKUConfiguration"/>.
        /// </summary>
        public LJV_REGRA_FISCAL_SKUConfiguration()
        {
        }

    }
}
