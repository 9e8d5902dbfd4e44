using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;

namespace Beltaro.Operacional.Estoque.BV.UseCase.Interfaces
{
    /// <summary>
    /// Assinatura pro caso de uso de Skus de produtos
    /// </summary>
    public interface IPrdSkuProdutoUseCase
    {
        /// <summary>
        /// Assinatura do método que obtém os dados do produto, correspondente ao código de barras / sku passado como parâmetro
        /// </summary>
        /// <param name="codSkuCodbarras">Código do SKU ou de barras</param>
        /// <returns>Os dados da resposta</returns>
        PrdSkuProdutoSimpleResponse obterProduto(string codSkuCodbarras);
    }
}
