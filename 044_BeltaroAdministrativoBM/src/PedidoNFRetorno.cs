/*
 * Maps a PedidoNFRetorno row with a database-generated IdNota, a nullable Erro flag, a Mensagem of
 * up to 1000 characters and three short text fields. It has no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFRetorno
    {
        #region Propriedades

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID PedidoNFRetorno")]
        public long IdNota { get; set; }
        public bool? Erro { get; set; }
        [MaxLength(1000)]
        public string Mensagem { get; set; }
        [MaxLength(20)]
        public string NfNumero { get; set; }
        [MaxLength(5)]
        public string NfSerie { get; set; }
        [MaxLength(60)]
        public string IdentificadorExterno { get; set; }

        #endregion

    }
}
