using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's LNF_NOTA_FISCAL_RATEIO (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class LNF_NOTA_FISCAL_RATEIO
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        public long ID_NOTA_FISCAL_RATEIO { get; set; }
        public int ID_FILIAL_PFJ { get; set; }
        public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
        public long? ID_NOTA_FISCAL_SAIDA { get; set; }
        public int ID_CENTRO_RESULTADO { get; set; }
        public int ID_CONTA_FINANCEIRA { get; set; }
        public DateTime DATA_COMPETENCIA { get; set; }
        public decimal VALOR_RATEIO { get; set; }
        public decimal PERCENTUAL_RATEIO { get; set; }

        #endregion

        #region Extra Properties

        public TBC_FILIAL TBC_FILIAL { get; set; }
        public LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
        public LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }

        #endregion

    }
}
