/*
 * Closes SingleResponse over TCSParametroAutorizacaoResponseData, giving the single-item result a
 * fixed contract name in the Response namespace and [Serializable] marking.
 */
using Beltaro.Administrativo.BM.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroAutorizacao
{
    [Serializable]
    [DataContract(Name = "TCSParametroAutorizacaoResponse", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Response")]
    public class TCSParametroAutorizacaoResponse : SingleResponse<TCSParametroAutorizacaoResponseData>
    {

    }
}
