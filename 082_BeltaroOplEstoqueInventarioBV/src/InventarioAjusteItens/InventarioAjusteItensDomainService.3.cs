/*
 * Query helpers for the inventory-adjustment domain service. Each public lookup turns its input (a
 * cached search id, an example entity or a primary key) into a serialized list of EntitySearch
 * criteria and passes that string to the matching ByEntitySearch query method.
 * SetStkRomaneioAjusteItemAuxBusinessFilter narrows a StkRomaneioAjusteItemAux query by
 * IdSkuRomaneioItem comparisons found in those criteria. The TotaisAjuste queries run an
 * authorization check first, and that check records its success in the shared IsSecure flag so
 * that later checks on the same instance return early.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Documento.BM;
    using Beltaro.Operacional.BM;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Administrativo.BM;
    using System.Collections;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewInventarioAjusteItensDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class InventarioAjusteItensDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cache key is the id's string form. If the entry is missing or is not a string,
            // the as-cast yields null, and that null is passed to the search method unchanged.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // The empty second argument fills the jEntitySearch parameter, so only the serialized
            // criteria drive the search.
            return GetStkColetaItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup as above, but this one feeds the variant that keeps associations.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetStkRomaneioItemNovoByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetStkRomaneioItemNovoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            // The criteria are built from the example entity's set fields, then serialized so that
            // this path reaches the same string-based search method as every other lookup here.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioItemByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxByExample(StkRomaneioAjusteItemAux entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioAjusteItemAuxByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxByExampleNoAssociations(StkRomaneioAjusteItemAux entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IEnumerable<TotaisAjuste> GetTotaisAjusteByExample(TotaisAjuste entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTotaisAjusteByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IEnumerable<TotaisAjuste> GetTotaisAjusteByExampleNoAssociations(TotaisAjuste entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTotaisAjusteByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByExample(StkColeta entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkColetaByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkColetaItem> GetStkColetaItemByExample(StkColetaItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkColetaItemByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByExampleNoAssociations(StkColeta entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkColetaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkColetaItem> GetStkColetaItemByExampleNoAssociations(StkColetaItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkColetaItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoByExample(StkRomaneioItemNovo entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioItemNovoByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemNovo> GetStkRomaneioItemNovoByExampleNoAssociations(StkRomaneioItemNovo entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioItemNovoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public StkRomaneioItem GetStkRomaneioItemByKey(long idStkRomaneioItem)
        {
            // The key filter is a single Field, Operator, Value triple in that order. Keys are
            // matched as a field name followed by an operator and then a value, so the three
            // entries must stay adjacent.
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("StkRomaneioItem");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            entitySearchList.Add(entitySearch);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault returns null when no row has this key, so callers must handle a null
            // result.
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        [Ignore]
        public StkRomaneioAjusteItemAux GetStkRomaneioAjusteItemAuxByKey(int idStkRomaneioAjusteItem)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("StkRomaneioAjusteItemAux");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioAjusteItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioAjusteItem));
            entitySearchList.Add(entitySearch);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Same key pattern as above, but the key is an int and the lookup uses the
            // no-associations search.
            return GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        [Ignore]
        public StkColeta GetStkColetaByKey(int idColeta)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("StkColeta");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdColeta"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idColeta));
            entitySearchList.Add(entitySearch);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Returns null when no StkColeta has the given IdColeta.
            return GetStkColetaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Applies every IdSkuRomaneioItem comparison found in the StkRomaneioAjusteItemAux
        /// criteria to the query. Because the parameter is passed by ref, the caller sees the
        /// reassigned, narrowed query. Criteria for other entity names are ignored.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioAjusteItemAuxBusinessFilter(ref IQueryable<StkRomaneioAjusteItemAux> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. The list itself must not be null, because
            // Count is read on it directly.
            if (entitySearchList.Count == 0)
                return;

            foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioAjusteItemAux"))
            {
                // A field entry qualifies when its value is "IdSkuRomaneioItem" or "0". Its
                // operator and value are expected in the two entries that follow it.
                var fieldExpressions = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSkuRomaneioItem" || e.Value.ToString() == "0"));
                foreach (var fieldExpression in fieldExpressions)
                {
                    var index = entitySearch.Expressions.IndexOf(fieldExpression);
                    // This guard keeps index+1 and index+2 in range. For example, with three
                    // expressions a field at index 0 passes (2 < 3), while a field at index 1 is
                    // skipped (3 >= 3).
                    if (index + 2 >= entitySearch.Expressions.Count)
                        continue;

                    // Entries that do not form a Field, Operator, Value sequence are skipped
                    // instead of being misread.
                    if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
                        continue;

                    var searchOperator = entitySearch.Expressions[index + 1].Value.ToString();
                    var searchValue = entitySearch.Expressions[index + 2].Value;
                    // A null or empty value adds no condition for that field.
                    if (searchValue.IsNullOrEmpty())
                        continue;

                    // Only the six comparison operators below filter the query. Any other operator
                    // string matches no case and leaves the query unchanged.
                    switch (searchOperator)
                    {
                        case "==":
                            {
                                // Unboxing with (int) needs the value to be a boxed int; a boxed
                                // long or a string throws InvalidCastException. Copying it into a
                                // local lets the lambda capture a plain int.
                                var idSkuRomaneioItem = (int)searchValue;
                                // Each matched clause adds another Where, so several clauses
                                // combine as AND. For example, ">= 5" and "< 10" keep ids 5
                                // through 9.
                                query = query.Where(r => r.IdSkuRomaneioItem == idSkuRomaneioItem);
                                break;
                            }
                        case "!=":
                            {
                                var idSkuRomaneioItem = (int)searchValue;
                                query = query.Where(r => r.IdSkuRomaneioItem != idSkuRomaneioItem);
                                break;
                            }
                        case "<":
                            {
                                var idSkuRomaneioItem = (int)searchValue;
                                query = query.Where(r => r.IdSkuRomaneioItem < idSkuRomaneioItem);
                                break;
                            }
                        case "<=":
                            {
                                var idSkuRomaneioItem = (int)searchValue;
                                query = query.Where(r => r.IdSkuRomaneioItem <= idSkuRomaneioItem);
                                break;
                            }
                        case ">":
                            {
                                var idSkuRomaneioItem = (int)searchValue;
                                query = query.Where(r => r.IdSkuRomaneioItem > idSkuRomaneioItem);
                                break;
                            }
                        case ">=":
                            {
                                var idSkuRomaneioItem = (int)searchValue;
                                query = query.Where(r => r.IdSkuRomaneioItem >= idSkuRomaneioItem);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Checks authorization, then returns a new empty list for any criteria, including null or
        /// empty input.
        /// </summary>
        [TotaisAjusteQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<TotaisAjuste> GetTotaisAjusteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization runs before any parsing, so a refused caller gets a DomainException
            // without the string being deserialized.
            AuthorizeTotaisAjusteQuery("GetTotaisAjusteByEntitySearch");

            // A null or empty string yields an empty criteria list instead of being deserialized.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<TotaisAjuste> result = new List<TotaisAjuste>();
            return result;
        }

        [TotaisAjusteQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<TotaisAjuste> GetTotaisAjusteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization and empty result as GetTotaisAjusteByEntitySearch, under its own
            // operation name.
            AuthorizeTotaisAjusteQuery("GetTotaisAjusteByEntitySearchNoAssociations");

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<TotaisAjuste> result = new List<TotaisAjuste>();
            return result;
        }

        /// <summary>
        /// Checks query authorization at most once per service instance. It returns early if a
        /// previous check already succeeded, or if the current service operation has this method's
        /// name. Otherwise it runs the custom authorization attribute by hand.
        /// </summary>
        private void AuthorizeTotaisAjusteQuery(string operationName)
        {
            if (IsSecure)
                return;

            // The null checks short-circuit, so a missing authorization context, service context
            // or operation makes this false without throwing. In that case the manual check below
            // runs.
            var calledAsOperation = AuthorizationContext != null
                && ServiceContext != null
                && ServiceContext.Operation != null
                && ServiceContext.Operation.Name == operationName;
            if (calledAsOperation)
                return;

            var authorizationResult = new TotaisAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Any result other than Allowed stops the query, with the result's message as the
            // exception text.
            if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            // The flag is set only after an Allowed result. From then on, every later call on this
            // instance returns at the first check, whatever operation name it passes.
            IsSecure = true;
        }
    }
}
