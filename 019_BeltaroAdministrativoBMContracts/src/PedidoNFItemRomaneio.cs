using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNFItemRomaneio (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNFItemRomaneio
    {

        #region Generated Properties

        public long ID_PedidoNFItemRomaneio { get; set; }
        public Nullable<long> ID_PedidoNFRomaneio { get; set; }
        public long ID_PedidoNFItem { get; set; }
        public Nullable<int> EX_ID_SKU { get; set; }
        public Nullable<long> EX_ID_STK_ROMANEIO_ITEM { get; set; }
        public Nullable<decimal> QTDE_ITEM_ROMANEIO { get; set; }

        #endregion

        #region Extra Properties

        public PedidoNFItem PedidoNFItem { get; set; }
        public PedidoNFRomaneio PedidoNFRomaneio { get; set; }

        #endregion

    }
}
