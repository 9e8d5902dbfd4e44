/*
 * Maps LX_CRM.CRM_BANDEIRA_MAIL_MARKETING. It stores an optional web-service URL, login and
 * password for each combination of sending partner, TBC_BANDEIRA_REDE and communication-channel
 * code. The first two key parts are also foreign keys that load the related entities through the
 * navigation properties. All three key values are supplied by the caller.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table("CRM_BANDEIRA_MAIL_MARKETING", Schema = "LX_CRM")]
    [AuditAttribute(AuditType.None)]
    public class CRM_BANDEIRA_MAIL_MARKETING : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// This is the first of three key columns. Column Order 1 to 3 sets the composite key order
        /// that EF6 needs for multi-column keys declared with [Key]. DatabaseGeneratedOption.None
        /// means the value must be set before insert.
        /// </summary>
        [Key]
        [Column("ID_PARCEIRO_ENVIO", Order = 1, TypeName = "int")]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [ForeignKey("CRM_PARCEIRO_ENVIO")]
        public int ID_PARCEIRO_ENVIO { get; set; }

        [Key]
        [Column("ID_BANDEIRA_REDE", Order = 2, TypeName = "int")]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        public int ID_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// This key part has no foreign key, so any byte value from 0 to 255 is accepted by the
        /// mapping.
        /// </summary>
        [Key]
        [Column("LX_MEIO_COMUNICACAO", Order = 3, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte LX_MEIO_COMUNICACAO { get; set; }

        /// <summary>
        /// URL_WEB_SERVICE, LOGIN and SENHA carry no [Required], so each may be stored as NULL.
        /// Their limits are 200, 20 and 100 characters.
        /// </summary>
        [Column("URL_WEB_SERVICE", Order = 4, TypeName = "varchar")]
        [MaxLength(200)]
        public string URL_WEB_SERVICE { get; set; }

        [Column("LOGIN", Order = 5, TypeName = "varchar")]
        [MaxLength(20)]
        public string LOGIN { get; set; }

        [Column("SENHA", Order = 6, TypeName = "varchar")]
        [MaxLength(100)]
        public string SENHA { get; set; }

        public virtual CRM_PARCEIRO_ENVIO CRM_PARCEIRO_ENVIO { get; set; }

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

    }

    public class CRM_BANDEIRA_MAIL_MARKETINGConfiguration : EntityTypeConfiguration<CRM_BANDEIRA_MAIL_MARKETING>
    {
        public CRM_BANDEIRA_MAIL_MARKETINGConfiguration()
        {
        }
    }

}
