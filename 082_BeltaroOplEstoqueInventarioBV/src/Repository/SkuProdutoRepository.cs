/*
 * Loads PRD_SKU_PRODUTO rows for a list of SKU ids, either all at once or as an ordered page,
 * through the DbContextOpl context without change tracking.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.Repository
{
    using Beltaro.Opl.Estoque.Inventario.BV.Repository.Interface;
    using Beltaro.Operacional.BM;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;

    /// <summary>
    /// Sku produto repositório
    /// </summary>
    public class SkuProdutoRepository : Repository, ISkuProdutoRepository
    {
        /// <summary>
        /// Sku Produto por id
        /// </summary>
        /// <param name="idSkus">
        /// The id Skus.
        /// </param>
        /// <returns>
        /// Sku Produto.
        /// </returns>
        public List<PRD_SKU_PRODUTO> ObterPrdSkuProdutoPorSkus(List<int> idSkus)
         {
            try
            {
                // Contains is translated to a SQL IN over idSkus, and AsNoTracking returns
                // entities the context does not track.
                List<PRD_SKU_PRODUTO> itembuscadoLista = DbContextOpl.PRD_SKU_PRODUTO.Where(p => idSkus.Contains(p.ID_SKU)).AsNoTracking().ToList();
                return itembuscadoLista;
            }
            catch (Exception e)
            {
                throw new Exception("Hove um erro em GetPrdSkuProdutoPorSkus, " + e.Message + " ");
            }
        }

        public List<PRD_SKU_PRODUTO> ObterPrdSkuProdutoPorSkus(List<int> idSkus, int skip, int take)
        {
            List<PRD_SKU_PRODUTO> itembuscadoLista = null;
            try
            {
                // Ordering by ID_SKU gives the pages a stable sequence and is required by Entity
                // Framework before Skip.
                IQueryable<PRD_SKU_PRODUTO> query = DbContextOpl.PRD_SKU_PRODUTO.Where(p => idSkus.Contains(p.ID_SKU)).OrderBy(p => p.ID_SKU).AsNoTracking().AsQueryable();

                // A take of zero or less returns every matching row; otherwise skip 50 with take
                // 25 yields rows 51 to 75.
                if (take > 0)
                    query = query.Skip(skip).Take(take);

                itembuscadoLista = query.ToList();

                return itembuscadoLista;
            }
            catch (Exception e)
            {
                // Errors are rewrapped with this prefix and the original message.
                throw new Exception("Hove um erro em GetPrdSkuProdutoPorSkus paginado, " + e.Message + " ");
            }
        }
    }
}
