using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNFReferenciado (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNFReferenciado
    {

        #region Generated Properties

        public int ID_PedidoNFReferenciado { get; set; }
        public long ID_PedidoNF { get; set; }
        public string ECFModeloDocumentoFiscal { get; set; }
        public int? ECFNumeroDeOrdem { get; set; }
        public int? ECFNumeroContadorOrdemOperacao { get; set; }
        public Guid? EX_ID_ATENDIMENTO { get; set; }
        public long? ID_ATENDIMENTO { get; set; }

        #endregion

        #region Extra Properties

        public PedidoNF PedidoNF { get; set; }

        #endregion

    }
}
