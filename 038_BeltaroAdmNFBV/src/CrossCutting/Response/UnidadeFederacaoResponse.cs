using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>UnidadeFederacaoResponse</c>.
    /// </summary>
    [DataContract(Name = "UnidadeFederacaoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class UnidadeFederacaoResponse : SingleResponse<UnidadeFederacaoResponseData>
    {
    }
}
