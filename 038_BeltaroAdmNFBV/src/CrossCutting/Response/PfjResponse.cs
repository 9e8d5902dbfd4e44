using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>PfjResponse</c>.
    /// </summary>
    [DataContract(Name = "PfjResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class PfjResponse : SingleResponse<PfjResponseData>
    {
    }
}
