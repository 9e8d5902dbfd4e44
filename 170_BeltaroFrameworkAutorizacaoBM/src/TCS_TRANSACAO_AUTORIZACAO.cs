using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Framework.Autorizacao.BM
{
    // TCS_TRANSACAO_AUTORIZACAO of the portal (authorization) database. Only the columns the Loja.Carga Menu service reads are written;
    // their store types and lengths are inferred.
    [Table("TCS_TRANSACAO_AUTORIZACAO", Schema = "dbo")]
    public class TCS_TRANSACAO_AUTORIZACAO
    {
        /// <summary>
        /// ID_TRANSACAO (Primary key)
        /// </summary>
        [Key]
        [Column("ID_TRANSACAO", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public long ID_TRANSACAO { get; set; }

        /// <summary>
        /// COD_TRANSACAO
        /// </summary>
        [Column("COD_TRANSACAO", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string COD_TRANSACAO { get; set; }

        /// <summary>
        /// DESC_TRANSACAO
        /// </summary>
        [Column("DESC_TRANSACAO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string DESC_TRANSACAO { get; set; }

        /// <summary>
        /// NOME_CURTO
        /// </summary>
        [Column("NOME_CURTO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string NOME_CURTO { get; set; }

        /// <summary>
        /// CLASSE_NOME
        /// </summary>
        [Column("CLASSE_NOME", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string CLASSE_NOME { get; set; }

        /// <summary>
        /// ICONE
        /// </summary>
        [Column("ICONE", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string ICONE { get; set; }

        /// <summary>
        /// LX_COR_FUNDO
        /// </summary>
        [Column("LX_COR_FUNDO", Order = 6, TypeName = "tinyint")]
        [Required]
        public byte LX_COR_FUNDO { get; set; }

        /// <summary>
        /// LX_TIPO_TRANSACAO
        /// </summary>
        [Column("LX_TIPO_TRANSACAO", Order = 7, TypeName = "tinyint")]
        [Required]
        public byte LX_TIPO_TRANSACAO { get; set; }

        /// <summary>
        /// INATIVO
        /// </summary>
        [Column("INATIVO", Order = 8, TypeName = "bit")]
        [Required]
        public bool INATIVO { get; set; }
    }
}
