using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>UnidadeFederacaoListResponse</c>.
    /// </summary>
    [DataContract(Name = "UnidadeFederacaoListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class UnidadeFederacaoListResponse : ListResponse<UnidadeFederacaoResponseData>
    {
    }
}
