/*
 * Serves filtered, read-only queries over LJV_META_VALOR and LJV_META_VENDEDOR rows, the second
 * set shaped into two view types. In each family, every query, paging and count method goes
 * through its ByEntitySearchNoAssociations method. That method calls GetQuery, which checks
 * authorization, turns the serialized search and the JSON expression into one condition string
 * with a shared parameter list, and applies it as a dynamic Where. The result is then projected
 * through a static expression and, for two families, handed by ref to a business filter. Nothing
 * runs against the database until the result is enumerated or counted.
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

namespace Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor
{
    public partial class DistribuicaoMetaLojaVendedorDomainService
    {
        /// <summary>
        /// Runs the query authorization of a view (skipped once the service is secure, or when the running operation is
        /// the one asked, whose attribute the framework has already checked) and filters the model set by the search
        /// (excluded filters dropped, view fields turned into their data keys, JSON expression joined with And).
        /// </summary>
        private IQueryable<TModel> GetQuery<TModel>(IQueryable<TModel> set, string serializedEntitySearch, string jEntitySearch, Type viewType, string operationName, Func<AuthorizationResult> authorize, out List<EntitySearch> entitySearchList)
        {
            // Authorization is skipped once IsSecure is set. It is also skipped when an
            // authorization context exists and the running operation is operationName. For
            // example, a GetPagedLjvMetaValor call carries a different operation name, so the
            // check runs here; IsSecure then lets later calls on the same instance pass without
            // it.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operationName)))
            {
                var autho = authorize();
                // A refusal throws with the result's message and leaves IsSecure false, so the
                // next call checks again.
                if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty search string gives an empty list, which adds no condition.
            entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string condition = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // entitySearchList is the same list that leaves through the out parameter, so the
            // business filter in the caller sees it after this adjustment.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var edmEntityNames = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, viewType);
            // condition is filled by ref, and parameters receives the matching parameter objects
            // that the Where call needs.
            DbContextExtensions.GetEntityQueryExpression(edmEntityNames, ref condition, parameters, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is translated against the EDM and adds its own parameters to
                // the same list, so both parts of the condition bind from one array.
                var jEntitySearchCondition = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Parts are joined with " And ", but only when both exist. For example, "A" and
                // "B" give "A And B", while "" and "B" give just "B".
                if (!jEntitySearchCondition.IsNullOrEmpty()) condition = condition + (condition.IsNullOrEmpty() ? "" : " And ") + jEntitySearchCondition;
            }
            // With no filter at all, the literal "true" keeps the Where call valid, and it returns
            // every row.
            if (condition.IsNullOrEmpty()) condition = "true";
            // The filter is applied to the entity set before any projection, which is why view
            // field names were first swapped for data keys using viewType.
            return set.Where(condition, parameters.ToArray());
        }

        /// <summary>Projection of LJV_META_VALOR rows into the LjvMetaValor view.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<Beltaro.Operacional.BM.LJV_META_VALOR, LjvMetaValor>> LjvMetaValorProjection = entity => new LjvMetaValor { IdMetaValor = entity.ID_META_VALOR, IdMetaPeriodo = entity.ID_META_PERIODO, IdMetaCenario = entity.LJV_META_PERIODO.ID_META_CENARIO, IdLoja = entity.ID_LOJA, CodLoja = entity.LJV_LOJA.COD_LOJA, DescLoja = entity.LJV_LOJA.DESC_LOJA, DataMeta = entity.DATA_META, ValorTotal = entity.VALOR_TOTAL, Volume = entity.VOLUME, QtdeTicket = entity.QTDE_TICKET, QtdeItemTicket = entity.QTDE_ITEM_TICKET, ValorMedioTicket = entity.VALOR_MEDIO_TICKET, PorcReceitaFidelidade = entity.PORC_RECEITA_FIDELIDADE, PorcResgateFidelidade = entity.PORC_RESGATE_FIDELIDADE, PorcValorData = entity.PORC_VALOR_DATA, ValorDistribuir = 0, ValorDistribuirVendedor = 0 };

        /// <summary>
        /// The projection copies columns and the store and period navigation values. It always sets
        /// ValorDistribuir and ValorDistribuirVendedor to 0, so they carry no stored value.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList;
            // operationName must equal this method's name for the authorization skip in GetQuery
            // to match. The lambda runs only when GetQuery decides to check.
            var query = GetQuery(this.DbContext.LJV_META_VALOR, serializedEntitySearch, jEntitySearch, typeof(LjvMetaValor), "GetLjvMetaValorByEntitySearchNoAssociations", () => new LjvMetaValorQueryCustomAuthorizationAutoAttribute().Authorize(this), out entitySearchList).Select(LjvMetaValorProjection);
            // Passed by ref, so the business filter may replace the query; it also receives the
            // search list parsed above.
            SetLjvMetaValorBusinessFilter(ref query, entitySearchList);
            return query;
        }

        [Ignore()]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvMetaValorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// This is the only LjvMetaValor method marked as a query. A null search gives the
        /// unfiltered "true" condition, before the business filter.
        /// </summary>
        [Query()]
        public IQueryable<LjvMetaValor> GetLjvMetaValor()
        {
            return GetLjvMetaValorByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaValor> GetLjvMetaValorNoAssociations()
        {
            return GetLjvMetaValorByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaValor> GetPagedLjvMetaValor(string serializedEntitySearch, int skip, int take)
        {
            // Ordering by IdMetaValor gives Skip and Take a fixed order. For example, skip 20 and
            // take 10 return the 21st to 30th rows by that key.
            return GetLjvMetaValorByEntitySearchNoAssociations(serializedEntitySearch, "").OrderBy(r => r.IdMetaValor).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvMetaValorCounting(string serializedEntitySearch)
        {
            // Count runs the same filtered and business-filtered query as paging, so the total
            // agrees with the pages.
            return GetLjvMetaValorByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        /// <summary>Projection of LJV_META_VENDEDOR rows into the LjvMetaVendedor view.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<Beltaro.Operacional.BM.LJV_META_VENDEDOR, LjvMetaVendedor>> LjvMetaVendedorProjection = entity => new LjvMetaVendedor { IdMetaVendedor = entity.ID_META_VENDEDOR, IdMetaValor = entity.ID_META_VALOR, IdVendedor = entity.ID_VENDEDOR, CodVendedor = entity.LJV_VENDEDOR.COD_VENDEDOR, NomeVendedor = entity.LJV_VENDEDOR.NOME_VENDEDOR, PorcParticipacao = entity.PORC_PARTICIPACAO, IdLoja = entity.LJV_VENDEDOR.ID_LOJA, ValorFinanceiro = Decimal.Round((entity.LJV_META_VALOR.VALOR_TOTAL * entity.PORC_PARTICIPACAO / 100), 2) };

        /// <summary>
        /// ValorFinanceiro is the parent VALOR_TOTAL times PORC_PARTICIPACAO over 100, rounded to 2
        /// places. For example, 333.33 × 33.33 / 100 = 111.098889 gives 111.10. IdLoja is taken
        /// from the vendor row, not from the LJV_META_VALOR row.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList;
            var query = GetQuery(this.DbContext.LJV_META_VENDEDOR, serializedEntitySearch, jEntitySearch, typeof(LjvMetaVendedor), "GetLjvMetaVendedorByEntitySearchNoAssociations", () => new LjvMetaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this), out entitySearchList).Select(LjvMetaVendedorProjection);
            // As with LjvMetaValor, the business filter gets the query by ref together with the
            // parsed search list.
            SetLjvMetaVendedorBusinessFilter(ref query, entitySearchList);
            return query;
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvMetaVendedorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedor()
        {
            return GetLjvMetaVendedorByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorNoAssociations()
        {
            return GetLjvMetaVendedorByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedor> GetPagedLjvMetaVendedor(string serializedEntitySearch, int skip, int take)
        {
            // Ordering by IdMetaVendedor keeps pages stable between calls.
            return GetLjvMetaVendedorByEntitySearchNoAssociations(serializedEntitySearch, "").OrderBy(r => r.IdMetaVendedor).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvMetaVendedorCounting(string serializedEntitySearch)
        {
            return GetLjvMetaVendedorByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        /// <summary>Projection of LJV_META_VENDEDOR rows into the LjvMetaVendedorParentComposition view.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<Beltaro.Operacional.BM.LJV_META_VENDEDOR, LjvMetaVendedorParentComposition>> LjvMetaVendedorParentCompositionProjection = entity => new LjvMetaVendedorParentComposition { IdMetaVendedor = entity.ID_META_VENDEDOR, IdMetaValor = entity.ID_META_VALOR, IdVendedor = entity.ID_VENDEDOR, CodVendedor = entity.LJV_VENDEDOR.COD_VENDEDOR, NomeVendedor = entity.LJV_VENDEDOR.NOME_VENDEDOR, PorcParticipacao = entity.PORC_PARTICIPACAO, IdLoja = entity.LJV_VENDEDOR.ID_LOJA, ValorFinanceiro = Decimal.Round((entity.LJV_META_VALOR.VALOR_TOTAL * entity.PORC_PARTICIPACAO / 100), 2) };

        /// <summary>
        /// Same rows, formula and authorization attribute as LjvMetaVendedor. Unlike that family,
        /// no business filter is applied, so entitySearchList is not used after GetQuery.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvMetaVendedorParentComposition> GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList;
            // The operation name passed here must match this method's name for the authorization
            // skip to apply.
            var query = GetQuery(this.DbContext.LJV_META_VENDEDOR, serializedEntitySearch, jEntitySearch, typeof(LjvMetaVendedorParentComposition), "GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations", () => new LjvMetaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this), out entitySearchList).Select(LjvMetaVendedorParentCompositionProjection);
            return query;
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedorParentComposition> GetLjvMetaVendedorParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Query()]
        public IQueryable<LjvMetaVendedorParentComposition> GetLjvMetaVendedorParentComposition()
        {
            return GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedorParentComposition> GetLjvMetaVendedorParentCompositionNoAssociations()
        {
            return GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvMetaVendedorParentComposition> GetPagedLjvMetaVendedorParentComposition(string serializedEntitySearch, int skip, int take)
        {
            // Pages are ordered by IdMetaVendedor, as in the LjvMetaVendedor family.
            return GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "").OrderBy(r => r.IdMetaVendedor).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvMetaVendedorParentCompositionCounting(string serializedEntitySearch)
        {
            // This count has no business filter, so it can differ from GetLjvMetaVendedorCounting
            // for the same search.
            return GetLjvMetaVendedorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [Ignore()]
        public IEnumerable<LjvMetaVendedorParentComposition> ClearLjvMetaVendedorParentComposition()
        {
            // Returns one default-constructed item built in memory, without touching the database
            // or calling GetQuery, so no authorization runs.
            return new List<LjvMetaVendedorParentComposition> { new LjvMetaVendedorParentComposition() };
        }

    }
}
