/*
 * Holds quantities for a symbolic note that pairs an entry note with an exit note: related, exit
 * and original quantities, both note IDs, note number, DANFE key, fiscal item and status.
 */
using System;
using Beltaro.Documento.BM;

namespace Beltaro.Adm.NF.BV.Models
{
    public class NotasSimbolicas
    {
        public decimal QtdeItemRelacionada { get; set; }
        public decimal QtdeItemSaida { get; set; }
        public decimal QtdeOriginal { get; set; }
        public long IdNotaFiscalEntrada { get; set; }
        public long IdNotaFiscalSaida { get; set; }
        public long? NfNumero { get; set; }
        public string NfDanfeChave { get; set; }
        public System.Nullable<int> ExIdItemFiscal { get; set; }
        public Int16 LxStatusNfe { get; set; }
    }
}
