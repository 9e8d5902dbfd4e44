using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table PRD_SKU_COORDENADO; its columns are the ones PRD_SKU_PRODUTO and the BM feed (key ID_PRD_SKU_COORDENADO) use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("PRD_SKU_COORDENADO", Schema = "LX_PRD")]
    public partial class PRD_SKU_COORDENADO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_PRD_SKU_COORDENADO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_PRD_SKU_COORDENADO { get; set; }
        [Column("ID_SKU", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        [ForeignKey("PRD_SKU_PRODUTO")]
        public int ID_SKU { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class PRD_SKU_COORDENADOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_SKU_COORDENADO>
    {
        public PRD_SKU_COORDENADOConfiguration()
        {
        }
    }
}
