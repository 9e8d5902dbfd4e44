using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LJV_ATENDIMENTO_ENTREGA_ENDERECO; its columns are the ones the BM feed (key ID_ATENDIMENTO_ENTREGA_ENDERECO) use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("LJV_ATENDIMENTO_ENTREGA_ENDERECO", Schema = "LX_LJV")]
    public partial class LJV_ATENDIMENTO_ENTREGA_ENDERECO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_ATENDIMENTO_ENTREGA_ENDERECO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(19)]
        public long ID_ATENDIMENTO_ENTREGA_ENDERECO { get; set; }
        [Column("ID_ATENDIMENTO_ENTREGA", TypeName = "bigint", Order = 2)]
        [Required]
        [Precision(19)]
        [ForeignKey("LJV_ATENDIMENTO_ENTREGA")]
        public long ID_ATENDIMENTO_ENTREGA { get; set; }

        [InverseProperty("LJV_ATENDIMENTO_ENTREGA_ENDERECO_LISTA")]
        public virtual LJV_ATENDIMENTO_ENTREGA LJV_ATENDIMENTO_ENTREGA { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LJV_ATENDIMENTO_ENTREGA_ENDERECOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ATENDIMENTO_ENTREGA_ENDERECO>
    {
        public LJV_ATENDIMENTO_ENTREGA_ENDERECOConfiguration()
        {
        }
    }
}
