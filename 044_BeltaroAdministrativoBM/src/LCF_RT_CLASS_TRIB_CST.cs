using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe que representa a tabela LCF_RT_CLASS_TRIB_CST
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.NotLogged)]
    [Table("LCF_RT_CLASS_TRIB_CST", Schema = "LX_LCF")]
    public class LCF_RT_CLASS_TRIB_CST
    {
        #region Propriedades

        /// <summary>
        /// Gets or sets the ID_RT_CLASS_TRIB_CST.
        /// </summary>
        [Key]
        [Column("ID_RT_CLASS_TRIB_CST", Order = 0, TypeName = "int")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Rt Class Trib Cst")]
        public int ID_RT_CLASS_TRIB_CST { get; set; }

        /// <summary>
        /// Gets or sets the ID_CLASS_TRIB.
        /// </summary>
        [Column("ID_CLASS_TRIB", Order = 1, TypeName = "int")]
        [Required]
        [Display(Name = "Id Lcf Rt Classificacao Tributaria")]
        [ForeignKey("LCF_RT_CLASSIFICACAO_TRIBUTARIA")]
        public int ID_CLASS_TRIB { get; set; }

        /// <summary>
        /// Gets or sets the ID_IMPOSTO_CST.
        /// </summary>
        [Column("ID_IMPOSTO_CST", Order = 2, TypeName = "smallint")]
        [Required]
        [ForeignKey("LCF_IMPOSTO_CST")]
        [Precision(5)]
        public short ID_IMPOSTO_CST { get; set; }

        #endregion Propriedades

        #region Propriedades de navegação

        /// <summary>
        /// Gets or sets the LCF_IMPOSTO_CST.
        /// </summary>
        public virtual LCF_IMPOSTO_CST LCF_IMPOSTO_CST { get; set; }

        /// <summary>
        /// Gets or sets the LCF_RT_CLASSIFICACAO_TRIBUTARIA.
        /// </summary>
        public virtual LCF_RT_CLASSIFICACAO_TRIBUTARIA LCF_RT_CLASSIFICACAO_TRIBUTARIA { get; set; }

        #endregion Propriedades de navegação

		#region Metodos

 		#endregion Metodos

    }

    /// <summary>
    /// The constructor is empty; keys and foreign keys come only from entity attributes.
    /// </summary>
    public class LCF_RT_CLASS_TRIB_CSTConfiguration : EntityTypeConfiguration<LCF_RT_CLASS_TRIB_CST>
    {

        public LCF_RT_CLASS_TRIB_CSTConfiguration()
        {
        }
    }
}
