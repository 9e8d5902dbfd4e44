/*
 * Fills the child collections of a LnfNotaFiscalSaida record. There is one block per child type,
 * and each block runs only if viewNames allows it. Every block rebuilds the caller's search list,
 * adds a filter that matches this record's IdNotaFiscalSaida, serializes the list again and asks
 * the NotaFiscalSaidaDomainService for rows, but only when that collection is still null or empty.
 * The take argument picks either a paged query from offset 0 or an unpaged one. Loaded
 * LnfNotaFiscalItemSaida and LnfNotaFiscalRelacionada rows are then filled in turn with the same
 * arguments, so the load can go several levels deep.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalSaida : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Loads related rows into this instance's collection properties and returns nothing.
        /// serializedEntitySearch holds extra search conditions as a serialized
        /// List&lt;EntitySearch&gt;, and jEntitySearch is passed unchanged to every query. take
        /// limits each query when it is above zero. If a query throws, the blocks after it do not
        /// run, so the collections filled before the failure stay filled.
        /// </summary>
        public virtual void FillDetails(NotaFiscalSaidaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames runs every block. A non-null array runs only the blocks whose exact
            // name it contains, so an empty array loads nothing. The LINQ Contains call on a
            // string array uses default string equality, which is case-sensitive.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemSaida"))
            {
                // The caller's list is deserialized again inside each block rather than shared.
                // Each block appends its own filter, so a shared list would pile up filters from
                // earlier blocks. When serializedEntitySearch IsNullOrEmpty, the list starts empty
                // and the block's filter is the only search sent.
                List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The search is named after the child type it targets. The three expressions below
                // make a field, operator and value triple for the key match.
                EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalItemSaida");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The value is this record's own key. For IdNotaFiscalSaida 42, the search becomes
                // IdNotaFiscalSaida == 42 on LnfNotaFiscalItemSaida rows.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                // The key filter goes after any searches the caller supplied, so the caller's
                // conditions come first in the list sent to the service.
                entitySearches.Add(entitySearch);
                // The domain service methods take the search as a string, so the combined list is
                // serialized back before the call.
                string serializedEntityJoins = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
                // A collection that already holds rows is kept as it is and not queried again, so
                // a second call does not reload it even if take or the search changed. A null or
                // zero-length collection is queried every time.
                if (LnfNotaFiscalItemSaidaList == null || LnfNotaFiscalItemSaidaList.Count() == 0)
                {
                    // When take is positive, 0 and take go to the paged method, so take 10 asks
                    // for one page of up to 10 items. When take is zero or negative, the unpaged
                    // method returns every match.
                    if (take > 0)
                        LnfNotaFiscalItemSaidaList = context.GetPagedLnfNotaFiscalItemSaida(serializedEntityJoins, 0, take, jEntitySearch).ToArray();
                    else
                        LnfNotaFiscalItemSaidaList = context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(serializedEntityJoins, jEntitySearch).Select(r => r).ToArray();
                }
                // This loop runs whether the rows were just fetched or were already present. So
                // items that were cached earlier also get their own details filled on every call.
                foreach (LnfNotaFiscalItemSaida entity in LnfNotaFiscalItemSaidaList)
                {
                    // The child receives the original serializedEntitySearch, not
                    // serializedEntityJoins. This record's IdNotaFiscalSaida filter is therefore
                    // not passed down, and the child adds its own key filters. viewNames and take
                    // also apply at the child level.
                    entity.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
            // Runs the same steps for LnfNotaFiscalItemRelacionada rows. These rows are stored but
            // not recursed into, so their own child collections stay as they are.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemRelacionada"))
            {
                // As in the first block, this is a fresh copy of the caller's searches, unaffected
                // by the filter the earlier block added.
                List<EntitySearch> entitySearches1 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch1 = new EntitySearch("LnfNotaFiscalItemRelacionada");
                entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                entitySearches1.Add(entitySearch1);
                // Serializes the caller's searches plus the LnfNotaFiscalItemRelacionada key
                // filter for the service call below.
                string serializedEntityJoins1 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches1);
                // The null-or-empty check keeps any rows already in the property. Select(r => r)
                // passes each row through unchanged before ToArray turns the result into an array.
                if (LnfNotaFiscalItemRelacionadaList == null || LnfNotaFiscalItemRelacionadaList.Count() == 0)
                {
                    if (take > 0)
                        LnfNotaFiscalItemRelacionadaList = context.GetPagedLnfNotaFiscalItemRelacionada(serializedEntityJoins1, 0, take, jEntitySearch).ToArray();
                    else
                        LnfNotaFiscalItemRelacionadaList = context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(serializedEntityJoins1, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // Runs the same steps for LnfNotaFiscalRelacionada. Like the item list, these rows are
            // then filled in turn.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalRelacionada"))
            {
                // A fresh copy again, so only the LnfNotaFiscalRelacionada filter is added to the
                // caller's searches here.
                List<EntitySearch> entitySearches2 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch2 = new EntitySearch("LnfNotaFiscalRelacionada");
                entitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                entitySearches2.Add(entitySearch2);
                string serializedEntityJoins2 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches2);
                // Queries only when LnfNotaFiscalRelacionadaList has no rows yet. The recursion
                // below still runs for rows that were already present.
                if (LnfNotaFiscalRelacionadaList == null || LnfNotaFiscalRelacionadaList.Count() == 0)
                {
                    if (take > 0)
                        LnfNotaFiscalRelacionadaList = context.GetPagedLnfNotaFiscalRelacionada(serializedEntityJoins2, 0, take, jEntitySearch).ToArray();
                    else
                        LnfNotaFiscalRelacionadaList = context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(serializedEntityJoins2, jEntitySearch).Select(r => r).ToArray();
                }
                // Each LnfNotaFiscalRelacionada gets FillDetails with the caller's original
                // arguments, and viewNames decides which of its own collections load. How deep the
                // recursion goes depends on which children appear in viewNames.
                foreach (LnfNotaFiscalRelacionada entity in LnfNotaFiscalRelacionadaList)
                {
                    entity.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
            // Loads LnfNotaFiscalItemSaidaImposto rows that match this record's key directly. This
            // filter uses IdNotaFiscalSaida, not an item key, so the rows come in at this level
            // rather than through the items.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemSaidaImposto"))
            {
                List<EntitySearch> entitySearches3 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch3 = new EntitySearch("LnfNotaFiscalItemSaidaImposto");
                entitySearch3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                entitySearches3.Add(entitySearch3);
                string serializedEntityJoins3 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches3);
                // If item-level calls earlier in this method already loaded rows here, those rows
                // are kept and no query runs.
                if (LnfNotaFiscalItemSaidaImpostoList == null || LnfNotaFiscalItemSaidaImpostoList.Count() == 0)
                {
                    // The paged and unpaged choice follows the same take rule as every other
                    // block.
                    if (take > 0)
                        LnfNotaFiscalItemSaidaImpostoList = context.GetPagedLnfNotaFiscalItemSaidaImposto(serializedEntityJoins3, 0, take, jEntitySearch).ToArray();
                    else
                        LnfNotaFiscalItemSaidaImpostoList = context.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(serializedEntityJoins3, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // Loads LnfNotaFiscalItemSaidaImpostoAgrupado rows for this record. The block follows
            // the same key filter, null-or-empty check and take rules as the blocks above, and
            // there is no recursion.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemSaidaImpostoAgrupado"))
            {
                List<EntitySearch> entitySearches4 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch4 = new EntitySearch("LnfNotaFiscalItemSaidaImpostoAgrupado");
                entitySearch4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                entitySearches4.Add(entitySearch4);
                string serializedEntityJoins4 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches4);
                // A filled LnfNotaFiscalItemSaidaImpostoAgrupadoList stops this query.
                if (LnfNotaFiscalItemSaidaImpostoAgrupadoList == null || LnfNotaFiscalItemSaidaImpostoAgrupadoList.Count() == 0)
                {
                    if (take > 0)
                        LnfNotaFiscalItemSaidaImpostoAgrupadoList = context.GetPagedLnfNotaFiscalItemSaidaImpostoAgrupado(serializedEntityJoins4, 0, take, jEntitySearch).ToArray();
                    else
                        LnfNotaFiscalItemSaidaImpostoAgrupadoList = context.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(serializedEntityJoins4, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // Loads LnfNotaFiscalCupomReferenciado rows for this record with the same pattern.
            // Because a non-empty collection skips the query, a caller can assign rows beforehand
            // to stop them being fetched.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalCupomReferenciado"))
            {
                List<EntitySearch> entitySearches5 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch5 = new EntitySearch("LnfNotaFiscalCupomReferenciado");
                entitySearch5.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch5.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch5.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                entitySearches5.Add(entitySearch5);
                string serializedEntityJoins5 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches5);
                // The query runs only while LnfNotaFiscalCupomReferenciadoList is null or empty.
                if (LnfNotaFiscalCupomReferenciadoList == null || LnfNotaFiscalCupomReferenciadoList.Count() == 0)
                {
                    if (take > 0)
                        LnfNotaFiscalCupomReferenciadoList = context.GetPagedLnfNotaFiscalCupomReferenciado(serializedEntityJoins5, 0, take, jEntitySearch).ToArray();
                    else
                        LnfNotaFiscalCupomReferenciadoList = context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(serializedEntityJoins5, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // Loads LnfNotaFiscalSaidaParcela rows that match IdNotaFiscalSaida. With take 5 and
            // 12 matching rows, the paged call is asked for the first 5.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalSaidaParcela"))
            {
                List<EntitySearch> entitySearches6 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch6 = new EntitySearch("LnfNotaFiscalSaidaParcela");
                entitySearch6.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch6.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch6.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                entitySearches6.Add(entitySearch6);
                string serializedEntityJoins6 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches6);
                // Rows already loaded are kept, so a later call with a larger take will not fetch
                // the missing rows until the property is cleared.
                if (LnfNotaFiscalSaidaParcelaList == null || LnfNotaFiscalSaidaParcelaList.Count() == 0)
                {
                    if (take > 0)
                        LnfNotaFiscalSaidaParcelaList = context.GetPagedLnfNotaFiscalSaidaParcela(serializedEntityJoins6, 0, take, jEntitySearch).ToArray();
                    else
                        LnfNotaFiscalSaidaParcelaList = context.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(serializedEntityJoins6, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // Loads LnfNotaFiscalRateio rows for this record. The block adds the same key triple
            // after the caller's searches and makes no recursive call.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalRateio"))
            {
                List<EntitySearch> entitySearches7 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch7 = new EntitySearch("LnfNotaFiscalRateio");
                entitySearch7.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch7.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch7.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                entitySearches7.Add(entitySearch7);
                string serializedEntityJoins7 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches7);
                // Queries only while LnfNotaFiscalRateioList is null or empty.
                if (LnfNotaFiscalRateioList == null || LnfNotaFiscalRateioList.Count() == 0)
                {
                    if (take > 0)
                        LnfNotaFiscalRateioList = context.GetPagedLnfNotaFiscalRateio(serializedEntityJoins7, 0, take, jEntitySearch).ToArray();
                    else
                        LnfNotaFiscalRateioList = context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(serializedEntityJoins7, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // Loads LnfNotaFiscalPagamento rows for this record. The block starts again from the
            // deserialized caller list, so no filter from the blocks above carries into this
            // search.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalPagamento"))
            {
                List<EntitySearch> entitySearches8 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch8 = new EntitySearch("LnfNotaFiscalPagamento");
                entitySearch8.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch8.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch8.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                entitySearches8.Add(entitySearch8);
                string serializedEntityJoins8 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches8);
                // A non-empty LnfNotaFiscalPagamentoList skips the query.
                if (LnfNotaFiscalPagamentoList == null || LnfNotaFiscalPagamentoList.Count() == 0)
                {
                    if (take > 0)
                        LnfNotaFiscalPagamentoList = context.GetPagedLnfNotaFiscalPagamento(serializedEntityJoins8, 0, take, jEntitySearch).ToArray();
                    else
                        LnfNotaFiscalPagamentoList = context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(serializedEntityJoins8, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // Loads LnfNotaFiscalObsFiscoCont rows for this record under the same take rule. This
            // collection is not recursed into.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalObsFiscoCont"))
            {
                List<EntitySearch> entitySearches9 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch9 = new EntitySearch("LnfNotaFiscalObsFiscoCont");
                entitySearch9.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch9.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch9.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                entitySearches9.Add(entitySearch9);
                string serializedEntityJoins9 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches9);
                // Queries only while LnfNotaFiscalObsFiscoContList is null or empty.
                if (LnfNotaFiscalObsFiscoContList == null || LnfNotaFiscalObsFiscoContList.Count() == 0)
                {
                    if (take > 0)
                        LnfNotaFiscalObsFiscoContList = context.GetPagedLnfNotaFiscalObsFiscoCont(serializedEntityJoins9, 0, take, jEntitySearch).ToArray();
                    else
                        LnfNotaFiscalObsFiscoContList = context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(serializedEntityJoins9, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // This is the last block and loads LnfRefPagamentoAntecipado rows by
            // IdNotaFiscalSaida. Its property is set only if every block before it finished
            // without throwing.
            if (viewNames == null || viewNames.Contains("LnfRefPagamentoAntecipado"))
            {
                List<EntitySearch> entitySearches10 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch10 = new EntitySearch("LnfRefPagamentoAntecipado");
                entitySearch10.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
                entitySearch10.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch10.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
                entitySearches10.Add(entitySearch10);
                string serializedEntityJoins10 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches10);
                // Keeps LnfRefPagamentoAntecipadoList if it already holds rows. Otherwise the
                // result of the paged or unpaged query replaces it.
                if (LnfRefPagamentoAntecipadoList == null || LnfRefPagamentoAntecipadoList.Count() == 0)
                {
                    if (take > 0)
                        LnfRefPagamentoAntecipadoList = context.GetPagedLnfRefPagamentoAntecipado(serializedEntityJoins10, 0, take, jEntitySearch).ToArray();
                    else
                        LnfRefPagamentoAntecipadoList = context.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(serializedEntityJoins10, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }
    }
}
