/*
 * Holds a per-item balance for one fiscal note: SKU code, note ID, number, series, DANFE key,
 * emission date and an integer balance.
 */
using System;

namespace Beltaro.Adm.NF.BV.Models
{
    public class NotaFiscalSaldoPorItem
    {
        public Nullable<System.DateTime> DataEmissao { get; set; }
        public string CodSku { get; set; }
        public long IdNotaFiscal { get; set; }
        public Nullable<long> NfNumero { get; set; }
        public string NfSerie { get; set; }
        public string NfDanfeChave { get; set; }
        public int Saldo { get; set; }
    }
}
