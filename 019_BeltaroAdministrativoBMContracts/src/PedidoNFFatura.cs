using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNFFatura (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNFFatura
    {

        #region Generated Properties

        public int ID_PedidoNFFatura { get; set; }
        public long ID_PedidoNF { get; set; }
        public short? ID_DOCUMENTO_TIPO { get; set; }
        public string NUMERO_FATURA { get; set; }
        public short? DIAS_DESCONTO_DATA { get; set; }
        public decimal? PORC_DESCONTO_DATA { get; set; }
        public decimal? PORC_JUROS_ATRASO { get; set; }
        public decimal? PORC_MULTA_ATRASO { get; set; }
        public decimal? PORC_DESCONTO_ANTECIPACAO { get; set; }
        public string OBS_FATURA { get; set; }
        public string CNPJ_SACADO { get; set; }

        #endregion

        #region Extra Properties

        public IEnumerable<PedidoNFParcela> PedidoNFParcela_LISTA { get; set; }
        public PedidoNF PedidoNF { get; set; }

        #endregion

    }
}
