namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;



    /// <summary>
    /// Classe de entidade que representa a tabela [LX_LJV].[LJV_REGRA_FISCAL] do banco de dados.
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.None)]
    [Table("LJV_REGRA_FISCAL", Schema = "LX_LJV")]
    public class LJV_REGRA_FISCAL : IBeltaro
    {

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade ID_REGRA_FISCAL.
        /// </summary>
        [Key]
        [Column("ID_REGRA_FISCAL", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name="Id Ljv Imposto Regra")]
        public int ID_REGRA_FISCAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade INATIVO.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 2)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade HASH_REGRA_FISCAL.
        /// </summary>
        [Column("HASH_REGRA_FISCAL", TypeName = "varchar", Order = 3)]
        [MaxLength(100)]
        public string HASH_REGRA_FISCAL { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LJV_REGRA_FISCAL_IMPOSTO_LISTA.
        /// </summary>
        [InverseProperty("LJV_REGRA_FISCAL")]
        public virtual System.Collections.Generic.ICollection<LJV_REGRA_FISCAL_IMPOSTO> LJV_REGRA_FISCAL_IMPOSTO_LISTA { get; set; }

        /// <summary>
        /// Obtém ou define o valor da propriedade LJV_REGRA_FISCAL_SKU_LISTA.
        /// </summary>
        [InverseProperty("LJV_REGRA_FISCAL")]
        public virtual System.Collections.Generic.ICollection<LJV_REGRA_FISCAL_SKU> LJV_REGRA_FISCAL_SKU_LISTA { get; set; }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="LJV_REGRA_FISCAL"/>.
        /// </summary>
        public LJV_REGRA_FISCAL()
        {
        }
    }



    /// <summary>
    /// Classe usada para configurar as propriedades de tipo precisão e escala da classe de entidade <see cref="LJV_REGRA_FISCAL"/>.
    /// </summary>
    public class LJV_REGRA_FISCALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_REGRA_FISCAL>
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="LJV_REGRA_FISCALConfiguration"/>.
        /// </summary>
        public LJV_REGRA_FISCALConfiguration()
        {
        }

    }
}
