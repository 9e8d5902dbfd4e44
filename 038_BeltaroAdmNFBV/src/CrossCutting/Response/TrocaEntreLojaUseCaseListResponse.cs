using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>TrocaEntreLojaUseCaseListResponse</c>.
    /// </summary>
    [DataContract(Name = "TrocaEntreLojaUseCaseListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class TrocaEntreLojaUseCaseListResponse : ListResponse<TrocaEntreLojaUseCaseResponseData>
    {
    }
}
