/*
 * Closes ListResponse over TCSParametroValorResponseData, so the list result has a fixed contract
 * name in its own namespace and [Serializable] marking.
 */
using Beltaro.Administrativo.BM.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroValor
{
    [Serializable]
    [DataContract(Name = "TCSParametroValorListResponse", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroValor")]
    public class TCSParametroValorListResponse : ListResponse<TCSParametroValorResponseData>
    {

    }
}
