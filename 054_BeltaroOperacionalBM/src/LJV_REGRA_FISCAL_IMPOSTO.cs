namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using System.Diagnostics.CodeAnalysis;



    /// <summary>
    /// Classe de entidade que representa a tabela [LX_LJV].[LJV_REGRA_FISCAL_IMPOSTO] do banco de dados.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.None)]
    [Table("LJV_REGRA_FISCAL_IMPOSTO", Schema = "LX_LJV")]
    public class LJV_REGRA_FISCAL_IMPOSTO : IBeltaro
    {

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_REGRA_FISCAL_IMPOSTO.
        /// </summary>
        [Key]
        [Column("ID_REGRA_FISCAL_IMPOSTO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_REGRA_FISCAL_IMPOSTO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_REGRA_FISCAL.
        /// </summary>
        [Column("ID_REGRA_FISCAL", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name="Id Ljv Imposto Regra")]
        [ForeignKey("LJV_REGRA_FISCAL")]
        public int ID_REGRA_FISCAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_CAD_REGRA_FISCAL.
        /// </summary>
        [Column("ID_CAD_REGRA_FISCAL", TypeName = "int", Order = 3)]
        [Required]
        [Display(Name="Id Ljv Cad Regra Fiscal")]
        [ForeignKey("LJV_CAD_REGRA_FISCAL")]
        public int ID_CAD_REGRA_FISCAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LJV_REGRA_FISCAL.
        /// </summary>
        public virtual LJV_REGRA_FISCAL LJV_REGRA_FISCAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LJV_CAD_REGRA_FISCAL.
        /// </summary>
        public virtual LJV_CAD_REGRA_FISCAL LJV_CAD_REGRA_FISCAL { get; set; }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="LJV_REGRA_FISCAL_IMPOSTO"/>.
        /// </summary>
        public LJV_REGRA_FISCAL_IMPOSTO()
        {
        }
    }



    /// <summary>
    /// Classe usada para configurar as propriedades de tipo precisão e escala da classe de entidade <see cref="LJV_REGRA_FISCAL_IMPOSTO"/>.
    /// </summary>
    public class LJV_REGRA_FISCAL_IMPOSTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_REGRA_FISCAL_IMPOSTO>
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="LJV_REGRA_FISCAL_IMPOSTOConfiguration"/>.
        /// </summary>
        public LJV_REGRA_FISCAL_IMPOSTOConfiguration()
        {
        }

    }
}
