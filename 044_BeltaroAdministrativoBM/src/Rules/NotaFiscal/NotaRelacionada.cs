/*
 * Plain property bag: IdBeltaro and IdItem always hold a value, while IdNF, NfNumero,
 * NfDataEmissao and NfSerie may be null.
 */
using System;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public class NotaRelacionada
    {
        public int IdBeltaro { get; set; }
        public long IdItem { get; set; }
        public long? IdNF { get; set; }
        public long? NfNumero { get; set; }
        public DateTime? NfDataEmissao { get; set; }
        public string NfSerie { get; set; }
    }
}
