/*
 * Closes SingleResponse over TCSParametroValorResponseData, giving the single-item result a fixed
 * contract name in its own namespace and [Serializable] marking.
 */
using Beltaro.Administrativo.BM.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroValor
{
    [Serializable]
    [DataContract(Name = "TCSParametroValorResponse", Namespace = "Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroValor")]
    public class TCSParametroValorResponse : SingleResponse<TCSParametroValorResponseData>
    {

    }
}
