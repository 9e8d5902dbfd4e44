/*
 * Maps LX_ADT.ADT_LOG_OCORRENCIA_DETALHE rows as Entity Framework 6 children of
 * ADT_LOG_OCORRENCIA. They are joined through ID_LOG_OCORRENCIA and the same-named navigation
 * property, which the parent's collection names through InverseProperty. The configuration class
 * adds no fluent rules of its own.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    [Table("ADT_LOG_OCORRENCIA_DETALHE", Schema = "LX_ADT")]
    [Audit(AuditType.None)]
    public class ADT_LOG_OCORRENCIA_DETALHE : IBeltaro
    {
        #region Propriedades

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_LOG_OCORRENCIA_DETALHE", Order = 1, TypeName = "int")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Adt Log Ocorrencia Detalhe")]
        public int ID_LOG_OCORRENCIA_DETALHE { get; set; }

        /// <summary>
        /// Nullable, so a detail may be saved with no parent, and under EF's default convention
        /// this optional link gets no cascade delete.
        /// </summary>
        [Column("ID_LOG_OCORRENCIA", Order = 2, TypeName = "int")]
        [Display(Name = "Log Ocorrencia")]
        [ForeignKey("ADT_LOG_OCORRENCIA")]
        public int? ID_LOG_OCORRENCIA { get; set; }

        /// <summary>
        /// LOG_DETALHE and LOG_DESCRICAO are varchar(max) with no Required or length limit, so null
        /// and text of any length both pass validation.
        /// </summary>
        [Column("LOG_DETALHE", Order = 3, TypeName = "varchar(max)")]
        public string LOG_DETALHE { get; set; }

        [Column("LOG_DESCRICAO", Order = 4, TypeName = "varchar(max)")]
        public string LOG_DESCRICAO { get; set; }

        #endregion
        #region Propriedades de Navegação

        public virtual ADT_LOG_OCORRENCIA ADT_LOG_OCORRENCIA { get; set; }

        #endregion
        #region Construtores

        public ADT_LOG_OCORRENCIA_DETALHE()
        {
        }

        #endregion
    }

    public class ADT_LOG_OCORRENCIA_DETALHEConfiguration : EntityTypeConfiguration<ADT_LOG_OCORRENCIA_DETALHE>
    {
        public ADT_LOG_OCORRENCIA_DETALHEConfiguration()
        {
        }
    }
}
