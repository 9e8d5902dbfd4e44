using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Framework.Autorizacao.BM
{
    // TCS_APLICATIVO of the portal (authorization) database. Only the columns the Loja.Carga Menu service reads are written;
    // their store types and lengths are inferred.
    [Table("TCS_APLICATIVO", Schema = "dbo")]
    public class TCS_APLICATIVO
    {
        /// <summary>
        /// ID_TCS_APLICATIVO (Primary key)
        /// </summary>
        [Key]
        [Column("ID_TCS_APLICATIVO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_TCS_APLICATIVO { get; set; }
    }
}
