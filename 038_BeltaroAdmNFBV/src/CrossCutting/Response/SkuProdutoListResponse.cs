using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>SkuProdutoListResponse</c>.
    /// </summary>
    [DataContract(Name = "SkuProdutoListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class SkuProdutoListResponse : ListResponse<SkuProdutoResponseData>
    {
    }
}
