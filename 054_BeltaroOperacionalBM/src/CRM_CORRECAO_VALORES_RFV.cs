using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table CRM_CORRECAO_VALORES_RFV; its columns are the ones TBC_BANDEIRA_REDE and the BM feed (key ID_CORRECAO_VALOR_RFV) use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("CRM_CORRECAO_VALORES_RFV", Schema = "LX_CRM")]
    public partial class CRM_CORRECAO_VALORES_RFV : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_CORRECAO_VALOR_RFV", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_CORRECAO_VALOR_RFV { get; set; }
        [Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        public int ID_BANDEIRA_REDE { get; set; }

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class CRM_CORRECAO_VALORES_RFVConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_CORRECAO_VALORES_RFV>
    {
        public CRM_CORRECAO_VALORES_RFVConfiguration()
        {
        }
    }
}
