/*
 * Implements EcfDomainService's read and change operations for ECF configuration rows in
 * LJV_ECF_CONFIG, and every query that returns rows projects them into LjvEcfConfig with the same
 * ten fields. The queries follow one path: an authorization check guarded by the instance's
 * IsSecure flag, then a search string turned into an Entity SQL where clause with its
 * ObjectParameter list, after the search has been adjusted with the entries from
 * GetExcludedFiltersLjvEcfConfig. The by-id, by-example and by-key helpers only produce such a
 * search string and delegate to the two by-EntitySearch methods, and the paged and counting
 * methods repeat the same clause building. Insert, update and delete each check their own
 * attribute and then hand the entity to ApplyChanges on the shared DbContext.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using System.Transactions;
using Beltaro.LinqExtensions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Common;
namespace Beltaro.Operacional.Loja.Apoio.BV.Ecf
{
    public partial class EcfDomainService
    {
        #region CRUD
        /// <summary>
        /// Touches neither DbContext nor the authorization check; the list always holds exactly one
        /// LjvEcfConfig, with whatever values its constructor gives.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvEcfConfig> ClearLjvEcfConfig()
        {
            List<LjvEcfConfig> result = new List<LjvEcfConfig>();
            // Returns a single new instance with default values, for use as an empty record.
            result.Add(new LjvEcfConfig());
            return result;
        }

            /// <summary>
            /// Returns the whole table, unfiltered, as a query over DbContext; rows are only read
            /// when the result is enumerated, so filters, sorting or paging added by the caller run
            /// in the same database query.
            /// </summary>
            [LjvEcfConfigQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfig()
        {

            // Authorization is checked here only when this method is not the operation being
            // served, for example when it is called from other code. When it is the operation, the
            // attribute on the method is expected to have authorized the call. Once the check
            // succeeds, IsSecure skips later checks on this instance.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvEcfConfig"))
            {
                    // The check builds a new query authorization attribute and calls Authorize
                    // with this service, so calls from code and served calls meet one rule; any
                    // result other than Allowed stops the call with a DomainException carrying the
                    // result's message.
                    var result = new LjvEcfConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }
            // IdEcf comes through the LJV_ECF navigation property, so the query reads the related
            // ECF row as well; the casts set the client-side types, such as short for CRO_USUARIO
            // and nullable byte for ESTADO_OPERACAO.
            return (from entity0 in DbContext.LJV_ECF_CONFIG select new LjvEcfConfig()
            {
            CroUsuario = (short)entity0.CRO_USUARIO,
            DataHoraSb = (System.DateTime?)entity0.DATA_HORA_SB,
            DataHoraUsuario = (System.DateTime?)entity0.DATA_HORA_USUARIO,
            EstadoOperacao = (byte?)entity0.ESTADO_OPERACAO,
            GtUsuario = (decimal?)entity0.GT_USUARIO,
            IdEcf = (long)entity0.LJV_ECF.ID_ECF,
            IdEcfConfig = (short)entity0.ID_ECF_CONFIG,
            NumeroUsuario = (short)entity0.NUMERO_USUARIO,
            VersaoBiblioteca = (string)entity0.VERSAO_BIBLIOTECA,
            VersaoSb = (string)entity0.VERSAO_SB
            });
        }
        /// <summary>
        /// Same check and same projection as GetLjvEcfConfig, IdEcf through LJV_ECF included; only
        /// the operation name compared in the check differs.
        /// </summary>
        [LjvEcfConfigQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigNoAssociations()
        {

            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvEcfConfigNoAssociations"))
            {
                    var result = new LjvEcfConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }
            return (from entity0 in DbContext.LJV_ECF_CONFIG select new LjvEcfConfig()
            {
            CroUsuario = (short)entity0.CRO_USUARIO,
            DataHoraSb = (System.DateTime?)entity0.DATA_HORA_SB,
            DataHoraUsuario = (System.DateTime?)entity0.DATA_HORA_USUARIO,
            EstadoOperacao = (byte?)entity0.ESTADO_OPERACAO,
            GtUsuario = (decimal?)entity0.GT_USUARIO,
            IdEcf = (long)entity0.LJV_ECF.ID_ECF,
            IdEcfConfig = (short)entity0.ID_ECF_CONFIG,
            NumeroUsuario = (short)entity0.NUMERO_USUARIO,
            VersaoBiblioteca = (string)entity0.VERSAO_BIBLIOTECA,
            VersaoSb = (string)entity0.VERSAO_SB
            });
        }
        /// <summary>
        /// Example: if the EDM lists "LJV_ECF_CONFIG.GT_USUARIO" as not filterable, the result
        /// holds "LjvEcfConfig|GtUsuario" and "LjvEcfConfig|LJV_ECF_CONFIG.GT_USUARIO". Only the
        /// nine columns tested below are mapped; any other name in the EDM list adds nothing, and
        /// with no disabled columns the list comes back empty.
        /// </summary>
        private List<string> GetExcludedFiltersLjvEcfConfig()
        {
            List<string> excludedFilters = new List<string>();
            // Each disabled column is excluded under both its property name and its
            // table-qualified name, so that a filter written in either form is removed.
            string[] excludedFiltersName = this.GetEDM().GetFilteringDisabledList("LJV_ECF_CONFIG");

            // Length is read without a null test, so GetFilteringDisabledList has to return an
            // array, possibly empty, on every call.
            if (excludedFiltersName.Length > 0)
            {
                // Each test compares the full table-qualified name, so the EDM list must use the
                // form "LJV_ECF_CONFIG.COLUMN"; a bare column name matches none of them.
                if (excludedFiltersName.Contains("LJV_ECF_CONFIG.CRO_USUARIO"))
                {
                    excludedFilters.Add("LjvEcfConfig|CroUsuario");
                    excludedFilters.Add("LjvEcfConfig|LJV_ECF_CONFIG.CRO_USUARIO");
                }
                if (excludedFiltersName.Contains("LJV_ECF_CONFIG.DATA_HORA_SB"))
                {
                    excludedFilters.Add("LjvEcfConfig|DataHoraSb");
                    excludedFilters.Add("LjvEcfConfig|LJV_ECF_CONFIG.DATA_HORA_SB");
                }
                if (excludedFiltersName.Contains("LJV_ECF_CONFIG.DATA_HORA_USUARIO"))
                {
                    excludedFilters.Add("LjvEcfConfig|DataHoraUsuario");
                    excludedFilters.Add("LjvEcfConfig|LJV_ECF_CONFIG.DATA_HORA_USUARIO");
                }
                if (excludedFiltersName.Contains("LJV_ECF_CONFIG.ESTADO_OPERACAO"))
                {
                    excludedFilters.Add("LjvEcfConfig|EstadoOperacao");
                    excludedFilters.Add("LjvEcfConfig|LJV_ECF_CONFIG.ESTADO_OPERACAO");
                }
                if (excludedFiltersName.Contains("LJV_ECF_CONFIG.GT_USUARIO"))
                {
                    excludedFilters.Add("LjvEcfConfig|GtUsuario");
                    excludedFilters.Add("LjvEcfConfig|LJV_ECF_CONFIG.GT_USUARIO");
                }
                if (excludedFiltersName.Contains("LJV_ECF_CONFIG.ID_ECF_CONFIG"))
                {
                    excludedFilters.Add("LjvEcfConfig|IdEcfConfig");
                    excludedFilters.Add("LjvEcfConfig|LJV_ECF_CONFIG.ID_ECF_CONFIG");
                }
                if (excludedFiltersName.Contains("LJV_ECF_CONFIG.NUMERO_USUARIO"))
                {
                    excludedFilters.Add("LjvEcfConfig|NumeroUsuario");
                    excludedFilters.Add("LjvEcfConfig|LJV_ECF_CONFIG.NUMERO_USUARIO");
                }
                if (excludedFiltersName.Contains("LJV_ECF_CONFIG.VERSAO_BIBLIOTECA"))
                {
                    excludedFilters.Add("LjvEcfConfig|VersaoBiblioteca");
                    excludedFilters.Add("LjvEcfConfig|LJV_ECF_CONFIG.VERSAO_BIBLIOTECA");
                }
                if (excludedFiltersName.Contains("LJV_ECF_CONFIG.VERSAO_SB"))
                {
                    excludedFilters.Add("LjvEcfConfig|VersaoSb");
                    excludedFilters.Add("LjvEcfConfig|LJV_ECF_CONFIG.VERSAO_SB");
                }
            }
            return excludedFilters;
        }

        /// <summary>
        /// Passes an empty JExpression, so only the conditions in the cached search apply.
        /// </summary>
        [Ignore]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearchId(Guid entitySearchId)
        {
            // If the cache has no entry for this id, or the entry is not a string, the search
            // string is null, which matches every row.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfConfigByEntitySearch(serializedEntitySearch, "");
        }
        /// <summary>
        /// Same cache lookup as GetLjvEcfConfigByEntitySearchId, delegated to the NoAssociations
        /// search instead.
        /// </summary>
        [Ignore]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvEcfConfigByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

#region LjvEcfConfig
        /// <summary>
        /// ReadQueryFromEntityObject turns the example entity into an EntitySearch list, which is
        /// serialized only because the search method takes a string and reads it back; the
        /// example's conditions therefore pass through the same exclusion and field mapping as a
        /// client search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigByExample(LjvEcfConfig entity)
        {
            var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetLjvEcfConfigByEntitySearch(serializedEntitySearch, "");
        }
        /// <summary>
        /// Same conversion as GetLjvEcfConfigByExample, run through the NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigByExampleNoAssociations(LjvEcfConfig entity)
        {
            var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetLjvEcfConfigByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Builds one EntitySearch whose three expressions read as IdEcfConfig == idEcfConfig; for
        /// an id of 7 that selects the row whose IdEcfConfig is 7. The list is serialized to reuse
        /// the string search path, which deserializes it again.
        /// </summary>
        [Ignore]
        public LjvEcfConfig GetLjvEcfConfigByKey(short idEcfConfig)
        {
            // The name given to the EntitySearch is the client entity name, the same prefix used
            // in the excluded filter entries "LjvEcfConfig|...".
            var entitySearchLst = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvEcfConfig");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdEcfConfig"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator_EqualTo, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idEcfConfig));
            entitySearchLst.Add(entitySearch);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchLst);

            // NoAssociations is used for the lookup by key, and the method returns null when no
            // row has that id.
            return this.GetLjvEcfConfigByEntitySearchNoAssociations(serializedEntitySearch, "").Select(p => p).FirstOrDefault();
        }

        /// <summary>
        /// Steps in order: authorize, deserialize the search list (a null or empty string gives an
        /// empty list), adjust it with the excluded filters, map its fields to LjvEcfConfig's
        /// filter keys, generate the clause and parameters, append any JExpression condition, then
        /// filter and project.
        /// </summary>
        [LjvEcfConfigQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvEcfConfigByEntitySearch"))
            {
                    var result = new LjvEcfConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }


            // The type passed to SerializationManager matches the List of EntitySearch that the
            // by-example and by-key methods serialize, so their strings are read back here.
            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLjvEcfConfig());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfConfig), true);
            // clause is filled by reference and the values it refers to are appended to
            // parameterLst; the Where call below takes both, so the two must stay paired.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            // Filtro de JExpression para o where
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                // The converter gets the EDM and the same parameter list; an empty result leaves
                // the clause built so far as it was.
                var entityWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterLst);
                // The JExpression condition is combined with any existing clause by " And ", and
                // its parameters are added to the same list.
                if(!string.IsNullOrEmpty(entityWhere)) clause += (string.IsNullOrEmpty(clause) ? "" : " And ") + entityWhere;
            }

            // An empty filter becomes the clause "true", so every row is returned.
            if (string.IsNullOrEmpty(clause)) clause = "true";

            // The string overload of Where from the imported extensions applies clause as Entity
            // SQL over LJV_ECF_CONFIG, with parameterLst supplying its values.
            IQueryable<LJV_ECF_CONFIG> newLjvEcfConfig = this.DbContext.LJV_ECF_CONFIG.Where(clause, parameterLst.ToArray());

            // The result is still a query: GetLjvEcfConfigByKey takes only its first row, and
            // other callers may add operators before anything is read.
            return from entity0 in newLjvEcfConfig select new LjvEcfConfig()
            {
            CroUsuario = (short)entity0.CRO_USUARIO,
            DataHoraSb = (System.DateTime?)entity0.DATA_HORA_SB,
            DataHoraUsuario = (System.DateTime?)entity0.DATA_HORA_USUARIO,
            EstadoOperacao = (byte?)entity0.ESTADO_OPERACAO,
            GtUsuario = (decimal?)entity0.GT_USUARIO,
            IdEcf = (long)entity0.LJV_ECF.ID_ECF,
            IdEcfConfig = (short)entity0.ID_ECF_CONFIG,
            NumeroUsuario = (short)entity0.NUMERO_USUARIO,
            VersaoBiblioteca = (string)entity0.VERSAO_BIBLIOTECA,
            VersaoSb = (string)entity0.VERSAO_SB
            };
        }

        /// <summary>
        /// Identical to GetLjvEcfConfigByEntitySearch, the LJV_ECF navigation for IdEcf included,
        /// except for the operation name in the check; GetLjvEcfConfigByKey and the NoAssociations
        /// by-id and by-example methods call this one.
        /// </summary>
        [LjvEcfConfigQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvEcfConfigByEntitySearchNoAssociations"))
            {
                    var result = new LjvEcfConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }


            // The filter construction from here on is repeated in GetLjvEcfConfigByEntitySearch,
            // GetPagedLjvEcfConfig and GetLjvEcfConfigCounting, so a change to it has to be made
            // in all four for results, pages and counts to agree.
            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLjvEcfConfig());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfConfig), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            // Filtro de JExpression para o where
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                var entityWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterLst);
                if(!string.IsNullOrEmpty(entityWhere)) clause += (string.IsNullOrEmpty(clause) ? "" : " And ") + entityWhere;
            }

            if (string.IsNullOrEmpty(clause)) clause = "true";

            IQueryable<LJV_ECF_CONFIG> newLjvEcfConfig = this.DbContext.LJV_ECF_CONFIG.Where(clause, parameterLst.ToArray());

            return from entity0 in newLjvEcfConfig select new LjvEcfConfig()
            {
            CroUsuario = (short)entity0.CRO_USUARIO,
            DataHoraSb = (System.DateTime?)entity0.DATA_HORA_SB,
            DataHoraUsuario = (System.DateTime?)entity0.DATA_HORA_USUARIO,
            EstadoOperacao = (byte?)entity0.ESTADO_OPERACAO,
            GtUsuario = (decimal?)entity0.GT_USUARIO,
            IdEcf = (long)entity0.LJV_ECF.ID_ECF,
            IdEcfConfig = (short)entity0.ID_ECF_CONFIG,
            NumeroUsuario = (short)entity0.NUMERO_USUARIO,
            VersaoBiblioteca = (string)entity0.VERSAO_BIBLIOTECA,
            VersaoSb = (string)entity0.VERSAO_SB
            };
        }

        /// <summary>
        /// Builds the filter exactly like the search methods, then orders and cuts a page; skip and
        /// take are applied as given, so skip 0 with take 25 returns the 25 lowest ids that match.
        /// </summary>
        [LjvEcfConfigQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvEcfConfig> GetPagedLjvEcfConfig(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvEcfConfig"))
            {
                    var result = new LjvEcfConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }


            // A null or empty search string yields an empty list and, with no JExpression, the
            // clause "true", so the page is taken from all rows.
            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLjvEcfConfig());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfConfig), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            // Filtro de JExpression para o where
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                var entityWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterLst);
                if(!string.IsNullOrEmpty(entityWhere)) clause += (string.IsNullOrEmpty(clause) ? "" : " And ") + entityWhere;
            }

            if (string.IsNullOrEmpty(clause)) clause = "true";

            // The rows are ordered by id before Skip and Take so that pages stay stable. Entity
            // Framework also requires an ordering before Skip. For example, skip 20 and take 10
            // return rows 21 to 30 by id.
            IQueryable<LJV_ECF_CONFIG> newLjvEcfConfig = this.DbContext.LJV_ECF_CONFIG.Where(clause, parameterLst.ToArray()).OrderBy(entity0 => entity0.ID_ECF_CONFIG);

            // Skip and Take follow the projection but work on the query already ordered by
            // ID_ECF_CONFIG, so the page is cut from that order in the same database query.
            return (from entity0 in newLjvEcfConfig select new LjvEcfConfig()
            {
            CroUsuario = (short)entity0.CRO_USUARIO,
            DataHoraSb = (System.DateTime?)entity0.DATA_HORA_SB,
            DataHoraUsuario = (System.DateTime?)entity0.DATA_HORA_USUARIO,
            EstadoOperacao = (byte?)entity0.ESTADO_OPERACAO,
            GtUsuario = (decimal?)entity0.GT_USUARIO,
            IdEcf = (long)entity0.LJV_ECF.ID_ECF,
            IdEcfConfig = (short)entity0.ID_ECF_CONFIG,
            NumeroUsuario = (short)entity0.NUMERO_USUARIO,
            VersaoBiblioteca = (string)entity0.VERSAO_BIBLIOTECA,
            VersaoSb = (string)entity0.VERSAO_SB
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// This count has no authorization check and ignores any JExpression, so it can differ from
        /// the number of rows GetPagedLjvEcfConfig returns for the same search when a
        /// jEntitySearch is given.
        /// </summary>
        [Ignore]
        public int GetLjvEcfConfigCounting(string serializedEntitySearch)
        {
            // These steps copy the search methods' clause building, so the count applies the same
            // excluded filters and field mapping as they do.
            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFiltersLjvEcfConfig());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfConfig), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            // With no clause every row is counted, as with the "true" fallback elsewhere in this
            // class.
            if (string.IsNullOrEmpty(clause)) clause = "true";

            IQueryable<LJV_ECF_CONFIG> newLjvEcfConfig = this.DbContext.LJV_ECF_CONFIG.Where(clause, parameterLst.ToArray());

            // Selecting the constant 1 and calling Count runs the query at once and brings back
            // only the number; no match gives 0.
            return (from entity0 in newLjvEcfConfig select 1).Count();
        }
#endregion

        /// <summary>
        /// The check uses the update authorization attribute, not the query one, and compares
        /// against the operation name UpdateLjvEcfConfig.
        /// </summary>
        [LjvEcfConfigUpdateCustomAuthorizationAuto]
        [UpdateAttribute]
        public void UpdateLjvEcfConfig(LjvEcfConfig entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvEcfConfig"))
            {
                    var result = new LjvEcfConfigUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }

            // The change is only applied to the context here. The save itself happens in
            // PersistChangeSet, inside the transaction.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Same pattern with the insert authorization attribute; ApplyChanges receives
        /// ChangeOperation.Insert and, as for updates, nothing is written to the database in this
        /// method.
        /// </summary>
        [LjvEcfConfigInsertCustomAuthorizationAuto]
        [InsertAttribute]
        public void InsertLjvEcfConfig(LjvEcfConfig entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvEcfConfig"))
            {
                    var result = new LjvEcfConfigInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Same pattern with the delete authorization attribute and ChangeOperation.Delete; nothing
        /// is written to the database in this method.
        /// </summary>
        [LjvEcfConfigDeleteCustomAuthorizationAuto]
        [DeleteAttribute]
        public void DeleteLjvEcfConfig(LjvEcfConfig entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvEcfConfig"))
            {
                    var result = new LjvEcfConfigDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }

            // The entity goes to ApplyChanges as received; this method does not look up whether
            // the row exists.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
         
        }
#endregion CRUD

    }
}

