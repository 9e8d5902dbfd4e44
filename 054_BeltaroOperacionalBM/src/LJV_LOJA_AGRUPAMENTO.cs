using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LJV_LOJA_AGRUPAMENTO; its columns are the ones the store grouping screen (LjvLojaAgrupamento), LJV_LOJA and STK_LOJA_SORTIMENTO use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("LJV_LOJA_AGRUPAMENTO", Schema = "LX_LJV")]
    public partial class LJV_LOJA_AGRUPAMENTO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_LOJA_AGRUPAMENTO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_LOJA_AGRUPAMENTO { get; set; }
        [Column("DESC_LOJA_AGRUPAMENTO", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_LOJA_AGRUPAMENTO { get; set; }
        [Column("LX_LOJA_TIPO_AGRUPAMENTO", TypeName = "tinyint", Order = 3)]
        [Required]
        [Precision(3)]
        public byte LX_LOJA_TIPO_AGRUPAMENTO { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LJV_LOJA_AGRUPAMENTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_LOJA_AGRUPAMENTO>
    {
        public LJV_LOJA_AGRUPAMENTOConfiguration()
        {
        }
    }
}
