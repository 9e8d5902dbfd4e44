/*
 * Summary of one order: its number, plus supplier code, branch code and status description as
 * text. It is the payload of both the single and list order responses.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>PedidoResponseData</c>.
    /// </summary>
    [DataContract(Name = "PedidoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class PedidoResponseData
    {
        [DataMember]
        public int NumeroPedido { get; set; }

        [DataMember]
        public string CodFornecedor { get; set; }

        [DataMember]
        public string CodFilial { get; set; }

        [DataMember]
        public string DescStatus { get; set; }
    }
}
