using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's LNF_NOTA_FISCAL_ENTRADA_PARCELA (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class LNF_NOTA_FISCAL_ENTRADA_PARCELA
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        public long ID_PARCELA { get; set; }
        public int ID_NOTA_FISCAL_FATURA { get; set; }
        public string COD_PARCELA { get; set; }
        public DateTime DATA_VENCIMENTO { get; set; }
        public Nullable<decimal> VALOR_PARCELA { get; set; }
        public Nullable<DateTime> DATA_PAGTO_DESCONTO { get; set; }
        public Nullable<decimal> VALOR_DESCONTO_DATA { get; set; }

        #endregion

        #region Extra Properties

        public LNF_NOTA_FISCAL_ENTRADA_FATURA LNF_NOTA_FISCAL_ENTRADA_FATURA { get; set; }

        #endregion

    }
}
