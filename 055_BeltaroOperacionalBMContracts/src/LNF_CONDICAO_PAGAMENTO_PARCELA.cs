using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// Contract copy of the operational entity LNF_CONDICAO_PAGAMENTO_PARCELA (its columns, without navigations), as IOperacional hands it across modules.
    /// </summary>
    public class LNF_CONDICAO_PAGAMENTO_PARCELA
    {
        public int ID_BELTARO { get; set; }
        public int ID_CONDICAO_PAGAMENTO_PARCELA { get; set; }
        public short ID_DOCUMENTO_TIPO { get; set; }
        public int ID_CONDICAO_PAGAMENTO { get; set; }
        public short? PARCELA { get; set; }
        public int? DIAS_PARCELA { get; set; }
        public decimal? PORC_PARCELA { get; set; }
    }
}
