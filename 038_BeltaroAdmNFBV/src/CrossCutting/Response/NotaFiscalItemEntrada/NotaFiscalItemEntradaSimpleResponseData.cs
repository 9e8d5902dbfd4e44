/*
 * Payload holding one return message string, which is null when unset.
 */
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.NotaFiscalItemEntrada
{
    public class NotaFiscalItemEntradaSimpleResponseData
    {
        [DataMember]
        public string ReturnMessage { get; set; }
    }
}
