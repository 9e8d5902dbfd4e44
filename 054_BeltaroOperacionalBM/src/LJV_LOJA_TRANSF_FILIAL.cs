using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LJV_LOJA_TRANSF_FILIAL; its columns are the ones LJV_LOJA and the BM feed use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("LJV_LOJA_TRANSF_FILIAL", Schema = "LX_LJV")]
    public partial class LJV_LOJA_TRANSF_FILIAL : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_LJV_LOJA_TRANSF_FILIAL", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_LJV_LOJA_TRANSF_FILIAL { get; set; }
        [Column("ID_LOJA", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 3)]
        [Required]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }

        public virtual LJV_LOJA LJV_LOJA { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LJV_LOJA_TRANSF_FILIALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_LOJA_TRANSF_FILIAL>
    {
        public LJV_LOJA_TRANSF_FILIALConfiguration()
        {
        }
    }
}
