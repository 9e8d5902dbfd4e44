using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table CRM_DATA_PROCESSAMENTO; its columns are the ones the BM feed (key ID_DATA_PROCESSAMENTO) use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("CRM_DATA_PROCESSAMENTO", Schema = "LX_CRM")]
    public partial class CRM_DATA_PROCESSAMENTO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_DATA_PROCESSAMENTO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_DATA_PROCESSAMENTO { get; set; }
        [Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 2)]
        [Required]
        public DateTime DATA_PROCESSAMENTO { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class CRM_DATA_PROCESSAMENTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_DATA_PROCESSAMENTO>
    {
        public CRM_DATA_PROCESSAMENTOConfiguration()
        {
        }
    }
}
