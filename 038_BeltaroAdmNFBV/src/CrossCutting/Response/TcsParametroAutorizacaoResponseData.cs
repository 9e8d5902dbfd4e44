/*
 * Describes one parameter definition: a numeric id, a title, a description and a flag saying
 * whether values may vary per entity. Its long IdParametro has the same name and type as the key
 * in TcsParametroValorResponseData.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c> TcsParametroAutorizacaoResponseData </c>.
    /// </summary>
    [DataContract(Name = "TCSParametroAutorizacaoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class TcsParametroAutorizacaoResponseData
    {
        [DataMember]
        public long IdParametro { get; set; }

        [DataMember]
        public string TituloParametro { get; set; }

        [DataMember]
        public string DescParametro { get; set; }

        [DataMember]
        public bool PermiteVariacaoPorEntidade { get; set; }
    }
}
