/*
 * Serves stock balance rows with deposit, store and SKU details from the BeltaroOperacional Entity
 * Framework context, along with store, deposit and SKU lookups, a stock quantity recompute and the
 * change-saving pipeline. The context is built on first use unless one is passed in, and
 * SaveEntities and SubmitData call Initialize, which attaches the authorization context, before
 * Submit. Submit wraps the base submit: PersistChangeSet opens a transaction scope and saves, then
 * Submit refreshes inserted keys, records key mappings when SaveEntities asked for them, and
 * completes or disposes the scope. Query and update methods run an attribute check unless IsSecure
 * is already set.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque {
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
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque;
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewAtualizacaoSaldoEstoqueDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class AtualizacaoSaldoEstoqueDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Set at the end of the first Initialize(DomainServiceContext) call; later calls see it
        /// and skip all of that method's work.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Only used when DbContext has to build the context itself; the constructors without a
        /// connection string pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so once a lookup succeeds, every instance of this service in the process shares
        /// the same helper.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Written only by the DbContext getter when it builds the context. When a context is
        /// handed to the constructor, the getter never builds one, so this stays false for the life
        /// of the instance.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either the context given to the constructor or one built lazily by DbContext; Dispose
        /// disposes it in both cases.
        /// </summary>
        private BeltaroOperacional _dbContext;
        
        /// <summary>
        /// When true, the query and update methods skip their attribute authorization check. A
        /// query or update that passes the check sets it to true, so one passed check covers every
        /// later call on this instance, including calls for other operations.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the context when DbContext builds it and to the security helper; the
        /// constructors that take no headers leave it null.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolved by the name "SecurityHelper" from Beltaro.Business.Tools through
        /// ImplementationHelper.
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
        /// Reading this does not build the context, so it reports false until DbContext has been
        /// read at least once.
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
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that holds BeltaroOperacional, without
        /// touching the context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this builds the context if it does not exist yet, with the same side effects as
        /// DbContext.
        /// </summary>
        public System.Data.Entity.Database Database
        { 
            get { return DbContext.Database; }
        }

        /// <summary>
        /// All constructors chain to the three-argument one, which only stores values; none of them
        /// opens a connection or builds the context.
        /// </summary>
        public AtualizacaoSaldoEstoqueDomainService() : 
                this("", null, null) {
        }
        
        public AtualizacaoSaldoEstoqueDomainService(string connectionString) :
                this(connectionString, null, null) {
        }
        
        /// <summary>
        /// Keeps the headers but uses an empty connection string for the lazily built context.
        /// </summary>
        public AtualizacaoSaldoEstoqueDomainService(Dictionary<string, string> headers) : 
                this("", null, headers) {
        }

        /// <summary>
        /// Uses the given context as is, so the 180-second timeout and the HasGpeconControl
        /// computation in DbContext never apply to it.
        /// </summary>
        public AtualizacaoSaldoEstoqueDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }

        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[0];
        
        /// <summary>
        /// Read by Submit to decide whether to record key mappings. Only SaveEntities turns it on,
        /// and only around its Submit call; SubmitData leaves it false.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// SaveEntities clears and returns this same list instance, so a caller that keeps the
        /// returned list sees it emptied by the next SaveEntities call and must copy it to keep the
        /// values.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Null until the first Submit; afterwards holds the change set returned by
        /// AdjustHierarchyForSaving, which GetChangeSet exposes.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created by PersistChangeSet during base.Submit and completed or disposed by Submit,
        /// which then resets it to null; it is never created for SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// A null dataContext means DbContext builds one later from connectionString and headers;
        /// headers may be null.
        /// </summary>
        public AtualizacaoSaldoEstoqueDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Key mapping is on by default, so the returned list describes every saved entity with a
        /// non-empty key.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null rather than an empty list, and nothing is initialized or
            // saved, so callers must check for null; a null list throws on Count.
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            this.Initialize();
            this._keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // For example, saving one inserted entity whose key goes from 0 to 42 returns one
            // mapping with TempValue "0" and RealValue "42".
            return this._keyMappings;
        }

        /// <summary>
        /// Counts the query as given through Queryable.Count, so any filters already applied to it
        /// are included.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context) {
            // Initialization runs only once per instance. Later calls, even with a different
            // context, do not replace the authorization context. Proxy creation is turned off so
            // the entities that are loaded are plain types rather than proxies.
            if ((_isInitialized != true)) {
                base.Initialize(context);
                // The query and update methods treat a null AuthorizationContext as one of the
                // triggers for their own attribute check, so until this runs, every call not
                // marked IsSecure is checked.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // The line above reads DbContext, so after Initialize the context exists and
                // HasGpeconControl has been computed.
                _isInitialized = true;
            }
        }
        
        /// <summary>
        /// Returns the change set from the most recent Submit, or null before any.
        /// </summary>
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
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            // Reaching here means the save succeeded or there was no context; failures never
            // return false, they throw.
            return true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // This also disposes a context that was passed into the constructor, so the caller
                // must not use it after this service has been disposed.
                if ((_dbContext != null)) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Same context as DbContext, built on first call if needed; PersistChangeSet uses it to
        /// read the provider name.
        /// </summary>
        [Ignore]
        public BeltaroOperacional GetEDM() {
            return DbContext;
        }


        /// <summary>
        /// Applies the change to the context without saving it; the change is written by a later
        /// SaveCustomChanges or by a Submit on this instance.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection) {
            // When the security helper is unavailable or returns no id, the result is 0.
            if (SecurityHelper.IsNull())
                return 0;
                
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro, but the group id is requested with the headers alone,
        /// without a connection.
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
            // This runs without key mapping, since only SaveEntities turns it on, and any failure
            // reaches the caller as a DomainException from Submit.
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
            for (int i = 0; (i < entityChanges.Count); i = (i + 1)) {
                // For example, three changes get ids 0, 1 and 2; as in the single-entity overload,
                // the operation is converted by name.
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
            this.Submit(new ChangeSet(entryList));
        }

        /// <summary>
        /// Saves whatever is pending on the context directly, without Submit, so no transaction
        /// scope, key refresh or key mapping takes place.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges() {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Submit calls these hooks at fixed points. Here they do nothing, and this one always
        /// allows the save; returning false would make Submit return false before anything is
        /// saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        
        private void OnSavingChanges(ChangeSet changeSet) {
        }

        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet) {
        }

        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Returns its input unchanged; Submit stores whatever this returns as the current change
        /// set and works on it from then on.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }

        /// <summary>
        /// Order matters here. Key values are captured before base.Submit, keys are refreshed after
        /// it, and the transaction is completed only when there are no errors. OnSavedChanges and
        /// SaveMedia run only after the scope has been disposed, so they run outside the
        /// transaction.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            // Stays false when validation rejects the change set, which returns before
            // base.Submit.
            Boolean saveResult = false;
            try {
                // The chained assignment updates both the field behind GetChangeSet and the local
                // parameter.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (OnValidatingChanges(changeSet) != true) return false;
                
                // Maps each entity to its key values as they were before saving, so an insert's
                // temporary key can be paired with the key the database assigns. The lookup uses
                // the entity instance, so the same object must be read back after base.Submit.
                Dictionary<object, object> previousKeyValuesByEntity = new Dictionary<object, object>();
                if (this._controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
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
                        // String.Join writes a null value as empty, so a single null key gives an
                        // empty string and the entity gets no mapping, while two null parts still
                        // give ":::" and are kept.
                        if (!String.IsNullOrEmpty(previousKeyValues)) {
                            // Dictionary.Add throws if the same entity instance appears twice in
                            // the change set; the catch below turns that into a DomainException.
                            previousKeyValuesByEntity.Add(entry.Entity, previousKeyValues);
                        }
                    }
                }

                this.OnSavingChanges(changeSet);
                // The transaction scope is created inside this call, so the key values above were
                // read outside it.
                saveResult = base.Submit(changeSet);
                
                // When the change set reports errors, no key is refreshed and no mapping is added,
                // so SaveEntities then returns an empty list; saveResult is still returned
                // normally, not thrown.
                if (!changeSet.HasError) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Only inserted entities are refreshed, because only their keys can change
                        // during the save, for example when the database generates the identity.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                        if (this._controlKeyMapping && previousKeyValuesByEntity.ContainsKey(entry.Entity)) {
                            Type type = entry.Entity.GetType();
                            List<string> keyPropertyNames = type.GetKeyProperties();
                            if ((keyPropertyNames.Count == 0)) {
                                // Same fallback as before the save, so the key lists on both sides
                                // have the same shape.
                                keyPropertyNames.Add("EntityUniqueKey");
                            }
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
                    // This hook runs before Complete, so it still runs inside the transaction
                    // scope.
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
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            // Returns the base submit result; when validation failed, the method has already
            // returned false.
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
            // This hook receives the base class's ChangeSet property rather than a parameter, and
            // runs inside the new scope before anything is saved.
            this.OnTransactingChanges(this.ChangeSet);
            // InvokeSaveChanges either returns true or throws a DomainException, so this result is
            // true whenever it is reached.
            bool result = InvokeSaveChanges();
            return result;
        }

        /// <summary>
        /// Delegates to EntityFilterHelper with the lazily built context, the entity name and the
        /// parent data path.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list from GetMetaDataObject to a string; removeParentComposition is left
        /// at its default of false.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false) {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Returns metadata only for the StkSaldoSku full name. Any other name gives an empty list.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku")) {
                    // Type.GetType gets a name without an assembly, so it resolves only types in
                    // the calling assembly or mscorlib; if it found none, it would return null and
                    // the call on it would throw. ClearMethodName names ClearStkSaldoSku below.
                    result.Add(new BeltaroEntityReferenceInfo() { 
                            ClassName = "StkSaldoSku", 
                            NameSpace = "Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque", 
                            HasQuickSearch = false, 
                            ParentClassName = null, 
                            DisplayName = "StkSaldoSku", 
                            ClearMethodName = "ClearStkSaldoSku", 
                            QueryMethodName = "GetPagedStkSaldoSku",
                            CountingMethodName = "GetStkSaldoSkuCounting",
                            EdmEntityName = Type.GetType("Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku").GetFunctionalPointOfType("EdmEntityName"),
                            Properties = Type.GetType("Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku").GetFunctionalPoints(false, forceAll)
                    });
                }
            return result;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp) {
            // Returns a pair holding the client factory name and the text of the embedded
            // resource. The erp flag picks between the ERP resource and the mobile resource.
            if(erp == true) {
                return new string[] { "OperacionalEstoque_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "OperacionalEstoque_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same pairing as GetClientDomains: the erp flag picks the ERP service resource or the
        /// other one, each returned with its client name.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp) {
            if(erp == true) {
                return new string[] { "OperacionalEstoque_AtualizacaoSaldoEstoqueClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.AtualizacaoSaldoEstoqueClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "OperacionalEstoque_cadastroLoteService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.cadastroLoteService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Returns an empty array whatever entityName or erp is.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) {
            if(erp == true) {
                return new string[] { };
            } else {
                return new string[] { };
            }
        }

        /// <summary>
        /// Likewise returns an empty array for any arguments.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if(erp == true) {
                return new string[] { };
            } else {
                return new string[] { };
            }
        }

        /// <summary>
        /// Returns a list holding one StkSaldoSku with default values; the metadata above names
        /// this method as the clear method.
        /// </summary>
        [Ignore]

        public IEnumerable<StkSaldoSku> ClearStkSaldoSku() {
            return new List<StkSaldoSku>() { new StkSaldoSku() };
        }

        /// <summary>
        /// Runs the attribute check unless IsSecure is true, or the call is the GetStkSaldoSku
        /// operation itself with an authorization context, a service context and an operation all
        /// present. For example, a call made from inside another operation sees a different name
        /// and is checked. A denied check throws DomainException with the attribute's message; a
        /// passed one sets IsSecure.
        /// </summary>
        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<StkSaldoSku> GetStkSaldoSku() {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetStkSaldoSku")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // The projection follows the navigation from balance to deposit, deposit to store, and
            // balance to SKU. The query is deferred, so nothing runs until the caller enumerates
            // it.
            return DbContext.STK_SALDO_SKU.Select(entity0 => new StkSaldoSku
                {
                    CodDeposito = entity0.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = entity0.STK_DEPOSITO.DESC_DEPOSITO,
                    CodLoja = entity0.STK_DEPOSITO.LJV_LOJA.COD_LOJA,
                    DescLoja = entity0.STK_DEPOSITO.LJV_LOJA.DESC_LOJA,
                    IdLoja = entity0.STK_DEPOSITO.ID_LOJA,
                    IdBandeiraRede = entity0.STK_DEPOSITO.LJV_LOJA.ID_BANDEIRA_REDE,
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IdSku = entity0.ID_SKU,
                    IdStkDeposito = entity0.ID_STK_DEPOSITO,
                });
        }

        /// <summary>
        /// Same check and projection as GetStkSaldoSku, but hidden from clients by IgnoreAttribute
        /// and checked against its own operation name.
        /// </summary>
        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuNoAssociations() {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetStkSaldoSkuNoAssociations")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            return DbContext.STK_SALDO_SKU.Select(entity0 => new StkSaldoSku
                {
                    CodDeposito = entity0.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = entity0.STK_DEPOSITO.DESC_DEPOSITO,
                    CodLoja = entity0.STK_DEPOSITO.LJV_LOJA.COD_LOJA,
                    DescLoja = entity0.STK_DEPOSITO.LJV_LOJA.DESC_LOJA,
                    IdLoja = entity0.STK_DEPOSITO.ID_LOJA,
                    IdBandeiraRede = entity0.STK_DEPOSITO.LJV_LOJA.ID_BANDEIRA_REDE,
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IdSku = entity0.ID_SKU,
                    IdStkDeposito = entity0.ID_STK_DEPOSITO,
                });
        }

        /// <summary>
        /// Builds a text filter from two optional sources, a serialized list of entity searches and
        /// a jEntitySearch expression, and applies it before the same projection as GetStkSaldoSku.
        /// </summary>
        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetStkSaldoSkuByEntitySearch")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // A null or empty serialized search gives an empty list instead of being deserialized.
            var searchStructureList = (serializedEntitySearch.IsNullOrEmpty()
                    ? new List<EntitySearch>()
                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> filteringKeySearchStructureList = EntitySearch.ReplaceFieldToFilterDataKey(searchStructureList, typeof(StkSaldoSku), true);
            // Writes the filter text into filter, with "it" as the row alias, and appends its
            // values to parameters.
            DbContextExtensions.GetEntityQueryExpression(filteringKeySearchStructureList, ref filter, parameters, "", "it", 0);
            // The jEntitySearch condition is converted with the same parameters list, so both
            // parts' values end up in one array. With a search part A and a j part B, the filter
            // becomes "A And B"; with only B, it is just B.
            if (!jEntitySearch.IsNullOrEmpty()) {
                var addJfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!addJfilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + addJfilter;
            }
            // An empty filter becomes the literal "true", so the query returns every balance row.
            if (filter.IsNullOrEmpty()) filter = "true";
            return DbContext.STK_SALDO_SKU.Where(filter, parameters.ToArray()).Select(entity0 => new StkSaldoSku
                {
                    CodDeposito = entity0.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = entity0.STK_DEPOSITO.DESC_DEPOSITO,
                    CodLoja = entity0.STK_DEPOSITO.LJV_LOJA.COD_LOJA,
                    DescLoja = entity0.STK_DEPOSITO.LJV_LOJA.DESC_LOJA,
                    IdLoja = entity0.STK_DEPOSITO.ID_LOJA,
                    IdBandeiraRede = entity0.STK_DEPOSITO.LJV_LOJA.ID_BANDEIRA_REDE,
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IdSku = entity0.ID_SKU,
                    IdStkDeposito = entity0.ID_STK_DEPOSITO,
                });
        }

        /// <summary>
        /// Same filter building and projection as GetStkSaldoSkuByEntitySearch, checked against its
        /// own operation name.
        /// </summary>
        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetStkSaldoSkuByEntitySearchNoAssociations")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            var searchStructureList = (serializedEntitySearch.IsNullOrEmpty()
                    ? new List<EntitySearch>()
                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> filteringKeySearchStructureList = EntitySearch.ReplaceFieldToFilterDataKey(searchStructureList, typeof(StkSaldoSku), true);
            DbContextExtensions.GetEntityQueryExpression(filteringKeySearchStructureList, ref filter, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty()) {
                var addJfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!addJfilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + addJfilter;
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            return DbContext.STK_SALDO_SKU.Where(filter, parameters.ToArray()).Select(entity0 => new StkSaldoSku
                {
                    CodDeposito = entity0.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = entity0.STK_DEPOSITO.DESC_DEPOSITO,
                    CodLoja = entity0.STK_DEPOSITO.LJV_LOJA.COD_LOJA,
                    DescLoja = entity0.STK_DEPOSITO.LJV_LOJA.DESC_LOJA,
                    IdLoja = entity0.STK_DEPOSITO.ID_LOJA,
                    IdBandeiraRede = entity0.STK_DEPOSITO.LJV_LOJA.ID_BANDEIRA_REDE,
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IdSku = entity0.ID_SKU,
                    IdStkDeposito = entity0.ID_STK_DEPOSITO,
                });
        }

        /// <summary>
        /// Runs the update authorization attribute under the same rules as the queries, then
        /// applies the entity to the context as an update with no original. Nothing is saved here;
        /// the save happens in PersistChangeSet during Submit or through SaveCustomChanges.
        /// </summary>
        [StkSaldoSkuUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateStkSaldoSku(StkSaldoSku entity) {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateStkSaldoSku")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkSaldoSkuUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Recalcula a quantidade em estoque (QTDE_ESTOQUE) dos saldos do SKU e/ou do depósito informados a partir dos
        /// itens dos romaneios finalizados (quantidade vezes o fator de movimentação); sem filtro, todos os saldos.
        /// Devolve os saldos recalculados.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<STK_SALDO_SKU> ReprocessaSaldoEstoque(int? idSku, int? idStkDeposito) {
            // The finished-status value is held as a string in the domain and parsed here;
            // int.Parse throws if it is not numeric.
            int finalizado = int.Parse(Beltaro.Operacional.BM.Domains.LX_STATUS_ROMANEIO.EstoqueFinalizado.Value);
            // A null argument drops that condition, so with both null every balance row is loaded
            // and tracked.
            var saldos = DbContext.STK_SALDO_SKU.Where(s => (idSku == null || s.ID_SKU == idSku) && (idStkDeposito == null || s.ID_STK_DEPOSITO == idStkDeposito)).ToList();
            foreach (var saldo in saldos) {
                int sku = saldo.ID_SKU, deposito = saldo.ID_STK_DEPOSITO;
                // Each balance runs its own sum query. The nullable cast makes an empty set sum to
                // null, which becomes 0; for example, items of 10 with factor 1 and 4 with factor
                // -1 give 6.
                saldo.QTDE_ESTOQUE = DbContext.STK_ROMANEIO_ITEM
                    .Where(i => i.ID_SKU == sku && i.ID_STK_DEPOSITO == deposito && i.STK_ROMANEIO.LX_STATUS_ROMANEIO == finalizado)
                    .Select(i => (decimal?)(i.QTDE_ROMANEIO_ITEM * i.LX_FATOR_STK_MOV_QTDE)).Sum() ?? 0m;
            }
            DbContext.ChangeTracker.DetectChanges();
            // Saves directly on the context, outside Submit, so there is no transaction scope from
            // PersistChangeSet and no key mapping, and errors come out as the context's own
            // exceptions rather than DomainException.
            DbContext.SaveChanges();
            // The returned entities are the tracked ones, now holding the recomputed quantities.
            return saldos;
        }

        #region Lookups

        /// <summary>
        /// No property filter and no search, so this lists every store after the lookup hook has
        /// had its turn.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the search applies, but propertyName is still passed on to the hook.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds one entity search from an optional serialized search and an optional single
        /// property filter, turns it into a text filter for LJV_LOJA, projects the rows and lets
        /// StkSaldoSku.OnLookingUpLookUpLjvLoja adjust the query.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Without a serialized search, a new one is started for LJV_LOJA; either way,
            // EntityName is then set to the lookup type.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLoja";
            // The property filter needs both a name and a value; if either is empty, filterValue
            // stays null and no condition is added.
            object filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!filterValue.IsNullOrEmpty()) {
                // An existing search is joined to the new condition with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string holding % is matched with Like, anything else with ==; for example,
                // "12%" uses Like and 12 uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // With no expressions, the filter stays empty and becomes "true" below, so all stores
            // are returned.
            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filterExpression = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvLoja));
                DbContextExtensions.GetEntityQueryExpression(filterExpression, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            IQueryable<LookUpLjvLoja> result = DbContext.LJV_LOJA.Where(filter, parameters.ToArray()).Select(entity => new LookUpLjvLoja { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdLoja = entity.ID_LOJA, CodDepositoLoja = entity.STK_DEPOSITO.COD_DEPOSITO, DescDepositoLoja = entity.STK_DEPOSITO.DESC_DEPOSITO, IdStkDepositoLoja = entity.ID_STK_DEPOSITO, IdBandeiraRede = entity.ID_BANDEIRA_REDE, IdGpecon = entity.ID_GPECON });
            // The hook receives the query by ref, so it may replace it with another query before
            // it is returned.
            StkSaldoSku.OnLookingUpLookUpLjvLoja(ref result, propertyName, entitySearch);
            return result;
        }

        /// <summary>
        /// Lists every deposit, after the deposit hook.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito() {
            return this.GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpLjvLoja, starting a new search for STK_DEPOSITO and projecting
        /// deposit rows with their store's network and group ids.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "STK_DEPOSITO" };
            entitySearch.EntityName = "LookUpStkDeposito";
            object filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!filterValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filterExpression = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpStkDeposito));
                DbContextExtensions.GetEntityQueryExpression(filterExpression, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            // IdGpecon is cast to int? here, unlike in the store lookup.
            IQueryable<LookUpStkDeposito> result = DbContext.STK_DEPOSITO.Where(filter, parameters.ToArray()).Select(entity => new LookUpStkDeposito { CodDeposito = entity.COD_DEPOSITO, DescDeposito = entity.DESC_DEPOSITO, IdStkDeposito = entity.ID_STK_DEPOSITO, IdLoja = entity.ID_LOJA, IdBandeiraRede = entity.LJV_LOJA.ID_BANDEIRA_REDE, IdGpecon = (int?)entity.LJV_LOJA.ID_GPECON });
            StkSaldoSku.OnLookingUpLookUpStkDeposito(ref result, propertyName, entitySearch);
            return result;
        }

        /// <summary>
        /// Lists every SKU, after the SKU hook.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto() {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps again, for PRD_SKU_PRODUTO, projecting only code, description and id.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" };
            entitySearch.EntityName = "LookUpPrdSkuProduto";
            object filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!filterValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filterExpression = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpPrdSkuProduto));
                DbContextExtensions.GetEntityQueryExpression(filterExpression, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            IQueryable<LookUpPrdSkuProduto> result = DbContext.PRD_SKU_PRODUTO.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto { CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU, IdSku = entity.ID_SKU });
            // As in the other lookups, the hook may replace result through ref before it is
            // returned.
            StkSaldoSku.OnLookingUpLookUpPrdSkuProduto(ref result, propertyName, entitySearch);
            return result;
        }

        #endregion
    }
}

#pragma warning restore 1591
