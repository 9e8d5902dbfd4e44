/*
 * Every query method except the count first runs the same guard: unless the instance is already
 * marked secure, it evaluates the FinFeriado authorization attribute and then marks the instance
 * secure. The plain queries then project FIN_FERIADO straight into FinFeriado. The search variants
 * deserialize criteria, drop those on columns with filtering disabled, turn them into an Entity
 * SQL condition with parameters, append an optional j-expression, and apply the result as a
 * dynamic Where. Variants differ in whether they join the GEO_* descriptions and whether they
 * page. IsSecure is the state shared across calls.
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

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm
{
    /// <summary>
    /// Queries of the holiday view FinFeriado over FIN_FERIADO.
    /// </summary>
    public partial class CadastroFeriadoAdmDomainService
    {
        /// <summary>
        /// Returns all holidays with municipality, country and state descriptions flattened in. The
        /// IQueryable is deferred, so the SQL runs only when the caller enumerates it.
        /// </summary>
        [FinFeriadoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<FinFeriado> GetFinFeriado()
        {
            // The check runs only when the instance is not yet secure and either context is
            // missing or the current operation is not this method. When the hosting framework
            // invokes this very operation, evaluating the method's attribute is left to the
            // framework; any other path, such as a direct call from code, evaluates the attribute
            // here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetFinFeriado"))
            {
                AuthorizationResult authResult = new FinFeriadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // the attribute's message.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // After one successful check the flag stays true on this instance, so later calls
                // to any of these queries skip the guard.
                this.IsSecure = true;
            }
            // The GEO_MUNICIPIO, GEO_PAIS and GEO_UNIDADE_FEDERACAO paths are navigation
            // properties, so reading them makes the query join those tables.
            return from entity0 in this.DbContext.FIN_FERIADO select new FinFeriado
            {
                IdFeriado = entity0.ID_FERIADO,
                DataFeriado = entity0.DATA_FERIADO,
                DescFeriado = entity0.DESC_FERIADO,
                IndicaTodoAno = entity0.INDICA_TODO_ANO,
                IdPais = entity0.ID_PAIS,
                IdUf = entity0.ID_UF,
                IdMunicipio = entity0.ID_MUNICIPIO,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                DescMunicipio = entity0.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaMunicipio = entity0.GEO_MUNICIPIO.SIGLA_MUNICIPIO,
                CodMunicipioIbge = entity0.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                DescUf = entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                SiglaUf = entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                CodUfIbge = entity0.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE
            };
        }

        /// <summary>
        /// [Ignore] keeps this method out of the exposed domain operations, so it is reached by
        /// direct calls from code. The criteria and the j-expression are combined with And into one
        /// filter before the projection.
        /// </summary>
        [FinFeriadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<FinFeriado> GetFinFeriadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetFinFeriadoByEntitySearch"))
            {
                AuthorizationResult authResult = new FinFeriadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty serialized search becomes an empty criteria list, so only the
            // j-expression, if any, filters.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            // One parameter list collects the parameters of both condition parts, so their
            // placeholders resolve against a single array in Where.
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The exclusion list built by GetExcludedFiltersFinFeriado is applied to the criteria
            // list itself; no return value is used.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersFinFeriado());
            // The criteria are remapped for FinFeriado, and that remapped list is what the EDM
            // turns into the condition.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinFeriado));

            // Writes the condition text into whereEntityCondition through ref and adds its
            // parameters to queryParameters.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // Joining example: a criteria condition A and a j-expression B give "A And B"; with A
            // empty the result is just B, and an empty converted B leaves A untouched.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // With no condition at all, "true" gives the dynamic Where a valid predicate that
            // keeps every row.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.FIN_FERIADO.Where(whereEntityCondition, queryParameters.ToArray()) select new FinFeriado
            {
                IdFeriado = entity0.ID_FERIADO,
                DataFeriado = entity0.DATA_FERIADO,
                DescFeriado = entity0.DESC_FERIADO,
                IndicaTodoAno = entity0.INDICA_TODO_ANO,
                IdPais = entity0.ID_PAIS,
                IdUf = entity0.ID_UF,
                IdMunicipio = entity0.ID_MUNICIPIO,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                DescMunicipio = entity0.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaMunicipio = entity0.GEO_MUNICIPIO.SIGLA_MUNICIPIO,
                CodMunicipioIbge = entity0.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                DescUf = entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                SiglaUf = entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                CodUfIbge = entity0.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE
            };
        }

        /// <summary>
        /// Same guard as above, but the projection fills only FIN_FERIADO's own columns, so no
        /// GEO_* join happens and the description properties keep their defaults.
        /// </summary>
        [FinFeriadoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<FinFeriado> GetFinFeriadoNoAssociations()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetFinFeriadoNoAssociations"))
            {
                AuthorizationResult authResult = new FinFeriadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.FIN_FERIADO select new FinFeriado
            {
                IdFeriado = entity0.ID_FERIADO,
                DataFeriado = entity0.DATA_FERIADO,
                DescFeriado = entity0.DESC_FERIADO,
                IndicaTodoAno = entity0.INDICA_TODO_ANO,
                IdPais = entity0.ID_PAIS,
                IdUf = entity0.ID_UF,
                IdMunicipio = entity0.ID_MUNICIPIO,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL
            };
        }

        /// <summary>
        /// Same filter building as GetFinFeriadoByEntitySearch, with the projection limited to
        /// FIN_FERIADO's own columns and no joins.
        /// </summary>
        [FinFeriadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<FinFeriado> GetFinFeriadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetFinFeriadoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new FinFeriadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersFinFeriado());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinFeriado));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            return from entity0 in this.DbContext.FIN_FERIADO.Where(whereEntityCondition, queryParameters.ToArray()) select new FinFeriado
            {
                IdFeriado = entity0.ID_FERIADO,
                DataFeriado = entity0.DATA_FERIADO,
                DescFeriado = entity0.DESC_FERIADO,
                IndicaTodoAno = entity0.INDICA_TODO_ANO,
                IdPais = entity0.ID_PAIS,
                IdUf = entity0.ID_UF,
                IdMunicipio = entity0.ID_MUNICIPIO,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL
            };
        }

        /// <summary>
        /// Filters the same way as GetFinFeriadoByEntitySearch, then pages the result. For example
        /// skip 20 and take 10 return the 21st to the 30th holidays in ID_FERIADO order.
        /// </summary>
        [FinFeriadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<FinFeriado> GetPagedFinFeriado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedFinFeriado"))
            {
                AuthorizationResult authResult = new FinFeriadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersFinFeriado());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinFeriado));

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
            return (from entity0 in this.DbContext.FIN_FERIADO.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_FERIADO) select new FinFeriado
            {
                IdFeriado = entity0.ID_FERIADO,
                DataFeriado = entity0.DATA_FERIADO,
                DescFeriado = entity0.DESC_FERIADO,
                IndicaTodoAno = entity0.INDICA_TODO_ANO,
                IdPais = entity0.ID_PAIS,
                IdUf = entity0.ID_UF,
                IdMunicipio = entity0.ID_MUNICIPIO,
                IdBeltaroLocal = entity0.ID_BELTARO_LOCAL,
                DescMunicipio = entity0.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaMunicipio = entity0.GEO_MUNICIPIO.SIGLA_MUNICIPIO,
                CodMunicipioIbge = entity0.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE,
                DescPais = entity0.GEO_PAIS.DESC_PAIS,
                DescPaisOnu = entity0.GEO_PAIS.DESC_PAIS_ONU,
                SiglaPais = entity0.GEO_PAIS.SIGLA_PAIS,
                CodPaisBc = entity0.GEO_PAIS.COD_PAIS_BC,
                CodPaisSiscomex = entity0.GEO_PAIS.COD_PAIS_SISCOMEX,
                DescUf = entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                SiglaUf = entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                CodUfIbge = entity0.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts raw FIN_FERIADO rows matching only the serialized criteria; it takes no
        /// j-expression, so a page read with a non-empty jEntitySearch may come from a smaller set
        /// than this count.
        /// </summary>
        [Ignore]
        public int GetFinFeriadoCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersFinFeriado());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinFeriado));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // An empty condition turns into "true", so the count covers the whole table.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Count runs on the filtered table without a projection, so no GEO_* joins are
            // involved.
            return this.DbContext.FIN_FERIADO.Where(whereEntityCondition, queryParameters.ToArray()).Count();
        }

        /// <summary>
        /// Builds the exclusion keys in the form "FinFeriado|name" from the EDM's
        /// filtering-disabled list for FIN_FERIADO.
        /// </summary>
        private List<string> GetExcludedFiltersFinFeriado()
        {
            // Each column with filtering disabled excludes both its property name and its column name.
            var excludedFilters = new List<string>();
            // Entries in the disabled list are table-qualified column names such as
            // "FIN_FERIADO.ID_PAIS"; an empty array skips all checks and returns an empty list.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("FIN_FERIADO");
            if (disabledFilters.Length > 0)
            {
                // Only the eight FIN_FERIADO columns are checked, so the GEO_* description fields
                // are never excluded here. Example: a disabled list holding "FIN_FERIADO.ID_UF"
                // yields "FinFeriado|IdUf" and "FinFeriado|FIN_FERIADO.ID_UF".
                if (disabledFilters.Contains("FIN_FERIADO.ID_FERIADO"))
                {
                    excludedFilters.Add("FinFeriado|IdFeriado");
                    excludedFilters.Add("FinFeriado|FIN_FERIADO.ID_FERIADO");
                }
                if (disabledFilters.Contains("FIN_FERIADO.DATA_FERIADO"))
                {
                    excludedFilters.Add("FinFeriado|DataFeriado");
                    excludedFilters.Add("FinFeriado|FIN_FERIADO.DATA_FERIADO");
                }
                if (disabledFilters.Contains("FIN_FERIADO.DESC_FERIADO"))
                {
                    excludedFilters.Add("FinFeriado|DescFeriado");
                    excludedFilters.Add("FinFeriado|FIN_FERIADO.DESC_FERIADO");
                }
                if (disabledFilters.Contains("FIN_FERIADO.INDICA_TODO_ANO"))
                {
                    excludedFilters.Add("FinFeriado|IndicaTodoAno");
                    excludedFilters.Add("FinFeriado|FIN_FERIADO.INDICA_TODO_ANO");
                }
                if (disabledFilters.Contains("FIN_FERIADO.ID_PAIS"))
                {
                    excludedFilters.Add("FinFeriado|IdPais");
                    excludedFilters.Add("FinFeriado|FIN_FERIADO.ID_PAIS");
                }
                if (disabledFilters.Contains("FIN_FERIADO.ID_UF"))
                {
                    excludedFilters.Add("FinFeriado|IdUf");
                    excludedFilters.Add("FinFeriado|FIN_FERIADO.ID_UF");
                }
                if (disabledFilters.Contains("FIN_FERIADO.ID_MUNICIPIO"))
                {
                    excludedFilters.Add("FinFeriado|IdMunicipio");
                    excludedFilters.Add("FinFeriado|FIN_FERIADO.ID_MUNICIPIO");
                }
                if (disabledFilters.Contains("FIN_FERIADO.ID_BELTARO_LOCAL"))
                {
                    excludedFilters.Add("FinFeriado|IdBeltaroLocal");
                    excludedFilters.Add("FinFeriado|FIN_FERIADO.ID_BELTARO_LOCAL");
                }
            }
            // The keys come out in column order, and no key appears twice because each column is
            // checked once.
            return excludedFilters;
        }
    }
}
