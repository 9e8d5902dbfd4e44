using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table VW_DESCONTO_ATENDIMENTO_ITEM; its columns are the ones the context filters and the BM feed (key ID_ATENDIMENTO_ITEM) use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("VW_DESCONTO_ATENDIMENTO_ITEM", Schema = "dbo")]
    public partial class VW_DESCONTO_ATENDIMENTO_ITEM : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_ATENDIMENTO_ITEM", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(19)]
        public long ID_ATENDIMENTO_ITEM { get; set; }
        [Column("ID_ATENDIMENTO", TypeName = "bigint", Order = 2)]
        [Required]
        [Precision(19)]
        public long ID_ATENDIMENTO { get; set; }
        [Column("ID_GPECON", TypeName = "int", Order = 3)]
        [Required]
        [Precision(10)]
        public int ID_GPECON { get; set; }
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 4)]
        [Required]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class VW_DESCONTO_ATENDIMENTO_ITEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<VW_DESCONTO_ATENDIMENTO_ITEM>
    {
        public VW_DESCONTO_ATENDIMENTO_ITEMConfiguration()
        {
        }
    }
}
