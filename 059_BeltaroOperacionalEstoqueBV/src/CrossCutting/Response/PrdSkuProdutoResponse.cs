/*
 * Returns SKU product data in two shapes. PrdSkuProdutoResponseData adds nothing to the
 * PRD_SKU_PRODUTO entity it extends. PrdSkuProdutoSimpleResponseData is flat, and its eight
 * properties match ProdutoDepositoRemanejamento name for name, so a product-and-depot row copies
 * straight across. Each shape has a single and a list wrapper.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response
{
    [Serializable]
    [DataContract(Name = "PrdSkuProdutoResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class PrdSkuProdutoResponse: SingleResponse<PrdSkuProdutoResponseData>
    {
    }    

    [Serializable]
    [DataContract(Name = "PrdSkuProdutoSimpleResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class PrdSkuProdutoSimpleResponse : SingleResponse<PrdSkuProdutoSimpleResponseData>
    {
    }

    /// <summary>
    /// Its contract name is SaldoSKUResponse in the SaldoSKU namespace. The class below and the
    /// SaldoSKU response classes use the same name and namespace, so renaming one of these
    /// contracts does not rename the others.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SaldoSKUResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class PrdSkuProdutoResponseListResponse : ListResponse<PrdSkuProdutoResponseData>
    {
    }

    [Serializable]
    [DataContract(Name = "SaldoSKUResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class PrdSkuProdutoResponseSimpleListResponse : ListResponse<PrdSkuProdutoSimpleResponseData>
    {
    }
    /// <summary>
    /// Estrutura de dados da resposta de operações com listas
    /// </summary>
    [Serializable]
    [DataContract(Name = "PrdSkuProdutResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PrdSkuProduto")]
    public class PrdSkuProdutoResponseData : PRD_SKU_PRODUTO
    {        
    }

    /// <summary>
    /// Estrutura de dados da resposta de operações com listas
    /// </summary>
    [Serializable]
    [DataContract(Name = "PrdSkuProdutSimpleResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PrdSkuProduto")]
    public class PrdSkuProdutoSimpleResponseData
    {
       
        /// <summary>
        /// codigo do registro
        /// </summary>
        [DataMember]
        public int IdSku { get; set; }

        [DataMember]
        public string CodSku { get; set; }

        /// <summary>
        /// Descrição do registros
        /// </summary>
        [DataMember]
        public string DescSku { get; set; }

        /// <summary>
        /// Nullable, so a product with no recorded weight arrives as null rather than zero; the
        /// same holds for PesoLiquido.
        /// </summary>
        [DataMember]
        public decimal? PesoBruto { get; set; }

        [DataMember]
        public decimal? PesoLiquido { get; set; }

        /// <summary>
        /// Non-nullable int, so an unset depot id reads as 0.
        /// </summary>
        [DataMember]
        public int IdStkDeposito { get; set; }

        [DataMember]
        public string CodDeposito { get; set; }

        [DataMember]
        public string DescDeposito { get; set; }
    }
   
}
