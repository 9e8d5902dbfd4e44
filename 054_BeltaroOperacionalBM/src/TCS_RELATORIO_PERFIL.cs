/*
 * Maps one link between a report and a profile number to Entity Framework 6, with its own identity
 * key and the TCS_RELATORIO it belongs to.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LX_TCS.TCS_RELATORIO_PERFIL, which links a report to a profile id. There is no
    /// IBeltaro column.
    /// </summary>
    [Audit(AuditType.CreateAndDelete)]
    [Table("TCS_RELATORIO_PERFIL", Schema = "LX_TCS")]
    public class TCS_RELATORIO_PERFIL
    {
        /// <summary>
        /// The key is a separate identity, so nothing here stops the same ID_RELATORIO and
        /// ID_PERFIL pair from appearing in two rows.
        /// </summary>
        [Column("ID_RELATORIO_PERFIL", Order = 0, TypeName = "int")]
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_RELATORIO_PERFIL { get; set; }

        [Column("ID_RELATORIO", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("TCS_RELATORIO")]
        [Precision(10)]
        public int ID_RELATORIO { get; set; }

        /// <summary>
        /// Has no foreign key or navigation, so the value is stored as given and not checked
        /// against any other table in this model.
        /// </summary>
        [Column("ID_PERFIL", Order = 2, TypeName = "bigint")]
        [Required]
        [Precision(19)]
        public long ID_PERFIL { get; set; }

        public virtual TCS_RELATORIO TCS_RELATORIO { get; set; }

    }

    public class TCS_RELATORIO_PERFILConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_RELATORIO_PERFIL>
    {
        public TCS_RELATORIO_PERFILConfiguration()
        {
        }
    }
}
