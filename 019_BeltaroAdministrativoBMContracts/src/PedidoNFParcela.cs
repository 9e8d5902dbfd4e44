using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNFParcela (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNFParcela
    {

        #region Generated Properties

        public int ID_PedidoNFParcela { get; set; }
        public int ID_PedidoNFFatura { get; set; }
        public string NUMERO_PARCELA { get; set; }
        public DateTime? DATA_VENCIMENTO { get; set; }
        public decimal? VALOR_PARCELA { get; set; }
        public DateTime? DATA_PAGTO_DESCONTO { get; set; }
        public decimal? VALOR_DESCONTO_DATA { get; set; }

        #endregion

        #region Extra Properties

        public PedidoNFFatura PedidoNFFatura { get; set; }

        #endregion

    }
}
