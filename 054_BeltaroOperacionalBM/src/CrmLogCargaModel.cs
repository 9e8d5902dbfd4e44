using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Common;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Maps one load-run log row in LX_CRM.CRM_LOG_CARGA. ID_LOG is the identity key, so the
    /// database assigns it on insert, and DATA_INICIO and DATA_FIM are both required, so a row can
    /// only be saved once both times are set. ID_BELTARO is required but is not part of the key.
    /// </summary>
    [Audit(AuditType.Nenhum)]
	[Table("CRM_LOG_CARGA", Schema = "LX_CRM")]
    public class CRM_LOG_CARGA : IBeltaro
    {
        /// <summary>
        /// ID_BELTARO
        /// </summary>
        [Column("ID_BELTARO", Order=0, TypeName="int")]
        [Required]
        public Int32 ID_BELTARO {get; set;}

        /// <summary>
        /// ID_LOG
        /// </summary>
        [Column("ID_LOG", Order=1, TypeName="int")]
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public Int32 ID_LOG {get; set;}

        /// <summary>
        /// ID_PROCESSO_RFV
        /// </summary>
        [Column("ID_PROCESSO_RFV", Order=2, TypeName="int")]
        [Precision(10)]
        public Int32? ID_PROCESSO_RFV {get; set;}

        /// <summary>
        /// PROCEDURE
        /// </summary>
        [Column("PROCEDURE", Order=3, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(100)]
        public String PROCEDURE {get; set;}

        /// <summary>
        /// DATA_INICIO
        /// </summary>
        [Column("DATA_INICIO", Order=4, TypeName="datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_INICIO {get; set;}

        /// <summary>
        /// DATA_FIM
        /// </summary>
        [Column("DATA_FIM", Order=5, TypeName="datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_FIM {get; set;}

        /// <summary>
        /// STR_LOG
        /// </summary>
        [Column("STR_LOG", Order=6, TypeName="varchar(max)")]
        public string STR_LOG {get; set;}

    }

    /// <summary>
    /// No fluent mapping is added here, so the attributes on CRM_LOG_CARGA are the whole mapping.
    /// </summary>
    public class CRM_LOG_CARGAConfiguration : EntityTypeConfiguration<CRM_LOG_CARGA>
    {
        /// <summary>
        /// Left empty on purpose; an override added here takes precedence over the matching
        /// attribute.
        /// </summary>
        public CRM_LOG_CARGAConfiguration()
        {
        }
    }
}
