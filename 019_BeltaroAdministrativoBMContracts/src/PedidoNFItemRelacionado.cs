using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNFItemRelacionado (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNFItemRelacionado
    {

        #region Generated Properties

        public int ID_PedidoNFItemRelacionado { get; set; }
        public long ID_PedidoNFItem { get; set; }
        public int ID_PedidoNFRelacionada { get; set; }
        public decimal QTDE_ITEM_RELACIONADA { get; set; }

        #endregion

        #region Extra Properties

        public PedidoNFItem PedidoNFItem { get; set; }
        public PedidoNFRelacionada PedidoNFRelacionada { get; set; }

        #endregion

    }
}
