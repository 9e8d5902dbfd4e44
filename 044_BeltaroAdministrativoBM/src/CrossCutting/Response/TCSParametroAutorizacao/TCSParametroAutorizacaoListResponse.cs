/*
 * Closes ListResponse over TCSParametroAutorizacaoResponseData, so this list result gets a fixed
 * contract name and is also marked [Serializable].
 */
using Beltaro.Administrativo.BM.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroAutorizacao
{
    [Serializable]
    [DataContract(Name = "TCSParametroAutorizacaoListResponse", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Response")]
    public class TCSParametroAutorizacaoListResponse : ListResponse<TCSParametroAutorizacaoResponseData>
    {

    }
}
