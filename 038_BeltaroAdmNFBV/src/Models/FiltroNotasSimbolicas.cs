/*
 * Holds filter values for a symbolic-note query: a single filial and recipient ID plus lists of
 * each, three Int16 status codes for entry, exit and receiving, and an operation purpose ID.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Models
{
    public class FiltroNotasSimbolicas
    {
        public Int32 IdFilialPfj { get; set; }
        public Int32 IdPfjDestinatario { get; set; }
        public List<Int32> IdsFilialPfj { get; set; }
        public List<Int32> IdsPfjDestinatario { get; set; }
        public Int16 LxStatusNfeEntrada { get; set; }
        public Int16 LxStatusNfeSaida { get; set; }
        public Int16 LxStatusRecebimento { get; set; }
        public Int32 IdOperacaoFinalidade { get; set; }

    }
}
