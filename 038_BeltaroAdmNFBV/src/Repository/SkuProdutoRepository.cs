/*
 * Fetches product SKU rows from the administrative context for a list of SKU codes, either as full
 * entities or as projections holding only the code, fiscal item code and inactive flag.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class SkuProdutoRepository : Repository, ISkuProdutoRepository
    {
        public List<PRD_SKU_PRODUTO> ListarSkuProduto(List<string> codsku)
        {
            List<PRD_SKU_PRODUTO> skuProdutos = new List<PRD_SKU_PRODUTO>();
            try
            {
                // An empty list returns an empty list without querying; the list itself must not
                // be null.
                if (codsku.Count > 0)
                {
                    // Contains on the list becomes an SQL IN over the codes, returning each row
                    // whose COD_SKU equals one of them.
                    var query = DbContext.PRD_SKU_PRODUTO.Where(p => codsku.Contains(p.COD_SKU));
                    skuProdutos = query.ToList();
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                DbContextOpl = null;
            }

            return skuProdutos;
        }

        /// <summary>
        /// Applies the same empty-list shortcut and code filter as ListarSkuProduto, but fills only
        /// three fields per result.
        /// </summary>
        public List<PRD_SKU_PRODUTO> ListarSkuProdutoInfosBasica(List<string> codsku)
        {
            List<PRD_SKU_PRODUTO> skuProdutos = new List<PRD_SKU_PRODUTO>();
            try
            {
                if (codsku.Count > 0)
                {
                    var query = from p in DbContext.PRD_SKU_PRODUTO
                                where codsku.Contains(p.COD_SKU)
                                select new PRD_SKU_PRODUTO { COD_SKU = p.COD_SKU, COD_ITEM_FISCAL = p.COD_ITEM_FISCAL, INATIVO = p.INATIVO };
                    skuProdutos = query.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DbContextOpl = null;
            }

            return skuProdutos;
        }
    }
}
