/*
 * Maps a row tied to one PedidoNF through ID_PedidoNF. It holds a text NUMERO_PROCESSO of up to 60
 * characters and an IndicadorOrigemProcesso of up to two characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFProcessoReferenciado
    {
        #region Propriedades

        /// <summary>
        /// The database assigns this on insert, so leave it at 0 on new rows.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID PedidoNFProcessoReferenciado")]
        public int ID_PedidoNFProcessoReferenciado { get; set; }

        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("PedidoNF")]
        public long ID_PedidoNF { get; set; }
        [MaxLength(60)]
        public string NUMERO_PROCESSO { get; set; }

        [MaxLength(2)]
        public string IndicadorOrigemProcesso { get; set; }

        #endregion

        #region Referência Estrangeira

        public virtual PedidoNF PedidoNF { get; set; }

        #endregion

    }
}
