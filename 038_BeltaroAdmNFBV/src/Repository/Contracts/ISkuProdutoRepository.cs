/*
 * Declares two ways to list PRD_SKU_PRODUTO records for a list of SKU codes: a full form and one
 * named for basic information only.
 */
using Beltaro.Administrativo.BM;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface ISkuProdutoRepository
    {
        List<PRD_SKU_PRODUTO> ListarSkuProduto(List<string> codsku);
        List<PRD_SKU_PRODUTO> ListarSkuProdutoInfosBasica(List<string> codsku);
    }
}
