using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNFRetorno (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNFRetorno
    {

        #region Generated Properties

        public long IdNota { get; set; }
        public bool? Erro { get; set; }
        public string Mensagem { get; set; }
        public string NfNumero { get; set; }
        public string NfSerie { get; set; }
        public string IdentificadorExterno { get; set; }

        #endregion

    }
}
