using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	///	 Tabela de relacionamento do documento com uma operação.
	/// </summary>
	[Audit(AuditType.Default)]
    [System.ComponentModel.DataAnnotations.Schema.Table("MVD_DOC_TIPO_OPERACAO", Schema = "LX_MVD")]
    public class MVD_DOC_TIPO_OPERACAO
    {
        /// <summary>
        /// Identificador do registro. Chave primária.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO", Order = 0, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Operacao")]
        [ForeignKey("LCF_OPERACAO")]
        public short ID_OPERACAO { get; set; }

        /// <summary>
        /// Identificador do tipo do documento. Chave primária e estrangeira.
        /// </summary>
        [Key]
        [Column("ID_DOCUMENTO_TIPO", Order = 1, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short ID_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela MVD_DOCUMENTO_TIPO
        /// </summary>
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela LCF_OPERACAO
        /// </summary>
        public virtual LCF_OPERACAO LCF_OPERACAO { get; set; }
    }

    /// <summary>
    /// No Fluent rules. This is a pure join table whose composite key is made of both foreign keys,
    /// ID_OPERACAO then ID_DOCUMENTO_TIPO, so any given operation and document type pair can appear
    /// only once.
    /// </summary>
    public class MVD_DOC_TIPO_OPERACAOConfiguration : EntityTypeConfiguration<MVD_DOC_TIPO_OPERACAO>
    {
        /// <summary>
        /// Empty. Both keys are caller-assigned smallint values and must match the key types of
        /// LCF_OPERACAO and MVD_DOCUMENTO_TIPO. The LCF_OPERACAO navigation property name is the
        /// one LCF_OPERACAO uses through InverseProperty.
        /// </summary>
        public MVD_DOC_TIPO_OPERACAOConfiguration()
        {
        }
    }
}
