using System;

namespace Beltaro.Operacional.BM.Rules.Estoque
{
    /// <summary>
    /// The invoice data that the fiscal module writes back onto a stock manifest (STK_ROMANEIO) once the invoice of
    /// the manifest is issued; only one of the two invoice ids is usually set.
    /// </summary>
    public class NfRomaneio
    {
        public long IdStkRomaneio { get; set; }
        public short LxStatusNfe { get; set; }
        public long NfNumero { get; set; }
        public string NrAvisoRecebto { get; set; }
        public string NfSerie { get; set; }
        public string NfDanfeChave { get; set; }
        public long? ExidNotaFiscalSaida { get; set; }
        public long? ExidNotaFiscalEntrada { get; set; }
        public DateTime? DataPrevEntrega { get; set; }
    }
}
