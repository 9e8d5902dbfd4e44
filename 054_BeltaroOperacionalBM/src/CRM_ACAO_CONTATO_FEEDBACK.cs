/*
 * Maps the LX_CRM.CRM_ACAO_CONTATO_FEEDBACK table through Entity Framework data annotations: each
 * row holds an identity key and a short description of up to 25 characters. Two collections reach
 * the contact-log rows and campaign action items whose navigation properties point back here. The
 * configuration class adds no fluent rules, so the mapping comes from the attributes alone.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table("CRM_ACAO_CONTATO_FEEDBACK", Schema = "LX_CRM")]
    [AuditAttribute(AuditType.None)]
    public class CRM_ACAO_CONTATO_FEEDBACK : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// This is the only key column, and the database assigns it on insert; EF reads the new
        /// value back into the entity after saving.
        /// </summary>
        [Key]
        [Column("ID_FEEDBACK", Order = 1, TypeName = "int")]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FEEDBACK { get; set; }

        /// <summary>
        /// Validation rejects null but accepts an empty string.
        /// </summary>
        [Column("DESC_FEEDBACK", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(25)]
        public string DESC_FEEDBACK { get; set; }

        /// <summary>
        /// Paired by name with CRM_ACAO_LOG_CONTATO.CRM_ACAO_CONTATO_FEEDBACK, whose foreign key
        /// ID_FEEDBACK is nullable, so log rows may exist with no feedback.
        /// </summary>
        [InverseProperty("CRM_ACAO_CONTATO_FEEDBACK")]
        public virtual ICollection<CRM_ACAO_LOG_CONTATO> CRM_ACAO_LOG_CONTATO_LISTA { get; set; }

        [InverseProperty("CRM_ACAO_CONTATO_FEEDBACK")]
        public virtual ICollection<CRM_CAMPANHA_ACAO_ITEM> CRM_CAMPANHA_ACAO_ITEM_LISTA { get; set; }

    }

    public class CRM_ACAO_CONTATO_FEEDBACKConfiguration : EntityTypeConfiguration<CRM_ACAO_CONTATO_FEEDBACK>
    {
        public CRM_ACAO_CONTATO_FEEDBACKConfiguration()
        {
        }
    }

}
