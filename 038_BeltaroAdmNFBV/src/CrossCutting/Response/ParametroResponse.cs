using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>ParametroResponse</c>.
    /// </summary>
    [DataContract(Name = "ParametroResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class ParametroResponse : SingleResponse<ParametroResponseData>
    {
    }
}
