using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>TcsParametroValorListResponse</c>.
    /// </summary>
    [DataContract(Name = "TCSParametroValorListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class TcsParametroValorListResponse : ListResponse<TcsParametroValorResponseData>
    {
    }
}
