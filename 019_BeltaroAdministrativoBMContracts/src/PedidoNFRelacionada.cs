using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNFRelacionada (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNFRelacionada
    {

        #region Generated Properties

        public int ID_PedidoNFRelacionada { get; set; }
        public short? LX_DOCTO_RELACIONADO { get; set; }
        public byte? LX_TIPO_NF_RELACAO { get; set; }
        public string CHAVE_ACESSO_NF_RELACIONADA { get; set; }
        public DateTime? DATA_EMISSAO_NF_RELACIONADA { get; set; }
        public string CNPJ_EMITENTE_NF_RELACIONADA { get; set; }
        public string MODELO_NF_RELACIONADA { get; set; }
        public string SERIE_NF_RELACIONADA { get; set; }
        public string NUMERO_NF_RELACIONADA { get; set; }
        public Guid? EX_ID_ATENDIMENTO { get; set; }
        public long? ID_ATENDIMENTO { get; set; }
        public string VERSAO_NFE_IMPORTACAO { get; set; }

        #endregion

        #region Extra Properties

        public IEnumerable<PedidoNFItemRelacionado> PedidoNFItemRelacionado_LISTA { get; set; }

        #endregion

    }
}
