using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's LNF_NOTA_FISCAL_SAIDA_PARCELA (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class LNF_NOTA_FISCAL_SAIDA_PARCELA
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        public Int64 ID_PARCELA { get; set; }
        public Int32 ID_NOTA_FISCAL_FATURA { get; set; }
        public string COD_PARCELA { get; set; }
        public DateTime DATA_VENCIMENTO { get; set; }
        public Decimal? VALOR_PARCELA { get; set; }
        public DateTime? DATA_PAGTO_DESCONTO { get; set; }
        public Decimal? VALOR_DESCONTO_DATA { get; set; }

        #endregion

        #region Extra Properties

        public LNF_NOTA_FISCAL_SAIDA_FATURA LNF_NOTA_FISCAL_SAIDA_FATURA { get; set; }

        #endregion

    }
}
