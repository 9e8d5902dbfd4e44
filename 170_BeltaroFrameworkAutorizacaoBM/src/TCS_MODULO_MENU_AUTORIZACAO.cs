using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Framework.Autorizacao.BM
{
    // TCS_MODULO_MENU_AUTORIZACAO of the portal (authorization) database. Only the columns the Loja.Carga Menu service reads are written;
    // their store types and lengths are inferred.
    [Table("TCS_MODULO_MENU_AUTORIZACAO", Schema = "dbo")]
    public class TCS_MODULO_MENU_AUTORIZACAO
    {
        /// <summary>
        /// ID_MODULO_MENU (Primary key)
        /// </summary>
        [Key]
        [Column("ID_MODULO_MENU", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public long ID_MODULO_MENU { get; set; }

        /// <summary>
        /// DESC_MODULO_MENU
        /// </summary>
        [Column("DESC_MODULO_MENU", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string DESC_MODULO_MENU { get; set; }

        /// <summary>
        /// NOME_CURTO
        /// </summary>
        [Column("NOME_CURTO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string NOME_CURTO { get; set; }

        /// <summary>
        /// ICONE
        /// </summary>
        [Column("ICONE", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string ICONE { get; set; }

        /// <summary>
        /// LX_COR_FUNDO
        /// </summary>
        [Column("LX_COR_FUNDO", Order = 4, TypeName = "tinyint")]
        [Required]
        public byte LX_COR_FUNDO { get; set; }

        /// <summary>
        /// ORDEM_NAVEGACAO
        /// </summary>
        [Column("ORDEM_NAVEGACAO", Order = 5, TypeName = "int")]
        [Required]
        public int ORDEM_NAVEGACAO { get; set; }
    }
}
