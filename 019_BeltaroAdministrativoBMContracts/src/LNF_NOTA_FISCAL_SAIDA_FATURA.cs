using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's LNF_NOTA_FISCAL_SAIDA_FATURA (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class LNF_NOTA_FISCAL_SAIDA_FATURA
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        public Int32 ID_NOTA_FISCAL_FATURA { get; set; }
        public Int64 ID_NOTA_FISCAL_SAIDA { get; set; }
        public Int16 ID_DOCUMENTO_TIPO { get; set; }
        public string NUMERO_FATURA { get; set; }
        public Int16? DIAS_DESCONTO_DATA { get; set; }
        public Decimal? PORC_DESCONTO_DATA { get; set; }
        public Decimal? PORC_JUROS_ATRASO { get; set; }
        public Decimal? PORC_MULTA_ATRASO { get; set; }
        public Decimal? PORC_DESCONTO_ANTECIPACAO { get; set; }
        public string OBS_FATURA { get; set; }
        public Int32? ID_PFJ_SACADO { get; set; }

        #endregion

        #region Extra Properties

        public LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
        public TBC_PFJ TBC_PFJ { get; set; }
        public IEnumerable<LNF_NOTA_FISCAL_SAIDA_PARCELA> LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA { get; set; }

        #endregion

    }
}
