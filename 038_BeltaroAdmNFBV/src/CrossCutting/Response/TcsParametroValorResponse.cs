using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c> TcsParametroValorResponse </c>.
    /// </summary>
    [DataContract(Name = "TCSParametroValorResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class TcsParametroValorResponse : SingleResponse<TcsParametroValorResponseData>
    {
    }
}
