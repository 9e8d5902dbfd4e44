/*
 * Defines the Cep record sent to the service, plus single and list requests that wrap
 * CepRequestData in the shared envelopes. Each derived class declares its own contract name in
 * place of the generic name pattern. Members have no explicit Name or Order, so the property names
 * are the wire names and renaming one changes the contract.
 */
using Beltaro.CadastroBase.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Request
{
    [DataContract(Name = "CepRequest", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class CepRequest : SingleRequest<CepRequestData>
    {
    }

    [DataContract(Name = "CepListRequest", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class CepListRequest : ListRequest<CepRequestData>
    {
    }

    [DataContract(Name = "CepRequestData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class CepRequestData
    {
        [DataMember]
        public int IdCep { get; set; }

        /// <summary>
        /// Declared as byte, so the value must fit 0 to 255. A member missing from the message
        /// keeps its default of 0.
        /// </summary>
        [DataMember]
        public byte LxTipoLogradouro { get; set; }

        [DataMember]
        public string Logradouro { get; set; }

        [DataMember]
        public string Bairro { get; set; }

        [DataMember]
        public string Cep { get; set; }

        /// <summary>
        /// Plain text here, while CepResponseData carries Municipio as a nested
        /// MunicipioResponseData. IdMunicipio is a nullable int on both.
        /// </summary>
        [DataMember]
        public string Municipio { get; set; }

        [DataMember]
        public string Uf { get; set; }

        [DataMember]
        public int? IdMunicipio { get; set; }

        [DataMember]
        public string Obs { get; set; }

        [DataMember]
        public bool Inativo { get; set; }

        [DataMember]
        public string LogCorreios { get; set; }
    }
}
