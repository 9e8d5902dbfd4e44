/*
 * Serves read-only queries for goal scenarios, goal periods, daily goal values and seller shares.
 * Each view has one NoAssociations method that does the real work: it calls GetQuery to check
 * authorization and filter the entity set, then applies a static projection expression that turns
 * entity rows into view objects. All other entry points wrap that method: parameterless [Query]
 * methods pass no search, paged methods order by the view key before Skip/Take, and counting
 * methods count the same filtered query. IsSecure is state shared across calls: once one query
 * passes authorization it is set, and later queries on the same service instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja
{
    public partial class CenarioMetaLojaDomainService
    {
        /// <summary>
        /// Runs the query authorization of a view (skipped once the service is secure, or when the running operation is
        /// the one asked, whose attribute the framework has already checked) and filters the model set by the search
        /// (excluded filters dropped, view fields turned into their data keys, JSON expression joined with And).
        /// </summary>
        private IQueryable<TModel> GetQuery<TModel>(IQueryable<TModel> set, string serializedEntitySearch, string jEntitySearch, Type viewType, string operationName, Func<AuthorizationResult> authorize, out List<EntitySearch> entitySearchList)
        {
            // Authorization runs only while IsSecure is false, and then only when there is no
            // AuthorizationContext or the running operation's name differs from operationName. For
            // example, when GetLjvMetaPeriodo is the running operation and it passes
            // "GetLjvMetaPeriodoByEntitySearchNoAssociations", the names differ, so authorize()
            // runs here.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operationName)))
            {
                // authorize is the caller's lambda; it builds a fresh authorization attribute for
                // the view and evaluates it against this service.
                var autho = authorize();
                // Any result other than Allowed stops the query before any filter is built, and
                // the result's ErrorMessage is passed on in the DomainException.
                if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                // IsSecure is set only after a successful check. The branch where the framework
                // already checked the running operation leaves it untouched.
                this.IsSecure = true;
            }
            // A null or empty serialized search becomes an empty list, so the out list is never
            // null. The list goes back to the caller so that business filters can reuse the parsed
            // criteria without deserializing again.
            entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // The condition starts empty and is built up in steps; an empty value at the end means
            // no filter applied.
            string condition = string.Empty;
            // One parameter list is shared by the search-derived and JSON-derived conditions, so
            // both sets of placeholders end up in the single Where call below.
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Filters that this service excludes are dropped before any condition is built, so
            // they never reach the query.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // View field names are swapped for their data keys using viewType. This is why two
            // views over the same table (for example LjvMetaPeriodo and
            // LjvMetaPeriodoParentComposition) each pass their own type.
            var edmEntityNames = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, viewType);
            // Fills condition by ref and appends its values to parameters, with an empty prefix on
            // the field names.
            DbContextExtensions.GetEntityQueryExpression(edmEntityNames, ref condition, parameters, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is translated against this service's EDM and adds its values
                // to the same parameter list.
                var jEntitySearchCondition = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // " And " is inserted only when a condition already exists. Search "A" plus JSON
                // "B" gives "A And B", and an empty search plus "B" gives just "B".
                if (!jEntitySearchCondition.IsNullOrEmpty()) condition = condition + (condition.IsNullOrEmpty() ? "" : " And ") + jEntitySearchCondition;
            }
            // With no filters at all, the condition "true" keeps every row instead of passing an
            // empty string to Where.
            if (condition.IsNullOrEmpty()) condition = "true";
            // The filter is applied to entity columns before the caller projects, so the result is
            // still a composable query and nothing is read yet.
            return set.Where(condition, parameters.ToArray());
        }

        /// <summary>Projection of LJV_META_CENARIO rows into the LjvMetaCenario view.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<Beltaro.Operacional.BM.LJV_META_CENARIO, LjvMetaCenario>> LjvMetaCenarioProjection = entity => new LjvMetaCenario { IdMetaCenario = entity.ID_META_CENARIO, DescCenario = entity.DESC_CENARIO, ObsCenario = entity.OBS_CENARIO, DataCadastro = entity.DATA_CADASTRO, IndicaPrincipal = entity.INDICA_PRINCIPAL, LxStatusCenario = entity.LX_STATUS_CENARIO, LxStatusCenarioName = (entity.LX_STATUS_CENARIO == 2 ? "Ativo" : (entity.LX_STATUS_CENARIO == 1 ? "Em Elaboração" : (entity.LX_STATUS_CENARIO == 3 ? "Inativo" : ""))), IdGpecon = entity.ID_GPECON_FILTRO };

        /// <summary>
        /// Passes both arguments unchanged to the scenario's NoAssociations query.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvMetaCenario> GetLjvMetaCenarioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvMetaCenarioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Exposed query with no search. A null search gives an empty list and "" gives the
        /// condition "true", so every scenario row passes the filter once authorization succeeds.
        /// </summary>
        [Query()]
        public IQueryable<LjvMetaCenario> GetLjvMetaCenario()
        {
            return GetLjvMetaCenarioByEntitySearchNoAssociations(null, "");
        }

        /// <summary>Projection of LJV_META_PERIODO rows into the LjvMetaPeriodo view.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<Beltaro.Operacional.BM.LJV_META_PERIODO, LjvMetaPeriodo>> LjvMetaPeriodoProjection = entity => new LjvMetaPeriodo { IdMetaPeriodo = entity.ID_META_PERIODO, IdMetaCenario = entity.ID_META_CENARIO, DescCenario = entity.LJV_META_CENARIO.DESC_CENARIO, IdLoja = entity.ID_LOJA, CodLoja = entity.LJV_LOJA.COD_LOJA, DescLoja = entity.LJV_LOJA.DESC_LOJA, DescMetaPeriodo = entity.DESC_META_PERIODO, RateioD1 = entity.RATEIO_D1, RateioD2 = entity.RATEIO_D2, RateioD3 = entity.RATEIO_D3, RateioD4 = entity.RATEIO_D4, RateioD5 = entity.RATEIO_D5, RateioD6 = entity.RATEIO_D6, RateioD7 = entity.RATEIO_D7, DataGeracaoInicial = entity.DATA_GERACAO_INICIAL, DataGeracaoFinal = entity.DATA_GERACAO_FINAL, ValorTotal = entity.VALOR_TOTAL, Volume = entity.VOLUME, QtdeTicket = entity.QTDE_TICKET, QtdeItemTicket = entity.QTDE_ITEM_TICKET, ValorMedioTicket = entity.VALOR_MEDIO_TICKET, PorcReceitaFidelidade = entity.PORC_RECEITA_FIDELIDADE, PorcResgateFidelidade = entity.PORC_RESGATE_FIDELIDADE, DataProcessamento = entity.DATA_PROCESSAMENTO, IndicaNaoDistribuir = entity.INDICA_NAO_DISTRIBUIR, ValorDistribuir = 0, NaoRedistribuir = true, DataGeracaoInicialOriginal = (DateTime?)null };

        /// <summary>
        /// Core query for the period view. The projection copies the table columns plus store and
        /// scenario text, and sets ValorDistribuir to 0, NaoRedistribuir to true and
        /// DataGeracaoInicialOriginal to null as constants rather than reading them from the row.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Receives the parsed search from GetQuery so it can be handed to the business filter.
            List<EntitySearch> entitySearchList;
            // The operationName string is this method's own name. If the method is renamed without
            // updating it, the check in GetQuery no longer matches when this method is the running
            // operation, and authorization runs again.
            var query = GetQuery(this.DbContext.LJV_META_PERIODO, serializedEntitySearch, jEntitySearch, typeof(LjvMetaPeriodo), "GetLjvMetaPeriodoByEntitySearchNoAssociations", () => new LjvMetaPeriodoQueryCustomAuthorizationAutoAttribute().Authorize(this), out entitySearchList).Select(LjvMetaPeriodoProjection);
            // The business filter gets the query by ref, so it may replace it, along with the
            // parsed criteria. In this file only the LjvMetaPeriodo view goes through it; the
            // ParentComposition query over the same table does not.
            SetLjvMetaPeriodoBusinessFilter(ref query, entitySearchList);
            return query;
        }

        [Ignore()]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same arguments forwarded to the NoAssociations query, so both names give identical
            // results.
            return GetLjvMetaPeriodoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query()]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodo()
        {
            // Exposed query with no search; the only filtering left is the business filter applied
            // in the core query.
            return GetLjvMetaPeriodoByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodoNoAssociations()
        {
            // Identical to GetLjvMetaPeriodo but without the [Query] attribute.
            return GetLjvMetaPeriodoByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaPeriodo> GetPagedLjvMetaPeriodo(string serializedEntitySearch, int skip, int take)
        {
            // Ordering by IdMetaPeriodo before Skip/Take keeps pages stable. With skip 20 and take
            // 10, this returns rows 21 to 30 in key order. No JSON expression is used here.
            return GetLjvMetaPeriodoByEntitySearchNoAssociations(serializedEntitySearch, "").OrderBy(r => r.IdMetaPeriodo).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvMetaPeriodoCounting(string serializedEntitySearch)
        {
            // Counts the same filtered query as the paged method, so the total matches what the
            // pages cover.
            return GetLjvMetaPeriodoByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        /// <summary>Projection of LJV_META_PERIODO rows into the LjvMetaPeriodoParentComposition view.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<Beltaro.Operacional.BM.LJV_META_PERIODO, LjvMetaPeriodoParentComposition>> LjvMetaPeriodoParentCompositionProjection = entity => new LjvMetaPeriodoParentComposition { IdMetaPeriodo = entity.ID_META_PERIODO, IdMetaCenario = entity.ID_META_CENARIO, DescCenario = entity.LJV_META_CENARIO.DESC_CENARIO, IdLoja = entity.ID_LOJA, CodLoja = entity.LJV_LOJA.COD_LOJA, DescLoja = entity.LJV_LOJA.DESC_LOJA, DescMetaPeriodo = entity.DESC_META_PERIODO, RateioD1 = entity.RATEIO_D1, RateioD2 = entity.RATEIO_D2, RateioD3 = entity.RATEIO_D3, RateioD4 = entity.RATEIO_D4, RateioD5 = entity.RATEIO_D5, RateioD6 = entity.RATEIO_D6, RateioD7 = entity.RATEIO_D7, DataGeracaoInicial = entity.DATA_GERACAO_INICIAL, DataGeracaoFinal = entity.DATA_GERACAO_FINAL, ValorTotal = entity.VALOR_TOTAL, Volume = entity.VOLUME, QtdeTicket = entity.QTDE_TICKET, QtdeItemTicket = entity.QTDE_ITEM_TICKET, ValorMedioTicket = entity.VALOR_MEDIO_TICKET, PorcReceitaFidelidade = entity.PORC_RECEITA_FIDELIDADE, PorcResgateFidelidade = entity.PORC_RESGATE_FIDELIDADE, DataProcessamento = entity.DATA_PROCESSAMENTO, IndicaNaoDistribuir = entity.INDICA_NAO_DISTRIBUIR, ValorDistribuir = 0, NaoRedistribuir = true, DataGeracaoInicialOriginal = (DateTime?)null };

        [Ignore()]
        public IQueryable<LjvMetaPeriodoParentComposition> GetLjvMetaPeriodoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList;
            // Uses the same authorization attribute as LjvMetaPeriodo, but passes its own view
            // type for key mapping and its own method name for the operation check.
            var query = GetQuery(this.DbContext.LJV_META_PERIODO, serializedEntitySearch, jEntitySearch, typeof(LjvMetaPeriodoParentComposition), "GetLjvMetaPeriodoParentCompositionByEntitySearchNoAssociations", () => new LjvMetaPeriodoQueryCustomAuthorizationAutoAttribute().Authorize(this), out entitySearchList).Select(LjvMetaPeriodoParentCompositionProjection);
            return query;
        }

        [Ignore()]
        public IQueryable<LjvMetaPeriodoParentComposition> GetLjvMetaPeriodoParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Forwards both arguments unchanged to the parent-composition core query.
            return GetLjvMetaPeriodoParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query()]
        public IQueryable<LjvMetaPeriodoParentComposition> GetLjvMetaPeriodoParentComposition()
        {
            // Exposed query with no search; with the condition "true" and no business filter,
            // every period row is returned.
            return GetLjvMetaPeriodoParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaPeriodoParentComposition> GetLjvMetaPeriodoParentCompositionNoAssociations()
        {
            // Identical to GetLjvMetaPeriodoParentComposition but without the [Query] attribute.
            return GetLjvMetaPeriodoParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaPeriodoParentComposition> GetPagedLjvMetaPeriodoParentComposition(string serializedEntitySearch, int skip, int take)
        {
            // Paged by IdMetaPeriodo, the same key as the period view, over the
            // unfiltered-by-business-rule parent query.
            return GetLjvMetaPeriodoParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "").OrderBy(r => r.IdMetaPeriodo).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvMetaPeriodoParentCompositionCounting(string serializedEntitySearch)
        {
            // Count over the same query as the paged method.
            return GetLjvMetaPeriodoParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [Ignore()]
        public IEnumerable<LjvMetaPeriodoParentComposition> ClearLjvMetaPeriodoParentComposition()
        {
            // Returns a list holding one default-constructed row, not an empty list.
            return new List<LjvMetaPeriodoParentComposition> { new LjvMetaPeriodoParentComposition() };
        }

        /// <summary>Projection of LJV_META_VALOR rows into the LjvMetaValor view.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<Beltaro.Operacional.BM.LJV_META_VALOR, LjvMetaValor>> LjvMetaValorProjection = entity => new LjvMetaValor { IdMetaValor = entity.ID_META_VALOR, IdMetaPeriodo = entity.ID_META_PERIODO, IdMetaCenario = entity.LJV_META_PERIODO.ID_META_CENARIO, IdLoja = entity.ID_LOJA, CodLoja = entity.LJV_LOJA.COD_LOJA, DescLoja = entity.LJV_LOJA.DESC_LOJA, DataMeta = entity.DATA_META, ValorTotal = entity.VALOR_TOTAL, Volume = entity.VOLUME, QtdeTicket = entity.QTDE_TICKET, QtdeItemTicket = entity.QTDE_ITEM_TICKET, ValorMedioTicket = entity.VALOR_MEDIO_TICKET, PorcReceitaFidelidade = entity.PORC_RECEITA_FIDELIDADE, PorcResgateFidelidade = entity.PORC_RESGATE_FIDELIDADE, PorcValorData = entity.PORC_VALOR_DATA, ValorDistribuir = 0, ValorDistribuirVendedor = 0 };

        [Ignore()]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList;
            // Daily goal values. IdMetaCenario is read through the period navigation, and
            // ValorDistribuir and ValorDistribuirVendedor are always projected as 0. No business
            // filter follows, so the result is the GetQuery filter plus the projection.
            var query = GetQuery(this.DbContext.LJV_META_VALOR, serializedEntitySearch, jEntitySearch, typeof(LjvMetaValor), "GetLjvMetaValorByEntitySearchNoAssociations", () => new LjvMetaValorQueryCustomAuthorizationAutoAttribute().Authorize(this), out entitySearchList).Select(LjvMetaValorProjection);
            return query;
        }

        [Ignore()]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Forwards both arguments unchanged to the value core query.
            return GetLjvMetaValorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query()]
        public IQueryable<LjvMetaValor> GetLjvMetaValor()
        {
            // Exposed query with no search; every value row passes once authorized.
            return GetLjvMetaValorByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaValor> GetLjvMetaValorNoAssociations()
        {
            // Identical to GetLjvMetaValor but without the [Query] attribute.
            return GetLjvMetaValorByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaValor> GetPagedLjvMetaValor(string serializedEntitySearch, int skip, int take)
        {
            // Pages by IdMetaValor, so skip and take count value rows in key order.
            return GetLjvMetaValorByEntitySearchNoAssociations(serializedEntitySearch, "").OrderBy(r => r.IdMetaValor).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvMetaValorCounting(string serializedEntitySearch)
        {
            // Same filter as the paged method, so the count matches the full set of pages.
            return GetLjvMetaValorByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        /// <summary>Projection of LJV_META_VALOR rows into the LjvMetaValorParentComposition view.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<Beltaro.Operacional.BM.LJV_META_VALOR, LjvMetaValorParentComposition>> LjvMetaValorParentCompositionProjection = entity => new LjvMetaValorParentComposition { IdMetaValor = entity.ID_META_VALOR, IdMetaPeriodo = entity.ID_META_PERIODO, IdMetaCenario = entity.LJV_META_PERIODO.ID_META_CENARIO, IdLoja = entity.ID_LOJA, CodLoja = entity.LJV_LOJA.COD_LOJA, DescLoja = entity.LJV_LOJA.DESC_LOJA, DataMeta = entity.DATA_META, ValorTotal = entity.VALOR_TOTAL, Volume = entity.VOLUME, QtdeTicket = entity.QTDE_TICKET, QtdeItemTicket = entity.QTDE_ITEM_TICKET, ValorMedioTicket = entity.VALOR_MEDIO_TICKET, PorcReceitaFidelidade = entity.PORC_RECEITA_FIDELIDADE, PorcResgateFidelidade = entity.PORC_RESGATE_FIDELIDADE, PorcValorData = entity.PORC_VALOR_DATA, ValorDistribuir = 0, ValorDistribuirVendedor = 0 };

        [Ignore()]
        public IQueryable<LjvMetaValorParentComposition> GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList;
            // Shares the value view's authorization attribute, but maps fields with the
            // parent-composition type and checks its own method name.
            var query = GetQuery(this.DbContext.LJV_META_VALOR, serializedEntitySearch, jEntitySearch, typeof(LjvMetaValorParentComposition), "GetLjvMetaValorParentCompositionByEntitySearchNoAssociations", () => new LjvMetaValorQueryCustomAuthorizationAutoAttribute().Authorize(this), out entitySearchList).Select(LjvMetaValorParentCompositionProjection);
            return query;
        }

        [Ignore()]
        public IQueryable<LjvMetaValorParentComposition> GetLjvMetaValorParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Forwards both arguments unchanged to the parent-composition value query.
            return GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query()]
        public IQueryable<LjvMetaValorParentComposition> GetLjvMetaValorParentComposition()
        {
            // Exposed query with no search; returns all value rows after authorization.
            return GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaValorParentComposition> GetLjvMetaValorParentCompositionNoAssociations()
        {
            // Identical to GetLjvMetaValorParentComposition but without the [Query] attribute.
            return GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaValorParentComposition> GetPagedLjvMetaValorParentComposition(string serializedEntitySearch, int skip, int take)
        {
            // Ordered by IdMetaValor before paging, the same as the plain value view.
            return GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "").OrderBy(r => r.IdMetaValor).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvMetaValorParentCompositionCounting(string serializedEntitySearch)
        {
            // Counts the same query that the paged method slices.
            return GetLjvMetaValorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [Ignore()]
        public IEnumerable<LjvMetaValorParentComposition> ClearLjvMetaValorParentComposition()
        {
            // A single empty row is returned, the same shape as the other Clear methods.
            return new List<LjvMetaValorParentComposition> { new LjvMetaValorParentComposition() };
        }

        /// <summary>Projection of LJV_META_VENDEDOR rows into the LjvMetaVendedor view.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<Beltaro.Operacional.BM.LJV_META_VENDEDOR, LjvMetaVendedor>> LjvMetaVendedorProjection = entity => new LjvMetaVendedor { IdMetaVendedor = entity.ID_META_VENDEDOR, IdMetaValor = entity.ID_META_VALOR, IdVendedor = entity.ID_VENDEDOR, CodVendedor = entity.LJV_VENDEDOR.COD_VENDEDOR, NomeVendedor = entity.LJV_VENDEDOR.NOME_VENDEDOR, PorcParticipacao = entity.PORC_PARTICIPACAO };

        [Ignore()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList;
            // Seller shares per daily value. Seller code and name come through the seller
            // navigation, and PorcParticipacao is copied as stored.
            var query = GetQuery(this.DbContext.LJV_META_VENDEDOR, serializedEntitySearch, jEntitySearch, typeof(LjvMetaVendedor), "GetLjvMetaVendedorByEntitySearchNoAssociations", () => new LjvMetaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this), out entitySearchList).Select(LjvMetaVendedorProjection);
            return query;
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Forwards both arguments unchanged to the seller core query.
            return GetLjvMetaVendedorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedor()
        {
            // Exposed query with no search; every seller-share row passes once authorized.
            return GetLjvMetaVendedorByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorNoAssociations()
        {
            // Identical to GetLjvMetaVendedor but without the [Query] attribute.
            return GetLjvMetaVendedorByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedor> GetPagedLjvMetaVendedor(string serializedEntitySearch, int skip, int take)
        {
            // Pages by IdMetaVendedor; for example, skip 0 and take 50 gives the first 50 shares
            // in key order.
            return GetLjvMetaVendedorByEntitySearchNoAssociations(serializedEntitySearch, "").OrderBy(r => r.IdMetaVendedor).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvMetaVendedorCounting(string serializedEntitySearch)
        {
            // Count over the same filtered seller query.
            return GetLjvMetaVendedorByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        /// <summary>Projection of LJV_META_VENDEDOR rows into the LjvMetaVendedorParentComposition view.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<Beltaro.Operacional.BM.LJV_META_VENDEDOR, LjvMetaVendedorParentComposition>> LjvMetaVendedorParentCompositionProjection = entity => new LjvMetaVendedorParentComposition { IdMetaVendedor = entity.ID_META_VENDEDOR, IdMetaValor = entity.ID_META_VALOR, IdVendedor = entity.ID_VENDEDOR, CodVendedor = entity.LJV_VENDEDOR.COD_VENDEDOR, NomeVendedor = entity.LJV_VENDEDOR.NOME_VENDEDOR, PorcParticipacao = entity.PORC_PARTICIPACAO };

        [Ignore()]
        public IQueryable<LjvMetaVendedorParentComposition> GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList;
            // Uses the seller view's authorization attribute together with the parent-composition
            // type for field-to-key mapping.
            var query = GetQuery(this.DbContext.LJV_META_VENDEDOR, serializedEntitySearch, jEntitySearch, typeof(LjvMetaVendedorParentComposition), "GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations", () => new LjvMetaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this), out entitySearchList).Select(LjvMetaVendedorParentCompositionProjection);
            return query;
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedorParentComposition> GetLjvMetaVendedorParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Forwards both arguments unchanged to the parent-composition seller query.
            return GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query()]
        public IQueryable<LjvMetaVendedorParentComposition> GetLjvMetaVendedorParentComposition()
        {
            // Exposed query with no search over all seller-share rows.
            return GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedorParentComposition> GetLjvMetaVendedorParentCompositionNoAssociations()
        {
            // Identical to GetLjvMetaVendedorParentComposition but without the [Query] attribute.
            return GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedorParentComposition> GetPagedLjvMetaVendedorParentComposition(string serializedEntitySearch, int skip, int take)
        {
            // Ordered by IdMetaVendedor so that skip and take give stable pages.
            return GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "").OrderBy(r => r.IdMetaVendedor).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvMetaVendedorParentCompositionCounting(string serializedEntitySearch)
        {
            // Counts the same query that the paged method slices.
            return GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [Ignore()]
        public IEnumerable<LjvMetaVendedorParentComposition> ClearLjvMetaVendedorParentComposition()
        {
            // Returns one default-constructed row, matching the other Clear methods.
            return new List<LjvMetaVendedorParentComposition> { new LjvMetaVendedorParentComposition() };
        }

    }
}
