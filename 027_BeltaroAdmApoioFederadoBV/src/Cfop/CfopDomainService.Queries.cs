/*
 * Serves the read side of the CFOP service by projecting LCF_CODIGO_FISCAL_OPERACAO rows into
 * LcfCodigoFiscalOperacao. Each query method first runs the custom CFOP authorization, unless the
 * instance is already marked secure or the running operation is that same method. The search,
 * paged and counting methods share one filter pipeline. A serialized EntitySearch list is pruned
 * with GetExcludedFiltersLcfCodigoFiscalOperacao and mapped to filter data keys, and the EDM turns
 * it into a where text plus an ObjectParameter list that Where receives. IsSecure is shared
 * instance state, so once one method passes the check, later query calls on the same instance skip
 * it.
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

namespace Beltaro.Adm.Apoio.Federado.BV.Cfop
{
    /// <summary>
    /// Queries of the CFOP view LcfCodigoFiscalOperacao over LCF_CODIGO_FISCAL_OPERACAO.
    /// </summary>
    public partial class CfopDomainService
    {
        /// <summary>
        /// Returns every row, with the country fields read through GEO_PAIS and the superior's code
        /// and description read through LCF_CODIGO_FISCAL_OPERACAO1. The authorization check runs
        /// as soon as the method is called. The query itself runs only when the caller enumerates
        /// or further composes the returned IQueryable.
        /// </summary>
        [LcfCodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacao()
        {
            // The check runs by hand only when IsSecure is false and the call is not the service's
            // own dispatch of this operation. A missing AuthorizationContext, ServiceContext or
            // Operation counts as such a call, and so does an operation with another name, as when
            // this method is invoked from inside a different operation.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfCodigoFiscalOperacao"))
            {
                // Runs the same attribute that decorates the method, here against this service
                // instance.
                AuthorizationResult authResult = new LcfCodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the call with that result's ErrorMessage
                // before the query is built.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Marks the instance as checked, so later query calls on it skip this block.
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.LCF_CODIGO_FISCAL_OPERACAO select new LcfCodigoFiscalOperacao
            {
                // The ten own columns are copied one to one. The remaining initializers follow
                // navigation properties, so the joins to GEO_PAIS and to the superior CFOP row
                // come from the translated query.
                IdCfop = entity0.ID_CFOP,
                IdPais = entity0.ID_PAIS,
                CodCfop = entity0.COD_CFOP,
                DescCfop = entity0.DESC_CFOP,
                ObsCfop = entity0.OBS_CFOP,
                IdCfopSuperior = entity0.ID_CFOP_SUPERIOR,
                NivelCfop = entity0.NIVEL_CFOP,
                LxTipoCfop = entity0.LX_TIPO_CFOP,
                LxRegiaoCfop = entity0.LX_REGIAO_CFOP,
                Inativo = entity0.INATIVO,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                CodCfopSuperior = entity0.LCF_CODIGO_FISCAL_OPERACAO1.COD_CFOP,
                DescCfopSuperior = entity0.LCF_CODIGO_FISCAL_OPERACAO1.DESC_CFOP
            };
        }

        /// <summary>
        /// Uses the same projection as GetLcfCodigoFiscalOperacao, restricted by a where text built
        /// from two sources: the serialized EntitySearch list and the optional jEntitySearch
        /// expression. The Ignore attribute keeps it out of the exposed query operations.
        /// </summary>
        [LcfCodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Uses the same authorization test as GetLcfCodigoFiscalOperacao, compared against
            // this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfCodigoFiscalOperacaoByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfCodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty serializedEntitySearch becomes an empty filter list instead of being
            // handed to the deserializer.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is filled by reference in GetEntityQueryExpression; the empty
            // checks below depend on that starting value.
            var whereEntityCondition = string.Empty;
            // Both the EDM step and the jEntitySearch conversion append to this one list, so it
            // holds every parameter that the combined where text refers to.
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Applies the excluded-filter pairs before the key replacement below, so entries for
            // columns with filtering disabled are handled while they still carry their property
            // names.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfCodigoFiscalOperacao());
            // The view type is passed so the search entries can be resolved against
            // LcfCodigoFiscalOperacao's own property metadata.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCodigoFiscalOperacao));

            // Writes the filter text into whereEntityCondition and adds the matching parameters to
            // queryParameters.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // A null or empty jEntitySearch adds nothing to the where text.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // An empty conversion result also adds nothing. Otherwise the parts are joined
                // with And: where text A and expression B give "A And B", and an empty where text
                // with B gives just "B".
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // With no filter at all the predicate becomes the literal true, so Where still
            // receives valid text and every row matches.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Calls the string-based Where from the dynamic LINQ extension, with the where text
            // and the collected parameters as an array.
            return from entity0 in this.DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfCodigoFiscalOperacao
            {
                IdCfop = entity0.ID_CFOP,
                IdPais = entity0.ID_PAIS,
                CodCfop = entity0.COD_CFOP,
                DescCfop = entity0.DESC_CFOP,
                ObsCfop = entity0.OBS_CFOP,
                IdCfopSuperior = entity0.ID_CFOP_SUPERIOR,
                NivelCfop = entity0.NIVEL_CFOP,
                LxTipoCfop = entity0.LX_TIPO_CFOP,
                LxRegiaoCfop = entity0.LX_REGIAO_CFOP,
                Inativo = entity0.INATIVO,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                CodCfopSuperior = entity0.LCF_CODIGO_FISCAL_OPERACAO1.COD_CFOP,
                DescCfopSuperior = entity0.LCF_CODIGO_FISCAL_OPERACAO1.DESC_CFOP
            };
        }

        /// <summary>
        /// Runs the same unfiltered query as GetLcfCodigoFiscalOperacao but projects only the ten
        /// columns of LCF_CODIGO_FISCAL_OPERACAO itself. DescPais, SiglaPais, CodCfopSuperior and
        /// the other joined properties keep their default null, and no navigation property is read.
        /// </summary>
        [LcfCodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoNoAssociations()
        {
            // Uses the same authorization test under this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfCodigoFiscalOperacaoNoAssociations"))
            {
                AuthorizationResult authResult = new LcfCodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.LCF_CODIGO_FISCAL_OPERACAO select new LcfCodigoFiscalOperacao
            {
                IdCfop = entity0.ID_CFOP,
                IdPais = entity0.ID_PAIS,
                CodCfop = entity0.COD_CFOP,
                DescCfop = entity0.DESC_CFOP,
                ObsCfop = entity0.OBS_CFOP,
                IdCfopSuperior = entity0.ID_CFOP_SUPERIOR,
                NivelCfop = entity0.NIVEL_CFOP,
                LxTipoCfop = entity0.LX_TIPO_CFOP,
                LxRegiaoCfop = entity0.LX_REGIAO_CFOP,
                Inativo = entity0.INATIVO
            };
        }

        /// <summary>
        /// Filters like GetLcfCodigoFiscalOperacaoByEntitySearch and projects like
        /// GetLcfCodigoFiscalOperacaoNoAssociations, so matching rows come back without country or
        /// superior fields.
        /// </summary>
        [LcfCodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfCodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Uses the same filter pipeline as GetLcfCodigoFiscalOperacaoByEntitySearch, step for
            // step.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfCodigoFiscalOperacao());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCodigoFiscalOperacao));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // With no filter at all, the literal true again selects every row.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfCodigoFiscalOperacao
            {
                IdCfop = entity0.ID_CFOP,
                IdPais = entity0.ID_PAIS,
                CodCfop = entity0.COD_CFOP,
                DescCfop = entity0.DESC_CFOP,
                ObsCfop = entity0.OBS_CFOP,
                IdCfopSuperior = entity0.ID_CFOP_SUPERIOR,
                NivelCfop = entity0.NIVEL_CFOP,
                LxTipoCfop = entity0.LX_TIPO_CFOP,
                LxRegiaoCfop = entity0.LX_REGIAO_CFOP,
                Inativo = entity0.INATIVO
            };
        }

        /// <summary>
        /// Filters like the entity-search query, then orders by ID_CFOP and slices the result. For
        /// example, skip 20 and take 10 return the 21st to 30th matching rows in key order, and
        /// skip 0 with take 0 returns nothing.
        /// </summary>
        [LcfCodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfCodigoFiscalOperacao> GetPagedLcfCodigoFiscalOperacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Uses the same authorization test under this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfCodigoFiscalOperacao"))
            {
                AuthorizationResult authResult = new LcfCodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Builds the filter the same way as the other entity-search methods, including the
            // jEntitySearch join with And.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfCodigoFiscalOperacao());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCodigoFiscalOperacao));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Ordered by the key before Skip and Take so pages stay stable between calls.
            return (from entity0 in this.DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_CFOP) select new LcfCodigoFiscalOperacao
            {
                IdCfop = entity0.ID_CFOP,
                IdPais = entity0.ID_PAIS,
                CodCfop = entity0.COD_CFOP,
                DescCfop = entity0.DESC_CFOP,
                ObsCfop = entity0.OBS_CFOP,
                IdCfopSuperior = entity0.ID_CFOP_SUPERIOR,
                NivelCfop = entity0.NIVEL_CFOP,
                LxTipoCfop = entity0.LX_TIPO_CFOP,
                LxRegiaoCfop = entity0.LX_REGIAO_CFOP,
                Inativo = entity0.INATIVO,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                CodCfopSuperior = entity0.LCF_CODIGO_FISCAL_OPERACAO1.COD_CFOP,
                DescCfopSuperior = entity0.LCF_CODIGO_FISCAL_OPERACAO1.DESC_CFOP
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts the rows that match the serialized filters, using the same pruning, key
        /// replacement and EDM steps as the searches. It takes no jEntitySearch, so the count
        /// covers only the serialized EntitySearch list. Count runs the query at once and returns
        /// an int.
        /// </summary>
        [Ignore]
        public int GetLcfCodigoFiscalOperacaoCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfCodigoFiscalOperacao());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCodigoFiscalOperacao));

            // Only the EDM-built text is used here; nothing is appended after it.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // Uses the same true fallback, so an empty filter counts the whole table.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return this.DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        /// <summary>
        /// Builds the list passed to EntitySearch.AdjustExcludedFilters, checking each of the ten
        /// own columns against the EDM's filtering-disabled list. For example, a disabled list
        /// holding LCF_CODIGO_FISCAL_OPERACAO.INATIVO yields LcfCodigoFiscalOperacao|Inativo and
        /// LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.INATIVO. The country and
        /// superior-CFOP columns are never added here.
        /// </summary>
        private List<string> GetExcludedFiltersLcfCodigoFiscalOperacao()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // Entries are matched as TABLE.COLUMN strings, the same form as the FilterDataKey
            // values on the view's properties.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_CODIGO_FISCAL_OPERACAO");
            // An empty array skips all ten Contains checks and leads straight to returning an
            // empty list.
            if (disabledFilters.Length > 0)
            {
                if (disabledFilters.Contains("LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP"))
                {
                    excludedFilters.Add("LcfCodigoFiscalOperacao|IdCfop");
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP");
                }
                if (disabledFilters.Contains("LCF_CODIGO_FISCAL_OPERACAO.ID_PAIS"))
                {
                    excludedFilters.Add("LcfCodigoFiscalOperacao|IdPais");
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.ID_PAIS");
                }
                if (disabledFilters.Contains("LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP"))
                {
                    excludedFilters.Add("LcfCodigoFiscalOperacao|CodCfop");
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP");
                }
                if (disabledFilters.Contains("LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP"))
                {
                    excludedFilters.Add("LcfCodigoFiscalOperacao|DescCfop");
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP");
                }
                if (disabledFilters.Contains("LCF_CODIGO_FISCAL_OPERACAO.OBS_CFOP"))
                {
                    excludedFilters.Add("LcfCodigoFiscalOperacao|ObsCfop");
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.OBS_CFOP");
                }
                if (disabledFilters.Contains("LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP_SUPERIOR"))
                {
                    excludedFilters.Add("LcfCodigoFiscalOperacao|IdCfopSuperior");
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP_SUPERIOR");
                }
                if (disabledFilters.Contains("LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP"))
                {
                    excludedFilters.Add("LcfCodigoFiscalOperacao|NivelCfop");
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP");
                }
                if (disabledFilters.Contains("LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP"))
                {
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LxTipoCfop");
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP");
                }
                if (disabledFilters.Contains("LCF_CODIGO_FISCAL_OPERACAO.LX_REGIAO_CFOP"))
                {
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LxRegiaoCfop");
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.LX_REGIAO_CFOP");
                }
                if (disabledFilters.Contains("LCF_CODIGO_FISCAL_OPERACAO.INATIVO"))
                {
                    excludedFilters.Add("LcfCodigoFiscalOperacao|Inativo");
                    excludedFilters.Add("LcfCodigoFiscalOperacao|LCF_CODIGO_FISCAL_OPERACAO.INATIVO");
                }
            }
            // A new list is built on each call, so a change in the EDM's disabled list shows up in
            // the next search.
            return excludedFilters;
        }
    }
}
