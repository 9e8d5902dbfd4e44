/*
 * Carries the invoice data passed to IOperacional.AtualizaNFRomaneio for the romaneio named by
 * IdStkRomaneio.
 */
namespace Beltaro.Operacional.BM.Contracts.Utils
{
    public class NFRomaneio
    {
        public long IdStkRomaneio { get; set; }
        public short LxStatusNfe { get; set; }
        public long NfNumero { get; set; }
        public string NrAvisoRecebto { get; set; }        
        public string NfSerie { get; set; }
        public string NfDanfeChave { get; set; }
        /// <summary>
        /// The outgoing and incoming external invoice ids are nullable, so either may be absent.
        /// </summary>
        public long? ExidNotaFiscalSaida { get; set; }
        public long? ExidNotaFiscalEntrada { get; set; }
    }
}
