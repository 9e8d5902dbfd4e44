using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's LNF_CONDICAO_PAGAMENTO_PARCELA (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class LNF_CONDICAO_PAGAMENTO_PARCELA
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        public int ID_CONDICAO_PAGAMENTO_PARCELA { get; set; }
        public short ID_DOCUMENTO_TIPO { get; set; }
        public int ID_CONDICAO_PAGAMENTO { get; set; }
        public short? PARCELA { get; set; }
        public int? DIAS_PARCELA { get; set; }
        public decimal? PORC_PARCELA { get; set; }

        #endregion

        #region Extra Properties

        public LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }

        #endregion

    }
}
