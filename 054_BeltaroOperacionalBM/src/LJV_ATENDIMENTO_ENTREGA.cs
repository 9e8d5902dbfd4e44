/*
 * Maps LX_LJV.LJV_ATENDIMENTO_ENTREGA, a row tied to one LJV_ATENDIMENTO. It is the parent of the
 * address and carrier rows that point back to it through ID_ATENDIMENTO_ENTREGA.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LJV_ATENDIMENTO_ENTREGA; its columns are the ones LJV_ATENDIMENTO and the BM feed use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("LJV_ATENDIMENTO_ENTREGA", Schema = "LX_LJV")]
    public partial class LJV_ATENDIMENTO_ENTREGA : IBeltaro
    {
        /// <summary>
        /// A required int outside the key; if left unset it is saved as 0.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity bigint assigned by the database on insert, so new rows leave it unset.
        /// </summary>
        [Key]
        [Column("ID_ATENDIMENTO_ENTREGA", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(19)]
        public long ID_ATENDIMENTO_ENTREGA { get; set; }
        /// <summary>
        /// Non-nullable, so every row must reference an existing LJV_ATENDIMENTO through the
        /// navigation named in ForeignKey.
        /// </summary>
        [Column("ID_ATENDIMENTO", TypeName = "bigint", Order = 2)]
        [Required]
        [Precision(19)]
        [ForeignKey("LJV_ATENDIMENTO")]
        public long ID_ATENDIMENTO { get; set; }

        public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; }
        /// <summary>
        /// InverseProperty pairs each collection with the LJV_ATENDIMENTO_ENTREGA navigation on the
        /// child class, so Entity Framework builds one relationship per child type instead of
        /// adding a second, separate foreign key.
        /// </summary>
        [InverseProperty("LJV_ATENDIMENTO_ENTREGA")]
        public virtual ICollection<LJV_ATENDIMENTO_ENTREGA_ENDERECO> LJV_ATENDIMENTO_ENTREGA_ENDERECO_LISTA { get; set; }
        [InverseProperty("LJV_ATENDIMENTO_ENTREGA")]
        public virtual ICollection<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA> LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA_LISTA { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LJV_ATENDIMENTO_ENTREGAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ATENDIMENTO_ENTREGA>
    {
        public LJV_ATENDIMENTO_ENTREGAConfiguration()
        {
        }
    }
}
