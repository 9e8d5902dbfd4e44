/*
 * Maps a quantity that joins one PedidoNFItem to one PedidoNFRelacionada, through a long and an
 * int foreign key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFItemRelacionado
    {

        #region Propriedades

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID PedidoNFItemRelacionado")]
        public int ID_PedidoNFItemRelacionado { get; set; }
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("PedidoNFItem")]
        public long ID_PedidoNFItem { get; set; }
        /// <summary>
        /// This is an int to match the int identity of PedidoNFRelacionada, whose
        /// PedidoNFItemRelacionado_LISTA is the other end.
        /// </summary>
        [Display(Name = "Id Lnf Nota Fiscal Relacionada")]
        [ForeignKey("PedidoNFRelacionada")]
        public int ID_PedidoNFRelacionada { get; set; }
        /// <summary>
        /// The decimal is non-nullable, so a new instance stores 0 unless it is set. Scale 5 leaves
        /// ten integer digits.
        /// </summary>
        [PrecisionAttribute(15)]
        [ScaleAttribute(5)]
        public decimal QTDE_ITEM_RELACIONADA { get; set; }

        #endregion

        #region Referência estrangeiras

        public virtual PedidoNFItem PedidoNFItem { get; set; }
        public virtual PedidoNFRelacionada PedidoNFRelacionada { get; set; }

        #endregion

    }
}
