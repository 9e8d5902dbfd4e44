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

namespace Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico
{
    /// <summary>
    /// Queries of the service classification views: LcfClassifFiscalServico (parent), LcfClassificacaoServico (municipal code, child) and its ParentComposition view.
    /// </summary>
    public partial class ClassificacaoServicoDomainService
    {
        /// <summary>
        /// Unfiltered query over every LCF_CLASSIF_FISCAL_SERVICO row. It includes the country
        /// fields read through GEO_PAIS and the superior classification's code and description read
        /// through LCF_CLASSIFICACAO_FISCAL1. The result is an IQueryable, so nothing runs against
        /// the database until the caller enumerates or composes it.
        /// </summary>
        [LcfClassifFiscalServicoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServico()
        {
            // The manual check runs only while IsSecure is false and the call is not the named
            // operation itself. That means: no authorization or service context, no current
            // operation, or an operation with another name, such as this method being called from
            // other server code.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassifFiscalServico"))
            {
                // A fresh instance of the same attribute that decorates the method is evaluated
                // against this service.
                AuthorizationResult authResult = new LcfClassifFiscalServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call with a DomainException carrying the
                // result's message, before any query is built.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Success is remembered on the instance, so nested or later guarded calls on the
                // same service skip the check. A denied call never reaches this line.
                this.IsSecure = true;
            }
            // The GEO_PAIS and LCF_CLASSIFICACAO_FISCAL1 paths are navigation properties, which
            // the query provider turns into joins to those tables when the projection is
            // translated.
            return from entity0 in this.DbContext.LCF_CLASSIF_FISCAL_SERVICO select new LcfClassifFiscalServico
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
        /// Search form of the full query. Rows are restricted by a condition built from a
        /// serialized EntitySearch list and an optional j-expression, and the projection is the
        /// same. [Ignore] keeps it from being exposed as a domain operation, so it is reached by
        /// calls from server code.
        /// </summary>
        [LcfClassifFiscalServicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard as GetLcfClassifFiscalServico, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassifFiscalServicoByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfClassifFiscalServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty string yields an empty search list, which produces no field
            // condition later. Otherwise the string is deserialized into EntitySearch definitions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The condition is built up through the ref argument below. It starts empty so that
            // the And joining step can tell whether a first part exists.
            var whereEntityCondition = string.Empty;
            // One parameter list is shared by both condition builders, so the values of the field
            // filter and of the j-expression end up in the single array handed to Where.
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Searches on columns whose filtering is disabled are removed before any condition is
            // built. This has to come before the key mapping, while the exclusion keys can still
            // match.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassifFiscalServico());
            // Field names are resolved against LcfClassifFiscalServico and turned into the filter
            // data keys the EDM condition builder works with.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassifFiscalServico));

            // Writes the field-filter condition into whereEntityCondition and adds its parameters
            // to queryParameters.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // An empty j-expression leaves the field-filter condition untouched.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converts the j-expression into the same condition text, appending any parameters
                // it needs to the shared list.
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Example: a field condition A and a j-expression B give "A And B". An empty field
                // condition gives just "B", so no leading And is written. An empty converted
                // expression changes nothing.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // With neither part present, the condition becomes "true" so that every row matches,
            // instead of an empty string reaching Where.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // The string-based Where filters the table's own rows with the condition and its
            // parameters before the projection joins in the related fields.
            return from entity0 in this.DbContext.LCF_CLASSIF_FISCAL_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfClassifFiscalServico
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
        /// Unfiltered query that reads only the nine columns of LCF_CLASSIF_FISCAL_SERVICO itself.
        /// The country and superior fields keep their default values, and no related table is
        /// involved.
        /// </summary>
        [LcfClassifFiscalServicoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoNoAssociations()
        {
            // Guarded like the other queries, keyed to this method's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassifFiscalServicoNoAssociations"))
            {
                AuthorizationResult authResult = new LcfClassifFiscalServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // No navigation property appears in this projection, so the translated query stays on
            // one table.
            return from entity0 in this.DbContext.LCF_CLASSIF_FISCAL_SERVICO select new LcfClassifFiscalServico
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
        /// Same search pipeline as GetLcfClassifFiscalServicoByEntitySearch, ending in the narrow
        /// projection of GetLcfClassifFiscalServicoNoAssociations.
        /// </summary>
        [LcfClassifFiscalServicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassifFiscalServicoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfClassifFiscalServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The condition and parameters are built exactly as in the full search, so both
            // variants select the same rows and differ only in which fields are filled.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassifFiscalServico());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassifFiscalServico));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // The narrow projection leaves DescPais, SiglaPais and the superior code and
            // description at their defaults.
            return from entity0 in this.DbContext.LCF_CLASSIF_FISCAL_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfClassifFiscalServico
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
        /// Filtered page of the full projection, ordered by key. skip and take go straight to Skip
        /// and Take. For example, skip 20 with take 10 returns the 21st to 30th rows by
        /// ID_CLASSIF_FISCAL, and a skip past the last row gives an empty page.
        /// </summary>
        [LcfClassifFiscalServicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassifFiscalServico> GetPagedLcfClassifFiscalServico(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfClassifFiscalServico"))
            {
                AuthorizationResult authResult = new LcfClassifFiscalServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The condition is built just as in the search method, so a page and a search over the
            // same input draw from the same rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassifFiscalServico());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassifFiscalServico));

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
            return (from entity0 in this.DbContext.LCF_CLASSIF_FISCAL_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_CLASSIF_FISCAL) select new LcfClassifFiscalServico
            {
                // Same full projection as GetLcfClassifFiscalServico; Skip and Take apply after
                // it.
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
        /// Counts the LCF_CLASSIF_FISCAL_SERVICO rows matching a serialized search, for example to
        /// work out how many pages the paged query will give. Only the field filter is applied,
        /// after the same exclusion and key mapping as the searches. There is no j-expression
        /// parameter.
        /// </summary>
        [Ignore]
        public int GetLcfClassifFiscalServicoCounting(string serializedEntitySearch)
        {
            // An empty search gives no condition and therefore the count of the whole table.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassifFiscalServico());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassifFiscalServico));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // With no j-expression step, an empty field condition goes straight to "true".
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // The count runs on the filtered table rather than on a projection, so none of the
            // related tables is joined.
            return this.DbContext.LCF_CLASSIF_FISCAL_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        /// <summary>
        /// Reads the EDM's list of filtering-disabled columns for LCF_CLASSIF_FISCAL_SERVICO and
        /// turns each listed column into exclusion keys of the form Type|Name. Example: a disabled
        /// LCF_CLASSIF_FISCAL_SERVICO.ID_PAIS yields LcfClassifFiscalServico|IdPais and
        /// LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.ID_PAIS.
        /// </summary>
        private List<string> GetExcludedFiltersLcfClassifFiscalServico()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // Entries are matched in TABLE.COLUMN form, which is what each Contains below looks
            // for.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_CLASSIF_FISCAL_SERVICO");
            // An empty disabled list skips every check and returns an empty list, so no search
            // filter is dropped.
            if (disabledFilters.Length > 0)
            {
                // Only the table's nine own columns are checked. Columns reached through GEO_PAIS
                // or LCF_CLASSIFICACAO_FISCAL1 never produce an exclusion here.
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscalServico|IdClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL_SERVICO.ID_PAIS"))
                {
                    excludedFilters.Add("LcfClassifFiscalServico|IdPais");
                    excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.ID_PAIS");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscalServico|CodClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL_SERVICO.COD_EX_TIPI"))
                {
                    excludedFilters.Add("LcfClassifFiscalServico|CodExTipi");
                    excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.COD_EX_TIPI");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscalServico|DescClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL_SERVICO.OBS_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscalServico|ObsClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.OBS_CLASSIF_FISCAL");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL_SERVICO.INDICA_SUPERIOR"))
                {
                    excludedFilters.Add("LcfClassifFiscalServico|IndicaSuperior");
                    excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.INDICA_SUPERIOR");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL_SUPERIOR"))
                {
                    excludedFilters.Add("LcfClassifFiscalServico|IdClassifFiscalSuperior");
                    excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL_SUPERIOR");
                }
                if (disabledFilters.Contains("LCF_CLASSIF_FISCAL_SERVICO.INATIVO"))
                {
                    excludedFilters.Add("LcfClassifFiscalServico|Inativo");
                    excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.INATIVO");
                }
            }
            // A new list is built on every call, so callers may change it freely.
            return excludedFilters;
        }

        /// <summary>
        /// Unfiltered query over LCF_CLASSIFICACAO_SERVICO rows. It adds the municipality's
        /// description, code and IBGE code read through the GEO_MUNICIPIO navigation.
        /// </summary>
        [LcfClassificacaoServicoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServico()
        {
            // Same guard pattern, now using the LcfClassificacaoServico authorization attribute
            // and this method's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoServico"))
            {
                // This view and its ParentComposition counterpart are both authorized by the
                // LcfClassificacaoServico attribute.
                AuthorizationResult authResult = new LcfClassificacaoServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // ID_CLASSIF_FISCAL links each row to its LCF_CLASSIF_FISCAL_SERVICO parent. This view
            // carries only that key, not the parent's fields.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_SERVICO select new LcfClassificacaoServico
            {
                IdClassifFiscalServicoMun = entity0.ID_CLASSIF_FISCAL_SERVICO_MUN,
                IdMunicipio = entity0.ID_MUNICIPIO,
                CodServico = entity0.COD_SERVICO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                DescMunicipio = entity0.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaMunicipio = entity0.GEO_MUNICIPIO.SIGLA_MUNICIPIO,
                CodMunicipioIbge = entity0.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE
            };
        }

        /// <summary>
        /// Search over LCF_CLASSIFICACAO_SERVICO using the same pipeline as the
        /// LcfClassifFiscalServico search. It uses this table's exclusions and takes
        /// LcfClassificacaoServico as the type for field mapping.
        /// </summary>
        [LcfClassificacaoServicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoServicoByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfClassificacaoServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Empty input means a search with no conditions, which returns every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Exclusions come from this table's disabled list, prefixed with
            // LcfClassificacaoServico.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoServico());
            // Field names are resolved against LcfClassificacaoServico and become filter data
            // keys.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoServico));

            // Fills the field condition and its parameters first; the j-expression below appends
            // to both.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // With no condition at all, "true" selects every row.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Filtering happens on the table before GEO_MUNICIPIO is joined by the projection.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfClassificacaoServico
            {
                IdClassifFiscalServicoMun = entity0.ID_CLASSIF_FISCAL_SERVICO_MUN,
                IdMunicipio = entity0.ID_MUNICIPIO,
                CodServico = entity0.COD_SERVICO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                DescMunicipio = entity0.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaMunicipio = entity0.GEO_MUNICIPIO.SIGLA_MUNICIPIO,
                CodMunicipioIbge = entity0.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE
            };
        }

        /// <summary>
        /// Reads only the four own columns. The municipality fields keep their defaults, and
        /// GEO_MUNICIPIO is not joined.
        /// </summary>
        [LcfClassificacaoServicoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoNoAssociations()
        {
            // Same guard, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoServicoNoAssociations"))
            {
                AuthorizationResult authResult = new LcfClassificacaoServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_SERVICO select new LcfClassificacaoServico
            {
                IdClassifFiscalServicoMun = entity0.ID_CLASSIF_FISCAL_SERVICO_MUN,
                IdMunicipio = entity0.ID_MUNICIPIO,
                CodServico = entity0.COD_SERVICO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL
            };
        }

        /// <summary>
        /// Same search pipeline as GetLcfClassificacaoServicoByEntitySearch, with the narrow
        /// four-column projection.
        /// </summary>
        [LcfClassificacaoServicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoServicoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfClassificacaoServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Built exactly as in the full search, so the two variants return the same rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoServico());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoServico));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // The municipality fields are left unset by this projection.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfClassificacaoServico
            {
                IdClassifFiscalServicoMun = entity0.ID_CLASSIF_FISCAL_SERVICO_MUN,
                IdMunicipio = entity0.ID_MUNICIPIO,
                CodServico = entity0.COD_SERVICO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL
            };
        }

        /// <summary>
        /// Filtered page of the full LcfClassificacaoServico projection, ordered by
        /// ID_CLASSIF_FISCAL_SERVICO_MUN. For example, skip 0 with take 25 gives the first 25 rows
        /// by that key.
        /// </summary>
        [LcfClassificacaoServicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassificacaoServico> GetPagedLcfClassificacaoServico(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfClassificacaoServico"))
            {
                AuthorizationResult authResult = new LcfClassificacaoServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The condition is built as in the search method, so pages line up with a search over
            // the same input.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoServico());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoServico));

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
            return (from entity0 in this.DbContext.LCF_CLASSIFICACAO_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_CLASSIF_FISCAL_SERVICO_MUN) select new LcfClassificacaoServico
            {
                // Same projection as GetLcfClassificacaoServico; Skip and Take apply after it.
                IdClassifFiscalServicoMun = entity0.ID_CLASSIF_FISCAL_SERVICO_MUN,
                IdMunicipio = entity0.ID_MUNICIPIO,
                CodServico = entity0.COD_SERVICO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                DescMunicipio = entity0.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaMunicipio = entity0.GEO_MUNICIPIO.SIGLA_MUNICIPIO,
                CodMunicipioIbge = entity0.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts matching LCF_CLASSIFICACAO_SERVICO rows using the field filter only, with this
        /// table's exclusions and LcfClassificacaoServico field mapping.
        /// </summary>
        [Ignore]
        public int GetLcfClassificacaoServicoCounting(string serializedEntitySearch)
        {
            // An empty search counts the whole table.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoServico());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoServico));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // An empty field condition becomes "true".
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Counts on the table itself, so GEO_MUNICIPIO is never joined.
            return this.DbContext.LCF_CLASSIFICACAO_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        /// <summary>
        /// Exclusion keys for the four own columns of LCF_CLASSIFICACAO_SERVICO, each prefixed with
        /// LcfClassificacaoServico. Example: a disabled COD_SERVICO yields
        /// LcfClassificacaoServico|CodServico and
        /// LcfClassificacaoServico|LCF_CLASSIFICACAO_SERVICO.COD_SERVICO.
        /// </summary>
        private List<string> GetExcludedFiltersLcfClassificacaoServico()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // The disabled list is requested by table name and holds TABLE.COLUMN entries.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_CLASSIFICACAO_SERVICO");
            // An empty disabled list returns an empty exclusion list.
            if (disabledFilters.Length > 0)
            {
                // The GEO_MUNICIPIO fields are not checked, so they never become exclusions here.
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN"))
                {
                    excludedFilters.Add("LcfClassificacaoServico|IdClassifFiscalServicoMun");
                    excludedFilters.Add("LcfClassificacaoServico|LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN");
                }
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_SERVICO.ID_MUNICIPIO"))
                {
                    excludedFilters.Add("LcfClassificacaoServico|IdMunicipio");
                    excludedFilters.Add("LcfClassificacaoServico|LCF_CLASSIFICACAO_SERVICO.ID_MUNICIPIO");
                }
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_SERVICO.COD_SERVICO"))
                {
                    excludedFilters.Add("LcfClassificacaoServico|CodServico");
                    excludedFilters.Add("LcfClassificacaoServico|LCF_CLASSIFICACAO_SERVICO.COD_SERVICO");
                }
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassificacaoServico|IdClassifFiscal");
                    excludedFilters.Add("LcfClassificacaoServico|LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL");
                }
            }
            return excludedFilters;
        }

        /// <summary>
        /// Nothing is read from the database. The returned list always holds exactly one entity
        /// with every property at its default.
        /// </summary>
        [Ignore]
        public IEnumerable<LcfClassificacaoServicoParentComposition> ClearLcfClassificacaoServicoParentComposition()
        {
            // One new, blank entity for the client to start from.
            var entities = new List<LcfClassificacaoServicoParentComposition>();
            entities.Add(new LcfClassificacaoServicoParentComposition());
            return entities;
        }

        /// <summary>
        /// Each LCF_CLASSIFICACAO_SERVICO row flattened together with its municipality fields and
        /// with COD_CLASSIF_FISCAL, COD_EX_TIPI and DESC_CLASSIF_FISCAL of its parent
        /// LCF_CLASSIF_FISCAL_SERVICO row.
        /// </summary>
        [LcfClassificacaoServicoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentComposition()
        {
            // Same guard, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoServicoParentComposition"))
            {
                AuthorizationResult authResult = new LcfClassificacaoServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The parent fields come through the LCF_CLASSIF_FISCAL_SERVICO navigation and the
            // municipality fields through GEO_MUNICIPIO, so the translated query joins both
            // tables.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_SERVICO select new LcfClassificacaoServicoParentComposition
            {
                IdClassifFiscalServicoMun = entity0.ID_CLASSIF_FISCAL_SERVICO_MUN,
                IdMunicipio = entity0.ID_MUNICIPIO,
                CodServico = entity0.COD_SERVICO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                DescMunicipio = entity0.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaMunicipio = entity0.GEO_MUNICIPIO.SIGLA_MUNICIPIO,
                CodMunicipioIbge = entity0.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE,
                CodClassifFiscal = entity0.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.LCF_CLASSIF_FISCAL_SERVICO.COD_EX_TIPI,
                DescClassifFiscal = entity0.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL
            };
        }

        /// <summary>
        /// Search form of the ParentComposition query. It is also where the by-id and by-example
        /// entry points below end up.
        /// </summary>
        [LcfClassificacaoServicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, matched against this method's own name. Calls routed here from the by-id
            // or by-example methods are checked at this point unless IsSecure is already set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoServicoParentCompositionByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfClassificacaoServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Gets the serialized list built by the by-example method or read from cache by the
            // by-id method; a null or empty string means no conditions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Exclusions use the ParentComposition prefix, matching searches typed by this view.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoServicoParentComposition());
            // Fields are mapped against LcfClassificacaoServicoParentComposition, the type whose
            // properties the search names.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoServicoParentComposition));

            // The field condition comes first, and the j-expression is joined to it with And.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // With no condition at all, "true" keeps every row.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Conditions apply to LCF_CLASSIFICACAO_SERVICO rows; the parent and municipality
            // fields are joined afterwards by the projection.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfClassificacaoServicoParentComposition
            {
                IdClassifFiscalServicoMun = entity0.ID_CLASSIF_FISCAL_SERVICO_MUN,
                IdMunicipio = entity0.ID_MUNICIPIO,
                CodServico = entity0.COD_SERVICO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                DescMunicipio = entity0.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaMunicipio = entity0.GEO_MUNICIPIO.SIGLA_MUNICIPIO,
                CodMunicipioIbge = entity0.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE,
                CodClassifFiscal = entity0.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.LCF_CLASSIF_FISCAL_SERVICO.COD_EX_TIPI,
                DescClassifFiscal = entity0.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL
            };
        }

        /// <summary>
        /// Runs a serialized search that was stored earlier in the web cache under the Guid's
        /// string form, through the full ParentComposition search with no j-expression. A cached
        /// value that is not a string also comes back as null through the as cast.
        /// </summary>
        [Ignore]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentCompositionByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Authorization is left to the guard of the search method.
            return GetLcfClassificacaoServicoParentCompositionByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Query-by-example over the full ParentComposition projection, with no j-expression.
        /// </summary>
        [Ignore]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentCompositionByExample(LcfClassificacaoServicoParentComposition entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The definitions are serialized here only to be deserialized again by the search
            // method, which accepts the string form alone.
            return GetLcfClassificacaoServicoParentCompositionByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        /// <summary>
        /// Narrow ParentComposition query reading only the four own columns. The municipality and
        /// parent fields keep their defaults, so the rows carry the same data as
        /// GetLcfClassificacaoServicoNoAssociations, typed as the composition view.
        /// </summary>
        [LcfClassificacaoServicoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentCompositionNoAssociations()
        {
            // Same guard, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoServicoParentCompositionNoAssociations"))
            {
                AuthorizationResult authResult = new LcfClassificacaoServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // With no navigation in the projection, neither GEO_MUNICIPIO nor
            // LCF_CLASSIF_FISCAL_SERVICO is joined.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_SERVICO select new LcfClassificacaoServicoParentComposition
            {
                IdClassifFiscalServicoMun = entity0.ID_CLASSIF_FISCAL_SERVICO_MUN,
                IdMunicipio = entity0.ID_MUNICIPIO,
                CodServico = entity0.COD_SERVICO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL
            };
        }

        /// <summary>
        /// Narrow search over the ParentComposition view, shared by the by-key, by-id and
        /// by-example narrow entry points.
        /// </summary>
        [LcfClassificacaoServicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfClassificacaoServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Built the same way as the full ParentComposition search, so both select the same
            // rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Uses the ParentComposition exclusion keys.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoServicoParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoServicoParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true".
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Only the four own columns are filled.
            return from entity0 in this.DbContext.LCF_CLASSIFICACAO_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfClassificacaoServicoParentComposition
            {
                IdClassifFiscalServicoMun = entity0.ID_CLASSIF_FISCAL_SERVICO_MUN,
                IdMunicipio = entity0.ID_MUNICIPIO,
                CodServico = entity0.COD_SERVICO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL
            };
        }

        /// <summary>
        /// Cached-search entry point for the narrow ParentComposition search. A cached value that
        /// is not a string also becomes null through the as cast.
        /// </summary>
        [Ignore]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentCompositionByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // No j-expression is passed, and the guard of the called search method applies.
            return GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Query-by-example that returns only the four own columns of each match.
        /// </summary>
        [Ignore]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentCompositionByExampleNoAssociations(LcfClassificacaoServicoParentComposition entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized here and deserialized again inside the narrow search, which takes only
            // the string form.
            return GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        /// <summary>
        /// Filtered page of the full ParentComposition projection, ordered by
        /// ID_CLASSIF_FISCAL_SERVICO_MUN. For example, skip 50 with take 25 gives the 51st to 75th
        /// rows by that key.
        /// </summary>
        [LcfClassificacaoServicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfClassificacaoServicoParentComposition> GetPagedLcfClassificacaoServicoParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard, matched against this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfClassificacaoServicoParentComposition"))
            {
                AuthorizationResult authResult = new LcfClassificacaoServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The condition is built as in the ParentComposition search, with the same exclusions
            // and field mapping.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoServicoParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoServicoParentComposition));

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
            return (from entity0 in this.DbContext.LCF_CLASSIFICACAO_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_CLASSIF_FISCAL_SERVICO_MUN) select new LcfClassificacaoServicoParentComposition
            {
                // Same joined projection as GetLcfClassificacaoServicoParentComposition; Skip and
                // Take apply after it.
                IdClassifFiscalServicoMun = entity0.ID_CLASSIF_FISCAL_SERVICO_MUN,
                IdMunicipio = entity0.ID_MUNICIPIO,
                CodServico = entity0.COD_SERVICO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                DescMunicipio = entity0.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaMunicipio = entity0.GEO_MUNICIPIO.SIGLA_MUNICIPIO,
                CodMunicipioIbge = entity0.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE,
                CodClassifFiscal = entity0.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.LCF_CLASSIF_FISCAL_SERVICO.COD_EX_TIPI,
                DescClassifFiscal = entity0.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts LCF_CLASSIFICACAO_SERVICO rows matching a serialized search, using the
        /// ParentComposition exclusions and field mapping and no j-expression.
        /// </summary>
        [Ignore]
        public int GetLcfClassificacaoServicoParentCompositionCounting(string serializedEntitySearch)
        {
            // An empty search counts the whole table.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfClassificacaoServicoParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfClassificacaoServicoParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // An empty field condition becomes "true".
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Counts on the table itself, so neither related table is joined.
            return this.DbContext.LCF_CLASSIFICACAO_SERVICO.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        /// <summary>
        /// Looks up one row by its short key using a search built in code. For key 7 the search
        /// reads IdClassifFiscalServicoMun == 7. The narrow search is used, so the municipality and
        /// parent fields of the result stay at their defaults.
        /// </summary>
        [Ignore]
        public LcfClassificacaoServicoParentComposition GetLcfClassificacaoServicoParentCompositionByKey(short idClassifFiscalServicoMun)
        {
            // A key search without associations; null when there is no match.
            var entitySearch = new EntitySearch("LcfClassificacaoServicoParentComposition");
            // The three expressions are added in order: field, operator, value.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdClassifFiscalServicoMun"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The key is passed as a short, the type of the IdClassifFiscalServicoMun property.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idClassifFiscalServicoMun));
            var entitySearches = new List<EntitySearch> { entitySearch };
            // Goes through the narrow search's guard and pipeline, so disabled-filter exclusions
            // apply here too. FirstOrDefault takes a single row.
            return GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "").FirstOrDefault();
        }

        /// <summary>
        /// Reads the same LCF_CLASSIFICACAO_SERVICO disabled list as
        /// GetExcludedFiltersLcfClassificacaoServico, but prefixes each key with
        /// LcfClassificacaoServicoParentComposition. That is the type name carried by searches on
        /// this view, as in GetLcfClassificacaoServicoParentCompositionByKey.
        /// </summary>
        private List<string> GetExcludedFiltersLcfClassificacaoServicoParentComposition()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // The disabled list is taken from the child table, since all conditions of this view
            // are applied to LCF_CLASSIFICACAO_SERVICO.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_CLASSIFICACAO_SERVICO");
            // An empty disabled list returns an empty exclusion list.
            if (disabledFilters.Length > 0)
            {
                // Only the four own columns are checked here.
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN"))
                {
                    excludedFilters.Add("LcfClassificacaoServicoParentComposition|IdClassifFiscalServicoMun");
                    excludedFilters.Add("LcfClassificacaoServicoParentComposition|LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN");
                }
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_SERVICO.ID_MUNICIPIO"))
                {
                    excludedFilters.Add("LcfClassificacaoServicoParentComposition|IdMunicipio");
                    excludedFilters.Add("LcfClassificacaoServicoParentComposition|LCF_CLASSIFICACAO_SERVICO.ID_MUNICIPIO");
                }
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_SERVICO.COD_SERVICO"))
                {
                    excludedFilters.Add("LcfClassificacaoServicoParentComposition|CodServico");
                    excludedFilters.Add("LcfClassificacaoServicoParentComposition|LCF_CLASSIFICACAO_SERVICO.COD_SERVICO");
                }
                if (disabledFilters.Contains("LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassificacaoServicoParentComposition|IdClassifFiscal");
                    excludedFilters.Add("LcfClassificacaoServicoParentComposition|LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL");
                }
            }
            // A new list is built on each call.
            return excludedFilters;
        }
    }
}
