/*
 * Declares fiscal-item SKU lookups by a list of ids, either plain or paged.
 */
using System.Collections.Generic;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IItemFiscalSkuRepository
    {
        List<PRD_ITEM_FISCAL_SKU> ObterItemFiscalPorId(List<int> idItemFiscal);

        /// <summary>
        /// A call with only the list binds to the overload above, since C# prefers a candidate that
        /// needs no default arguments.
        /// </summary>
        List<PRD_ITEM_FISCAL_SKU> ObterItemFiscalPorId(List<int> idItemFiscal, int skip = 0, int take = 2400);
    }
}
