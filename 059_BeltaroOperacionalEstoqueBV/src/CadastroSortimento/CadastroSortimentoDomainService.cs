/*
 * Serves store assortment records to clients as a WCF RIA Services domain service and writes their
 * changes back: STK_LOJA_SORTIMENTO parents with their STK_LOJA_SORTIMENTO_SKU children. Reads
 * turn the Entity Framework rows into view entities through static projection expressions. They
 * are filtered by serialized searches, paged in memory, and each one first passes
 * EnsureAuthorized. Writes go through Submit, which adjusts parent hierarchies and can record
 * temporary-to-real key mappings. base.Submit then calls the Insert, Update and Delete methods,
 * which apply changes to the lazily created DbContext. PersistChangeSet saves inside a transaction
 * scope that Submit later completes and disposes. SaveEntities and SubmitData let code outside the
 * RIA pipeline submit changes, and the lookup queries return selected columns of
 * LJV_LOJA_AGRUPAMENTO and PRD_SKU_PRODUTO.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.CadastroSortimento {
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
    using Beltaro.Operacional.Estoque.BV.CadastroSortimento;
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroSortimentoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroSortimentoDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Set by Initialize(context), so its body runs once per instance. Later calls, even with a
        /// different context, do nothing.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to the BeltaroOperacional constructor only when DbContext creates the context
        /// itself. It is not read when a context was given to the constructor.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one successful lookup is shared by every instance of this service in the
        /// process.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        /// <summary>
        /// Either created on the first DbContext read or supplied to the constructor. In both cases
        /// Dispose disposes it, so a supplied context cannot be used after this service is
        /// disposed.
        /// </summary>
        private BeltaroOperacional _dbContext;
        
        /// <summary>
        /// EnsureAuthorized sets this to true after it lets one operation through. From then on,
        /// every operation on this instance skips its check. A caller that sets it beforehand skips
        /// all checks.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// May be null, as it is for the parameterless and connection-string constructors. The
        /// value is passed both to the context constructor and to the security helper.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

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
        /// Returns the stored flag without touching DbContext. It is false before the context is
        /// created, and it stays false when a context was supplied to the constructor, because only
        /// DbContext's creation branch computes it.
        /// </summary>
        public bool HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }
        
        /// <summary>
        /// Creates the context lazily on first read. The 180-second command timeout applies only to
        /// contexts created here, not to one supplied to the constructor.
        /// </summary>
        protected BeltaroOperacional DbContext {
            get {
                if ((_dbContext == null)) {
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

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this forces DbContext to create the context if none exists yet.
        /// </summary>
        public System.Data.Entity.Database Database
        { 
            get { return DbContext.Database; }
        }

        /// <summary>
        /// All constructors chain to the three-argument one. The empty connection string is used
        /// only if DbContext later creates the context itself.
        /// </summary>
        public CadastroSortimentoDomainService() : 
                this("", null, null) {
        }
        
        public CadastroSortimentoDomainService(string connectionString) :
                this(connectionString, null, null) {
        }
        
        public CadastroSortimentoDomainService(Dictionary<string, string> headers) : 
                this("", null, headers) {
        }

        public CadastroSortimentoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }

        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[0];
        
        /// <summary>
        /// True only while SaveEntities is inside its Submit call with ctrlKeyMapping set. Submit
        /// reads it both before and after the base submit to decide whether to capture keys and
        /// record mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list instance. The next
        /// SaveEntities call clears the list that an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Holds the change set of the last Submit after hierarchy adjustment. GetChangeSet returns
        /// it.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// PersistChangeSet creates this during base.Submit, and Submit completes and disposes it
        /// afterwards. It is null between submits, and it stays null for SQLite providers.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Stores the arguments only and does no work. The context, authorization context and
        /// Gpecon flag are all set up later, on first use.
        /// </summary>
        public CadastroSortimentoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // Runs with key mapping turned on.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // With no entries, returns null rather than an empty list, and nothing is initialized.
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            this.Initialize();
            this._keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // Example: an inserted parent whose temporary key is -1 and whose database key becomes
            // 57 gives a mapping with TempValue "-1" and RealValue "57".
            this.Submit(new ChangeSet(changeSetEntries));
            // Reset so that later Submit calls from the RIA pipeline record no mappings.
            _controlKeyMapping = false;
            return this._keyMappings;
        }

        /// <summary>
        /// Counts with query.Count(). For the in-memory queryables returned by the paged and
        /// associated queries, this is a LINQ to Objects count over the loaded rows.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        /// <summary>
        /// Reading DbContext here creates the context when none was supplied. This means proxy
        /// creation is switched off before any query runs on this instance.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if ((_isInitialized != true)) {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        
        [Ignore]
        public ChangeSet GetChangeSet() {
            // Null until the first Submit.
            return this.currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges() {
            try {
                if ((_dbContext != null))
                    _dbContext.SaveChanges();
            } catch (System.Exception ex) {
                // Any failure from SaveChanges becomes a DomainException whose message is built by
                // GetCompleteMessage with the given prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((_dbContext != null)) {
                    // Also disposes a context that was supplied to the constructor, not only one
                    // created here.
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM() {
            // Reading DbContext creates the context if it does not exist yet.
            return DbContext;
        }


        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // Applies a single change straight to the context, bypassing Submit and every
            // authorization check. Nothing is written until SaveCustomChanges or a later save
            // runs.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be loaded or gives no id.
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull())
                return 0;
                
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Returns 0 when the security helper could not be loaded or gives no id.
        /// </summary>
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull())
                return 0;
                
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation member name is parsed as a DomainOperation, so the two enums
            // must share member names; a missing name makes Enum.Parse throw ArgumentException.
            // HasMemberChanges marks the entry as changed, and the single entry gets id 0.
            var entry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()));
            entry.HasMemberChanges = true;
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { entry };
            // With no RIA context, the parameterless Initialize is used instead.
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
            // An empty list returns before anything is initialized or submitted.
            if ((entityChanges.Count == 0)) {
                return;
            }
            var entryList = new List<ChangeSetEntry>();
            for (int i = 0; (i < entityChanges.Count); i = (i + 1)) {
                // Each entry's id is its index in the list, so three changes get ids 0, 1 and 2.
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

        [Ignore]
        public void SaveCustomChanges() {
            // Saves outside Submit, so no transaction scope is opened around this save.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Submit returns false without saving when this returns false. It returns true, so Submit
        /// always continues.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        
        /// <summary>
        /// Called after keys are captured and before base.Submit runs the domain operations.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }

        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
            }
        }

        /// <summary>
        /// Called after the transaction scope is closed, and only when Submit threw nothing. It
        /// still runs when the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before the
        /// context saves.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Called only when the change set has no errors, and before the scope is completed, so
        /// work done here takes part in the same transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// The matching entries are copied to a list before the loop, so the selection is fixed
        /// before any adjustment runs. Only StkLojaSortimento entries with neither current nor
        /// original associations are adjusted.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            // Parents that arrive without association data take the children of their key.
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkLojaSortimento && e.Associations == null && e.OriginalAssociations == null).ToList())
                ((StkLojaSortimento)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet);
            // Returns the same instance it was given.
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet) {
            Boolean saveResult = false;
            try {
                // Adjustment runs before validation and before key capture, so the captured keys
                // are those of the adjusted set.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (OnValidatingChanges(changeSet) != true) return false;
                
                // Keyed by entity reference. An entity that appears twice in the set makes Add
                // throw, and the catch below turns that into a DomainException.
                Dictionary<object, object> previousKeyValuesByEntity = new Dictionary<object, object>();
                if (this._controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        List<string> keyPropertyNames = entry.Entity.GetType().GetKeyProperties();
                        if ((keyPropertyNames.Count == 0)) {
                            // An entity type without key properties is identified by its
                            // EntityUniqueKey value instead.
                            keyPropertyNames.Add("EntityUniqueKey");
                        }
                        // Key values are joined with ":::"; for example, keys 7 and -1 give
                        // "7:::-1". A single null key gives an empty string, so that entity is
                        // neither captured nor mapped.
                        string previousKeyValues = string.Join(":::", keyPropertyNames.Select((string p) => entry.Entity.GetPropertyValue(p)));
                        if (!String.IsNullOrEmpty(previousKeyValues)) {
                            previousKeyValuesByEntity.Add(entry.Entity, previousKeyValues);
                        }
                    }
                }

                this.OnSavingChanges(changeSet);
                // base.Submit authorizes and validates the set and calls the Insert, Update and
                // Delete methods below for each entry. It then calls PersistChangeSet, which opens
                // transactionScope and saves.
                saveResult = base.Submit(changeSet);
                
                // On errors no key is refreshed and the scope is not completed, so disposing it in
                // finally rolls the save back.
                if (!changeSet.HasError) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Inserted entities reload their keys after the save, so the mapping below
                        // sees the values the database assigned.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                        if (this._controlKeyMapping && previousKeyValuesByEntity.ContainsKey(entry.Entity)) {
                            Type type = entry.Entity.GetType();
                            List<string> keyPropertyNames = type.GetKeyProperties();
                            if ((keyPropertyNames.Count == 0)) {
                                keyPropertyNames.Add("EntityUniqueKey");
                            }
                            string currentKeyValues = string.Join(":::", keyPropertyNames.Select((string p) => entry.Entity.GetPropertyValue(p)));
                            if (!String.IsNullOrEmpty(currentKeyValues)) {
                                // A deleted entity gets RealValue null. An inserted one pairs its
                                // pre-save key as TempValue with its refreshed key. An updated one
                                // repeats its current key in both.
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
                    // Completing marks the transaction to commit when it is disposed in finally.
                    if ((transactionScope.IsNull() != true))
                        transactionScope.Complete();
                }
            } catch (System.Exception ex) {
                // Every failure is rethrown as a DomainException carrying the caught message and
                // the caught exception's InnerException, including a DomainException raised by the
                // save.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Runs on success and on failure. Resetting the field lets the next
                // PersistChangeSet open a fresh scope.
                if ((transactionScope.IsNull() != true)) {
                    transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when nothing was thrown, so these steps follow the transaction's commit
            // or rollback.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return saveResult;
        }
        
        protected override bool PersistChangeSet() {
            // A SQLite provider gets no scope, so its save runs without an ambient transaction.
            // Any other provider joins an existing ambient transaction or starts one, at read
            // committed.
            this.transactionScope = (GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }));
            // this.ChangeSet is the set base.Submit is processing, not currentChangeSet.
            this.OnTransactingChanges(this.ChangeSet);
            bool result = InvokeSaveChanges();
            return result;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the GetMetaDataObject list, with removeParentComposition left false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            // For the parent's full type name, the result holds two entries, parent then child.
            // For the child's name, it holds only the child. For any other name it is empty.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento")) {
                result.Add(new BeltaroEntityReferenceInfo() {
                        ClassName = "StkLojaSortimento",
                        NameSpace = "Beltaro.Operacional.Estoque.BV.CadastroSortimento",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "StkLojaSortimento",
                        ClearMethodName = "ClearStkLojaSortimento",
                        QueryMethodName = "GetPagedStkLojaSortimento",
                        CountingMethodName = "GetStkLojaSortimentoCounting",
                        EdmEntityName = typeof(StkLojaSortimento).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(StkLojaSortimento).GetFunctionalPoints(false, forceAll)
                });
            }
            // The children come with their parent, or alone; outside the parent they are read through their parent
            // composition (the child with its parent's columns) unless removeParentComposition is asked.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento", "Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSku")) {
                // Example: with removeParentComposition false, the child is described as
                // StkLojaSortimentoSkuParentComposition, queried by
                // GetPagedStkLojaSortimentoSkuParentComposition and counted by
                // GetStkLojaSortimentoSkuParentCompositionCounting. With it true, the
                // ParentComposition suffix is dropped everywhere and the plain child's properties
                // are used.
                result.Add(new BeltaroEntityReferenceInfo() {
                        ClassName = "StkLojaSortimentoSku" + (!removeParentComposition ? "ParentComposition" : ""),
                        NameSpace = "Beltaro.Operacional.Estoque.BV.CadastroSortimento",
                        HasQuickSearch = false,
                        ParentClassName = "StkLojaSortimento",
                        DisplayName = "StkLojaSortimentoSku",
                        ClearMethodName = "ClearStkLojaSortimentoSku" + (!removeParentComposition ? "ParentComposition" : ""),
                        QueryMethodName = "GetPagedStkLojaSortimentoSku" + (!removeParentComposition ? "ParentComposition" : ""),
                        CountingMethodName = "GetStkLojaSortimentoSku" + (!removeParentComposition ? "ParentComposition" : "") + "Counting",
                        EdmEntityName = typeof(StkLojaSortimentoSku).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = (!removeParentComposition ? typeof(StkLojaSortimentoSkuParentComposition) : typeof(StkLojaSortimentoSku)).GetFunctionalPoints(false, forceAll)
                });
            }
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
                return new string[] { "OperacionalEstoque_CadastroSortimentoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.CadastroSortimentoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "OperacionalEstoque_cadastroSortimentoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.cadastroSortimentoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) {
            // Returns an empty array for every entity name and mode.
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            return new string[] { };
        }

        [Ignore]
        public IEnumerable<StkLojaSortimento> ClearStkLojaSortimento() {
            // Gives a blank parent already holding one blank child, built with the false
            // constructor argument.
            var result = new List<StkLojaSortimento>() { new StkLojaSortimento() };
            result[0].StkLojaSortimentoSkuList = new List<StkLojaSortimentoSku>() { new StkLojaSortimentoSku(false) };
            return result;
        }

        [Ignore]
        public IEnumerable<StkLojaSortimentoSku> ClearStkLojaSortimentoSku() {
            // The standalone blank child is built with the same false argument as the child inside
            // ClearStkLojaSortimento.
            return new List<StkLojaSortimentoSku>() { new StkLojaSortimentoSku(false) };
        }

        [Ignore]
        public IEnumerable<StkLojaSortimentoSkuParentComposition> ClearStkLojaSortimentoSkuParentComposition() {
            return new List<StkLojaSortimentoSkuParentComposition>() { new StkLojaSortimentoSkuParentComposition() };
        }

        /// <summary>
        /// Unless the service is already secure or the RIA pipeline authorizes this very operation, runs the operation's
        /// authorization and refuses the call when it does not allow it; once allowed, the service stays secure.
        /// </summary>
        private void EnsureAuthorized(string operation, Func<System.ComponentModel.DataAnnotations.AuthorizationResult> authorize) {
            // Example: when the RIA pipeline invokes GetStkLojaSortimento itself, the operation
            // names match and the method attribute is left to the pipeline. When
            // GetPagedStkLojaSortimento calls GetStkLojaSortimentoByEntitySearchNoAssociations,
            // the names differ, so the check runs here unless IsSecure is already set.
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != operation)) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorize();
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The Entity SQL filter of a lookup: the client's search of the lookup type and, when both are given, the looked-up
        /// property equal to (or, for a text with %, like) the given value; "true" when there is none.
        /// </summary>
        private string LookUpFilter(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out List<ObjectParameter> parameters) {
            // With no serialized search, a search that has only the EDM entity name and no
            // expressions is used.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = edmEntityName };
            entitySearch.EntityName = lookUpType.Name;
            // The value is deserialized only when both the property name and the value are given;
            // otherwise no equality is added.
            object filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!filterValue.IsNullOrEmpty()) {
                // The new condition is joined with && only when the client's search already has
                // expressions.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing %, such as "ABC%", gives a Like. Any other value, such
                // as 5, gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            string filter = string.Empty;
            parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                // Fields are rewritten to their data keys on the lookup type before the Entity SQL
                // text and its parameters are built.
                List<EntitySearch> filterExpression = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, lookUpType);
                DbContextExtensions.GetEntityQueryExpression(filterExpression, ref filter, parameters);
            }
            // With no expressions at all, "true" matches every row.
            return filter.IsNullOrEmpty() ? "true" : filter;
        }

        /// <summary>The rows of table that match the client's search (its fields read as their data keys) and jEntitySearch.</summary>
        private IQueryable<T> Filter<T>(IQueryable<T> table, Type viewType, string serializedEntitySearch, string jEntitySearch) {
            // serializedEntitySearch holds a serialized list of searches, and jEntitySearch holds
            // a J expression. Public callers pass their own jEntitySearch and jAllProperties into
            // these two parameters, in that order.
            var searchStructureList = (serializedEntitySearch.IsNullOrEmpty()
                    ? new List<EntitySearch>()
                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Fields are read as data keys of viewType, so each query's own view type decides how
            // its search fields map to columns.
            List<EntitySearch> filteringKeySearchStructureList = EntitySearch.ReplaceFieldToFilterDataKey(searchStructureList, viewType, true);
            // The Entity SQL uses "it" as the row alias, matching what the dynamic Where below
            // expects.
            DbContextExtensions.GetEntityQueryExpression(filteringKeySearchStructureList, ref filter, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The J expression is converted against the model, and its parameters are appended
                // to the same list, so both parts share one parameter set.
                var addJfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!addJfilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + addJfilter;
            }
            if (filter.IsNullOrEmpty()) filter = "true";
            // The filtered query stays deferred until the caller enumerates it.
            return table.Where(filter, parameters.ToArray());
        }

        /// <summary>The columns of StkLojaSortimento read from its STK_LOJA_SORTIMENTO row.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_LOJA_SORTIMENTO, StkLojaSortimento>> StkLojaSortimentoProjection = entity0 => new StkLojaSortimento
                {
                    DescLojaAgrupamento = entity0.LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO,
                    DescLojaSortimento = entity0.DESC_LOJA_SORTIMENTO,
                    IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                    IdLojaAgrupamento = entity0.ID_LOJA_AGRUPAMENTO,
                    IdLojaSortimento = entity0.ID_LOJA_SORTIMENTO,
                    LxLojaTipoAgrupamento = (byte?)entity0.LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO,
                    Obs = entity0.OBS,
                };

        /// <summary>
        /// Runs the query at once and loads each parent's children through FillDetails, one call
        /// per parent. The returned queryable is in memory, so any further composition runs in
        /// memory.
        /// </summary>
        [StkLojaSortimentoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimento() {
            this.EnsureAuthorized("GetStkLojaSortimento", () => new StkLojaSortimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // With associations each parent comes with its children.
            var result = DbContext.STK_LOJA_SORTIMENTO.Select(StkLojaSortimentoProjection).ToList();
            foreach (var entity in result) entity.FillDetails(this);
            return result.AsQueryable();
        }

        /// <summary>
        /// Stays a deferred database query, so a caller's later Where, Skip or Take is translated
        /// to SQL.
        /// </summary>
        [StkLojaSortimentoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoNoAssociations() {
            this.EnsureAuthorized("GetStkLojaSortimentoNoAssociations", () => new StkLojaSortimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return DbContext.STK_LOJA_SORTIMENTO.Select(StkLojaSortimentoProjection);
        }

        /// <summary>
        /// Filters in the database, then loads and fills children in memory, like
        /// GetStkLojaSortimento.
        /// </summary>
        [StkLojaSortimentoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearch(string jEntitySearch, string jAllProperties = "") {
            this.EnsureAuthorized("GetStkLojaSortimentoByEntitySearch", () => new StkLojaSortimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // With associations each parent comes with its children.
            var result = Filter(DbContext.STK_LOJA_SORTIMENTO, typeof(StkLojaSortimento), jEntitySearch, jAllProperties).Select(StkLojaSortimentoProjection).ToList();
            foreach (var entity in result) entity.FillDetails(this);
            return result.AsQueryable();
        }

        /// <summary>
        /// Stays deferred, so the caller decides when the filtered query runs.
        /// </summary>
        [StkLojaSortimentoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearchNoAssociations(string jEntitySearch, string jAllProperties = "") {
            this.EnsureAuthorized("GetStkLojaSortimentoByEntitySearchNoAssociations", () => new StkLojaSortimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Filter(DbContext.STK_LOJA_SORTIMENTO, typeof(StkLojaSortimento), jEntitySearch, jAllProperties).Select(StkLojaSortimentoProjection);
        }

        /// <summary>
        /// Loads the whole filtered set and then pages it in memory, in the order the database
        /// returned it; for example, skip 20 and take 10 give rows 21 to 30. Authorization runs
        /// through the method it calls.
        /// </summary>
        [StkLojaSortimentoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimento> GetPagedStkLojaSortimento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            return this.GetStkLojaSortimentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList().Skip(skip).Take(take).AsQueryable();
        }

        /// <summary>The columns of StkLojaSortimentoSku read from its STK_LOJA_SORTIMENTO_SKU row.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_LOJA_SORTIMENTO_SKU, StkLojaSortimentoSku>> StkLojaSortimentoSkuProjection = entity0 => new StkLojaSortimentoSku
                {
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    DataAtualizacao = entity0.DATA_ATUALIZACAO,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IdLojaSortimento = entity0.ID_LOJA_SORTIMENTO,
                    IdLojaSortimentoSku = entity0.ID_LOJA_SORTIMENTO_SKU,
                    IdSku = entity0.ID_SKU,
                    QtdeIdeal = entity0.QTDE_IDEAL,
                    QtdeMaximo = entity0.QTDE_MAXIMO,
                    QtdeMinimo = entity0.QTDE_MINIMO,
                };

        /// <summary>
        /// Unlike the parent's associated query, this one stays deferred and returns children
        /// without a parent entity.
        /// </summary>
        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSku() {
            this.EnsureAuthorized("GetStkLojaSortimentoSku", () => new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return DbContext.STK_LOJA_SORTIMENTO_SKU.Select(StkLojaSortimentoSkuProjection);
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuNoAssociations() {
            this.EnsureAuthorized("GetStkLojaSortimentoSkuNoAssociations", () => new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return DbContext.STK_LOJA_SORTIMENTO_SKU.Select(StkLojaSortimentoSkuProjection);
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearch(string jEntitySearch, string jAllProperties = "") {
            this.EnsureAuthorized("GetStkLojaSortimentoSkuByEntitySearch", () => new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Filter(DbContext.STK_LOJA_SORTIMENTO_SKU, typeof(StkLojaSortimentoSku), jEntitySearch, jAllProperties).Select(StkLojaSortimentoSkuProjection);
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearchNoAssociations(string jEntitySearch, string jAllProperties = "") {
            this.EnsureAuthorized("GetStkLojaSortimentoSkuByEntitySearchNoAssociations", () => new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Filter(DbContext.STK_LOJA_SORTIMENTO_SKU, typeof(StkLojaSortimentoSku), jEntitySearch, jAllProperties).Select(StkLojaSortimentoSkuProjection);
        }

        /// <summary>
        /// Loads the whole filtered child set and then pages it in memory.
        /// </summary>
        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimentoSku> GetPagedStkLojaSortimentoSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            return this.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList().Skip(skip).Take(take).AsQueryable();
        }

        /// <summary>The columns of StkLojaSortimentoSkuParentComposition read from its STK_LOJA_SORTIMENTO_SKU row.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_LOJA_SORTIMENTO_SKU, StkLojaSortimentoSkuParentComposition>> StkLojaSortimentoSkuParentCompositionProjection = entity0 => new StkLojaSortimentoSkuParentComposition
                {
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    DataAtualizacao = entity0.DATA_ATUALIZACAO,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IdLojaSortimento = entity0.ID_LOJA_SORTIMENTO,
                    IdLojaSortimentoSku = entity0.ID_LOJA_SORTIMENTO_SKU,
                    IdSku = entity0.ID_SKU,
                    QtdeIdeal = entity0.QTDE_IDEAL,
                    QtdeMaximo = entity0.QTDE_MAXIMO,
                    QtdeMinimo = entity0.QTDE_MINIMO,
                    DescLojaAgrupamento = entity0.STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO,
                    DescLojaSortimento = entity0.STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO,
                    IdBandeiraRede = entity0.STK_LOJA_SORTIMENTO.ID_BANDEIRA_REDE,
                    IdLojaAgrupamento = entity0.STK_LOJA_SORTIMENTO.ID_LOJA_AGRUPAMENTO,
                    LxLojaTipoAgrupamento = (byte?)entity0.STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO,
                    Obs = entity0.STK_LOJA_SORTIMENTO.OBS,
                };

        /// <summary>
        /// Each row carries its parent's columns through the STK_LOJA_SORTIMENTO navigation, and
        /// its group columns through the parent's LJV_LOJA_AGRUPAMENTO.
        /// </summary>
        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentComposition() {
            this.EnsureAuthorized("GetStkLojaSortimentoSkuParentComposition", () => new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return DbContext.STK_LOJA_SORTIMENTO_SKU.Select(StkLojaSortimentoSkuParentCompositionProjection);
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentCompositionNoAssociations() {
            this.EnsureAuthorized("GetStkLojaSortimentoSkuParentCompositionNoAssociations", () => new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return DbContext.STK_LOJA_SORTIMENTO_SKU.Select(StkLojaSortimentoSkuParentCompositionProjection);
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentCompositionByEntitySearch(string jEntitySearch, string jAllProperties = "") {
            this.EnsureAuthorized("GetStkLojaSortimentoSkuParentCompositionByEntitySearch", () => new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Filter(DbContext.STK_LOJA_SORTIMENTO_SKU, typeof(StkLojaSortimentoSkuParentComposition), jEntitySearch, jAllProperties).Select(StkLojaSortimentoSkuParentCompositionProjection);
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(string jEntitySearch, string jAllProperties = "") {
            this.EnsureAuthorized("GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations", () => new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Filter(DbContext.STK_LOJA_SORTIMENTO_SKU, typeof(StkLojaSortimentoSkuParentComposition), jEntitySearch, jAllProperties).Select(StkLojaSortimentoSkuParentCompositionProjection);
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetPagedStkLojaSortimentoSkuParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Loads the whole filtered set and then pages it in memory.
            return this.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList().Skip(skip).Take(take).AsQueryable();
        }

        /// <summary>
        /// base.Submit calls this for each updated parent. The change only reaches the database
        /// when PersistChangeSet saves.
        /// </summary>
        [StkLojaSortimentoUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateStkLojaSortimento(StkLojaSortimento entity) {
            this.EnsureAuthorized("UpdateStkLojaSortimento", () => new StkLojaSortimentoUpdateCustomAuthorizationAutoAttribute().Authorize(this));
            ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// base.Submit calls this for each inserted parent. The key the database assigns is read
        /// back by RefreshKeys in Submit.
        /// </summary>
        [StkLojaSortimentoInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertStkLojaSortimento(StkLojaSortimento entity) {
            this.EnsureAuthorized("InsertStkLojaSortimento", () => new StkLojaSortimentoInsertCustomAuthorizationAutoAttribute().Authorize(this));
            ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// base.Submit calls this for each deleted parent. Children deleted in the same set are
        /// skipped by their own methods and left to this one.
        /// </summary>
        [StkLojaSortimentoDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteStkLojaSortimento(StkLojaSortimento entity) {
            this.EnsureAuthorized("DeleteStkLojaSortimento", () => new StkLojaSortimentoDeleteCustomAuthorizationAutoAttribute().Authorize(this));
            ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// The parent is passed to ApplyChanges along with the child.
        /// </summary>
        [StkLojaSortimentoSkuUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateStkLojaSortimentoSku(StkLojaSortimentoSku entity) {
            this.EnsureAuthorized("UpdateStkLojaSortimentoSku", () => new StkLojaSortimentoSkuUpdateCustomAuthorizationAutoAttribute().Authorize(this));
            // A child whose parent is deleted in the same change set is left to the parent's delete.
            if (entity.StkLojaSortimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkLojaSortimento) != ChangeOperation.Delete)
                ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Update, entity.StkLojaSortimento);
        }

        /// <summary>
        /// The parent is passed along, so the new child can be tied to a parent inserted in the
        /// same set.
        /// </summary>
        [StkLojaSortimentoSkuInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertStkLojaSortimentoSku(StkLojaSortimentoSku entity) {
            this.EnsureAuthorized("InsertStkLojaSortimentoSku", () => new StkLojaSortimentoSkuInsertCustomAuthorizationAutoAttribute().Authorize(this));
            // A child whose parent is deleted in the same change set is left to the parent's delete.
            if (entity.StkLojaSortimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkLojaSortimento) != ChangeOperation.Delete)
                ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.StkLojaSortimento);
        }

        /// <summary>
        /// The child is deleted on its own only when its parent is not being deleted in the same
        /// set.
        /// </summary>
        [StkLojaSortimentoSkuDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteStkLojaSortimentoSku(StkLojaSortimentoSku entity) {
            this.EnsureAuthorized("DeleteStkLojaSortimentoSku", () => new StkLojaSortimentoSkuDeleteCustomAuthorizationAutoAttribute().Authorize(this));
            // A child whose parent is deleted in the same change set is left to the parent's delete.
            if (entity.StkLojaSortimento.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkLojaSortimento) != ChangeOperation.Delete)
                ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkLojaSortimento);
        }

        #region Lookups

        /// <summary>
        /// Empty arguments give the filter "true", so every agrupamento row is returned.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLojaAgrupamento> GetAllLookUpLjvLojaAgrupamento() {
            return this.GetLookUpLjvLojaAgrupamento(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamentoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // An empty value means only the client's search filters the rows.
            return this.GetLookUpLjvLojaAgrupamento(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Returns a deferred query over LJV_LOJA_AGRUPAMENTO, filtered in the database and
        /// projected to four columns.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpLjvLojaAgrupamento), "LJV_LOJA_AGRUPAMENTO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            IQueryable<LookUpLjvLojaAgrupamento> result = DbContext.LJV_LOJA_AGRUPAMENTO.Where(filter, parameters.ToArray()).Select(entity => new LookUpLjvLojaAgrupamento { DescLojaAgrupamento = entity.DESC_LOJA_AGRUPAMENTO, LxLojaTipoAgrupamento = entity.LX_LOJA_TIPO_AGRUPAMENTO, IdLojaAgrupamento = entity.ID_LOJA_AGRUPAMENTO, Inativo = entity.INATIVO });
            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto() {
            // Empty arguments give the filter "true", so every SKU row is returned.
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // An empty value means only the client's search filters the rows.
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Returns a deferred query over PRD_SKU_PRODUTO, filtered in the database and projected to
        /// four columns.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = this.LookUpFilter(typeof(LookUpPrdSkuProduto), "PRD_SKU_PRODUTO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            IQueryable<LookUpPrdSkuProduto> result = DbContext.PRD_SKU_PRODUTO.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto { CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU, IdSku = entity.ID_SKU, Inativo = entity.INATIVO });
            return result;
        }


        #endregion
    }
}

#pragma warning restore 1591
