using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>TcsParametroAutorizacaoListResponse</c>.
    /// </summary>
    [DataContract(Name = "TCSParametroAutorizacaoListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class TcsParametroAutorizacaoListResponse : ListResponse<TcsParametroAutorizacaoResponseData>
    {
    }
}
