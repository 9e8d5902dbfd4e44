using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Implementa a classe <c>SkuProdutoResponse</c>.
    /// </summary>
    [DataContract(Name = "SkuProdutoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    [Serializable]
    public class SkuProdutoResponse : SingleResponse<SkuProdutoResponseData>
    {
    }
}
