/*
 * Loads PRD_ITEM_FISCAL_SKU rows for a list of fiscal item ids. It either returns all matching
 * rows through LINQ on the base context, or returns one row per id, paged, through raw SQL. A call
 * that passes only the list binds to the first overload, because C# prefers the candidate that
 * needs no default arguments.
 */
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository
{
    /// <summary>
    /// <inheritdoc />
    /// </summary>
    public class ItemFiscalSkuRepository : Repository, IItemFiscalSkuRepository
    {
        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public List<PRD_ITEM_FISCAL_SKU> ObterItemFiscalPorId(List<int> idItemFiscal)
        {
            try
            {
                // The context is disposed in the finally block after this query, whether it
                // returns or throws.
                var itensFiscais = DbContext.PRD_ITEM_FISCAL_SKU
                    .Where(itFiscal => idItemFiscal.Contains(itFiscal.ID_ITEM_FISCAL)).ToList();

                return itensFiscais;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                DbContext?.Dispose();
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public List<PRD_ITEM_FISCAL_SKU> ObterItemFiscalPorId(List<int> idItemFiscal, int skip = 0, int take = 2400)
        {
            try
            {
                // Convert the list of ints to a comma-separated string so we can put it in the IN clause.
                var myString = string.Join(",", idItemFiscal);

                // ROW_NUMBER restarts at 1 for each ID_ITEM_FISCAL and only RowNum 1 is kept, so
                // ids [5, 7] with three rows for 5 give two rows. OFFSET and FETCH then page that
                // list, with skip and take bound as @p0 and @p1.
                var query = $@"
                        WITH CTE AS (
                            SELECT *, 
                                   ROW_NUMBER() OVER (PARTITION BY ID_ITEM_FISCAL ORDER BY ID_ITEM_FISCAL) AS RowNum
                            FROM LX_PRD.PRD_ITEM_FISCAL_SKU (nolock)
                            WHERE ID_ITEM_FISCAL IN ({myString})
                        )
                        SELECT *
                        FROM CTE
                        WHERE RowNum = 1
                        ORDER BY ID_ITEM_FISCAL
                        OFFSET @p0 ROWS FETCH NEXT @p1 ROWS ONLY;";

                // Execute raw SQL and return a list.
                var itensFiscais = DbContext.Database.SqlQuery<PRD_ITEM_FISCAL_SKU>(query, skip, take).ToList();


                return itensFiscais;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
    }
}
