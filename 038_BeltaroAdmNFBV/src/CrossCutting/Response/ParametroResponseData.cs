/*
 * Payload holding one parameter value as a string. Numeric or flag values arrive as text, and the
 * reader must parse them.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>ParametroResponseData</c>.
    /// </summary>
    [DataContract(Name = "ParametroResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class ParametroResponseData
    {
        [DataMember]
        public string ValorParametro { get; set; }
    }
}
