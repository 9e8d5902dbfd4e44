using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Dashboard.BM
{
    /// <summary>
    /// One saved preference of a user for one dashboard (CODE, e.g. "integracao_zenratix"): the card layout as JSON
    /// text. A user has at most one row per code.
    /// </summary>
    [Table("TCS_USUARIO_PREFERENCIAS", Schema = "LX_TCS")]
    public class TCS_USUARIO_PREFERENCIAS
    {
        /// <summary>Refers to TCS_USUARIO.ID_USUARIO.</summary>
        [Key]
        [Column("ID_USUARIO", Order = 0, TypeName = "bigint")]
        public long ID_USUARIO { get; set; }

        [Key]
        [Column("CODE", Order = 1, TypeName = "varchar")]
        [MaxLength(100)]
        public string CODE { get; set; }

        [Column("PREFERENCIA", Order = 2, TypeName = "varchar(max)")]
        public string PREFERENCIA { get; set; }
    }
}
