/*
 * Each public query returns a deferred LINQ projection from a DbContext table into a view type, so
 * callers can add operators before it runs. Guarded queries share the instance flag IsSecure: the
 * first explicit authorization that passes sets it, and every later guarded call on the same
 * instance skips its own check. Search variants turn a serialized EntitySearch list plus an
 * optional jEntitySearch expression into one where string with one parameter list. Before that,
 * they apply exclusions built from the EDM's filtering-disabled columns. Cache-id, example and key
 * variants only build a search and hand it to a ByEntitySearch method.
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

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms
{
    /// <summary>
    /// Queries of the state view GeoUnidadeFederacao over GEO_UNIDADE_FEDERACAO and of its interstate ICMS rates LcfIcmsInterestadual (and their ParentComposition view) over LCF_ICMS_INTERESTADUAL.
    /// </summary>
    public partial class CadastroReferenciaCruzadaUfIcmsDomainService
    {
        /// <summary>
        /// Unfiltered query of every state row. Country fields are read through the GEO_PAIS
        /// navigation, so each row is joined to its country when the query runs.
        /// </summary>
        [GeoUnidadeFederacaoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacao()
        {
            // The explicit check runs only while IsSecure is false and the call is not the current
            // domain operation of this same name. That covers other code calling the method
            // directly, or a call with no service or authorization context. When the framework
            // invoked this exact operation, the check is left to the attribute on the method.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetGeoUnidadeFederacao"))
            {
                // A fresh attribute instance evaluates its rules against this service instance.
                AuthorizationResult authResult = new GeoUnidadeFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed ends the call with a DomainException carrying the
                // result's message, before any query is built.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Set only after a pass, and never reset here. Later guarded methods on this
                // instance skip their checks, whichever attribute they carry.
                this.IsSecure = true;
            }
            // Nothing reaches the database until the caller enumerates the result; the projection
            // is part of the deferred query.
            return from entity0 in this.DbContext.GEO_UNIDADE_FEDERACAO select new GeoUnidadeFederacao
            {
                // IdPais comes from the row's own ID_PAIS column, while DescPais, DescPaisOnu,
                // SiglaPais, CodPaisBc and CodPaisSiscomex come from the joined country.
                IdUf = entity0.ID_UF,
                DescUf = entity0.DESC_UF,
                SiglaUf = entity0.SIGLA_UF,
                IdPais = entity0.ID_PAIS,
                LxCodigoIdioma = entity0.LX_CODIGO_IDIOMA,
                Inativo = entity0.INATIVO,
                CodUfIbge = entity0.COD_UF_IBGE,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX
            };
        }

        /// <summary>
        /// Filtered form of the state query, marked [Ignore] so it is not a query operation.
        /// serializedEntitySearch holds a serialized List&lt;EntitySearch&gt;; jEntitySearch is an
        /// optional extra expression.
        /// </summary>
        [GeoUnidadeFederacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard as GetGeoUnidadeFederacao, but compared with this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetGeoUnidadeFederacaoByEntitySearch"))
            {
                AuthorizationResult authResult = new GeoUnidadeFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Null or empty text gives an empty search list, leaving only jEntitySearch, or
            // nothing, to restrict the rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is filled by reference in GetEntityQueryExpression below.
            var whereEntityCondition = string.Empty;
            // This one parameter list is shared by both condition builders. Parameters from the
            // jEntitySearch translation land after those of the main search, and the final Where
            // receives them all.
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The list from GetExcludedFiltersGeoUnidadeFederacao is applied to the search before
            // field names are mapped. That list carries each disabled column in both property and
            // column form.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersGeoUnidadeFederacao());
            // Mapping is done against the GeoUnidadeFederacao type, and this result, not
            // entitySearch, feeds the where builder.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(GeoUnidadeFederacao));

            // Writes the condition text through ref and appends its parameters to queryParameters.
            // With no usable conditions the text can stay empty.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // Example: a main condition A and a jEntitySearch translating to B give "A And B". An
            // empty A gives just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // A translation that comes back empty leaves the main condition unchanged.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true", so Where always gets a predicate, and it matches
            // every row.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Same projection as the unfiltered query, applied after the dynamic Where.
            return from entity0 in this.DbContext.GEO_UNIDADE_FEDERACAO.Where(whereEntityCondition, queryParameters.ToArray()) select new GeoUnidadeFederacao
            {
                IdUf = entity0.ID_UF,
                DescUf = entity0.DESC_UF,
                SiglaUf = entity0.SIGLA_UF,
                IdPais = entity0.ID_PAIS,
                LxCodigoIdioma = entity0.LX_CODIGO_IDIOMA,
                Inativo = entity0.INATIVO,
                CodUfIbge = entity0.COD_UF_IBGE,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX
            };
        }

        /// <summary>
        /// Builds the exclusion list for GeoUnidadeFederacao searches. For example, a disabled list
        /// holding "GEO_UNIDADE_FEDERACAO.INATIVO" yields "GeoUnidadeFederacao|Inativo" and
        /// "GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.INATIVO".
        /// </summary>
        private List<string> GetExcludedFiltersGeoUnidadeFederacao()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // The EDM is asked by table name and answers with TABLE.COLUMN strings.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("GEO_UNIDADE_FEDERACAO");
            // An empty disabled list gives an empty exclusion list. Matching below is exact,
            // case-sensitive string equality, so names must appear exactly as written.
            if (disabledFilters.Length > 0)
            {
                // Only the seven columns of GEO_UNIDADE_FEDERACAO itself are checked. The country
                // fields read through GEO_PAIS never enter this list.
                if (disabledFilters.Contains("GEO_UNIDADE_FEDERACAO.ID_UF"))
                {
                    excludedFilters.Add("GeoUnidadeFederacao|IdUf");
                    excludedFilters.Add("GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.ID_UF");
                }
                if (disabledFilters.Contains("GEO_UNIDADE_FEDERACAO.DESC_UF"))
                {
                    excludedFilters.Add("GeoUnidadeFederacao|DescUf");
                    excludedFilters.Add("GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.DESC_UF");
                }
                if (disabledFilters.Contains("GEO_UNIDADE_FEDERACAO.SIGLA_UF"))
                {
                    excludedFilters.Add("GeoUnidadeFederacao|SiglaUf");
                    excludedFilters.Add("GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.SIGLA_UF");
                }
                if (disabledFilters.Contains("GEO_UNIDADE_FEDERACAO.ID_PAIS"))
                {
                    excludedFilters.Add("GeoUnidadeFederacao|IdPais");
                    excludedFilters.Add("GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.ID_PAIS");
                }
                if (disabledFilters.Contains("GEO_UNIDADE_FEDERACAO.LX_CODIGO_IDIOMA"))
                {
                    excludedFilters.Add("GeoUnidadeFederacao|LxCodigoIdioma");
                    excludedFilters.Add("GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.LX_CODIGO_IDIOMA");
                }
                if (disabledFilters.Contains("GEO_UNIDADE_FEDERACAO.INATIVO"))
                {
                    excludedFilters.Add("GeoUnidadeFederacao|Inativo");
                    excludedFilters.Add("GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.INATIVO");
                }
                if (disabledFilters.Contains("GEO_UNIDADE_FEDERACAO.COD_UF_IBGE"))
                {
                    excludedFilters.Add("GeoUnidadeFederacao|CodUfIbge");
                    excludedFilters.Add("GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.COD_UF_IBGE");
                }
            }
            // Each disabled column adds exactly two entries, in the order of the checks above.
            return excludedFilters;
        }
        /// <summary>
        /// Touches no database and runs no authorization check. The entity is whatever the
        /// parameterless constructor produces.
        /// </summary>
        [Ignore]
        public IEnumerable<LcfIcmsInterestadual> ClearLcfIcmsInterestadual()
        {
            // One new, blank entity for the client to start from.
            var entities = new List<LcfIcmsInterestadual>();
            // The single blank item is wrapped in a list so the result can be returned as an
            // IEnumerable.
            entities.Add(new LcfIcmsInterestadual());
            return entities;
        }

        /// <summary>
        /// Unfiltered query of every interstate rate row. Origin and destination ids and codes are
        /// read through ID_UF_ORIGEM_S and ID_UF_DESTINO_S, so each row is joined to both state
        /// rows.
        /// </summary>
        [LcfIcmsInterestadualQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadual()
        {
            // Same guard pattern, using the LcfIcmsInterestadual authorization attribute and this
            // method's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfIcmsInterestadual"))
            {
                AuthorizationResult authResult = new LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.LCF_ICMS_INTERESTADUAL select new LcfIcmsInterestadual
            {
                // IdUfDestino and IdUfOrigem are read as ID_UF of the joined state rows, not from
                // the row's own foreign-key columns as the NoAssociations variants do.
                AliquotaDicms = entity0.ALIQUOTA_DICMS,
                AliquotaDicmsImp = entity0.ALIQUOTA_DICMS_IMP,
                AliquotaIcmsInterestadual = entity0.ALIQUOTA_ICMS_INTERESTADUAL,
                AliquotaIcmsInterestadualImp = entity0.ALIQUOTA_ICMS_INTERESTADUAL_IMP,
                IdIcmsInterestadual = entity0.ID_ICMS_INTERESTADUAL,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                IdUfDestino = entity0.ID_UF_DESTINO_S.ID_UF,
                IdUfOrigem = entity0.ID_UF_ORIGEM_S.ID_UF,
                Inativo = entity0.INATIVO,
                SiglaUfOrigem = entity0.ID_UF_ORIGEM_S.SIGLA_UF,
                SiglaUfDestino = entity0.ID_UF_DESTINO_S.SIGLA_UF,
                VigenciaAte = entity0.VIGENCIA_ATE,
                VigenciaDe = entity0.VIGENCIA_DE
            };
        }

        /// <summary>
        /// Filtered form of GetLcfIcmsInterestadual. It is built like
        /// GetGeoUnidadeFederacaoByEntitySearch, with this table's exclusion list and the
        /// LcfIcmsInterestadual type for field mapping.
        /// </summary>
        [LcfIcmsInterestadualQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadualByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Guard keyed to "GetLcfIcmsInterestadualByEntitySearch", so a direct call from
            // another operation runs the explicit check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfIcmsInterestadualByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The exclusions come from LCF_ICMS_INTERESTADUAL and use the LcfIcmsInterestadual
            // prefix.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfIcmsInterestadual());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfIcmsInterestadual));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // With no search and no jEntitySearch, every row is returned, as in the unfiltered
            // query.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_ICMS_INTERESTADUAL.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfIcmsInterestadual
            {
                AliquotaDicms = entity0.ALIQUOTA_DICMS,
                AliquotaDicmsImp = entity0.ALIQUOTA_DICMS_IMP,
                AliquotaIcmsInterestadual = entity0.ALIQUOTA_ICMS_INTERESTADUAL,
                AliquotaIcmsInterestadualImp = entity0.ALIQUOTA_ICMS_INTERESTADUAL_IMP,
                IdIcmsInterestadual = entity0.ID_ICMS_INTERESTADUAL,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                IdUfDestino = entity0.ID_UF_DESTINO_S.ID_UF,
                IdUfOrigem = entity0.ID_UF_ORIGEM_S.ID_UF,
                Inativo = entity0.INATIVO,
                SiglaUfOrigem = entity0.ID_UF_ORIGEM_S.SIGLA_UF,
                SiglaUfDestino = entity0.ID_UF_DESTINO_S.SIGLA_UF,
                VigenciaAte = entity0.VIGENCIA_ATE,
                VigenciaDe = entity0.VIGENCIA_DE
            };
        }

        /// <summary>
        /// Reads the foreign-key columns ID_UF_DESTINO and ID_UF_ORIGEM directly instead of through
        /// the navigations. No state row is joined, and SiglaUfOrigem and SiglaUfDestino are not
        /// assigned.
        /// </summary>
        [LcfIcmsInterestadualQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadualNoAssociations()
        {
            // Guard compared with this method's own name; passing sets IsSecure as in the other
            // queries.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfIcmsInterestadualNoAssociations"))
            {
                AuthorizationResult authResult = new LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.LCF_ICMS_INTERESTADUAL select new LcfIcmsInterestadual
            {
                AliquotaDicms = entity0.ALIQUOTA_DICMS,
                AliquotaDicmsImp = entity0.ALIQUOTA_DICMS_IMP,
                AliquotaIcmsInterestadual = entity0.ALIQUOTA_ICMS_INTERESTADUAL,
                AliquotaIcmsInterestadualImp = entity0.ALIQUOTA_ICMS_INTERESTADUAL_IMP,
                IdIcmsInterestadual = entity0.ID_ICMS_INTERESTADUAL,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                IdUfDestino = entity0.ID_UF_DESTINO,
                IdUfOrigem = entity0.ID_UF_ORIGEM,
                Inativo = entity0.INATIVO,
                VigenciaAte = entity0.VIGENCIA_ATE,
                VigenciaDe = entity0.VIGENCIA_DE
            };
        }

        /// <summary>
        /// Search form of the no-association query. Filtering matches
        /// GetLcfIcmsInterestadualByEntitySearch, and only the projection differs.
        /// </summary>
        [LcfIcmsInterestadualQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadualByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfIcmsInterestadualByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Same exclusion list and mapping type as the associated search, so both variants
            // accept the same search conditions.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfIcmsInterestadual());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfIcmsInterestadual));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // The projection adds no join; origin and destination ids come straight from the row.
            return from entity0 in this.DbContext.LCF_ICMS_INTERESTADUAL.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfIcmsInterestadual
            {
                AliquotaDicms = entity0.ALIQUOTA_DICMS,
                AliquotaDicmsImp = entity0.ALIQUOTA_DICMS_IMP,
                AliquotaIcmsInterestadual = entity0.ALIQUOTA_ICMS_INTERESTADUAL,
                AliquotaIcmsInterestadualImp = entity0.ALIQUOTA_ICMS_INTERESTADUAL_IMP,
                IdIcmsInterestadual = entity0.ID_ICMS_INTERESTADUAL,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                IdUfDestino = entity0.ID_UF_DESTINO,
                IdUfOrigem = entity0.ID_UF_ORIGEM,
                Inativo = entity0.INATIVO,
                VigenciaAte = entity0.VIGENCIA_ATE,
                VigenciaDe = entity0.VIGENCIA_DE
            };
        }

        /// <summary>
        /// One page of filtered rate rows, with conditions built as in
        /// GetLcfIcmsInterestadualByEntitySearch. For example, skip 20 and take 10 return the 21st
        /// to 30th matching rows in ID_ICMS_INTERESTADUAL order.
        /// </summary>
        [LcfIcmsInterestadualQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfIcmsInterestadual> GetPagedLcfIcmsInterestadual(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The guard name is "GetPagedLcfIcmsInterestadual"; any other current operation
            // triggers the explicit check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfIcmsInterestadual"))
            {
                AuthorizationResult authResult = new LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfIcmsInterestadual());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfIcmsInterestadual));

            // Condition and parameters are built exactly as in the unpaged search, so a page and
            // the unpaged result cover the same set.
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
            return (from entity0 in this.DbContext.LCF_ICMS_INTERESTADUAL.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_ICMS_INTERESTADUAL) select new LcfIcmsInterestadual
            {
                AliquotaDicms = entity0.ALIQUOTA_DICMS,
                AliquotaDicmsImp = entity0.ALIQUOTA_DICMS_IMP,
                AliquotaIcmsInterestadual = entity0.ALIQUOTA_ICMS_INTERESTADUAL,
                AliquotaIcmsInterestadualImp = entity0.ALIQUOTA_ICMS_INTERESTADUAL_IMP,
                IdIcmsInterestadual = entity0.ID_ICMS_INTERESTADUAL,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                IdUfDestino = entity0.ID_UF_DESTINO_S.ID_UF,
                IdUfOrigem = entity0.ID_UF_ORIGEM_S.ID_UF,
                Inativo = entity0.INATIVO,
                SiglaUfOrigem = entity0.ID_UF_ORIGEM_S.SIGLA_UF,
                SiglaUfDestino = entity0.ID_UF_DESTINO_S.SIGLA_UF,
                VigenciaAte = entity0.VIGENCIA_ATE,
                VigenciaDe = entity0.VIGENCIA_DE
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts the rows matching the serialized search. It takes no jEntitySearch and runs no
        /// authorization check of its own, so with jEntitySearch in use this total can exceed what
        /// the paged query walks through.
        /// </summary>
        [Ignore]
        public int GetLcfIcmsInterestadualCounting(string serializedEntitySearch)
        {
            // Null or empty text gives an empty list, and the count then covers the whole table.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfIcmsInterestadual());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfIcmsInterestadual));

            // Only the main search builds the condition here; no extra expression is appended.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Count executes at once, unlike the queries, and counts table rows without any
            // projection or join.
            return this.DbContext.LCF_ICMS_INTERESTADUAL.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        /// <summary>
        /// Same scheme as GetExcludedFiltersGeoUnidadeFederacao for LCF_ICMS_INTERESTADUAL: nine
        /// columns are checked, each adding two entries with the LcfIcmsInterestadual prefix.
        /// </summary>
        private List<string> GetExcludedFiltersLcfIcmsInterestadual()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_ICMS_INTERESTADUAL");
            // ID_UF_ORIGEM and ID_UF_DESTINO are not among the checks, so origin and destination
            // filters are never excluded by this list.
            if (disabledFilters.Length > 0)
            {
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS"))
                {
                    excludedFilters.Add("LcfIcmsInterestadual|AliquotaDicms");
                    excludedFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP"))
                {
                    excludedFilters.Add("LcfIcmsInterestadual|AliquotaDicmsImp");
                    excludedFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL"))
                {
                    excludedFilters.Add("LcfIcmsInterestadual|AliquotaIcmsInterestadual");
                    excludedFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP"))
                {
                    excludedFilters.Add("LcfIcmsInterestadual|AliquotaIcmsInterestadualImp");
                    excludedFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL"))
                {
                    excludedFilters.Add("LcfIcmsInterestadual|IdIcmsInterestadual");
                    excludedFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL"))
                {
                    excludedFilters.Add("LcfIcmsInterestadual|IdBeltaroLocal");
                    excludedFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.INATIVO"))
                {
                    excludedFilters.Add("LcfIcmsInterestadual|Inativo");
                    excludedFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.INATIVO");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE"))
                {
                    excludedFilters.Add("LcfIcmsInterestadual|VigenciaAte");
                    excludedFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.VIGENCIA_DE"))
                {
                    excludedFilters.Add("LcfIcmsInterestadual|VigenciaDe");
                    excludedFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.VIGENCIA_DE");
                }
            }
            // At most eighteen entries, two for each of the nine checked columns.
            return excludedFilters;
        }

        /// <summary>
        /// Like ClearLcfIcmsInterestadual: no database access or authorization check, just one
        /// blank composition entity in a list.
        /// </summary>
        [Ignore]
        public IEnumerable<LcfIcmsInterestadualParentComposition> ClearLcfIcmsInterestadualParentComposition()
        {
            // One new, blank entity for the client to start from.
            var entities = new List<LcfIcmsInterestadualParentComposition>();
            entities.Add(new LcfIcmsInterestadualParentComposition());
            return entities;
        }

        /// <summary>
        /// Query of the composition view over LCF_ICMS_INTERESTADUAL. It is guarded by the
        /// LcfIcmsInterestadual attribute and joins both state rows like GetLcfIcmsInterestadual.
        /// </summary>
        [LcfIcmsInterestadualQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentComposition()
        {
            // Guard compared with "GetLcfIcmsInterestadualParentComposition"; a pass sets IsSecure
            // for the rest of the instance's calls.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfIcmsInterestadualParentComposition"))
            {
                AuthorizationResult authResult = new LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.LCF_ICMS_INTERESTADUAL select new LcfIcmsInterestadualParentComposition
            {
                // SiglaUf and DescUf at the end repeat origin-state data, so SiglaUf equals
                // SiglaUfOrigem on every row of this projection.
                AliquotaDicms = entity0.ALIQUOTA_DICMS,
                AliquotaDicmsImp = entity0.ALIQUOTA_DICMS_IMP,
                AliquotaIcmsInterestadual = entity0.ALIQUOTA_ICMS_INTERESTADUAL,
                AliquotaIcmsInterestadualImp = entity0.ALIQUOTA_ICMS_INTERESTADUAL_IMP,
                IdIcmsInterestadual = entity0.ID_ICMS_INTERESTADUAL,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                IdUfDestino = entity0.ID_UF_DESTINO_S.ID_UF,
                IdUfOrigem = entity0.ID_UF_ORIGEM_S.ID_UF,
                Inativo = entity0.INATIVO,
                SiglaUfOrigem = entity0.ID_UF_ORIGEM_S.SIGLA_UF,
                SiglaUfDestino = entity0.ID_UF_DESTINO_S.SIGLA_UF,
                VigenciaAte = entity0.VIGENCIA_ATE,
                VigenciaDe = entity0.VIGENCIA_DE,
                SiglaUf = entity0.ID_UF_ORIGEM_S.SIGLA_UF,
                DescUf = entity0.ID_UF_ORIGEM_S.DESC_UF
            };
        }

        /// <summary>
        /// Search form of the composition query. Exclusions and field mapping use the composition
        /// type, not LcfIcmsInterestadual.
        /// </summary>
        [LcfIcmsInterestadualQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfIcmsInterestadualParentCompositionByEntitySearch"))
            {
                AuthorizationResult authResult = new LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Entries here carry the LcfIcmsInterestadualParentComposition prefix, matching the
            // type used for mapping on the next line.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfIcmsInterestadualParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfIcmsInterestadualParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // Empty condition falls back to "true", returning every composition row.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_ICMS_INTERESTADUAL.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfIcmsInterestadualParentComposition
            {
                AliquotaDicms = entity0.ALIQUOTA_DICMS,
                AliquotaDicmsImp = entity0.ALIQUOTA_DICMS_IMP,
                AliquotaIcmsInterestadual = entity0.ALIQUOTA_ICMS_INTERESTADUAL,
                AliquotaIcmsInterestadualImp = entity0.ALIQUOTA_ICMS_INTERESTADUAL_IMP,
                IdIcmsInterestadual = entity0.ID_ICMS_INTERESTADUAL,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                IdUfDestino = entity0.ID_UF_DESTINO_S.ID_UF,
                IdUfOrigem = entity0.ID_UF_ORIGEM_S.ID_UF,
                Inativo = entity0.INATIVO,
                SiglaUfOrigem = entity0.ID_UF_ORIGEM_S.SIGLA_UF,
                SiglaUfDestino = entity0.ID_UF_DESTINO_S.SIGLA_UF,
                VigenciaAte = entity0.VIGENCIA_ATE,
                VigenciaDe = entity0.VIGENCIA_DE,
                SiglaUf = entity0.ID_UF_ORIGEM_S.SIGLA_UF,
                DescUf = entity0.ID_UF_ORIGEM_S.DESC_UF
            };
        }

        /// <summary>
        /// The Guid's string form is the cache key. A cached value that is not a string also
        /// becomes null through the as cast.
        /// </summary>
        [Ignore]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentCompositionByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The current operation name is this method's own, so the inner guard runs the
            // explicit authorization check unless IsSecure is already set.
            return GetLcfIcmsInterestadualParentCompositionByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// The serialized list goes through the same path as a client search, so exclusions,
        /// mapping and the guard all apply. jEntitySearch is empty.
        /// </summary>
        [Ignore]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentCompositionByExample(LcfIcmsInterestadualParentComposition entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The example's conditions are serialized only so the string-based search can read
            // them back.
            return GetLcfIcmsInterestadualParentCompositionByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        /// <summary>
        /// No navigation is read: IdUfDestino, IdUfOrigem, SiglaUfOrigem, SiglaUfDestino, SiglaUf
        /// and DescUf are not assigned. Only the table's own columns are filled.
        /// </summary>
        [LcfIcmsInterestadualQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentCompositionNoAssociations()
        {
            // Guard compared with this method's own name, using the LcfIcmsInterestadual
            // attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfIcmsInterestadualParentCompositionNoAssociations"))
            {
                AuthorizationResult authResult = new LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.LCF_ICMS_INTERESTADUAL select new LcfIcmsInterestadualParentComposition
            {
                AliquotaDicms = entity0.ALIQUOTA_DICMS,
                AliquotaDicmsImp = entity0.ALIQUOTA_DICMS_IMP,
                AliquotaIcmsInterestadual = entity0.ALIQUOTA_ICMS_INTERESTADUAL,
                AliquotaIcmsInterestadualImp = entity0.ALIQUOTA_ICMS_INTERESTADUAL_IMP,
                IdIcmsInterestadual = entity0.ID_ICMS_INTERESTADUAL,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                Inativo = entity0.INATIVO,
                VigenciaAte = entity0.VIGENCIA_ATE,
                VigenciaDe = entity0.VIGENCIA_DE
            };
        }

        /// <summary>
        /// Search form of the no-association composition query. It uses the composition exclusion
        /// list and leaves the same state fields unassigned.
        /// </summary>
        [LcfIcmsInterestadualQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Exclusions and mapping match GetLcfIcmsInterestadualParentCompositionByEntitySearch,
            // so both accept the same conditions.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfIcmsInterestadualParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfIcmsInterestadualParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.LCF_ICMS_INTERESTADUAL.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfIcmsInterestadualParentComposition
            {
                AliquotaDicms = entity0.ALIQUOTA_DICMS,
                AliquotaDicmsImp = entity0.ALIQUOTA_DICMS_IMP,
                AliquotaIcmsInterestadual = entity0.ALIQUOTA_ICMS_INTERESTADUAL,
                AliquotaIcmsInterestadualImp = entity0.ALIQUOTA_ICMS_INTERESTADUAL_IMP,
                IdIcmsInterestadual = entity0.ID_ICMS_INTERESTADUAL,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                Inativo = entity0.INATIVO,
                VigenciaAte = entity0.VIGENCIA_ATE,
                VigenciaDe = entity0.VIGENCIA_DE
            };
        }

        /// <summary>
        /// Cache-id entry point for the no-association search, handled like its associated
        /// counterpart. A null cached value yields an unconditioned search.
        /// </summary>
        [Ignore]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentCompositionByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null, which is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The inner guard compares against its own name, so the explicit check runs unless
            // IsSecure is already true.
            return GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Example-based entry point for the no-association search. The example's filled fields
        /// become conditions, and no state data is joined into the result.
        /// </summary>
        [Ignore]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentCompositionByExampleNoAssociations(LcfIcmsInterestadualParentComposition entity)
        {
            // The example entity's filled fields become the search conditions.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            return GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "");
        }

        /// <summary>
        /// One page of the composition view, ordered by key and including the joined origin and
        /// destination data. For example, skip 0 and take 50 give the first 50 matching rows.
        /// </summary>
        [LcfIcmsInterestadualQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetPagedLcfIcmsInterestadualParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Guard keyed to "GetPagedLcfIcmsInterestadualParentComposition".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfIcmsInterestadualParentComposition"))
            {
                AuthorizationResult authResult = new LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Same composition exclusions as the other composition searches, so page filters line
            // up with the unpaged ones.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfIcmsInterestadualParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfIcmsInterestadualParentComposition));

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
            return (from entity0 in this.DbContext.LCF_ICMS_INTERESTADUAL.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_ICMS_INTERESTADUAL) select new LcfIcmsInterestadualParentComposition
            {
                AliquotaDicms = entity0.ALIQUOTA_DICMS,
                AliquotaDicmsImp = entity0.ALIQUOTA_DICMS_IMP,
                AliquotaIcmsInterestadual = entity0.ALIQUOTA_ICMS_INTERESTADUAL,
                AliquotaIcmsInterestadualImp = entity0.ALIQUOTA_ICMS_INTERESTADUAL_IMP,
                IdIcmsInterestadual = entity0.ID_ICMS_INTERESTADUAL,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                IdUfDestino = entity0.ID_UF_DESTINO_S.ID_UF,
                IdUfOrigem = entity0.ID_UF_ORIGEM_S.ID_UF,
                Inativo = entity0.INATIVO,
                SiglaUfOrigem = entity0.ID_UF_ORIGEM_S.SIGLA_UF,
                SiglaUfDestino = entity0.ID_UF_DESTINO_S.SIGLA_UF,
                VigenciaAte = entity0.VIGENCIA_ATE,
                VigenciaDe = entity0.VIGENCIA_DE,
                SiglaUf = entity0.ID_UF_ORIGEM_S.SIGLA_UF,
                DescUf = entity0.ID_UF_ORIGEM_S.DESC_UF
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts composition rows for a serialized search. Like GetLcfIcmsInterestadualCounting,
        /// it ignores jEntitySearch and has no guard of its own.
        /// </summary>
        [Ignore]
        public int GetLcfIcmsInterestadualParentCompositionCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Composition exclusions and mapping are used, so the count matches what
            // GetPagedLcfIcmsInterestadualParentComposition pages through when no jEntitySearch is
            // given.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLcfIcmsInterestadualParentComposition());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfIcmsInterestadualParentComposition));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // The count is taken on the table rows directly and runs immediately.
            return this.DbContext.LCF_ICMS_INTERESTADUAL.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        /// <summary>
        /// For example, idIcmsInterestadual 42 builds one search on the composition type with Field
        /// IdIcmsInterestadual, Operator "==" and Value 42. The result comes from the
        /// no-association query, so its origin and destination ids and codes, SiglaUf and DescUf
        /// are not assigned.
        /// </summary>
        [Ignore]
        public LcfIcmsInterestadualParentComposition GetLcfIcmsInterestadualParentCompositionByKey(int idIcmsInterestadual)
        {
            // A key search without associations; null when there is no match.
            var entitySearch = new EntitySearch("LcfIcmsInterestadualParentComposition");
            // Field, operator and value are added in that order to make one condition.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdIcmsInterestadual"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idIcmsInterestadual));
            // Wrapped in a list because the search methods take a serialized List<EntitySearch>.
            var entitySearches = new List<EntitySearch> { entitySearch };
            // FirstOrDefault runs the query now. The inner guard applies, since the current
            // operation name differs from the no-association search's.
            return GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), "").FirstOrDefault();
        }

        /// <summary>
        /// Reads the same LCF_ICMS_INTERESTADUAL disabled list as
        /// GetExcludedFiltersLcfIcmsInterestadual but uses the composition prefix. The
        /// composition-only SiglaUf and DescUf are not checked.
        /// </summary>
        private List<string> GetExcludedFiltersLcfIcmsInterestadualParentComposition()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // The disabled list is per table, so the composition shares the rate table's settings.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("LCF_ICMS_INTERESTADUAL");
            if (disabledFilters.Length > 0)
            {
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS"))
                {
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|AliquotaDicms");
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP"))
                {
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|AliquotaDicmsImp");
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL"))
                {
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|AliquotaIcmsInterestadual");
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP"))
                {
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|AliquotaIcmsInterestadualImp");
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL"))
                {
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|IdIcmsInterestadual");
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL"))
                {
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|IdBeltaroLocal");
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.INATIVO"))
                {
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|Inativo");
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|LCF_ICMS_INTERESTADUAL.INATIVO");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE"))
                {
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|VigenciaAte");
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE");
                }
                if (disabledFilters.Contains("LCF_ICMS_INTERESTADUAL.VIGENCIA_DE"))
                {
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|VigenciaDe");
                    excludedFilters.Add("LcfIcmsInterestadualParentComposition|LCF_ICMS_INTERESTADUAL.VIGENCIA_DE");
                }
            }
            // Up to eighteen entries, each naming the composition type before the bar.
            return excludedFilters;
        }

        /// <summary>The metadata of the entity (and its composition), with only the browsable properties when showBrowsableOnly.</summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool showBrowsableOnly)
        {
            // Calls the three-argument overload with both flags false, then narrows its result in
            // place.
            var metaData = GetMetaDataObject(entityName, false, false);
            // Entries whose Properties is null are kept as they are. Every other entry gets a new
            // list of only its IsBrowsable properties, replacing its own.
            if (showBrowsableOnly)
                foreach (var entity in metaData.Where(e => e.Properties != null))
                    entity.Properties = entity.Properties.Where(p => p.IsBrowsable).ToList();
            // The returned list is the one from the overload, with the same number of entries
            // whatever showBrowsableOnly is.
            return metaData;
        }
    }
}
