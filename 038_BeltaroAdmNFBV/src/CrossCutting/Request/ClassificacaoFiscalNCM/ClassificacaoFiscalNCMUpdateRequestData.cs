/*
 * Payload shared by the single and list ClassificacaoFiscalNCM update requests: a note id, an
 * EntradaSaida string and an Int16 StatusNota.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request.ClassificacaoFiscalNCM
{
    public class ClassificacaoFiscalNCMUpdateRequestData
    {
        [DataMember]
        public long IdNota { get; set; }

        [DataMember]
        public string EntradaSaida { get; set; }

        [DataMember]
        public Int16 StatusNota { get; set; }
    }
}
