/*
 * Holds filter values for a fiscal note query: nullable Int16 codes to exclude, three single Int16
 * codes, related operation IDs, an optional note number and an optional emission date range.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Models
{
    public class FiltroNotas
    {
        public List<Int16?> StatusParaExcluir { get; set; }
        public Int16 LxNfAutorizada { get; set; }
        public Int16 LxNfRecebimentoEntrada { get; set; }
        public Int16 LxRecebFinalizado { get; set; }
        public List<Int32> OperacoesRelacionadas { get; set; }
        public long? NfNumero { get; set; }
        public DateTime? DataEmissaoInicial { get; set; }
        public DateTime? DataEmissaoFinal { get; set; }     
    }
}
