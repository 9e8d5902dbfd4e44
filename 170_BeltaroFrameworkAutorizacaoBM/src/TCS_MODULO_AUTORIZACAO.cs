using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Framework.Autorizacao.BM
{
    // TCS_MODULO_AUTORIZACAO of the portal (authorization) database. Only the columns the Loja.Carga Menu service reads are written;
    // their store types and lengths are inferred.
    [Table("TCS_MODULO_AUTORIZACAO", Schema = "dbo")]
    public class TCS_MODULO_AUTORIZACAO
    {
        /// <summary>
        /// ID_MODULO (Primary key)
        /// </summary>
        [Key]
        [Column("ID_MODULO", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public long ID_MODULO { get; set; }

        /// <summary>
        /// ID_TCS_APLICATIVO
        /// </summary>
        [Column("ID_TCS_APLICATIVO", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("TCS_APLICATIVO")]
        public int ID_TCS_APLICATIVO { get; set; }

        /// <summary>
        /// DESC_MODULO
        /// </summary>
        [Column("DESC_MODULO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string DESC_MODULO { get; set; }

        /// <summary>
        /// NOME_CURTO
        /// </summary>
        [Column("NOME_CURTO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string NOME_CURTO { get; set; }

        /// <summary>
        /// ICONE
        /// </summary>
        [Column("ICONE", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string ICONE { get; set; }

        /// <summary>
        /// LX_COR_FUNDO
        /// </summary>
        [Column("LX_COR_FUNDO", Order = 5, TypeName = "tinyint")]
        [Required]
        public byte LX_COR_FUNDO { get; set; }

        /// <summary>
        /// ORDEM_NAVEGACAO
        /// </summary>
        [Column("ORDEM_NAVEGACAO", Order = 6, TypeName = "int")]
        [Required]
        public int ORDEM_NAVEGACAO { get; set; }

        /// <summary>
        /// INATIVO
        /// </summary>
        [Column("INATIVO", Order = 7, TypeName = "bit")]
        [Required]
        public bool INATIVO { get; set; }

        // Foreign keys
        public virtual TCS_APLICATIVO TCS_APLICATIVO { get; set; }
    }
}
