using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.ItemSaidaEntrada
{
    /// <summary>
    /// Implementa a classe <c>ItemSaidaEntradaResponse</c>.
    /// </summary>
    [DataContract(Name = "ItemFiscalResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class ItemSaidaEntradaResponse : SingleResponse<ItemSaidaEntradaResponseData>
    {
    }
}
