using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's LNF_NOTA_FISCAL_ENTRADA_FATURA (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class LNF_NOTA_FISCAL_ENTRADA_FATURA
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        public int ID_NOTA_FISCAL_FATURA { get; set; }
        public Nullable<long> ID_NOTA_FISCAL_ENTRADA { get; set; }
        public string NUMERO_FATURA { get; set; }
        public short ID_DOCUMENTO_TIPO { get; set; }
        public Nullable<short> DIAS_DESCONTO_DATA { get; set; }
        public Nullable<decimal> PORC_DESCONTO_DATA { get; set; }
        public Nullable<decimal> PORC_JUROS_ATRASO { get; set; }
        public Nullable<decimal> PORC_MULTA_ATRASO { get; set; }
        public Nullable<decimal> PORC_DESCONTO_ANTECIPACAO { get; set; }
        public string OBS_FATURA { get; set; }
        public Nullable<int> ID_PFJ_SACADO { get; set; }

        #endregion

        #region Extra Properties

        public IEnumerable<LNF_NOTA_FISCAL_ENTRADA_PARCELA> LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA { get; set; }
        public TBC_PFJ TBC_PFJ { get; set; }
        public LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }

        #endregion

    }
}
