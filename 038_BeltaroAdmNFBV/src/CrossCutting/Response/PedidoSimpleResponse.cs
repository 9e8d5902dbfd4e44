using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>PedidoSimpleResponse</c>.
    /// </summary>
    [DataContract(Name = "PedidoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class PedidoSimpleResponse : SingleResponse<PedidoResponseData>
    {
    }
}
