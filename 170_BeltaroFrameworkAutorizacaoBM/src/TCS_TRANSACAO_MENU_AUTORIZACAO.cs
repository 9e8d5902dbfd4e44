using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Framework.Autorizacao.BM
{
    // TCS_TRANSACAO_MENU_AUTORIZACAO of the portal (authorization) database. Only the columns the Loja.Carga Menu service reads are written;
    // their store types and lengths are inferred.
    [Table("TCS_TRANSACAO_MENU_AUTORIZACAO", Schema = "dbo")]
    public class TCS_TRANSACAO_MENU_AUTORIZACAO
    {
        /// <summary>
        /// ID_TCS_TRANSACAO_MENU_AUTORIZACAO (Primary key)
        /// </summary>
        [Key]
        [Column("ID_TCS_TRANSACAO_MENU_AUTORIZACAO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_TCS_TRANSACAO_MENU_AUTORIZACAO { get; set; }

        /// <summary>
        /// ORDEM_NAVEGACAO
        /// </summary>
        [Column("ORDEM_NAVEGACAO", Order = 1, TypeName = "int")]
        [Required]
        public int ORDEM_NAVEGACAO { get; set; }

        /// <summary>
        /// INATIVO
        /// </summary>
        [Column("INATIVO", Order = 2, TypeName = "bit")]
        [Required]
        public bool INATIVO { get; set; }
    }
}
