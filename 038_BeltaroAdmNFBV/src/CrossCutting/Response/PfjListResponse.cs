using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>PfjListResponse</c>.
    /// </summary>
    [DataContract(Name = "PfjListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class PfjListResponse : ListResponse<PfjResponseData>
    {
    }
}
