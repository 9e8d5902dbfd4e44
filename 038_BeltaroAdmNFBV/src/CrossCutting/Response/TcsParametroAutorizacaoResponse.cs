using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>TcsParametroAutorizacaoResponse</c>.
    /// </summary>
    [DataContract(Name = "TCSParametroAutorizacaoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class TcsParametroAutorizacaoResponse : SingleResponse<TcsParametroAutorizacaoResponseData>
    {
    }
}
