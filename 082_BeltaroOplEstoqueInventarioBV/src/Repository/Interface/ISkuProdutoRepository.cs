/*
 * Declares two reads of PRD_SKU_PRODUTO by a list of SKU ids: one unpaged, and one paged through
 * skip and take.
 */
using System.Collections.Generic;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.Repository.Interface
{
    public interface ISkuProdutoRepository
	{
		List<PRD_SKU_PRODUTO> ObterPrdSkuProdutoPorSkus(List<int> idSkus);

		List<PRD_SKU_PRODUTO> ObterPrdSkuProdutoPorSkus(List<int> idSkus, int skip, int take);
	}
}
