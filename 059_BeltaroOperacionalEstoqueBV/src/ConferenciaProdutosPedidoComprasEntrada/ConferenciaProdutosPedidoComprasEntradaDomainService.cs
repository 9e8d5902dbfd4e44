/*
 * Serves GalralioPedido orders and their GalralioPedidoConferencia count lines to RIA clients,
 * along with lookup queries over the reference tables those records point to. Queries project
 * entity-model rows into view types and narrow them with serialized client searches turned into
 * Entity SQL. Writes from SubmitData or SaveEntities flow into Submit, which records pre-save
 * keys, runs each count line's save rules, lets the base class apply the operations and calls
 * PersistChangeSet to save inside a transaction scope. Every path shares one lazily created
 * context, and Initialize has to run before a submit so authorization and context options are in
 * place.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Transactions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConferenciaProdutosPedidoComprasEntradaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class ConferenciaProdutosPedidoComprasEntradaDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Set by the first Initialize call, so later calls neither redo base initialization nor
        /// replace the authorization context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroOperacional constructor when the context is created lazily. The
        /// parameterless and header-only constructors leave it as an empty string, and it is not
        /// read when a context is supplied.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Backs HasGpeconControl and is written only where DbContext creates a new context.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either the context handed to the constructor or one created on the first read of
        /// DbContext. It is disposed together with this service.
        /// </summary>
        private BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Once true, EnsureAuthorized skips every later authorization check on this instance.
        /// EnsureAuthorized sets it after the first allowed check, and a caller may also set it
        /// directly.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Forwarded to any context this class creates and to the security helper when the current
        /// ids are read. It may be null, as the first two constructors leave it.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolved through ImplementationHelper from the names "SecurityHelper" and
        /// "Beltaro.Business.Tools".
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper {
            get {
                // A lookup that fails is swallowed, leaving the helper null. Because nothing is
                // cached after a failure, later calls try the lookup again. Callers must handle
                // null, as CurrentIdBeltaro and CurrentIdGpEcon do by returning 0.
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch {}
                }
                return _securityHelper;
            }
        }
        
        /// <summary>
        /// The flag is computed only when DbContext creates the context itself, so for a context
        /// handed to a constructor it stays false.
        /// </summary>
        public bool HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }
        
        protected BeltaroOperacional DbContext {
            get {
                if ((_dbContext == null)) {
                    // The context is created lazily from the stored connection string and headers.
                    // One passed to the constructor is used as is. The command timeout is set to
                    // 180 seconds, which only applies to contexts created here.
                    _dbContext = new BeltaroOperacional(connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Computed once, when the context is first created. The flag is set when the
                    // group id is positive and either the user is not multi-group or the group id
                    // differs from the Beltaro id. For example, IdGpecon 3 with IdBeltaro 1 gives
                    // true, and IdGpecon 0 always gives false. Until DbContext has been read,
                    // HasGpeconControl stays false.
                    _hasGpeconControl = ((!(_dbContext.IsUserMultiGpecon) 
                                || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) 
                                && (_dbContext.IdGpecon > 0));
                }
                // Dispose does not clear the field, so a read after disposal returns the disposed
                // context instead of creating a new one.
                return _dbContext;
            }
        }

        /// <summary>
        /// Gives the full name of the assembly that declares BeltaroOperacional, the entity model
        /// that every query here reads.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if none exists yet, with the same side effects
        /// as reading DbContext.
        /// </summary>
        public System.Data.Entity.Database Database
        { 
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Empty connection string, no context and no headers, so the context is built later from
        /// these values.
        /// </summary>
        public ConferenciaProdutosPedidoComprasEntradaDomainService() : 
                this("", null, null) {
        }
        
        /// <summary>
        /// Keeps the given connection string for the context built on first use. Headers stay null.
        /// </summary>
        public ConferenciaProdutosPedidoComprasEntradaDomainService(string connectionString) :
                this(connectionString, null, null) {
        }
        
        /// <summary>
        /// Headers only, so the context is later created with an empty connection string and these
        /// headers.
        /// </summary>
        public ConferenciaProdutosPedidoComprasEntradaDomainService(Dictionary<string, string> headers) : 
                this("", null, headers) {
        }

        /// <summary>
        /// The given context is used as is. The empty connection string passed on is never read,
        /// because a context already exists.
        /// </summary>
        public ConferenciaProdutosPedidoComprasEntradaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }

        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[0];
        
        /// <summary>
        /// True only while SaveEntities runs its Submit call. Submit reads it to decide whether to
        /// record key values for the returned mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list instance. The next
        /// SaveEntities call clears the list an earlier caller received, so a caller that wants to
        /// keep it must copy it.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Holds the change set of the latest Submit after AdjustHierarchyForSaving, and is null
        /// until the first Submit. GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed or disposed by Submit. It
        /// is null between submits and stays null for the SQLite provider.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Only stores the arguments. No database work happens until DbContext is first read.
        /// </summary>
        public ConferenciaProdutosPedidoComprasEntradaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // Same as the two-argument overload with key mapping turned on.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null rather than an empty list. Nothing is initialized or
            // saved, and mappings from an earlier call are left in place.
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            // Initialize runs before Submit so the authorization context and the context options
            // exist before any entry is applied.
            this.Initialize();
            // Cleared here rather than in Submit, so the mappings cover only this call's change
            // set.
            this._keyMappings.Clear();
            // The flag is raised only around this Submit. SubmitData never sets it, so its submits
            // build no key mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // For example, two inserted count lines whose keys were -1 and -2 before saving and
            // 101 and 102 after give two mappings: TempValue "-1" with RealValue "101", and
            // TempValue "-2" with RealValue "102".
            return this._keyMappings;
        }

        /// <summary>
        /// Counts through the query's own provider, so a database-backed query is counted by the
        /// database without loading rows, while an in-memory one is counted in memory.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        /// <summary>
        /// Called by the RIA host before an operation, and by SubmitData when a context is given.
        /// Whichever context arrives first is the one kept.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            // Initialization runs only once per instance. Later calls, even with a different
            // context, do not replace the authorization context. Proxy creation is turned off so
            // the entities that are loaded are plain types rather than proxies.
            if ((_isInitialized != true)) {
                // Sets ServiceContext from the given context, which EnsureAuthorized later checks
                // for the running operation's name.
                base.Initialize(context);
                // The line after this one reads DbContext, which creates the context when needed.
                // After Initialize, HasGpeconControl therefore reflects the current user for a
                // context built here.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        
        [Ignore]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges() {
            try {
                // Does nothing when no context was ever created, so saving before any query or
                // change still returns true. Save errors are rethrown with the full message chain,
                // prefixed with "Fail by saving data:".
                if ((_dbContext != null))
                    _dbContext.SaveChanges();
            } catch (System.Exception ex) {
                // GetCompleteMessage is given this prefix. The original exception is not passed on
                // as the inner exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing) {
            // Only managed disposal touches the context. A call with disposing false leaves it
            // alone.
            if (disposing) {
                // This also disposes a context that was passed into the constructor, so the caller
                // must not use it after this service has been disposed.
                if ((_dbContext != null)) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM() {
            return DbContext;
        }


        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// The given connection string and this instance's headers are both handed to the helper.
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            // When the security helper is unavailable or returns no id, the result is 0.
            if (SecurityHelper.IsNull())
                return 0;
                
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Reads the group id from the headers alone, with no connection string.
        /// </summary>
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull())
                return 0;
                
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The client operation is mapped to a DomainOperation by its name, so the two enums
            // must keep matching member names or Enum.Parse will throw.
            var entry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()));
            entry.HasMemberChanges = true;
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { entry };
            // A null context goes through the parameterless Initialize overload. Any other context
            // is passed through.
            if(context == null) {
                this.Initialize();
            }
            else {
                this.Initialize(context);
            }
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list is ignored, so no initialization and no save take place. Each entry's
            // index is used as its change set id, and every entry is marked as having member
            // changes.
            if ((entityChanges.Count == 0)) {
                return;
            }
            var entryList = new List<ChangeSetEntry>();
            // The loop index becomes the entry id, so three changes become entries 0, 1 and 2 in
            // list order. Each operation is mapped by name, as in the single-entity overload.
            for (int i = 0; (i < entityChanges.Count); i = (i + 1)) {
                var entry = new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation) Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()));
                entry.HasMemberChanges = true;
                entryList.Add(entry);
            }
            if ((context == null)) {
                this.Initialize();
            }
            else {
                this.Initialize(context);
            }
            // All entries go through one Submit, so they share one transaction scope and roll back
            // together.
            this.Submit(new ChangeSet(entryList));
        }

        [Ignore]
        public void SaveCustomChanges() {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Returns true for every change set, so the validation step in Submit never stops a save.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        
        /// <summary>
        /// Runs inside Submit's try block before base.Submit. An exception from a count line's hook
        /// therefore becomes a DomainException before any operation method or save runs.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
            // Each count line applies its status rules (and stamps its counter and time) before it is saved.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoConferencia))
                ((GalralioPedidoConferencia)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        /// <summary>
        /// Called last in Submit, after the scope has been disposed, so anything it does runs
        /// outside the transaction.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
            }
        }

        /// <summary>
        /// Runs after the finally block whenever Submit did not throw, even when the change set has
        /// errors and the save was rolled back.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is opened and before SaveChanges, so work
        /// done here is inside the transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Called only when the change set has no errors, after keys are refreshed and mappings are
        /// built, and before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Its result replaces the change set for the rest of Submit and is what GetChangeSet
        /// returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            // The order is read-only here: its count lines are saved on their own.
            return changeSet;
        }

        /// <summary>
        /// Order matters here. Key values are captured before base.Submit, keys are refreshed after
        /// it, and the transaction is completed only when there are no errors. OnSavedChanges and
        /// SaveMedia run only after the scope has been disposed, so they run outside the
        /// transaction.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            // Stays false when validation stops the submit. Otherwise it carries the result of
            // base.Submit.
            Boolean saveResult = false;
            try {
                // Assigned before validation, so GetChangeSet and the entity hooks see the set
                // even if the submit is refused.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                // A refusal returns before base.Submit, so no scope exists yet and the finally
                // block has nothing to dispose.
                if (OnValidatingChanges(changeSet) != true) return false;
                
                // Maps each entity to its key values as they were before saving, so an insert's
                // temporary key can be paired with the key the database assigns. The lookup uses
                // the entity instance, so the same object must be read back after base.Submit.
                Dictionary<object, object> previousKeyValuesByEntity = new Dictionary<object, object>();
                // Keys are recorded only when SaveEntities has turned key mapping on.
                if (this._controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Key property names come from the entity's runtime type, not from the
                        // declared type of the entry.
                        List<string> keyPropertyNames = entry.Entity.GetType().GetKeyProperties();
                        if ((keyPropertyNames.Count == 0)) {
                            // An entity type with no declared key properties falls back to an
                            // "EntityUniqueKey" property, so it still gets a mapping entry.
                            keyPropertyNames.Add("EntityUniqueKey");
                        }
                        // Composite keys are joined with ":::", for example keys 5 and 12 give
                        // "5:::12". The same separator must be used when the value is rebuilt
                        // after saving, or the temporary and real values will not line up.
                        string previousKeyValues = string.Join(":::", keyPropertyNames.Select((string p) => entry.Entity.GetPropertyValue(p)));
                        // An entity whose only key value is null joins to an empty string, so it
                        // gets no entry here and no mapping later.
                        if (!String.IsNullOrEmpty(previousKeyValues)) {
                            // Dictionary.Add throws if the same entity instance appears in two
                            // entries, and the catch below then reports that as a DomainException.
                            previousKeyValuesByEntity.Add(entry.Entity, previousKeyValues);
                        }
                    }
                }

                // Keys were captured above, so a key that a hook changes here is recorded with the
                // value it had before the hook ran.
                this.OnSavingChanges(changeSet);
                // base.Submit calls the Insert, Update and Delete methods below for each entry and
                // then calls PersistChangeSet, which opens the scope and saves.
                saveResult = base.Submit(changeSet);
                
                // When the change set has errors, keys are not refreshed, no mappings are built
                // and the scope is left uncompleted.
                if (!changeSet.HasError) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Only inserted entities are refreshed, because only their keys can change
                        // during the save, for example when the database generates the identity.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                        // Entities skipped before saving get no mapping, whether because key
                        // mapping was off or because their key joined to an empty string.
                        if (this._controlKeyMapping && previousKeyValuesByEntity.ContainsKey(entry.Entity)) {
                            // The runtime type's full name, namespace included, becomes
                            // EntityTypeName in the mapping.
                            Type type = entry.Entity.GetType();
                            List<string> keyPropertyNames = type.GetKeyProperties();
                            if ((keyPropertyNames.Count == 0)) {
                                keyPropertyNames.Add("EntityUniqueKey");
                            }
                            // Rebuilt with the same key names and separator as before the save.
                            // For example, an insert with a temporary key of 0 that the database
                            // sets to 57 gives TempValue "0" and RealValue "57".
                            string currentKeyValues = string.Join(":::", keyPropertyNames.Select((string p) => entry.Entity.GetPropertyValue(p)));
                            if (!String.IsNullOrEmpty(currentKeyValues)) {
                                // For a delete, RealValue is null, which tells the caller the row
                                // is gone. For an insert, TempValue holds the key from before the
                                // save. For an update, both values carry the current key.
                                _keyMappings.Add(new DataKeyMapping() { 
                                        EntityTypeName = type.FullName, 
                                        RealValue = ((changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete)
                                                     ? null
                                                     : currentKeyValues), 
                                        TempValue = ((changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) 
                                                     ? (string)previousKeyValuesByEntity[entry.Entity]
                                                     : currentKeyValues) });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // The scope is completed only on success. If the change set has errors,
                    // disposing an uncompleted scope in the finally block rolls the save back.
                    if ((transactionScope.IsNull() != true))
                        transactionScope.Complete();
                }
            } catch (System.Exception ex) {
                // Every failure is rethrown as a DomainException. The original exception's message
                // and inner exception are kept, but the original exception itself is not wrapped.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // The scope is cleared after disposal so a later Submit on this instance never
                // reuses a disposed scope.
                if ((transactionScope.IsNull() != true)) {
                    transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // These two run after the transaction has ended, in this order.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            // Returns whatever base.Submit gave. Errors recorded in the change set do not throw
            // here.
            return saveResult;
        }
        
        /// <summary>
        /// The base class calls this inside Submit, so the scope created here is the one that
        /// Submit later completes or disposes.
        /// </summary>
        protected override bool PersistChangeSet() {
            // SQLite gets no TransactionScope, so its saves run without an ambient transaction.
            // Every other provider gets a ReadCommitted scope that Submit completes only when the
            // change set has no errors and disposes in its finally block.
            this.transactionScope = (GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }));
            // this.ChangeSet is the base class's current change set, which is the same set that
            // Submit passed to base.Submit.
            this.OnTransactingChanges(this.ChangeSet);
            // InvokeSaveChanges either returns true or throws a DomainException, so the base class
            // sees a failed save as an exception rather than as false.
            bool result = InvokeSaveChanges();
            return result;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false) {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        
        /// <summary>
        /// The metadata of the order and of its count lines. The count lines come with the order when processComposition
        /// is asked or the order is not named, and alone when they are named.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false, bool processComposition = false) {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Each branch matches on the full type name. A short name such as "GalralioPedido", or
            // an unknown name, adds nothing and gives an empty list.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedido")) {
                // Properties come from GetFunctionalPoints with forceAll passed through. The
                // clear, query and counting method names point at methods of this class.
                result.Add(new BeltaroEntityReferenceInfo() {
                        ClassName = "GalralioPedido",
                        NameSpace = "Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "GalralioPedido",
                        ClearMethodName = "ClearGalralioPedido",
                        QueryMethodName = "GetPagedGalralioPedido",
                        CountingMethodName = "GetGalralioPedidoCounting",
                        EdmEntityName = typeof(GalralioPedido).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(GalralioPedido).GetFunctionalPoints(false, forceAll)
                });
            }
            // processComposition adds the count lines to a request for the order. A request naming
            // only the count lines does not add the order entry.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia")
                    || (processComposition && entityName.InList("Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedido"))) {
                // Carries ParentClassName "GalralioPedido", which links this entry to the order
                // entry.
                result.Add(new BeltaroEntityReferenceInfo() {
                        ClassName = "GalralioPedidoConferencia",
                        NameSpace = "Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada",
                        HasQuickSearch = false,
                        ParentClassName = "GalralioPedido",
                        DisplayName = "GalralioPedidoConferencia",
                        ClearMethodName = "ClearGalralioPedidoConferencia",
                        QueryMethodName = "GetPagedGalralioPedidoConferencia",
                        CountingMethodName = "GetGalralioPedidoConferenciaCounting",
                        EdmEntityName = typeof(GalralioPedidoConferencia).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(GalralioPedidoConferencia).GetFunctionalPoints(false, forceAll)
                });
            }
            // When both entries apply, the order entry comes first and the count line entry
            // second.
            return result;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp) {
            if(erp == true) {
                return new string[] { "OperacionalEstoque_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "OperacionalEstoque_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp) {
            if(erp == true) {
                return new string[] { "OperacionalEstoque_ConferenciaProdutosPedidoComprasEntradaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ConferenciaProdutosPedidoComprasEntradaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "OperacionalEstoque_conferenciaProdutosPedidoComprasEntradaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.conferenciaProdutosPedidoComprasEntradaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) {
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            return new string[] { };
        }

        [Ignore]
        public IEnumerable<GalralioPedido> ClearGalralioPedido() {
            var result = new List<GalralioPedido>() { new GalralioPedido() };
            result[0].GalralioPedidoConferenciaList = new List<GalralioPedidoConferencia>() { new GalralioPedidoConferencia() };
            return result;
        }

        [Ignore]
        public IEnumerable<GalralioPedidoConferencia> ClearGalralioPedidoConferencia() {
            return new List<GalralioPedidoConferencia>() { new GalralioPedidoConferencia() };
        }

        /// <summary>
        /// Unless the service is already secure or the RIA pipeline authorizes this very operation, runs the operation's
        /// authorization and refuses the call when it does not allow it; once allowed, the service stays secure.
        /// </summary>
        private void EnsureAuthorized(string operation, Func<System.ComponentModel.DataAnnotations.AuthorizationResult> authorize) {
            // The check is skipped when a RIA request with an authorization context is running
            // this very operation, because RIA then checks the method's authorization attribute
            // itself. A direct call with no service context, or one made while another operation
            // is running, runs authorize.
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != operation)) {
                // authorize evaluates the operation's authorization attribute against this
                // service.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorize();
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // From here on every operation on this instance skips the check, including
                // operations of other kinds such as deletes.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The Entity SQL filter of a lookup: the client's search of the lookup type and, when both are given, the looked-up
        /// property equal to (or, for a text with %, like) the given value; "true" when there is none.
        /// </summary>
        private string LookUpFilter(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out List<ObjectParameter> parameters) {
            // Without a serialized search, a new empty search for the given Entity Data Model
            // entity is used.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = edmEntityName };
            // The entity name is always set to the lookup type, which replaces any name sent by
            // the client.
            entitySearch.EntityName = lookUpType.Name;
            // The value is read only when both a property name and a serialized value are given.
            object filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!filterValue.IsNullOrEmpty()) {
                // An existing client search is joined to the property test with an "&&" condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // For example, "ABC%" is filtered with Like, while "ABC" or the number 5 is
                // filtered with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            string filter = string.Empty;
            parameters = new List<ObjectParameter>();
            // With no expressions at all, no Entity SQL is built and the filter falls back to
            // "true" below.
            if (entitySearch.Expressions.Count > 0) {
                // The search's field names are replaced by the lookup type's data keys before the
                // Entity SQL is built.
                List<EntitySearch> filterExpression = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, lookUpType);
                // Fills both filter and parameters. The parameters returned through out must go
                // into the same Where call as the filter.
                DbContextExtensions.GetEntityQueryExpression(filterExpression, ref filter, parameters);
            }
            // "true" makes Where return every row of the lookup table.
            return filter.IsNullOrEmpty() ? "true" : filter;
        }

        /// <summary>The rows of table that match the client's search (its fields read as their data keys) and jEntitySearch.</summary>
        private IQueryable<T> Filter<T>(IQueryable<T> table, Type viewType, string serializedEntitySearch, string jEntitySearch) {
            // An empty or null search gives an empty list, which yields no filter.
            var searchStructureList = (serializedEntitySearch.IsNullOrEmpty()
                    ? new List<EntitySearch>()
                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> filteringKeySearchStructureList = EntitySearch.ReplaceFieldToFilterDataKey(searchStructureList, viewType, true);
            // Built against the alias "it", the name that a dynamic Where gives the current row.
            DbContextExtensions.GetEntityQueryExpression(filteringKeySearchStructureList, ref filter, parameters, "", "it", 0);
            // The jEntitySearch is translated on its own and adds its parameters to the same list
            // as the client search.
            if (!jEntitySearch.IsNullOrEmpty()) {
                var addJfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!addJfilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + addJfilter;
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            // Applied to the table rows before any projection, so the query stays on the database
            // until a caller enumerates it.
            return table.Where(filter, parameters.ToArray());
        }


        /// <summary>The columns of GalralioPedido read from its GALRALIO_PEDIDO row.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<GALRALIO_PEDIDO, GalralioPedido>> GalralioPedidoProjection = entity0 => new GalralioPedido
                {
                    IdGalralioPedido = entity0.ID_GALRALIO_PEDIDO,
                    NumeroPedido = entity0.NUMERO_PEDIDO,
                    NumPedidoFornecedor = entity0.NUM_PEDIDO_FORNECEDOR,
                    DataEmissao = entity0.DATA_EMISSAO,
                    DataDigitacao = entity0.DATA_DIGITACAO,
                    IdGpecon = entity0.ID_GPECON,
                    DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    IdFilialPedido = entity0.ID_FILIAL_PEDIDO,
                    CodigoFilial = entity0.TBC_FILIAL.CODIGO_FILIAL,
                    NomeFilial = entity0.TBC_FILIAL.NOME_FILIAL,
                    IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
                    DescOperacaoFinalidade = entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    IdFornecedor = entity0.ID_FORNECEDOR,
                    CodigoFornecedor = entity0.TBC_FORNECEDOR.CODIGO_FORNECEDOR,
                    NomeFornecedor = entity0.TBC_FORNECEDOR.NOME_FORNECEDOR,
                    IdLoja = entity0.ID_LOJA,
                    CodLoja = entity0.LJV_LOJA.COD_LOJA,
                    DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                    IdPedidoStatus = entity0.ID_PEDIDO_STATUS,
                    DescStatus = entity0.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                    IdPedidoStatusAnterior = entity0.ID_PEDIDO_STATUS_ANTERIOR,
                    DescStatusAnterior = entity0.GALRALIO_PEDIDO_STATUS1.DESC_STATUS,
                    QtdeTotalPedido = entity0.QTDE_TOTAL_PEDIDO,
                    ValorOriginalTotal = entity0.VALOR_ORIGINAL_TOTAL,
                };

        /// <summary>
        /// Checks authorization, loads every order through the projection into memory and fills
        /// each order's details from this service, so the whole table is read.
        /// </summary>
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<GalralioPedido> GetGalralioPedido() {
            // The name passed must equal the method name. Otherwise a RIA call of this operation
            // would run authorization a second time.
            this.EnsureAuthorized("GetGalralioPedido", () => new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // With associations each order comes with its count lines.
            var result = DbContext.GALRALIO_PEDIDO.Select(GalralioPedidoProjection).ToList();
            foreach (var entity in result) entity.FillDetails(this);
            // The result is an in-memory list, so any query operators the caller adds run in
            // memory and not in the database.
            return result.AsQueryable();
        }

        /// <summary>
        /// Returns the projected query without executing it and without filling details, so callers
        /// can compose it further against the database.
        /// </summary>
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations() {
            this.EnsureAuthorized("GetGalralioPedidoNoAssociations", () => new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return DbContext.GALRALIO_PEDIDO.Select(GalralioPedidoProjection);
        }

        /// <summary>
        /// Like GetGalralioPedido, but limited by the client search and the jEntitySearch before
        /// the rows are loaded and filled.
        /// </summary>
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            this.EnsureAuthorized("GetGalralioPedidoByEntitySearch", () => new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // The filter runs on the database, so only the matching orders are loaded and filled.
            var result = Filter(DbContext.GALRALIO_PEDIDO, typeof(GalralioPedido), serializedEntitySearch, jEntitySearch).Select(GalralioPedidoProjection).ToList();
            foreach (var entity in result) entity.FillDetails(this);
            return result.AsQueryable();
        }

        /// <summary>
        /// Filtered and projected but not executed, and details are not filled.
        /// </summary>
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            this.EnsureAuthorized("GetGalralioPedidoByEntitySearchNoAssociations", () => new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Filter(DbContext.GALRALIO_PEDIDO, typeof(GalralioPedido), serializedEntitySearch, jEntitySearch).Select(GalralioPedidoProjection);
        }

        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<GalralioPedido> GetPagedGalralioPedido(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Loads all matching orders before Skip and Take run in memory. No ordering is
            // applied, so skip 20 and take 10 give the 21st to 30th rows in the order the database
            // returned them.
            return this.GetGalralioPedidoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList().Skip(skip).Take(take).AsQueryable();
        }

        /// <summary>
        /// The count lines of the order the search names, read by the view's replacement query (which creates the
        /// lines of an order that has none yet); the search list is handed to it as the client sent it.
        /// </summary>
        private IQueryable<GalralioPedidoConferencia> SearchGalralioPedidoConferencia(string serializedEntitySearch, string jEntitySearch) {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var finalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(GalralioPedidoConferencia), true);
            DbContextExtensions.GetEntityQueryExpression(finalEntitySearchList, ref where, parameters, "");
            if (!jEntitySearch.IsNullOrEmpty()) {
                var whereJE = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!whereJE.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + whereJE;
            }
            // "true" hands the replacement query a filter that matches every row.
            if (where.IsNullOrEmpty()) where = "true";
            // The replacement query reads each line's SKU through its navigation property, so for its run the context
            // makes proxies (and loads the SKU lazily); the query returns its lines in memory, and the setting is put back.
            var options = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions;
            bool proxyCreationEnabled = options.ProxyCreationEnabled;
            options.ProxyCreationEnabled = true;
            try {
                return GalralioPedidoConferencia.OnSearchingReplacement(DbContext, where, parameters, entitySearchList);
            } finally {
                options.ProxyCreationEnabled = proxyCreationEnabled;
            }
        }

        /// <summary>
        /// Authorizes, then returns every count line that the replacement query yields with no
        /// filter. The NoAssociations variant returns the same lines.
        /// </summary>
        [GalralioPedidoConferenciaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<GalralioPedidoConferencia> GetGalralioPedidoConferencia() {
            this.EnsureAuthorized("GetGalralioPedidoConferencia", () => new GalralioPedidoConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Null search arguments give the "true" filter and an empty search list.
            return SearchGalralioPedidoConferencia(null, null);
        }

        /// <summary>
        /// Same call as GetGalralioPedidoConferencia, under its own operation name for
        /// authorization.
        /// </summary>
        [GalralioPedidoConferenciaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<GalralioPedidoConferencia> GetGalralioPedidoConferenciaNoAssociations() {
            this.EnsureAuthorized("GetGalralioPedidoConferenciaNoAssociations", () => new GalralioPedidoConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return SearchGalralioPedidoConferencia(null, null);
        }

        /// <summary>
        /// Passes the client search and the jEntitySearch through to the replacement query.
        /// </summary>
        [GalralioPedidoConferenciaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<GalralioPedidoConferencia> GetGalralioPedidoConferenciaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            this.EnsureAuthorized("GetGalralioPedidoConferenciaByEntitySearch", () => new GalralioPedidoConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return SearchGalralioPedidoConferencia(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Gives the same result as the ByEntitySearch variant. Only the authorization name
        /// differs.
        /// </summary>
        [GalralioPedidoConferenciaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<GalralioPedidoConferencia> GetGalralioPedidoConferenciaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            this.EnsureAuthorized("GetGalralioPedidoConferenciaByEntitySearchNoAssociations", () => new GalralioPedidoConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return SearchGalralioPedidoConferencia(serializedEntitySearch, jEntitySearch);
        }

        [GalralioPedidoConferenciaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<GalralioPedidoConferencia> GetPagedGalralioPedidoConferencia(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The lines are read in full, then Skip and Take run on them in memory.
            return this.GetGalralioPedidoConferenciaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList().Skip(skip).Take(take).AsQueryable();
        }

        [GalralioPedidoConferenciaUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateGalralioPedidoConferencia(GalralioPedidoConferencia entity) {
            // The change is only applied to the context here. It is written when base.Submit
            // reaches PersistChangeSet.
            this.EnsureAuthorized("UpdateGalralioPedidoConferencia", () => new GalralioPedidoConferenciaUpdateCustomAuthorizationAutoAttribute().Authorize(this));
            ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [GalralioPedidoConferenciaInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertGalralioPedidoConferencia(GalralioPedidoConferencia entity) {
            // Applies the insert with no original entity. The row is written during
            // PersistChangeSet, in the same transaction as the other entries.
            this.EnsureAuthorized("InsertGalralioPedidoConferencia", () => new GalralioPedidoConferenciaInsertCustomAuthorizationAutoAttribute().Authorize(this));
            ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [GalralioPedidoConferenciaDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteGalralioPedidoConferencia(GalralioPedidoConferencia entity) {
            // The delete is staged on the context, and its key mapping, when built, has a null
            // RealValue.
            this.EnsureAuthorized("DeleteGalralioPedidoConferencia", () => new GalralioPedidoConferenciaDeleteCustomAuthorizationAutoAttribute().Authorize(this));
            ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #region Lookups

        /// <summary>
        /// Unfiltered variant: no property, value or search is given, so LookUpFilter returns
        /// "true" and every TBC_FILIAL row matches.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial() {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Passing an empty value skips the property test, which leaves only the client search.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            // Every lookup below follows this pattern: build the filter, run it on the table,
            // project the rows into the lookup type and return the query without executing it.
            string filter = this.LookUpFilter(typeof(LookUpTbcFilial), "TBC_FILIAL", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            IQueryable<LookUpTbcFilial> result = DbContext.TBC_FILIAL.Where(filter, parameters.ToArray()).Select(entity => new LookUpTbcFilial { CodigoFilial = entity.CODIGO_FILIAL, NomeFilial = entity.NOME_FILIAL, IdFilialPfj = entity.ID_FILIAL_PFJ });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade() {
            return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            // "LCF_OPERACAO_FINALIDADE" is used as the entity name only when no client search is
            // sent.
            string filter = this.LookUpFilter(typeof(LookUpLcfOperacaoFinalidade), "LCF_OPERACAO_FINALIDADE", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            IQueryable<LookUpLcfOperacaoFinalidade> result = DbContext.LCF_OPERACAO_FINALIDADE.Where(filter, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade { DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            // The lookup's IdGpecon and DescGrupoEconomico carry the same names as the matching
            // properties of the order projection.
            string filter = this.LookUpFilter(typeof(LookUpTbcGrupoEconomico), "TBC_GRUPO_ECONOMICO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            IQueryable<LookUpTbcGrupoEconomico> result = DbContext.TBC_GRUPO_ECONOMICO.Where(filter, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico { DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO, IdGpecon = entity.ID_GPECON });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus() {
            return this.GetLookUpGalralioPedidoStatus(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpGalralioPedidoStatus(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatus(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            // Fills the current-status properties, IdPedidoStatus and DescStatus.
            string filter = this.LookUpFilter(typeof(LookUpGalralioPedidoStatus), "GALRALIO_PEDIDO_STATUS", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            IQueryable<LookUpGalralioPedidoStatus> result = DbContext.GALRALIO_PEDIDO_STATUS.Where(filter, parameters.ToArray()).Select(entity => new LookUpGalralioPedidoStatus { DescStatus = entity.DESC_STATUS, IdPedidoStatus = entity.ID_PEDIDO_STATUS });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoStatus1> GetAllLookUpGalralioPedidoStatus1() {
            return this.GetLookUpGalralioPedidoStatus1(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoStatus1> GetLookUpGalralioPedidoStatus1ByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpGalralioPedidoStatus1(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoStatus1> GetLookUpGalralioPedidoStatus1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            // Reads the same status table as GetLookUpGalralioPedidoStatus but fills the
            // previous-status properties, which match the order's IdPedidoStatusAnterior and
            // DescStatusAnterior.
            string filter = this.LookUpFilter(typeof(LookUpGalralioPedidoStatus1), "GALRALIO_PEDIDO_STATUS", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            IQueryable<LookUpGalralioPedidoStatus1> result = DbContext.GALRALIO_PEDIDO_STATUS.Where(filter, parameters.ToArray()).Select(entity => new LookUpGalralioPedidoStatus1 { DescStatusAnterior = entity.DESC_STATUS, IdPedidoStatusAnterior = entity.ID_PEDIDO_STATUS });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            // Projects COD_LOJA, DESC_LOJA and ID_LOJA into the properties of the same names on
            // the lookup type.
            string filter = this.LookUpFilter(typeof(LookUpLjvLoja), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            IQueryable<LookUpLjvLoja> result = DbContext.LJV_LOJA.Where(filter, parameters.ToArray()).Select(entity => new LookUpLjvLoja { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdLoja = entity.ID_LOJA });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor() {
            return this.GetLookUpTbcFornecedor(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            // The code and name properties match those in the order projection.
            string filter = this.LookUpFilter(typeof(LookUpTbcFornecedor), "TBC_FORNECEDOR", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            IQueryable<LookUpTbcFornecedor> result = DbContext.TBC_FORNECEDOR.Where(filter, parameters.ToArray()).Select(entity => new LookUpTbcFornecedor { CodigoFornecedor = entity.CODIGO_FORNECEDOR, NomeFornecedor = entity.NOME_FORNECEDOR, IdFornecedor = entity.ID_FORNECEDOR });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto() {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpPrdSkuProduto), "PRD_SKU_PRODUTO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Status and article inactive flags are read through the PRD_ARTIGO and PRD_STATUS
            // navigations in the same query, next to the SKU's own INATIVO flag.
            IQueryable<LookUpPrdSkuProduto> result = DbContext.PRD_SKU_PRODUTO.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto { CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU, IdSku = entity.ID_SKU, Inativo = entity.INATIVO, IdStatus = entity.PRD_ARTIGO.PRD_STATUS.ID_STATUS, LxStatus = entity.PRD_ARTIGO.PRD_STATUS.LX_STATUS, InativoArtigo = entity.PRD_ARTIGO.INATIVO });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra() {
            return this.GetLookUpPrdSkuCodigoBarra(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpPrdSkuCodigoBarra(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarra(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpPrdSkuCodigoBarra), "PRD_SKU_CODIGO_BARRA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Starts from barcode rows and reads SKU, article and status fields through
            // navigations, so a row that matches on CodigoBarra carries the SKU's details.
            IQueryable<LookUpPrdSkuCodigoBarra> result = DbContext.PRD_SKU_CODIGO_BARRA.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdSkuCodigoBarra { CodSku = entity.PRD_SKU_PRODUTO.COD_SKU, DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU, IdSku = entity.ID_SKU, CodigoBarra = entity.CODIGO_BARRA, IdArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO, InativoArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO, Inativo = entity.PRD_SKU_PRODUTO.INATIVO, IdStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS, LxStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProdutoCD> GetAllLookUpPrdSkuProdutoCD() {
            return this.GetLookUpPrdSkuProdutoCD(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProdutoCD> GetLookUpPrdSkuProdutoCDByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpPrdSkuProdutoCD(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProdutoCD> GetLookUpPrdSkuProdutoCD(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpPrdSkuProdutoCD), "PRD_SKU_PRODUTO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Same table and columns as GetLookUpPrdSkuProduto but a different result type, so
            // LookUpFilter maps the search onto LookUpPrdSkuProdutoCD.
            IQueryable<LookUpPrdSkuProdutoCD> result = DbContext.PRD_SKU_PRODUTO.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdSkuProdutoCD { CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU, IdSku = entity.ID_SKU, Inativo = entity.INATIVO, IdStatus = entity.PRD_ARTIGO.PRD_STATUS.ID_STATUS, LxStatus = entity.PRD_ARTIGO.PRD_STATUS.LX_STATUS, InativoArtigo = entity.PRD_ARTIGO.INATIVO });
            return result;
        }

        #endregion
    }
}

#pragma warning restore 1591
