using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNFRomaneio (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNFRomaneio
    {

        #region Generated Properties

        public int EX_ID_BELTARO { get; set; }
        public long ID_PedidoNFRomaneio { get; set; }
        public long ID_PedidoNF { get; set; }
        public Nullable<byte> LX_STATUS_NF_ROMANEIO { get; set; }
        public long EX_ID_STK_ROMANEIO { get; set; }
        public int NUMERO_ROMANEIO { get; set; }
        public Nullable<int> EX_ID_STK_DEPOSITO { get; set; }
        public string COD_DEPOSITO { get; set; }

        #endregion

        #region Extra Properties

        public IEnumerable<PedidoNFItemRomaneio> PedidoNFItemRomaneio_LISTA { get; set; }
        public PedidoNF PedidoNF { get; set; }

        #endregion

    }
}
