/*
 * Serves TBC_FILIAL rows as TbcFilial queries. Each public entry point authorizes under its own
 * name, then QueryTbcFilial builds one Entity SQL where clause from the serialized search and the
 * optional jEntitySearch, projects the branches and passes the query to
 * SetTbcFilialBusinessFilter. Paging orders by IdFilialPfj, and counting reuses the same query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Data;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa
{
    public partial class DashboardConferenciaDeCaixaDomainService
    {
        #region "getTbcFilial"
        /// <summary>
        /// Method responsible for returning the tbcFilial
        /// </summary>
        [TbcFilialQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<TbcFilial> GetTbcFilial()
        {
            // Authorization runs before the query is built; a denied check throws DomainException
            // and no query is returned.
            this.AuthorizeTbcFilialQuery("GetTbcFilial");
            return this.QueryTbcFilial(string.Empty, string.Empty);
        }

        /// <summary>
        /// Method to retrieve an entity based on a serialized entity search
        /// </summary>
        [TbcFilialQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.AuthorizeTbcFilialQuery("GetTbcFilialByEntitySearch");
            return this.QueryTbcFilial(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Method to retrieve an entity based on a serialized entity search (TbcFilial has no associations)
        /// </summary>
        [TbcFilialQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.AuthorizeTbcFilialQuery("GetTbcFilialByEntitySearchNoAssociations");
            return this.QueryTbcFilial(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Pages in IdFilialPfj order: with skip 0 and take 25, the first 25 branches in that order
        /// come back.
        /// </summary>
        [Ignore()]
        [TbcFilialQueryCustomAuthorizationAuto()]
        public IQueryable<TbcFilial> GetPagedTbcFilial(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            this.AuthorizeTbcFilialQuery("GetPagedTbcFilial");
            return this.QueryTbcFilial(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdFilialPfj).Skip(skip).Take(take);
        }

        /// <summary>
        /// Method to count how many TbcFilial there is in DbContext's table based on the sent search
        /// </summary>
        [Ignore()]
        public int GetTbcFilialCounting(string serializedEntitySearch)
        {
            // Counts with an empty jEntitySearch, so only the serialized filters and the business
            // filter narrow the result; Count() runs the query at once.
            return this.QueryTbcFilial(serializedEntitySearch, string.Empty).Count();
        }

        private void AuthorizeTbcFilialQuery(string operationName)
        {
            // Checked here unless the service is already secure or the framework is invoking
            // operationName itself.
            if (!this.IsSecure && (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operationName))
            {
                AuthorizationResult authorizationResult = new TbcFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the whole service instance secure, so later calls skip the attribute
                // check.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The branches matching the search; the excluded filters (DataInicial) are left to
        /// SetTbcFilialBusinessFilter, which reads the search as it was sent.
        /// </summary>
        private IQueryable<TbcFilial> QueryTbcFilial(string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // This second copy is kept as sent; the first is adjusted for the excluded filters,
            // which include DataInicial.
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> sqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcFilial), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearch1, ref sqlWhere, sqlParameters, "", "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jSqlWhere = this.GetEDM().JExpressionToEntitySql(jEntitySearch, sqlParameters);
                if (!jSqlWhere.IsNullOrEmpty())
                    sqlWhere = sqlWhere + (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jSqlWhere;
            }
            // "true" keeps all rows when neither the search list nor jEntitySearch produced a
            // condition.
            if (sqlWhere.IsNullOrEmpty()) sqlWhere = ("true");

            // DataInicial has no column in TBC_FILIAL and is always projected as null, so a filter
            // on it cannot be part of the where clause and is left to the business filter.
            IQueryable<TbcFilial> query = this.DbContext.TBC_FILIAL.Where(sqlWhere, sqlParameters.ToArray()).Select(entity0 => new TbcFilial {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataInicial = (DateTime?)null,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                Inativo = entity0.INATIVO,
                IndicaMatrizContabil = entity0.INDICA_MATRIZ_CONTABIL,
                NomeFilial = entity0.NOME_FILIAL});

            // The business filter gets the unadjusted search so it can act on DataInicial, and the
            // query is passed by ref so the filter may replace it.
            SetTbcFilialBusinessFilter(ref query, entitySearchFilters);
            return query;
        }
        #endregion "getTbcFilial"
    }
}
