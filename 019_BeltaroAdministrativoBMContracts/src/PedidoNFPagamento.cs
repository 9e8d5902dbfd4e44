using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNFPagamento (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNFPagamento
    {

        #region Generated Properties

        public Int32 ID_PedidoNFPagamento { get; set; }
        public Int64 ID_PedidoNF { get; set; }
        public String LX_FORMA_PAGAMENTO_NFE { get; set; }
        public Decimal? VALOR_PAGAMENTO { get; set; }
        public Int16? LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO { get; set; }
        public String CNPJ_CREDENCIADORA_CARTAO { get; set; }
        public String LX_BANDEIRA_OPERADORA_CARTAO { get; set; }
        public String NUMERO_AUTORIZACAO_CARTAO { get; set; }
        public Decimal? VALOR_TROCO { get; set; }
        public String DESC_MEIO_PAGAMENTO { get; set; }
        public DateTime? DATA_PAGAMENTO { get; set; }
        public String CNPJ_BENEFICIARIO_PGTO { get; set; }
        public String CNPJ_PAGAMENTO { get; set; }
        public String ID_TERMINAL_PGTO { get; set; }
        public String UF_PAGAMENTO { get; set; }

        #endregion

        #region Extra Properties

        public PedidoNF PedidoNF { get; set; }

        #endregion

    }
}
