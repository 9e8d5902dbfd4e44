/*
 * Serves the LCF_OPERACAO_FINALIDADE rows to clients and applies their saves. Every query entry
 * point funnels into QueryLcfOperacaoFinalidade, which authorizes the call, turns a serialized
 * filter and an optional j-expression into one Entity SQL predicate with parameters, and hands it
 * to the entity's search replacement. Update, Insert and Delete only stage entities on the lazily
 * created context. Submit runs the base pipeline, whose PersistChangeSet opens a ReadCommitted
 * transaction scope (none on SQLite) and saves; Submit then completes or discards that scope. The
 * context, the scope and the IsSecure flag are per-instance state shared by these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ModalOperacaoFinalidade
{
    /// <summary>
    /// The operation-purpose picker (LCF_OPERACAO_FINALIDADE) over the BeltaroAdministrativo context, written like the
    /// module's other generated services: its query (through the view's search replacement, which keeps the purposes
    /// of the consumption-invoice parameter), its saves and its metadata.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewModalOperacaoFinalidadeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ModalOperacaoFinalidadeDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize run its body once per instance; a second call keeps the authorization
        /// context set by the first.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Read only when DbContext builds a context; a context passed to the constructor makes it
        /// irrelevant.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Null until DbContext first builds it, unless a caller supplies one; Dispose disposes it
        /// either way, so a supplied context must not be reused after the service is disposed.
        /// </summary>
        private BeltaroAdministrativo _dbContext = null;
        /// <summary>
        /// Set by PersistChangeSet for one save, then completed, disposed and reset to null by
        /// Submit, so it never outlives a single Submit call.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Once true, Authorize skips every later check on this instance, so one allowed operation
        /// clears the way for the rest of the request.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the context only at creation, so changing it after the first DbContext read
        /// has no effect on the context already built.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Lazily builds the context on first read and reuses it afterwards; every query, save and
        /// metadata call shares this one instance.
        /// </summary>
        protected BeltaroAdministrativo DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    // The 180-second command timeout is applied only to contexts built here, not
                    // to one passed to the constructor.
                    this._dbContext = new BeltaroAdministrativo(connectionString, this.Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                }
                return this._dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Gives the full display name of the assembly that defines the context type, including
            // version and culture.
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            // Reading this forces the context to be created if it does not exist yet.
            get { return this.DbContext.Database; }
        }

        /// <summary>
        /// All constructors chain into the three-argument one, which only stores its arguments and
        /// does no other work.
        /// </summary>
        public ModalOperacaoFinalidadeDomainService() : this("", null, null) { }

        public ModalOperacaoFinalidadeDomainService(string connectionString) : this(connectionString, null, null) { }

        public ModalOperacaoFinalidadeDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public ModalOperacaoFinalidadeDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public ModalOperacaoFinalidadeDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // A null context here means DbContext will build one from the connection string and
            // headers on first use.
            this._dbContext = dataContext;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // The total for paged results is obtained by running Count on the query as given,
            // which is one extra database round trip.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                // The base call must come first because CreateAuthorizationContext and the later
                // Authorize checks depend on the service context it stores.
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // The line above also creates the context at initialization. With proxy creation
                // off, entities are loaded as plain types with no lazy-loading proxies, which
                // suits serializing them to clients.
                this._isInitialized = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only on an explicit Dispose and only if a context was ever created or
            // supplied.
            if (disposing && this._dbContext != null)
                this._dbContext.Dispose();
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroAdministrativo GetEDM()
        {
            // Same instance as DbContext; the query and metadata helpers use this name.
            return this.DbContext;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If no context was ever created, nothing is saved and the method still returns
                // true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // Any save failure becomes a DomainException carrying the full message chain,
                // prefixed with the given text, so the client sees the inner causes.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;
            try
            {
                // The base Submit calls the Insert, Update and Delete methods below and then
                // PersistChangeSet, so by this point the save has already run inside the scope.
                returnValue = base.Submit(changeSet);
                if (!changeSet.HasError)
                {
                    // Inserted entities refresh their keys so the client receives values the
                    // database assigned; updated and deleted entries are left as they are.
                    foreach (var entry in changeSet.ChangeSetEntries)
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                    // Commits only when no entry has an error and a scope was opened; on SQLite
                    // there is none, and the save already ran without one.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and the inner exception survive the rewrap into
                // DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Always runs: disposing a scope that was not completed rolls back the save, so an
                // error anywhere above undoes the write.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    // Cleared so the next Submit on this instance starts without a stale scope.
                    transactionScope = null;
                }
            }
            return returnValue;
        }

        protected override bool PersistChangeSet()
        {
            // SQLite gets no scope (as in the module's other services).
            this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });
            // SaveChanges runs inside the ambient scope created just above, so the actual commit
            // waits for Complete in Submit.
            return this.InvokeSaveChanges();
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the shared helper with this service's context.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        #region Meta-Data Info

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metaInfoObject = new List<BeltaroEntityReferenceInfo>();
            // Only the full type name of LcfOperacaoFinalidade yields an entry; any other name
            // returns an empty list.
            if (entityName.InList("Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade"))
            {
                // Clients are pointed to the paged query. The EDM name and property list are read
                // from the type's functional-point data, with forceAll passed through.
                metaInfoObject.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LcfOperacaoFinalidade",
                    NameSpace = "Beltaro.Adm.NF.BV.ModalOperacaoFinalidade",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LcfOperacaoFinalidade",
                    QueryMethodName = "GetPagedLcfOperacaoFinalidade",
                    EdmEntityName = typeof(LcfOperacaoFinalidade).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LcfOperacaoFinalidade).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            return metaInfoObject;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: the client domain name, then the content of the matching embedded
            // resource, chosen by the erp flag.
            if (erp)
                return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        // The client and resource names are inferred from ModalBuscaPedidosVinculoNFDomainService's (same module, same pattern).
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains: service name first, embedded resource content
            // second.
            if (erp)
                return new string[] { "AdmNF_ModalOperacaoFinalidadeClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ModalOperacaoFinalidadeClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmNF_modalOperacaoFinalidadeService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.modalOperacaoFinalidadeService.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // No client factory is published for any entity, whatever the name or flag.
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Likewise empty for every entity.
            return new string[] { };
        }

        #endregion

        private void Authorize(Func<ModalOperacaoFinalidadeDomainService, AuthorizationResult> authorize, string operationName)
        {
            // The check is skipped once IsSecure is set, or when the service context is already
            // running an operation with exactly this name. Example: a client call to
            // GetLcfOperacaoFinalidade reaches here as "GetLcfOperacaoFinalidadeByEntitySearch",
            // the names differ, and the check runs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = authorize(this);
                // A result other than Allowed stops the operation with the result's own message
                // before any query or change is made.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>Filters disabled in the model for LCF_OPERACAO_FINALIDADE, by property name and by table.column.</summary>
        private List<string> GetExcludedFilters()
        {
            // Each disabled column adds two keys of the form entity|name. Example: a disabled list
            // holding "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE" gives
            // "LcfOperacaoFinalidade|IdOperacaoFinalidade" and
            // "LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE". With nothing
            // disabled the list is empty.
            var excludedFilters = new List<string>();
            var disabled = GetEDM().GetFilteringDisabledList("LCF_OPERACAO_FINALIDADE");
            if (disabled.Contains("LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE"))
                excludedFilters.AddRange(new[] { "LcfOperacaoFinalidade|DescOperacaoFinalidade", "LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE" });
            if (disabled.Contains("LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE"))
                excludedFilters.AddRange(new[] { "LcfOperacaoFinalidade|IdOperacaoFinalidade", "LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE" });
            return excludedFilters;
        }

        #region LcfOperacaoFinalidade

        /// <summary>
        /// The client-visible query: with no filter and no j-expression, the predicate becomes
        /// "true", so every row the search replacement yields is returned.
        /// </summary>
        [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
        {
            return GetLcfOperacaoFinalidadeByEntitySearch(null, "");
        }

        /// <summary>
        /// Server-side counterpart of the unfiltered query.
        /// </summary>
        [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeNoAssociations()
        {
            return GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(null, "");
        }

        /// <summary>
        /// Builds a one-clause search, IdOperacaoFinalidade == id, and serializes it, so a key
        /// lookup goes through the same authorization and filter path as client searches. Returns
        /// null when no row matches.
        /// </summary>
        [Ignore]
        public LcfOperacaoFinalidade GetLcfOperacaoFinalidadeByKey(Int32 idOperacaoFinalidade)
        {
            var search = new EntitySearch("LcfOperacaoFinalidade");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoFinalidade"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoFinalidade));
            return GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search }), "").FirstOrDefault();
        }

        /// <summary>
        /// Authorizes under its own operation name, then defers to the shared query builder.
        /// </summary>
        [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch(string entityFilter = null, string jEntitySearch = "")
        {
            return QueryLcfOperacaoFinalidade("GetLcfOperacaoFinalidadeByEntitySearch", entityFilter, jEntitySearch);
        }

        /// <summary>
        /// Differs from the method above here only in the operation name handed to the
        /// authorization check.
        /// </summary>
        [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(string entityFilter = null, string jEntitySearch = "")
        {
            return QueryLcfOperacaoFinalidade("GetLcfOperacaoFinalidadeByEntitySearchNoAssociations", entityFilter, jEntitySearch);
        }

        [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetPagedLcfOperacaoFinalidade(string entityFilter, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by key before Skip and Take keeps pages stable between calls. Example: skip
            // 20, take 10 returns the 21st to 30th rows in id order.
            return GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(entityFilter, jEntitySearch).OrderBy(e => e.IdOperacaoFinalidade).Skip(skip).Take(take);
        }

        /// <summary>
        /// The Entity SQL of the search (and of the j-expression) over LCF_OPERACAO_FINALIDADE, handed to the view's search
        /// replacement, which projects the rows and keeps those of its parameter.
        /// </summary>
        private IQueryable<LcfOperacaoFinalidade> QueryLcfOperacaoFinalidade(string operation, string entityFilter, string jEntitySearch)
        {
            // Authorization comes first, so nothing is parsed or queried for a caller who is
            // denied.
            Authorize(s => new LcfOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(s), operation);
            // A null or empty filter gives no searches rather than a parse error.
            List<EntitySearch> entitySearches = entityFilter.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(entityFilter);
            // Collects the parameters from both the filter expression and the j-expression, so
            // both parts share one parameter list.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string expression = string.Empty;
            // Disabled filters are applied to the searches before the expression is written from
            // them.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            // Property fields are replaced by their data keys, then the searches are written into
            // expression with the alias "it", adding their values to parameters.
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LcfOperacaoFinalidade), true).GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With no conditions at all, "true" keeps the predicate valid and matches every row.
            if (expression.IsNullOrEmpty()) expression = "true";
            return LcfOperacaoFinalidade.OnSearchingReplacement(GetEDM(), expression, parameters, entitySearches);
        }

        [LcfOperacaoFinalidadeUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLcfOperacaoFinalidade(LcfOperacaoFinalidade entity)
        {
            // Each write authorizes under its own name, then only stages the change on the
            // context; nothing reaches the database until PersistChangeSet inside Submit.
            Authorize(s => new LcfOperacaoFinalidadeUpdateCustomAuthorizationAutoAttribute().Authorize(s), "UpdateLcfOperacaoFinalidade");
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [LcfOperacaoFinalidadeInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLcfOperacaoFinalidade(LcfOperacaoFinalidade entity)
        {
            // Insert follows the same pattern, and Submit refreshes the key of the inserted entity
            // after the save.
            Authorize(s => new LcfOperacaoFinalidadeInsertCustomAuthorizationAutoAttribute().Authorize(s), "InsertLcfOperacaoFinalidade");
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [LcfOperacaoFinalidadeDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLcfOperacaoFinalidade(LcfOperacaoFinalidade entity)
        {
            // Delete follows the same pattern: authorize, then stage on the shared context.
            Authorize(s => new LcfOperacaoFinalidadeDeleteCustomAuthorizationAutoAttribute().Authorize(s), "DeleteLcfOperacaoFinalidade");
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        #endregion
    }
}
