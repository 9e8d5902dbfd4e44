using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table PRD_ARTIGO_COORDENADO; its columns are the ones PRD_ARTIGO and the BM feed (key ID_PRD_ARTIGO_COORDENADO) use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("PRD_ARTIGO_COORDENADO", Schema = "LX_PRD")]
    public partial class PRD_ARTIGO_COORDENADO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_PRD_ARTIGO_COORDENADO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_PRD_ARTIGO_COORDENADO { get; set; }
        [Column("ID_ARTIGO", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        [ForeignKey("PRD_ARTIGO")]
        public int ID_ARTIGO { get; set; }

        public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class PRD_ARTIGO_COORDENADOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_ARTIGO_COORDENADO>
    {
        public PRD_ARTIGO_COORDENADOConfiguration()
        {
        }
    }
}
