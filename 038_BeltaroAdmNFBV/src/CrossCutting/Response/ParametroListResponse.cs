using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>ParametroListResponse</c>.
    /// </summary>
    [DataContract(Name = "ParametroListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class ParametroListResponse : ListResponse<ParametroResponseData>
    {
    }
}
