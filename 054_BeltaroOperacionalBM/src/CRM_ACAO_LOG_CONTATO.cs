/*
 * Maps LX_CRM.CRM_ACAO_LOG_CONTATO rows that record a contact: when it happened, a
 * communication-channel code, whether it succeeded, an operator comment and an optional
 * rescheduled date. Four foreign keys tie each row to a feedback, a contact status, a CRM_CARTEIRA
 * row and a campaign action item. Only the feedback link is optional. The campaign action item
 * link uses a two-column key. No fluent configuration is added.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table("CRM_ACAO_LOG_CONTATO", Schema = "LX_CRM")]
    [AuditAttribute(AuditType.None)]
    public class CRM_ACAO_LOG_CONTATO : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_LOG_CONTATO", Order = 1, TypeName = "int")]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_LOG_CONTATO { get; set; }

        /// <summary>
        /// Nullable, so the feedback relationship is optional; a null value leaves the
        /// CRM_ACAO_CONTATO_FEEDBACK navigation empty.
        /// </summary>
        [Column("ID_FEEDBACK", Order = 2, TypeName = "int")]
        [Precision(10)]
        [ForeignKey("CRM_ACAO_CONTATO_FEEDBACK")]
        public int? ID_FEEDBACK { get; set; }

        /// <summary>
        /// Non-nullable and required, so every log row must reference a CRM_CARTEIRA row before it
        /// can be saved.
        /// </summary>
        [Column("ID_CARTEIRA", Order = 3, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("CRM_CARTEIRA")]
        public int ID_CARTEIRA { get; set; }

        [Column("ID_STATUS_CONTATO", Order = 4, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("CRM_ACAO_CONTATO_STATUS")]
        public int ID_STATUS_CONTATO { get; set; }

        [Column("LX_MEIO_COMUNICACAO", Order = 5, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        public byte LX_MEIO_COMUNICACAO { get; set; }

        [Column("DATA_HORA_CONTATO", Order = 6, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_HORA_CONTATO { get; set; }

        /// <summary>
        /// A nullable bit, so it has three states: true, false or null.
        /// </summary>
        [Column("CONSEGUIU_CONTATO", Order = 7, TypeName = "bit")]
        [Precision(1)]
        public bool? CONSEGUIU_CONTATO { get; set; }

        /// <summary>
        /// There is no MaxLength here, matching the varchar(max) column type.
        /// </summary>
        [Column("COMENTARIO_OPERADOR", Order = 8, TypeName = "varchar(max)")]
        public string COMENTARIO_OPERADOR { get; set; }

        [Column("DATA_REMARCACAO", Order = 9, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_REMARCACAO { get; set; }

        /// <summary>
        /// This column and ID_CRM_PFJ both name CRM_CAMPANHA_ACAO_ITEM, forming one composite
        /// foreign key. EF pairs them with that entity's key columns by Column Order, 10 then 11,
        /// so those Order values must keep matching the order of the principal's key.
        /// </summary>
        [Column("ID_ACAO_CAMPANHA", Order = 10, TypeName = "int")]
        [Required]
        [Precision(10)]
        [ForeignKey("CRM_CAMPANHA_ACAO_ITEM")]
        public int ID_ACAO_CAMPANHA { get; set; }

        [Column("ID_CRM_PFJ", Order = 11, TypeName = "bigint")]
        [Required]
        [Display(Name = "Id Crm Pfj Dados")]
        [ForeignKey("CRM_CAMPANHA_ACAO_ITEM")]
        public long ID_CRM_PFJ { get; set; }

        public virtual CRM_ACAO_CONTATO_FEEDBACK CRM_ACAO_CONTATO_FEEDBACK { get; set; }

        public virtual CRM_ACAO_CONTATO_STATUS CRM_ACAO_CONTATO_STATUS { get; set; }

        public virtual CRM_CAMPANHA_ACAO_ITEM CRM_CAMPANHA_ACAO_ITEM { get; set; }

        public virtual CRM_CARTEIRA CRM_CARTEIRA { get; set; }

    }

    public class CRM_ACAO_LOG_CONTATOConfiguration : EntityTypeConfiguration<CRM_ACAO_LOG_CONTATO>
    {
        public CRM_ACAO_LOG_CONTATOConfiguration()
        {
        }
    }

}
