/*
 * Defines the TipoLogradouro record, an integer identifier and a description, with single and list
 * request wrappers on the shared envelopes. TipoLogradouroResponse and TipoLogradouroResponseData
 * in the response namespace declare no members and carry no contract attributes.
 */
using Beltaro.CadastroBase.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Request
{
    [DataContract(Name = "TipoLogradouroRequest", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class TipoLogradouroRequest : SingleRequest<TipoLogradouroRequestData>
    {
    }

    [DataContract(Name = "TipoLogradouroListRequest", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class TipoLogradouroListRequest : ListRequest<TipoLogradouroRequestData>
    {
    }

    [DataContract(Name = "TipoLogradouroRequestData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class TipoLogradouroRequestData
    {
        [DataMember]
        public int IdTipoLogradouro { get; set; }

        [DataMember]
        public string Descricao { get; set; }
    }
}
