/*
 * Exposes three filtered queries over fiscal-note event data: item events, outgoing items and
 * events without associations. Each method follows the same path. It runs an authorization check
 * unless the instance is already marked secure, then deserializes the search criteria, adjusts
 * excluded filters and maps fields to data keys. From that it builds an Entity SQL predicate with
 * ObjectParameters, ANDs in an optional JSON-expression fragment, and falls back to "true".
 * IsSecure is instance state shared by all three methods: once one call sets it, later calls on
 * the same instance skip the check.
 */
namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    #region usings
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.Data.Entity;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.Ensemble.Component;
    using Beltaro.Adm.Proxy.Entidades;
    using Newtonsoft.Json;
    using Beltaro.Adm.Proxy;
    using Beltaro.LinqExtensions;
    #endregion usings

    public partial class CadastroEventoNfeDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Builds item-event rows by joining each item to its parent event, then passes the query
        /// through a business-filter hook.
        /// </summary>
        [LnfNotaFiscalItemEventoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Verify if execution is not secure to run previous checks

            if (!IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEventoByEntitySearch"))
            {
                // The attribute is invoked directly only when the service was not entered as this
                // named operation with a full authorization and service context, or when the
                // instance is not yet secure.
                AuthorizationResult validationResult = new LnfNotaFiscalItemEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than Allowed throws with the attribute's message, so no query
                // is built.
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);

                // Set before any query runs. Later calls on this instance bypass authorization,
                // and nothing in these methods resets the flag.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list, which later produces the "true"
            // predicate unless jEntitySearch adds a condition.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string dynEntitySearch = String.Empty;

            var parameters = new List<ObjectParameter>();
            // Runs before field mapping, so the mapped list built next sees the adjusted criteria.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // The mapped list feeds only the predicate builder; the business filter below still
            // receives the unmapped entitySearch.
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEvento));
            // Writes the predicate text into dynEntitySearch by reference and appends its values
            // to parameters, which stays the single parameter list for the whole query.
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref dynEntitySearch, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares the same parameters list, so the fragment's values sit alongside those
                // from the structured search.
                var fragmentEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // Predicates "A" and "B" combine as "A And B". With no structured predicate, the
                // fragment alone is used, avoiding a leading " And ".
                if (!fragmentEntitySql.IsNullOrEmpty())
                    dynEntitySearch = dynEntitySearch + (dynEntitySearch.IsNullOrEmpty() ? "" : " And ") + fragmentEntitySql;
            }
            // Where needs a non-empty predicate, so "true" stands for no filter and returns every
            // row.
            if (dynEntitySearch.IsNullOrEmpty())
                dynEntitySearch = "true";

            // The let clause follows the navigation to the parent event, so IdNotaFiscalEvento
            // comes from that related record.
            var query = from entity0 in DbContext.LNF_NOTA_FISCAL_ITEM_EVENTO.Where(dynEntitySearch, parameters.ToArray())
                        let entity0Al1 = entity0.LNF_NOTA_FISCAL_EVENTO
                        select new LnfNotaFiscalItemEvento
                        {
                            // CodItemEvento and ItemFiscalEvento are always empty strings in this
                            // projection.
                            CodItemEvento = "",
                            IdItemFiscal = entity0.ID_ITEM_FISCAL,
                            IdNotaFiscalEvento = entity0Al1.ID_NOTA_FISCAL_EVENTO,
                            IdNotaFiscalItemEntrada = entity0.ID_NOTA_FISCAL_ITEM_ENTRADA,
                            IdNotaFiscalItemEvento = entity0.ID_NOTA_FISCAL_ITEM_EVENTO,
                            IdNotaFiscalItemSaida = entity0.ID_NOTA_FISCAL_ITEM_SAIDA,
                            ItemFiscalEvento = "",
                            Quantidade = entity0.QUANTIDADE,
                            SeqItem = entity0.SEQ_ITEM,
                            UnidadeMedida = entity0.UNIDADE_MEDIDA,
                            ValorCbs = entity0.VALOR_CBS,
                            ValorIbs = entity0.VALOR_IBS
                        };
            // Passed by reference so the hook can replace the query. It receives the deserialized
            // criteria, not the data-key mapping.
            SetLnfNotaFiscalItemEventoBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>
        /// Same pipeline for outgoing items, with a direct projection from the item table and no
        /// join.
        /// </summary>
        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Verify if execution is not secure to run previous checks

            if (!IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSaidaByEntitySearch"))
            {
                // Same entry condition as the item-event query; only the attribute type and
                // operation name differ.
                AuthorizationResult validationResult = new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);

                this.IsSecure = true;
            }
            // Null or empty input again means no structured criteria.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string dynEntitySearch = String.Empty;

            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemSaida));
            // Fills the predicate and parameters exactly as in the item-event query.
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref dynEntitySearch, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The EDM from GetEDM lets the JSON expression resolve against the model before it
                // is merged.
                var fragmentEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                if (!fragmentEntitySql.IsNullOrEmpty())
                    dynEntitySearch = dynEntitySearch + (dynEntitySearch.IsNullOrEmpty() ? "" : " And ") + fragmentEntitySql;
            }
            // An empty predicate again becomes "true", returning all outgoing items.
            if (dynEntitySearch.IsNullOrEmpty())
                dynEntitySearch = "true";

            // Fields absent from the outgoing-item row are fixed at zero: IdNotaFiscalEvento,
            // IdNotaFiscalItemEntrada, SeqItem, ValorCBS and ValorIBS.
            var query = DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(dynEntitySearch, parameters.ToArray()).Select(entity0 => new LnfNotaFiscalItemSaida
            {
                CodItemFiscal = entity0.COD_ITEM_FISCAL,
                DescItemFiscal = entity0.DESC_ITEM_FISCAL,
                IdNotaFiscalEvento = 0L,
                IdNotaFiscalItemEntrada = 0L,
                IdNotaFiscalItemSaida = entity0.ID_NOTA_FISCAL_ITEM_SAIDA,
                QtdeItem = entity0.QTDE_ITEM,
                SeqItem = 0,
                UnidadeMedidaTrib = entity0.UNIDADE_MEDIDA_TRIB,
                ValorCBS = 0,
                ValorIBS = 0,
                ValorItem = entity0.VALOR_ITEM
            });
            // The hook may narrow or replace the projected query before it is returned.
            SetLnfNotaFiscalItemSaidaBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>
        /// Builds the predicate the same way, but hands query construction to LnfNotaFiscalEvento
        /// and applies no business-filter hook.
        /// </summary>
        [LnfNotaFiscalEventoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Verify if execution is not secure to run previous checks

            if (!IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalEventoByEntitySearchNoAssociations"))
            {
                // Authorizes against the event attribute when the call is not the named operation.
                AuthorizationResult validationResult = new LnfNotaFiscalEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);

                // Marks the instance secure, so calls to the other two methods on it skip their
                // checks.
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string dynEntitySearch = String.Empty;

            var parameters = new List<ObjectParameter>();
            // Excluded filters are applied here as well, before the event fields are mapped.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalEvento));
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref dynEntitySearch, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var fragmentEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                if (!fragmentEntitySql.IsNullOrEmpty())
                    dynEntitySearch = dynEntitySearch + (dynEntitySearch.IsNullOrEmpty() ? "" : " And ") + fragmentEntitySql;
            }
            if (dynEntitySearch.IsNullOrEmpty())
                dynEntitySearch = "true";

            // OnSearchingReplacement receives the context, predicate, parameter list and unmapped
            // criteria. The identity Select returns its elements unchanged.
            var query = LnfNotaFiscalEvento.OnSearchingReplacement(this.DbContext, dynEntitySearch, parameters, entitySearch).Select(entity0 => entity0);
            return query;
        }
    }
}
