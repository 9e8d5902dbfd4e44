/*
 * Serves read-only queries for the attendance filter and its per-seller rows over a lazily created
 * BeltaroOperacional context. Each search method authorizes once, then BuildCondition turns the
 * serialized EntitySearch list and the optional jEntitySearch into an Entity SQL condition with
 * parameters, which go to the entity's OnSearchingReplacement. Paged and counting variants wrap
 * that same search. The filter search then attaches its detail rows and links each row back to its
 * filter. Lookup methods build their condition through LookUpCondition and project the store and
 * seller tables, while the metadata methods describe both entities and return client resources
 * read from the assembly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
    /// <summary>
    /// Read-only query service of the attendances per store and salesperson: the filter
    /// (ConsultaAtendimentoLojaVendedorFiltro) echoes the criteria, its detail rows
    /// (ConsultaAtendimentoLojaVendedor) are the sales summary grouped by salesperson, day and store,
    /// over the BeltaroOperacional context.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewConsultaAtendimentoLojaVendedorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaAtendimentoLojaVendedorDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize so that the base setup, the authorization context and the proxy
        /// setting run once per instance.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Used only when the context is created lazily; it stays empty unless a constructor
        /// receives a value.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Holds either the context passed to the constructor or one created on first DbContext
        /// access. Dispose releases it in both cases, so a caller that passes its own context hands
        /// over its lifetime.
        /// </summary>
        private BeltaroOperacional _dbContext;

        /// <summary>Controle de segurança: operações feitas através deste objeto não passam pela interface de segurança.</summary>
        public bool IsSecure { get; set; }
        /// <summary>Cabecalho HTTP</summary>
        public Dictionary<string, string> Headers { get; set; }

        #region DbContext Management
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The 180-second CommandTimeout applies only to a context created here, not to
                    // one passed to a constructor.
                    _dbContext = new BeltaroOperacional(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName() { return typeof(BeltaroOperacional).Assembly.FullName; }

        /// <summary>
        /// Reading Database forces the lazy context creation.
        /// </summary>
        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Every constructor chains into the three-argument one; the parameterless form leaves the
        /// connection string empty and the headers null.
        /// </summary>
        public ConsultaAtendimentoLojaVendedorDomainService() : this("", null, null) { }

        public ConsultaAtendimentoLojaVendedorDomainService(string connectionString) : this(connectionString, null, null) { }

        public ConsultaAtendimentoLojaVendedorDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public ConsultaAtendimentoLojaVendedorDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public ConsultaAtendimentoLojaVendedorDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion

        /// <summary>
        /// Uses Queryable.Count, which hands the count to the query provider instead of enumerating
        /// rows here.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) { return query.Count(); }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Setting ProxyCreationEnabled to false touches DbContext, so the context is
                // created during Initialize. Entities it returns are then plain instances without
                // Entity Framework proxies.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Nulling the field after Dispose lets a later DbContext access build a fresh context
            // instead of reusing a disposed one.
            if (disposing && _dbContext != null) { _dbContext.Dispose(); _dbContext = null; }
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM() { return this.DbContext; }

        /// <summary>
        /// Outside a secure call (and unless RIA already authorized this very operation), the caller needs the
        /// query right of the entity; once granted the service stays secure for the rest of the request.
        /// </summary>
        private void Authorize(string operationName, Func<ConsultaAtendimentoLojaVendedorDomainService, AuthorizationResult> authorize)
        {
            // Example: with IsSecure false and the current RIA operation named
            // GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations, calling
            // Authorize with that same name skips the check. Called with another name, or with no
            // AuthorizationContext, the delegate runs.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operationName) == false))
            {
                var authorizationResult = authorize(this);
                // A denial throws DomainException with the result's message. On success IsSecure
                // stays true for this instance, so every later Authorize call on it returns at
                // once.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
        }

        private static List<EntitySearch> ParseSearch(string serializedEntitySearch)
        {
            // A null or empty string gives an empty list, which BuildCondition turns into the
            // condition "true".
            return serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        }

        /// <summary>
        /// Entity SQL condition and parameters of the search (plus the j expression), keys mapped to the view columns.
        /// </summary>
        private List<EntitySearch> BuildCondition(string serializedEntitySearch, string jEntitySearch, Type viewType, out string condition, out List<ObjectParameter> parameters)
        {
            var entitySearches = ParseSearch(serializedEntitySearch);
            condition = string.Empty;
            parameters = new List<ObjectParameter>();
            // Field names are mapped to the filter data keys of viewType before the expression is
            // built. The value returned is the parsed list, not the result of this mapping.
            var keyMapped = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, viewType, true);
            DbContextExtensions.GetEntityQueryExpression(keyMapped, ref condition, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The jEntitySearch conversion appends its parameters to the same list, so both
                // parts of the condition share one parameter set.
                var jCondition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Example: a condition X and a jCondition Y join as "X And Y"; when the first part
                // is empty, only Y is kept.
                if (!jCondition.IsNullOrEmpty()) condition += (condition.IsNullOrEmpty() ? "" : " And ") + jCondition;
            }
            // An empty search still yields a valid predicate, "true", which selects every row.
            if (condition.IsNullOrEmpty()) condition = "true";
            return entitySearches;
        }

        #region Metadata
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// The filter is the root of the composition; asking for it also describes its detail rows.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var result = new List<BeltaroEntityReferenceInfo>();
            // Example: asking for the filter's full name adds both entries, the filter first.
            // Asking for the row's name adds only the row entry, whose ParentClassName names the
            // filter unless removeParentComposition is true. Any other name gives an empty list.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro"))
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "ConsultaAtendimentoLojaVendedorFiltro", NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor", HasQuickSearch = false, ParentClassName = null, DisplayName = "ConsultaAtendimentoLojaVendedorFiltro", ClearMethodName = "ClearConsultaAtendimentoLojaVendedorFiltro", QueryMethodName = "GetPagedConsultaAtendimentoLojaVendedorFiltro", CountingMethodName = "GetConsultaAtendimentoLojaVendedorFiltroCounting", EdmEntityName = typeof(ConsultaAtendimentoLojaVendedorFiltro).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(ConsultaAtendimentoLojaVendedorFiltro).GetFunctionalPoints(false, forceAll) });
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor"))
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "ConsultaAtendimentoLojaVendedor", NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor", HasQuickSearch = false, ParentClassName = removeParentComposition ? null : "ConsultaAtendimentoLojaVendedorFiltro", DisplayName = "Atendimentos", ClearMethodName = "ClearConsultaAtendimentoLojaVendedor", QueryMethodName = "GetPagedConsultaAtendimentoLojaVendedor", CountingMethodName = "GetConsultaAtendimentoLojaVendedorCounting", EdmEntityName = typeof(ConsultaAtendimentoLojaVendedor).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(ConsultaAtendimentoLojaVendedor).GetFunctionalPoints(false, forceAll) });
            return result;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Each result is a pair: a fixed client name and the text of the matching embedded
            // resource. The erp flag chooses between the ERP pair and the mobile pair.
            return erp ? new string[] { "OperacionalLojaCons01_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OperacionalLojaCons01_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains, here for the client service of this entity.
            return erp ? new string[] { "OperacionalLojaCons01_ConsultaAtendimentoLojaVendedorClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ConsultaAtendimentoLojaVendedorClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OperacionalLojaCons01_consultaAtendimentoLojaVendedorService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.consultaAtendimentoLojaVendedorService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// No client factories or custom events are returned for any entity, whatever the name.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) { return new string[] { }; }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) { return new string[] { }; }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        #endregion

        #region ConsultaAtendimentoLojaVendedorFiltro
        [Ignore]
        public IEnumerable<ConsultaAtendimentoLojaVendedorFiltro> ClearConsultaAtendimentoLojaVendedorFiltro()
        {
            // Returns one empty filter holding one empty row, a blank template that matches the
            // composition.
            var result = new List<ConsultaAtendimentoLojaVendedorFiltro>() { new ConsultaAtendimentoLojaVendedorFiltro() };
            result[0].ConsultaAtendimentoLojaVendedorList = new List<ConsultaAtendimentoLojaVendedor>() { new ConsultaAtendimentoLojaVendedor() };
            return result;
        }

        [ConsultaAtendimentoLojaVendedorFiltroQueryCustomAuthorizationAuto]
        [Query]
        public IEnumerable<ConsultaAtendimentoLojaVendedorFiltro> GetConsultaAtendimentoLojaVendedorFiltro()
        {
            // A null search parses to an empty list, so this returns the filter for the condition
            // "true", together with its rows.
            return GetConsultaAtendimentoLojaVendedorFiltroByEntitySearch(null, "");
        }

        [ConsultaAtendimentoLojaVendedorFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConsultaAtendimentoLojaVendedorFiltro> GetConsultaAtendimentoLojaVendedorFiltroNoAssociations()
        {
            return GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(null, "");
        }

        /// <summary>
        /// The filter echoing the criteria, with its detail rows fetched by the same criteria.
        /// </summary>
        [ConsultaAtendimentoLojaVendedorFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConsultaAtendimentoLojaVendedorFiltro> GetConsultaAtendimentoLojaVendedorFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // ToList materializes the filters before FillDetails runs, so each filter is loaded
            // once, and its details use the same serialized search and jEntitySearch.
            var result = GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList();
            foreach (var filtro in result)
            {
                filtro.FillDetails(this, serializedEntitySearch, jEntitySearch);
                foreach (var detail in filtro.ConsultaAtendimentoLojaVendedorList)
                {
                    // After FillDetails has filled the list, each row gets its filter's unique key
                    // and a back reference, so rows can be matched to their parent.
                    detail.EntityParentUniqueKey = filtro.EntityUniqueKey;
                    detail.ConsultaAtendimentoLojaVendedorFiltro = filtro;
                }
            }
            return result;
        }

        [ConsultaAtendimentoLojaVendedorFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConsultaAtendimentoLojaVendedorFiltro> GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization comes before the condition is built, so a denied caller never reaches
            // the query.
            Authorize("GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations", s => new ConsultaAtendimentoLojaVendedorFiltroQueryCustomAuthorizationAutoAttribute().Authorize(s));
            string condition;
            List<ObjectParameter> parameters;
            var entitySearches = BuildCondition(serializedEntitySearch, jEntitySearch, typeof(ConsultaAtendimentoLojaVendedorFiltro), out condition, out parameters);
            return ConsultaAtendimentoLojaVendedorFiltro.OnSearchingReplacement(this.DbContext, condition, parameters, entitySearches);
        }

        [ConsultaAtendimentoLojaVendedorFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConsultaAtendimentoLojaVendedorFiltro> GetPagedConsultaAtendimentoLojaVendedorFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // This method returns IEnumerable, so Skip and Take here are the in-memory Enumerable
            // operators over the full search result. For example, skip 20 and take 10 yield the
            // 21st to 30th filters.
            return GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetConsultaAtendimentoLojaVendedorFiltroCounting(string serializedEntitySearch)
        {
            // Counts with an empty jEntitySearch, so the count follows the serialized search
            // alone.
            return GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }
        #endregion

        #region ConsultaAtendimentoLojaVendedor
        [Ignore]
        public IEnumerable<ConsultaAtendimentoLojaVendedor> ClearConsultaAtendimentoLojaVendedor()
        {
            return new List<ConsultaAtendimentoLojaVendedor>() { new ConsultaAtendimentoLojaVendedor() };
        }

        [ConsultaAtendimentoLojaVendedorQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedor()
        {
            // The RIA query and its NoAssociations variant both run the unfiltered search.
            return GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(null, "");
        }

        [ConsultaAtendimentoLojaVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedorNoAssociations()
        {
            return GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(null, "");
        }

        [ConsultaAtendimentoLojaVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Rows of the sales summary grouped by salesperson, day and store (ConsultaAtendimentoLojaVendedor.OnSearchingReplacement),
        /// filtered by the criteria.
        /// </summary>
        [ConsultaAtendimentoLojaVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            Authorize("GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations", s => new ConsultaAtendimentoLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(s));
            string condition;
            List<ObjectParameter> parameters;
            var entitySearches = BuildCondition(serializedEntitySearch, jEntitySearch, typeof(ConsultaAtendimentoLojaVendedor), out condition, out parameters);
            // Unlike the filter, rows come back as IQueryable. Paging and counting therefore
            // compose onto the returned query instead of enumerating it first.
            return ConsultaAtendimentoLojaVendedor.OnSearchingReplacement(this.DbContext, condition, parameters, entitySearches);
        }

        [ConsultaAtendimentoLojaVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<ConsultaAtendimentoLojaVendedor> GetPagedConsultaAtendimentoLojaVendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Example: skip 0 and take 50 return the first 50 rows, in whatever order
            // OnSearchingReplacement gives.
            return GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetConsultaAtendimentoLojaVendedorCounting(string serializedEntitySearch)
        {
            // As with the filter count, jEntitySearch is left empty.
            return GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        /// <summary>
        /// The row of the attendance, searched by its key; null when no row has it.
        /// </summary>
        [ConsultaAtendimentoLojaVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public ConsultaAtendimentoLojaVendedor GetConsultaAtendimentoLojaVendedorByKey(long idAtendimento)
        {
            // Example: idAtendimento 42 becomes one search with Field IdAtendimento, Operator ==
            // and Value 42. It is serialized and run through the same authorized search path, and
            // FirstOrDefault yields null when no row matches.
            var search = new EntitySearch() { EntityName = "ConsultaAtendimentoLojaVendedor" };
            search.Expressions.Add(new EntitySearchExpression("Field", "IdAtendimento"));
            search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            search.Expressions.Add(new EntitySearchExpression("Value", idAtendimento));
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { search });
            return GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(serialized, "").FirstOrDefault();
        }
        #endregion

        #region LookUps
        /// <summary>
        /// Empty property name, value and search make LookUpCondition return the condition "true",
        /// so every LJV_LOJA row is projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() { return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) { return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            string condition;
            var parameters = LookUpCondition("LJV_LOJA", "LookUpLjvLoja", typeof(LookUpLjvLoja), propertyName, serializedPropertyValue, serializedEntitySearch, out condition);
            // The string condition is applied with its parameters to LJV_LOJA, and only COD_LOJA,
            // DESC_LOJA and ID_LOJA are copied into the lookup.
            return this.DbContext.LJV_LOJA.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvLoja { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdLoja = entity.ID_LOJA });
        }

        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetAllLookUpLjvVendedor() { return this.GetLookUpLjvVendedor(string.Empty, string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedorByEntitySearch(string propertyName, string serializedEntitySearch) { return this.GetLookUpLjvVendedor(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            string condition;
            var parameters = LookUpCondition("LJV_VENDEDOR", "LookUpLjvVendedor", typeof(LookUpLjvVendedor), propertyName, serializedPropertyValue, serializedEntitySearch, out condition);
            // Same pattern as the store lookup, over LJV_VENDEDOR, copying the code, id and name
            // columns.
            return this.DbContext.LJV_VENDEDOR.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvVendedor { CodVendedor = entity.COD_VENDEDOR, IdVendedor = entity.ID_VENDEDOR, NomeVendedor = entity.NOME_VENDEDOR });
        }

        /// <summary>
        /// Condition of a lookup: the search (or a new one on the table), plus the property value when both are given
        /// (a text with % is matched with Like, anything else with ==); no condition selects every row.
        /// </summary>
        private List<ObjectParameter> LookUpCondition(string edmEntityName, string lookUpName, Type lookUpType, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out string condition)
        {
            // A given search keeps whatever EdmEntityName it was serialized with; only a newly
            // created one gets edmEntityName.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = edmEntityName };
            // EntityName is always overwritten with lookUpName, so the field mapping uses the
            // lookup's names.
            entitySearch.EntityName = lookUpName;
            // The value is read only when both propertyName and serializedPropertyValue are
            // present; otherwise no extra expression is added.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The && joiner is added only when the search already has expressions, so a lone
                // property test does not start with a condition.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: "AB%" is matched with Like, while "AB" and the number 7 are matched
                // with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            // With no expressions the mapping step is skipped and the condition stays empty.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, lookUpType), ref condition, parameters);
            // An empty condition becomes "true", so the Where call always receives a predicate.
            if (condition.IsNullOrEmpty()) condition = "true";
            return parameters;
        }
        #endregion
    }
}
