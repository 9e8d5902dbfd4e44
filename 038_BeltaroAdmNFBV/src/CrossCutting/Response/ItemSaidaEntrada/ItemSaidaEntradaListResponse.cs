using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.ItemSaidaEntrada
{
    /// <summary>
    /// Implementa a classe <c>ItemSaidaEntradaListResponse</c>.
    /// </summary>
    [DataContract(Name = "ItemSaidaEntradaListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class ItemSaidaEntradaListResponse : ListResponse<ItemSaidaEntradaResponseData>
    {
    }
}
