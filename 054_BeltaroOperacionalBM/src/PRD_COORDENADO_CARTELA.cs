using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table PRD_COORDENADO_CARTELA; its columns are the ones the BM feed (key ID_PRD_CARTELA) use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("PRD_COORDENADO_CARTELA", Schema = "LX_PRD")]
    public partial class PRD_COORDENADO_CARTELA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_PRD_CARTELA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_PRD_CARTELA { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class PRD_COORDENADO_CARTELAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_COORDENADO_CARTELA>
    {
        public PRD_COORDENADO_CARTELAConfiguration()
        {
        }
    }
}
