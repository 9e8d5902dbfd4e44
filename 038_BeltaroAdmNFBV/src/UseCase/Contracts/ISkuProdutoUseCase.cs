/*
 * Declares one listing of SKU products for a list of SKU codes.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface ISkuProdutoUseCase
    {
        SkuProdutoListResponse ListarSkuProduto(List<string> codsku);
    }
}
