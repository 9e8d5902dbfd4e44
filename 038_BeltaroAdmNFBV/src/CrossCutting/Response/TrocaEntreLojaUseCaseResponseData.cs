/*
 * Result payload with a return message, a flag for whether a series is required, and issuer and
 * recipient ids. The ids are plain int and read 0 when unset.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c> TrocaEntreLojaUseCaseResponseData </c>.
    /// </summary>
    [DataContract(Name = "TrocaEntreLojaUseCaseResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class TrocaEntreLojaUseCaseResponseData
    {
        [DataMember]
        public string MessagemRetorno { get; set; }

        [DataMember]
        public bool RequisitaSerie { get; set; }

        [DataMember]
        public int IdEmissor { get; set; }

        [DataMember]
        public int IdDestinatario { get; set; }
    }
}
