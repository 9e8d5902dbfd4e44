using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>TrocaEntreLojaUseCaseResponse</c>.
    /// </summary>
    [DataContract(Name = "TrocaEntreLojaUseCaseResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class TrocaEntreLojaUseCaseResponse : SingleResponse<TrocaEntreLojaUseCaseResponseData>
    {
    }
}
