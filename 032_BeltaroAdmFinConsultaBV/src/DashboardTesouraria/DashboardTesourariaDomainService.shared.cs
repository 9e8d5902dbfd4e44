/*
 * Serves a treasury dashboard's read operations for four result types: branch rows projected from
 * the TBC_FILIAL table, plus totals, cash-account movements and revenue/expense rows, which are
 * returned as empty lists. Every direct query method passes the same authorization gate, which is
 * driven by the instance flag IsSecure; once one gate passes, the other query methods on this
 * service instance skip theirs. The search-by-id methods read a serialized search definition from
 * the web cache under a GUID key, and the by-example methods build and serialize one from an
 * entity. Both then hand the string to the matching ByEntitySearch query. GetExcludedFilters
 * lists, per type, the properties that these queries fill with fixed values.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    
    
    // Implements application logic using the BeltaroFinanceiro context.
    public partial class DashboardTesourariaDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Returns a deferred query, so the database is hit only when the caller enumerates it, and
        /// it carries any further filtering or paging the caller adds. The projection leaves every
        /// association property null.
        /// </summary>
        [TbcFilialQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialNoAssociations() {
            // IsSecure is one flag shared by all query methods of this instance, so after any gate
            // succeeds, this check is skipped here as well.
            if ((IsSecure == false)) {
                // The manual check runs when there is no authorization or service context, or when
                // the running operation is some other method, for example when this method is
                // called from another one. When the framework invokes it under its own operation
                // name, the attribute on the method is left to the framework.
                if ((((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null))) 
                            || (this.ServiceContext.Operation.Name != "GetTbcFilialNoAssociations"))) {
                    // Authorize receives this service, so the attribute can inspect the current
                    // context. Any result other than Allowed stops the query before the database
                    // is touched.
                    AuthorizationResult result = (new TbcFilialQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        // The attribute's error message is passed to the client through
                        // DomainException rather than returning an empty result.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after a successful check, so a failed authorization leaves the flag
                    // false and the next call checks again.
                    IsSecure = true;
                }
            }
            // The branch code, name and id come from the related MATRIZ_CONTABIL row reached from
            // each TBC_FILIAL row, not from columns of TBC_FILIAL itself.
            return from entity0 in this.DbContext.TBC_FILIAL
                   let entity0Al1 = entity0.MATRIZ_CONTABIL
                   select new TbcFilial() {
                    // The properties set here to null or 0 match the TbcFilial entries in
                    // GetExcludedFilters, where each such property is paired with that same fixed
                    // value.
                    CodigoFilial = entity0Al1.CODIGO_FILIAL, 
                    ContaCaixaCorrente = null, 
                    ContaDespesa = null, 
                    ContaReceita = null, 
                    DataFinal = null, 
                    DataInicial = null, 
                    IdFilialPfj = ((int?)entity0Al1.ID_FILIAL_PFJ), 
                    Intervalo = null, 
                    NomeFilial = entity0Al1.NOME_FILIAL, 
                    IdContaCaixaCorrente = 0, 
                    IdContaReceita = 0, 
                    IdContaDespesa = 0, 
                    ContaFinanceira = null
                };
        }
        /// <summary>
        /// Exposed as a query operation marked as having no side effects. It uses the same gate as
        /// the other methods, keyed to its own operation name.
        /// </summary>
        [TesourariaTotaisQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IEnumerable<TesourariaTotais> GetTesourariaTotais() {
            if ((IsSecure == false)) {
                if ((((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null))) 
                            || (this.ServiceContext.Operation.Name != "GetTesourariaTotais"))) {
                    // Each result type has its own authorization attribute. The totals queries
                    // share this one, so both totals methods apply the same rule.
                    AuthorizationResult result = (new TesourariaTotaisQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A new empty list is built on every call, so callers always receive zero totals rows,
            // never null.
            return new System.Collections.Generic.List<TesourariaTotais>();
        }
        /// <summary>
        /// Marked Ignore, so it is not published as a service operation and is reached only from
        /// server code. In that case the operation name never matches, and the manual check runs
        /// unless IsSecure is already true.
        /// </summary>
        [TesourariaTotaisQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<TesourariaTotais> GetTesourariaTotaisNoAssociations() {
            if ((IsSecure == false)) {
                if ((((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null))) 
                            || (this.ServiceContext.Operation.Name != "GetTesourariaTotaisNoAssociations"))) {
                    AuthorizationResult result = (new TesourariaTotaisQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            return new System.Collections.Generic.List<TesourariaTotais>();
        }
        /// <summary>
        /// Same gate pattern as the other queries, here with the cash-account authorization
        /// attribute. The result is a fresh empty list.
        /// </summary>
        [TesourariaContaCorrenteCaixaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IEnumerable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixa() {
            if ((IsSecure == false)) {
                if ((((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null))) 
                            || (this.ServiceContext.Operation.Name != "GetTesourariaContaCorrenteCaixa"))) {
                    // Only reached on the manual path. A denied result throws, so the empty list
                    // below is never returned to an unauthorized caller.
                    AuthorizationResult result = (new TesourariaContaCorrenteCaixaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            return new System.Collections.Generic.List<TesourariaContaCorrenteCaixa>();
        }
        /// <summary>
        /// Server-only variant of the cash-account query that applies the same authorization
        /// attribute. The name comparison uses this method's own name.
        /// </summary>
        [TesourariaContaCorrenteCaixaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixaNoAssociations() {
            if ((IsSecure == false)) {
                if ((((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null))) 
                            || (this.ServiceContext.Operation.Name != "GetTesourariaContaCorrenteCaixaNoAssociations"))) {
                    AuthorizationResult result = (new TesourariaContaCorrenteCaixaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            return new System.Collections.Generic.List<TesourariaContaCorrenteCaixa>();
        }
        /// <summary>
        /// Revenue/expense query exposed to clients. It returns an empty enumerable after passing
        /// the shared gate.
        /// </summary>
        [TesourariaReceitaDespesaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IEnumerable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesa() {
            if ((IsSecure == false)) {
                if ((((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null))) 
                            || (this.ServiceContext.Operation.Name != "GetTesourariaReceitaDespesa"))) {
                    AuthorizationResult result = (new TesourariaReceitaDespesaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            return new System.Collections.Generic.List<TesourariaReceitaDespesa>();
        }
        /// <summary>
        /// Ignored variant of the revenue/expense query. As with the other NoAssociations methods,
        /// a direct call authorizes manually on first use per instance.
        /// </summary>
        [TesourariaReceitaDespesaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesaNoAssociations() {
            if ((IsSecure == false)) {
                if ((((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null))) 
                            || (this.ServiceContext.Operation.Name != "GetTesourariaReceitaDespesaNoAssociations"))) {
                    AuthorizationResult result = (new TesourariaReceitaDespesaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            return new System.Collections.Generic.List<TesourariaReceitaDespesa>();
        }
        
        /// <summary>
        /// Builds a flat list in which entries come in pairs: "Type|Property" followed by
        /// "Type|value", where value is the constant that property always holds. For example, index
        /// 0 names TbcFilial.ContaCaixaCorrente and index 1 gives null. Readers must consume the
        /// list two items at a time.
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters() {
            System.Collections.Generic.List<string> returnList = new System.Collections.Generic.List<string>();
            // DB filter
            returnList.Add("TbcFilial|ContaCaixaCorrente");
            // Value entries repeat, for example "TbcFilial|null" appears many times. The list
            // therefore cannot be deduplicated or treated as a set without breaking the pairing.
            returnList.Add("TbcFilial|null");
            returnList.Add("TbcFilial|ContaDespesa");
            returnList.Add("TbcFilial|null");
            returnList.Add("TbcFilial|ContaReceita");
            returnList.Add("TbcFilial|null");
            returnList.Add("TbcFilial|DataFinal");
            returnList.Add("TbcFilial|null");
            returnList.Add("TbcFilial|DataInicial");
            returnList.Add("TbcFilial|null");
            returnList.Add("TbcFilial|Intervalo");
            returnList.Add("TbcFilial|null");
            // The three Id properties pair with 0, not null, because the projection sets them to
            // the integer 0.
            returnList.Add("TbcFilial|IdContaCaixaCorrente");
            returnList.Add("TbcFilial|0");
            returnList.Add("TbcFilial|IdContaReceita");
            returnList.Add("TbcFilial|0");
            returnList.Add("TbcFilial|IdContaDespesa");
            returnList.Add("TbcFilial|0");
            returnList.Add("TbcFilial|ContaFinanceira");
            returnList.Add("TbcFilial|null");
            string[] excludedFilterList = this.GetEDM().GetFilteringDisabledList(@"TBC_FILIAL");
            // NoDB filter
            returnList.Add("TesourariaTotais|TotalSaldoConciliado");
            returnList.Add("TesourariaTotais|0");
            returnList.Add("TesourariaTotais|TotalSaldoAtual");
            returnList.Add("TesourariaTotais|0");
            returnList.Add("TesourariaTotais|TotalSaldoPrevisto");
            returnList.Add("TesourariaTotais|0");
            returnList.Add("TesourariaTotais|TotalReceita");
            returnList.Add("TesourariaTotais|0");
            returnList.Add("TesourariaTotais|TotalDespesa");
            returnList.Add("TesourariaTotais|0");
            returnList.Add("TesourariaTotais|TotalDespesaReceita");
            returnList.Add("TesourariaTotais|0");
            returnList.Add("TesourariaContaCorrenteCaixa|data");
            returnList.Add("TesourariaContaCorrenteCaixa|0");
            returnList.Add("TesourariaContaCorrenteCaixa|Tipo");
            returnList.Add("TesourariaContaCorrenteCaixa|0");
            returnList.Add("TesourariaContaCorrenteCaixa|Valor");
            returnList.Add("TesourariaContaCorrenteCaixa|0");
            returnList.Add("TesourariaReceitaDespesa|DescConta");
            returnList.Add("TesourariaReceitaDespesa|0");
            returnList.Add("TesourariaReceitaDespesa|Tipo");
            returnList.Add("TesourariaReceitaDespesa|0");
            returnList.Add("TesourariaReceitaDespesa|Valor");
            returnList.Add("TesourariaReceitaDespesa|0");
            returnList.Add("TesourariaReceitaDespesa|Participacao");
            returnList.Add("TesourariaReceitaDespesa|0");
            returnList.Add("TesourariaReceitaDespesa|TipoContaFinanceira");
            returnList.Add("TesourariaReceitaDespesa|0");
            // A new list is returned on each call, so a caller may modify it without affecting
            // later calls.
            return returnList;
        }
        
        /// <summary>
        /// Stores the search definition in the web cache under the GUID's string form. The
        /// ByEntitySearchId methods later read it back with that same key.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        
        /// <summary>
        /// Removes the cache entry added by AddEntitySearchId. Afterwards, lookups with that GUID
        /// find nothing.
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(System.Guid entitySearchId) {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchId(System.Guid entitySearchId) {
            // The "as string" cast gives null when the key is absent or the cached value is not a
            // string. That null is passed on unchanged.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Delegates with an empty second argument, so the cached definition is the only input
            // to the search.
            return this.GetTbcFilialByEntitySearch(searchDefinition, "");
        }
        
        /// <summary>
        /// Same cache lookup as above, but routes to the NoAssociations search variant.
        /// </summary>
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTbcFilialByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// Uses the same GUID-keyed cache as the branch searches. The stored definition is
        /// interpreted by the totals search instead.
        /// </summary>
        [Ignore()]
        public IEnumerable<TesourariaTotais> GetTesourariaTotaisByEntitySearchId(System.Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTesourariaTotaisByEntitySearch(searchDefinition, "");
        }
        
        [Ignore()]
        public IEnumerable<TesourariaTotais> GetTesourariaTotaisByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTesourariaTotaisByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// Cache-driven search for cash-account rows. The key is the GUID's default string form,
        /// identical to the one used by AddEntitySearchId.
        /// </summary>
        [Ignore()]
        public IEnumerable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixaByEntitySearchId(System.Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTesourariaContaCorrenteCaixaByEntitySearch(searchDefinition, "");
        }
        
        [Ignore()]
        public IEnumerable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTesourariaContaCorrenteCaixaByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// Cache-driven search for revenue/expense rows. The same lookup and null behaviour apply
        /// as in the other ById methods.
        /// </summary>
        [Ignore()]
        public IEnumerable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesaByEntitySearchId(System.Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTesourariaReceitaDespesaByEntitySearch(searchDefinition, "");
        }
        
        [Ignore()]
        public IEnumerable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTesourariaReceitaDespesaByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// Turns the example entity into a list of EntitySearch criteria. It then serializes that
        /// list into the same string form the ById path reads from cache, so both reach one search
        /// method.
        /// </summary>
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByExample(TbcFilial entity) {
            System.Collections.Generic.List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing here lets the string-based ByEntitySearch method serve both callers. For
            // example, GetTbcFilialByExample and GetTbcFilialByEntitySearchId both end in
            // GetTbcFilialByEntitySearch.
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetTbcFilialByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// The serialization steps are identical to GetTbcFilialByExample. Only the target search
        /// variant differs.
        /// </summary>
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByExampleNoAssociations(TbcFilial entity) {
            System.Collections.Generic.List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Criteria are read from a totals entity. Whatever the search returns, the base totals
        /// query itself yields no rows.
        /// </summary>
        [Ignore()]
        public IEnumerable<TesourariaTotais> GetTesourariaTotaisByExample(TesourariaTotais entity) {
            System.Collections.Generic.List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetTesourariaTotaisByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IEnumerable<TesourariaTotais> GetTesourariaTotaisByExampleNoAssociations(TesourariaTotais entity) {
            System.Collections.Generic.List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetTesourariaTotaisByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// By-example search for cash-account rows, built through the same read-then-serialize
        /// sequence.
        /// </summary>
        [Ignore()]
        public IEnumerable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixaByExample(TesourariaContaCorrenteCaixa entity) {
            System.Collections.Generic.List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetTesourariaContaCorrenteCaixaByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IEnumerable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixaByExampleNoAssociations(TesourariaContaCorrenteCaixa entity) {
            System.Collections.Generic.List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetTesourariaContaCorrenteCaixaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// By-example search for revenue/expense rows. The entity supplies the criteria, and the
        /// empty second argument matches the ById path.
        /// </summary>
        [Ignore()]
        public IEnumerable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesaByExample(TesourariaReceitaDespesa entity) {
            System.Collections.Generic.List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetTesourariaReceitaDespesaByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// NoAssociations variant of the by-example search above. The criteria are built and
        /// serialized in the same order before delegating.
        /// </summary>
        [Ignore()]
        public IEnumerable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesaByExampleNoAssociations(TesourariaReceitaDespesa entity) {
            System.Collections.Generic.List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetTesourariaReceitaDespesaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
    }
}
