/*
 * Exposes the rows of LCF_CLASSIF_FISCAL as LcfClassifFiscal projections, either whole, filtered
 * by a serialized search, paged, or counted. Each query method except the count first runs the
 * same authorization gate, which sets the shared IsSecure flag so later calls on the same service
 * instance skip it. The search methods deserialize a list of EntitySearch filters, pass the names
 * of columns with filtering disabled from GetExcludedFiltersLcfClassifFiscal to
 * AdjustExcludedFilters, and let the EDM turn the filters into an Entity SQL where clause with
 * ObjectParameter values, optionally joined with a second expression built from jEntitySearch. The
 * full variants also read country fields through GEO_PAIS and the parent's code and description
 * through LCF_CLASSIFICACAO_FISCAL1, while the NoAssociations variants project only the table's
 * own columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal
{
    /// <summary>
    /// Queries of the fiscal classification view LcfClassifFiscal over LCF_CLASSIF_FISCAL.
    /// </summary>
    public partial class ClassificacaoFiscalDomainService
    {
        /// <summary>
        /// Returns every row without filtering as an unexecuted IQueryable, so further filtering,
        /// sorting or paging can still be composed onto it before anything reaches the database.
        /// </summary>
        [LcfClassifFiscalQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfClassifFiscal> GetLcfClassifFiscal()
        {
            // The gate is skipped when IsSecure is already set, or when the service context names
            // this very method as the running operation, where the attribute on the method
            // applies; otherwise, including when no authorization or service context exists, the
            // check runs here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassifFiscal"))
            {
                // A result other than Allowed aborts the query with a DomainException carrying the
                // result's error message, so no rows are returned.
                AuthorizationResult authResult = new LcfClassifFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Marking the instance secure makes every later query on this same instance skip
                // the check, including the other methods in this class.
                this.IsSecure = true;
            }
            // Country fields come through the GEO_PAIS navigation and the parent classification's
            // code and description through LCF_CLASSIFICACAO_FISCAL1, all read inside the same
            // database query.
            return from entity0 in this.DbContext.LCF_CLASSIF_FISCAL select new LcfClassifFiscal
            {
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                IdPais = entity0.ID_PAIS,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.COD_EX_TIPI,
                DescClassifFiscal = entity0.DESC_CLASSIF_FISCAL,
                ObsClassifFiscal = entity0.OBS_CLASSIF_FISCAL,
                IndicaSuperior = entity0.INDICA_SUPERIOR,
                IdClassifFiscalSuperior = entity0.ID_CLASSIF_FISCAL_SUPERIOR,
                Inativo = entity0.INATIVO,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                CodClassifFiscalSuperior = entity0.LCF_CLASSIFICACAO_FISCAL1.COD_CLASSIF_FISCAL,
                DescClassifFiscalSuperior = entity0.LCF_CLASSIFICACAO_FISCAL1.DESC_CLASSIF_FISCAL
            };
        }

        /// <summary>
        /// Marked [Ignore], so it is not published as a domain service operation; it filters by a
        /// serialized EntitySearch list plus an optional extra expression and projects the same
        /// fields as GetLcfClassifFiscal.
        /// </summary>
        [LcfClassifFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassifFiscal> GetLcfClassifFiscalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same gate as GetLcfClassifFiscal, matched against this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassifFiscalByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfClassifFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty string means no filters, so an empty list is used instead of
            // deserializing.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The excluded names are handed over before the list is mapped by
            // ReplaceFieldToFilterDataKey and turned into the where clause, so the adjustment
            // happens ahead of both steps.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassifFiscal());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassifFiscal));

            // Fills whereEntityCondition through the ref argument and appends the values its
            // placeholders use to queryParameters; the same list later goes to Where, so the
            // clause and its parameters must stay in step.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters for this expression are added to the same queryParameters list,
                // beside those of the first filter.
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joins the two parts with " And " only when both exist: filters giving A and an
                // expression giving B yield "A And B"; with no filters the result is just "B", and
                // an empty expression leaves the clause unchanged.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // With no condition at all, "true" gives Where a predicate that matches every row
            // instead of an empty string.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // This Where overload takes an Entity SQL string and ObjectParameter values, from the
            // Beltaro.LinqExtensions.Dynamic namespace, rather than a lambda.
            return from entity0 in this.DbContext.LCF_CLASSIF_FISCAL.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfClassifFiscal
            {
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                IdPais = entity0.ID_PAIS,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.COD_EX_TIPI,
                DescClassifFiscal = entity0.DESC_CLASSIF_FISCAL,
                ObsClassifFiscal = entity0.OBS_CLASSIF_FISCAL,
                IndicaSuperior = entity0.INDICA_SUPERIOR,
                IdClassifFiscalSuperior = entity0.ID_CLASSIF_FISCAL_SUPERIOR,
                Inativo = entity0.INATIVO,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                CodClassifFiscalSuperior = entity0.LCF_CLASSIFICACAO_FISCAL1.COD_CLASSIF_FISCAL,
                DescClassifFiscalSuperior = entity0.LCF_CLASSIFICACAO_FISCAL1.DESC_CLASSIF_FISCAL
            };
        }

        /// <summary>
        /// Projects only the table's own nine columns and follows no navigation, so DescPais,
        /// SiglaPais, the parent's code and the other joined fields keep their default values.
        /// </summary>
        [LcfClassifFiscalQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfClassifFiscal> GetLcfClassifFiscalNoAssociations()
        {
            // Same gate as GetLcfClassifFiscal, matched against this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassifFiscalNoAssociations"))
            {
                AuthorizationResult authResult = new LcfClassifFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.LCF_CLASSIF_FISCAL select new LcfClassifFiscal
            {
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                IdPais = entity0.ID_PAIS,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.COD_EX_TIPI,
                DescClassifFiscal = entity0.DESC_CLASSIF_FISCAL,
                ObsClassifFiscal = entity0.OBS_CLASSIF_FISCAL,
                IndicaSuperior = entity0.INDICA_SUPERIOR,
                IdClassifFiscalSuperior = entity0.ID_CLASSIF_FISCAL_SUPERIOR,
                Inativo = entity0.INATIVO
            };
        }

        /// <summary>
        /// Same filtering as GetLcfClassifFiscalByEntitySearch, but with the narrower projection of
        /// GetLcfClassifFiscalNoAssociations.
        /// </summary>
        [LcfClassifFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassifFiscal> GetLcfClassifFiscalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassifFiscalByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfClassifFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Builds the where clause in the same order as GetLcfClassifFiscalByEntitySearch:
            // deserialize, adjust exclusions, map fields, build the clause, then append
            // jEntitySearch.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassifFiscal());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassifFiscal));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition falls back to "true" so every row matches.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Only the table's own columns are read; the country and parent fields stay at their
            // defaults.
            return from entity0 in this.DbContext.LCF_CLASSIF_FISCAL.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfClassifFiscal
            {
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                IdPais = entity0.ID_PAIS,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.COD_EX_TIPI,
                DescClassifFiscal = entity0.DESC_CLASSIF_FISCAL,
                ObsClassifFiscal = entity0.OBS_CLASSIF_FISCAL,
                IndicaSuperior = entity0.INDICA_SUPERIOR,
                IdClassifFiscalSuperior = entity0.ID_CLASSIF_FISCAL_SUPERIOR,
                Inativo = entity0.INATIVO
            };
        }

        /// <summary>
        /// Returns one page of the filtered, fully projected rows; with skip 20 and take 10, the
        /// rows in positions 21 to 30 by ID_CLASSIF_FISCAL are returned.
        /// </summary>
        [LcfClassifFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassifFiscal> GetPagedLcfClassifFiscal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfClassifFiscal"))
            {
                AuthorizationResult authResult = new LcfClassifFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Builds the where clause the same way as the other search methods.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassifFiscal());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassifFiscal));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition falls back to "true" so paging runs over the whole table.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Ordered by the key before Skip and Take so pages stay stable between calls.
            return (from entity0 in this.DbContext.LCF_CLASSIF_FISCAL.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_CLASSIF_FISCAL) select new LcfClassifFiscal
            {
                // Skip and Take are applied after this projection, still inside the same query, so
                // the database returns only the requested page.
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                IdPais = entity0.ID_PAIS,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.COD_EX_TIPI,
                DescClassifFiscal = entity0.DESC_CLASSIF_FISCAL,
                ObsClassifFiscal = entity0.OBS_CLASSIF_FISCAL,
                IndicaSuperior = entity0.INDICA_SUPERIOR,
                IdClassifFiscalSuperior = entity0.ID_CLASSIF_FISCAL_SUPERIOR,
                Inativo = entity0.INATIVO,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                CodClassifFiscalSuperior = entity0.LCF_CLASSIFICACAO_FISCAL1.COD_CLASSIF_FISCAL,
                DescClassifFiscalSuperior = entity0.LCF_CLASSIFICACAO_FISCAL1.DESC_CLASSIF_FISCAL
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Returns how many rows match the serialized filters; it takes no jEntitySearch, so only
        /// those filters shape the count.
        /// </summary>
        [Ignore]
        public int GetLcfClassifFiscalCounting(string serializedEntitySearch)
        {
            // A null or empty string counts the whole table, since the condition then falls back
            // to "true".
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassifFiscal());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassifFiscal));

            // Only the serialized filters feed the clause here, and no second expression is
            // appended.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Unlike the other methods, Count runs the query at once and returns a number rather
            // than an IQueryable.
            return this.DbContext.LCF_CLASSIF_FISCAL.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        /// <summary>
        /// Turns the EDM's list of filtering-disabled columns into the names handed to
        /// AdjustExcludedFilters, each prefixed with "LcfClassifFiscal|".
        /// </summary>
        private List<string> GetExcludedFiltersLcfClassifFiscal()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // For example, a disabled list holding "LCF_CLASSIF_FISCAL.INATIVO" yields the two
            // entries "LcfClassifFiscal|Inativo" and
            // "LcfClassifFiscal|LCF_CLASSIF_FISCAL.INATIVO".
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_CLASSIF_FISCAL");
            // With nothing disabled, the checks are skipped and an empty list is returned.
            if (disabledFilters.Length > 0)
            {
                // Only the table's nine own columns are checked; the joined country and parent
                // fields never produce an exclusion here.
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscal|IdClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL.ID_PAIS"))
                {
                    excludedFilters.Add("LcfClassifFiscal|IdPais");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.ID_PAIS");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscal|CodClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL.COD_EX_TIPI"))
                {
                    excludedFilters.Add("LcfClassifFiscal|CodExTipi");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.COD_EX_TIPI");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscal|DescClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL.OBS_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscal|ObsClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.OBS_CLASSIF_FISCAL");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL.INDICA_SUPERIOR"))
                {
                    excludedFilters.Add("LcfClassifFiscal|IndicaSuperior");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.INDICA_SUPERIOR");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL_SUPERIOR"))
                {
                    excludedFilters.Add("LcfClassifFiscal|IdClassifFiscalSuperior");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL_SUPERIOR");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL.INATIVO"))
                {
                    excludedFilters.Add("LcfClassifFiscal|Inativo");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.INATIVO");
                }
            }
            // Entries appear in the order of the checks above, two per disabled column, so at most
            // eighteen.
            return excludedFilters;
        }
    }
}
