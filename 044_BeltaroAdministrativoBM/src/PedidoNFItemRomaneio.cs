/*
 * Maps a row that ties one PedidoNFItem to a PedidoNFRomaneio. It carries a nullable quantity and
 * the nullable references EX_ID_SKU and EX_ID_STK_ROMANEIO_ITEM.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFItemRomaneio
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Lnf Nota Fiscal Romaneio Item")]
        public long ID_PedidoNFItemRomaneio { get; set; }

        /// <summary>
        /// This key is nullable, so the relationship is optional and a row may exist with no
        /// PedidoNFRomaneio.
        /// </summary>
        [Display(Name = "Id Nota Fiscal Romaneio")]
        [ForeignKey("PedidoNFRomaneio")]
        public Nullable<long> ID_PedidoNFRomaneio { get; set; }

        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("PedidoNFItem")]
        public long ID_PedidoNFItem { get; set; }

        public Nullable<int> EX_ID_SKU { get; set; }

        public virtual PedidoNFItem PedidoNFItem { get; set; }

        public Nullable<long> EX_ID_STK_ROMANEIO_ITEM { get; set; }

        public virtual PedidoNFRomaneio PedidoNFRomaneio { get; set; }

        /// <summary>
        /// This quantity has no attributes; PedidoNFItemRomaneioConfiguration sets its precision to
        /// 15 and its scale to 5.
        /// </summary>
        public Nullable<decimal> QTDE_ITEM_ROMANEIO { get; set; }

    }
}
