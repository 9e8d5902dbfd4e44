/*
 * Holds one exit note item with a status code: the note and related note IDs, quantity, optional
 * fiscal item ID, GTIN and item code.
 */
using System;

namespace Beltaro.Adm.NF.BV.Models
{
    public class NotaFiscalSaidaComErro
    {
        public short LxStatusNfe { get; set; }
        public long IdNotaFiscalSaida { get; set; }
        public long IdNotaFiscalRelacionada { get; set; }
        public decimal QtdeItem { get; set; }
        public Nullable<int> ExIdItemFiscal { get; set; }
        public string Gtin { get; set; }
        public string CodIttemFiscal { get; set; }
    }
}
