/*
 * Exposes the STK_LOTE table as StkLote records through a domain service: queries project table
 * rows into StkLote objects, and insert, update and delete operations stage changes on one entity
 * context that a submit saves together. Submit wraps the framework pipeline and records key values
 * before and after saving, so that SaveEntities callers can map temporary keys to stored ones.
 * PersistChangeSet opens a read-committed transaction, and Submit later completes or disposes it.
 * The entity context is created lazily through DbContext and shared by every query and change, and
 * creating it also fixes HasGpeconControl. Query and change methods authorize through their
 * attribute when called outside the matching framework operation, then set IsSecure so later calls
 * on the same instance skip the check.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.CadastroLote {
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
    using Beltaro.Operacional.Estoque.BV.CadastroLote;
    
    
    /// <summary>
    /// Search criteria reach the query methods as serialized EntitySearch lists, optionally cached
    /// under a Guid, and are turned into an Entity SQL filter with parameters before the STK_LOTE
    /// rows are projected.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroLoteDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public class CadastroLoteDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Guards Initialize(context) so the base initialization, authorization context and proxy
        /// setting run only once per instance, even when SubmitData passes a context on repeated
        /// calls.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroOperacional constructor when DbContext creates the context; the
        /// parameterless and headers-only constructors leave it as an empty string.
        /// </summary>
        private string connectionString;
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Filled only by the DbContext getter when it creates the context itself; a context handed
        /// to the constructor skips that block, so the flag then stays false.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either supplied by a constructor or created on first read of DbContext; in both cases
        /// Dispose releases it, so the service owns whatever context it holds.
        /// </summary>
        private BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Once true, every authorization block in the query and change methods is skipped for the
        /// rest of this instance's life, whichever operation is called next.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Forwarded to the context constructor and to the security helper lookups, so the same
        /// header set drives both data access and the current-id queries.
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
        
        public bool HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }
        
        /// <summary>
        /// Every data access in this class goes through this getter or GetEDM, which calls it, so
        /// the first such call decides the connection, the 180-second command timeout and the
        /// Gpecon flag.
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

        /// <summary>
        /// Reports the assembly that holds the BeltaroOperacional model, taken from the type itself
        /// rather than from the running assembly.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context when none exists yet, with the same side
        /// effects as any other DbContext access.
        /// </summary>
        public System.Data.Entity.Database Database
        { 
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Chains to the three-argument constructor with an empty connection string and no context
        /// or headers, so the context is built later from those defaults.
        /// </summary>
        public CadastroLoteDomainService() : 
                this("", null, null) {
        }
        
        public CadastroLoteDomainService(string connectionString) :
                this(connectionString, null, null) {
        }
        
        public CadastroLoteDomainService(Dictionary<string, string> headers) : 
                this("", null, headers) {
        }

        /// <summary>
        /// With a ready context the lazy creation in DbContext never runs, so the command timeout
        /// and Gpecon flag are not set by this class for that context.
        /// </summary>
        public CadastroLoteDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }

        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[0];
        
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Reused across calls: SaveEntities clears it and then returns this same list, so a
        /// caller's reference is emptied and refilled by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Set at the start of every Submit and returned by GetChangeSet, so it holds the latest
        /// change set even after the submit finished or failed.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created by PersistChangeSet during base.Submit and consumed by Submit, which completes
        /// it on success and always disposes and clears it in its finally block.
        /// </summary>
        private TransactionScope transactionScope = null;

        public CadastroLoteDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            this.Initialize();
            this._keyMappings.Clear();
            // Key mapping is switched on only for the duration of this Submit, so direct Submit or
            // SubmitData calls produce no mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Holds one mapping per entity whose key values could be read, in change-set order;
            // the list is empty when mapping was off or the submit reported errors.
            return this._keyMappings;
        }

        /// <summary>
        /// Lets the framework count a query by running Count on the provider, which issues the
        /// count against the database instead of loading rows.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        /// <summary>
        /// Disabling proxy creation touches DbContext, so initializing also creates the context and
        /// computes HasGpeconControl if no context was supplied.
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
            return this.currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges() {
            try {
                if ((_dbContext != null))
                    _dbContext.SaveChanges();
            } catch (System.Exception ex) {
                // Any save failure surfaces as a DomainException whose text comes from
                // GetCompleteMessage with the given prefix; the original exception is not
                // attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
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
        /// Returns 0 when the helper could not be loaded or when it returns null for the current
        /// id.
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull())
                return 0;
                
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: a missing helper or a null id both give 0.
        /// </summary>
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull())
                return 0;
                
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by name, so each operation name must
            // exist in both enums or Enum.Parse throws an ArgumentException.
            var entry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()));
            // Marks the entry as changed so the framework treats it as carrying member changes and
            // dispatches it to the matching insert, update or delete method.
            entry.HasMemberChanges = true;
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { entry };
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
            if ((entityChanges.Count == 0)) {
                return;
            }
            var entryList = new List<ChangeSetEntry>();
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
            this.Submit(new ChangeSet(entryList));
        }

        [Ignore]
        public void SaveCustomChanges() {
            InvokeSaveChanges();
        }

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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }

        /// <summary>
        /// Runs validation hooks, snapshots keys when mapping is on, calls base.Submit, which
        /// invokes the operation methods and PersistChangeSet, then refreshes inserted keys and
        /// builds the key mappings.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            Boolean saveResult = false;
            try {
                // The adjusted change set replaces the argument and is also kept in
                // currentChangeSet, so GetChangeSet sees what is actually submitted.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (OnValidatingChanges(changeSet) != true) return false;
                
                // Keyed by the entity object itself, so the after-save pass can find each entity's
                // pre-save key string; adding the same entity twice throws and is rethrown as a
                // DomainException.
                Dictionary<object, object> previousKeyValuesByEntity = new Dictionary<object, object>();
                if (this._controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        List<string> keyPropertyNames = entry.Entity.GetType().GetKeyProperties();
                        if ((keyPropertyNames.Count == 0)) {
                            // Types without declared key properties fall back to an
                            // EntityUniqueKey property so they can still be matched before and
                            // after saving.
                            keyPropertyNames.Add("EntityUniqueKey");
                        }
                        // Composite keys are joined with ":::"; for example key values 5 and 7
                        // give "5:::7", and a single key of -1 gives "-1".
                        string previousKeyValues = string.Join(":::", keyPropertyNames.Select((string p) => entry.Entity.GetPropertyValue(p)));
                        // Only entities with a non-empty key string are recorded, so those with an
                        // empty key string get no mapping afterwards.
                        if (!String.IsNullOrEmpty(previousKeyValues)) {
                            previousKeyValuesByEntity.Add(entry.Entity, previousKeyValues);
                        }
                    }
                }

                this.OnSavingChanges(changeSet);
                // The framework pipeline calls the insert, update and delete methods below and
                // then PersistChangeSet, which opens the transaction scope used later in this
                // method.
                saveResult = base.Submit(changeSet);
                
                // When the change set has errors, key refresh, mapping and transaction completion
                // are all skipped, so disposal in the finally block rolls the transaction back.
                if (!changeSet.HasError) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Inserted entities reload their keys after saving so that the
                        // database-assigned values can be read below.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                        if (this._controlKeyMapping && previousKeyValuesByEntity.ContainsKey(entry.Entity)) {
                            Type type = entry.Entity.GetType();
                            List<string> keyPropertyNames = type.GetKeyProperties();
                            if ((keyPropertyNames.Count == 0)) {
                                keyPropertyNames.Add("EntityUniqueKey");
                            }
                            // Read after RefreshKeys, so for an insert this holds the stored key
                            // while the dictionary still holds the pre-save one.
                            string currentKeyValues = string.Join(":::", keyPropertyNames.Select((string p) => entry.Entity.GetPropertyValue(p)));
                            if (!String.IsNullOrEmpty(currentKeyValues)) {
                                // For an insert recorded as "-1" and stored as 42, TempValue is
                                // "-1" and RealValue "42"; an update maps "42" to "42"; a delete
                                // keeps TempValue "42" with a null RealValue.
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
                    // The scope is null for SQLite contexts, or when no persistence ran, and then
                    // there is nothing to complete.
                    if ((transactionScope.IsNull() != true))
                        transactionScope.Complete();
                }
            } catch (System.Exception ex) {
                // Wraps any failure, including a DomainException from a save, using the message
                // and the inner exception of what was caught.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Disposing an uncompleted scope rolls back its work, and clearing the field keeps
                // a later Submit from reusing a disposed scope.
                if ((transactionScope.IsNull() != true)) {
                    transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Runs only when no exception escaped, after the transaction has been completed or
            // disposed, including when the change set carried errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return saveResult;
        }
        
        /// <summary>
        /// Called by base.Submit after the operation methods have staged their changes, so the
        /// single SaveChanges inside the scope writes the whole change set.
        /// </summary>
        protected override bool PersistChangeSet() {
            // SQLite contexts get no ambient transaction; other providers join or open a required
            // scope at read-committed isolation that Submit completes or disposes.
            this.transactionScope = (GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }));
            this.OnTransactingChanges(this.ChangeSet);
            bool result = InvokeSaveChanges();
            return result;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Reads property metadata for the named entity from the shared context, creating it if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the list from GetMetaDataObject with default flags, so parent
            // compositions are never removed through this call.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote")) {
                    result.Add(new BeltaroEntityReferenceInfo() { 
                            ClassName = "StkLote", 
                            NameSpace = "Beltaro.Operacional.Estoque.BV.CadastroLote", 
                            HasQuickSearch = false, 
                            ParentClassName = null, 
                            DisplayName = "StkLote", 
                            ClearMethodName = "ClearStkLote", 
                            QueryMethodName = "GetPagedStkLote",
                            CountingMethodName = "GetStkLoteCounting",
                            EdmEntityName = Type.GetType("Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote").GetFunctionalPointOfType("EdmEntityName"),
                            Properties = Type.GetType("Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote").GetFunctionalPoints(false, forceAll)
                    });
                }
            return result;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp) {
            // Returns a pair: the client key first and the embedded resource text second, read
            // from this assembly for the chosen ERP or mobile variant.
            if(erp == true) {
                return new string[] { "OperacionalEstoque_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "OperacionalEstoque_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp) {
            // Same pair layout as GetClientDomains, choosing the ERP service resource or the
            // lowercase-named service resource.
            if(erp == true) {
                return new string[] { "OperacionalEstoque_CadastroLoteClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.CadastroLoteClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "OperacionalEstoque_cadastroLoteService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.cadastroLoteService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) {
            // Both variants return an empty array, whatever entity name is passed.
            if(erp == true) {
                return new string[] { };
            } else {
                return new string[] { };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if(erp == true) {
                return new string[] { };
            } else {
                return new string[] { };
            }
        }

        [Ignore]
        public IEnumerable<StkLote> ClearStkLote() {
            List<StkLote> emptyCollection = new List<StkLote>();
            emptyCollection.Add(new StkLote());
            
            return emptyCollection;
        }

        [StkLoteQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]        
        public IQueryable<StkLote> GetStkLote() {
            // The attribute check runs when the service is not already secure and this call is not
            // the framework operation named GetStkLote, such as a direct call from other code.
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetStkLote")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Marks the whole instance as authorized, so later queries and changes on it skip
                // their own checks.
                this.IsSecure = true;
            }
    
            // Each STK_LOTE row becomes a StkLote with five columns copied one to one; no ordering
            // is applied.
            return from entity0 in  
                        DbContext.STK_LOTE select 
                                new StkLote
                                {
                                    CodStkLote = entity0.COD_STK_LOTE,
                                    DataFabricacao = entity0.DATA_FABRICACAO,
                                    DataValidade = entity0.DATA_VALIDADE,
                                    DescStkLote = entity0.DESC_STK_LOTE,
                                    IdStkLote = entity0.ID_STK_LOTE,
                                };
        }

        [StkLoteQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]        
        public IQueryable<StkLote> GetStkLoteNoAssociations() {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetStkLoteNoAssociations")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
    
            return from entity0 in  
                        DbContext.STK_LOTE select 
                                new StkLote
                                {
                                    CodStkLote = entity0.COD_STK_LOTE,
                                    DataFabricacao = entity0.DATA_FABRICACAO,
                                    DataValidade = entity0.DATA_VALIDADE,
                                    DescStkLote = entity0.DESC_STK_LOTE,
                                    IdStkLote = entity0.ID_STK_LOTE,
                                };
        }

        /// <summary>
        /// For each STK_LOTE column whose filtering is disabled, adds two tokens, the StkLote
        /// property form and the column form; for example a disabled DATA_VALIDADE adds
        /// "StkLote|DataValidade" and "StkLote|STK_LOTE.DATA_VALIDADE".
        /// </summary>
        private List<string> GetExcludedFilters() {
            var result = new List<string>();
            string[] excludedFilters = GetEDM().GetFilteringDisabledList("STK_LOTE");
            // An empty disabled list gives an empty result, so no search criteria are stripped.
            if (excludedFilters.Length > 0) {
                if (excludedFilters.Contains("STK_LOTE.COD_STK_LOTE")) 
                {
                    result.Add("StkLote|CodStkLote");
                    result.Add("StkLote|STK_LOTE.COD_STK_LOTE");
                }
                if (excludedFilters.Contains("STK_LOTE.DATA_FABRICACAO")) 
                {
                    result.Add("StkLote|DataFabricacao");
                    result.Add("StkLote|STK_LOTE.DATA_FABRICACAO");
                }
                if (excludedFilters.Contains("STK_LOTE.DATA_VALIDADE")) 
                {
                    result.Add("StkLote|DataValidade");
                    result.Add("StkLote|STK_LOTE.DATA_VALIDADE");
                }
                if (excludedFilters.Contains("STK_LOTE.DESC_STK_LOTE")) 
                {
                    result.Add("StkLote|DescStkLote");
                    result.Add("StkLote|STK_LOTE.DESC_STK_LOTE");
                }
                if (excludedFilters.Contains("STK_LOTE.ID_STK_LOTE")) 
                {
                    result.Add("StkLote|IdStkLote");
                    result.Add("StkLote|STK_LOTE.ID_STK_LOTE");
                }
            }
            return result;
        }

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // Stores the search definition under the Guid text so the ById queries can fetch it
            // later; the third argument is passed through as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<StkLote> GetStkLoteByEntitySearchId(Guid entitySearchId) {
            // A missing entry or a non-string value becomes null through the as cast, which the
            // search method turns into an empty criteria list.
            string searhcDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkLoteByEntitySearch(searhcDefinition);
        }

        [Ignore]
        public IQueryable<StkLote> GetStkLoteByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searhcDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkLoteByEntitySearchNoAssociations(searhcDefinition);
        }

        [Ignore]
        public IQueryable<StkLote> GetStkLoteByExample(StkLote entity) {
            // Builds search criteria from the values set on the sample entity, serializes them,
            // and runs them through the same path as a serialized search.
            List<EntitySearch> searchStructureList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchStructureList);
            return this.GetStkLoteByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore]
        public IQueryable<StkLote> GetStkLoteByExampleNoAssociations(StkLote entity) {
            List<EntitySearch> searchStructureList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchStructureList);
            return this.GetStkLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Listagem de STK_LOTE filtrada pelo número chave.
        /// </summary>
        /// <param name="idStkLote">Número chave de [STK_LOTE.ID_STK_LOTE]</param>
        [Ignore]
        public StkLote GetStkLoteByKey(int idStkLote) {
            // Builds one criterion of field, operator and constant, equivalent to IdStkLote ==
            // idStkLote, and serializes it like any client search.
            List<EntitySearch> searchStructureList = new List<EntitySearch>();
            var searchStructure = new EntitySearch("StkLote");
            searchStructure.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkLote"));
            searchStructure.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterOperator, "=="));
            searchStructure.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idStkLote));
            searchStructureList.Add(searchStructure);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchStructureList);

            // Uses the NoAssociations search, so its authorization check applies; FirstOrDefault
            // gives null when no row has that key.
            return this.GetStkLoteByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
                


        [StkLoteQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]        
        public IQueryable<StkLote> GetStkLoteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetStkLoteByEntitySearch")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
    
            // A null or empty definition yields an empty criteria list rather than a
            // deserialization error.
            var searchStructureList = (serializedEntitySearch.IsNullOrEmpty()
                    ? new List<EntitySearch>()
                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
            );
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            // Removes criteria on columns whose filtering is disabled before the filter text is
            // built, using the tokens from GetExcludedFilters.
            EntitySearch.AdjustExcludedFilters(searchStructureList, this.GetExcludedFilters());
            List<EntitySearch> filteringKeySearchStructureList = EntitySearch.ReplaceFieldToFilterDataKey(searchStructureList, typeof(StkLote), true);
            // Writes the Entity SQL filter into filter and adds its values to parameters, using
            // "it" as the row alias.
            DbContextExtensions.GetEntityQueryExpression(filteringKeySearchStructureList, ref filter, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty()) {
                var addJfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!addJfilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + addJfilter;
            }

            // An empty filter becomes "true" so Where receives a valid expression and every row
            // matches.
            if (filter.IsNullOrEmpty()) filter = "true";
            return DbContext.STK_LOTE.Where(filter, parameters.ToArray()).Select(entity0 => 
                                new StkLote
                                {
                                    CodStkLote = entity0.COD_STK_LOTE,
                                    DataFabricacao = entity0.DATA_FABRICACAO,
                                    DataValidade = entity0.DATA_VALIDADE,
                                    DescStkLote = entity0.DESC_STK_LOTE,
                                    IdStkLote = entity0.ID_STK_LOTE,
                                });
        }

        [StkLoteQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]        
        public IQueryable<StkLote> GetStkLoteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetStkLoteByEntitySearchNoAssociations")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
    
            var searchStructureList = (serializedEntitySearch.IsNullOrEmpty()
                    ? new List<EntitySearch>()
                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
            );
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(searchStructureList, this.GetExcludedFilters());
            List<EntitySearch> filteringKeySearchStructureList = EntitySearch.ReplaceFieldToFilterDataKey(searchStructureList, typeof(StkLote), true);
            DbContextExtensions.GetEntityQueryExpression(filteringKeySearchStructureList, ref filter, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty()) {
                var addJfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!addJfilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + addJfilter;
            }

            if (filter.IsNullOrEmpty()) filter = "true";
            return DbContext.STK_LOTE.Where(filter, parameters.ToArray()).Select(entity0 => 
                                new StkLote
                                {
                                    CodStkLote = entity0.COD_STK_LOTE,
                                    DataFabricacao = entity0.DATA_FABRICACAO,
                                    DataValidade = entity0.DATA_VALIDADE,
                                    DescStkLote = entity0.DESC_STK_LOTE,
                                    IdStkLote = entity0.ID_STK_LOTE,
                                });
        }

        [StkLoteQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]        
        public IQueryable<StkLote> GetPagedStkLote(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetPagedStkLote")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
    
            var searchStructureList = (serializedEntitySearch.IsNullOrEmpty()
                    ? new List<EntitySearch>()
                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
            );
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(searchStructureList, this.GetExcludedFilters());
            List<EntitySearch> filteringKeySearchStructureList = EntitySearch.ReplaceFieldToFilterDataKey(searchStructureList, typeof(StkLote), true);
            DbContextExtensions.GetEntityQueryExpression(filteringKeySearchStructureList, ref filter, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty()) {
                var addJfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!addJfilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + addJfilter;
            }

            if (filter.IsNullOrEmpty()) filter = "true";
            // LINQ to Entities requires an ordering before Skip, so rows are sorted by ID_STK_LOTE
            // first, which also keeps pages stable between calls.
            return DbContext.STK_LOTE.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_STK_LOTE).Select(entity0 => 
                                new StkLote
                                {
                                    CodStkLote = entity0.COD_STK_LOTE,
                                    DataFabricacao = entity0.DATA_FABRICACAO,
                                    DataValidade = entity0.DATA_VALIDADE,
                                    DescStkLote = entity0.DESC_STK_LOTE,
                                    IdStkLote = entity0.ID_STK_LOTE,
                                }).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetStkLoteCounting(string serializedEntitySearch) {
            var searchStructureList = (serializedEntitySearch.IsNullOrEmpty()
                    ? new List<EntitySearch>()
                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
            );
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchStructureList, this.GetExcludedFilters());
            List<EntitySearch> filteringKeySearchStructureList = EntitySearch.ReplaceFieldToFilterDataKey(searchStructureList, typeof(StkLote), true);
            DbContextExtensions.GetEntityQueryExpression(filteringKeySearchStructureList, ref filter, parameters, "", "it", 0);

            if (filter.IsNullOrEmpty()) filter = "true";
            // Projects to a constant before counting so no columns need to be read.
            return DbContext.STK_LOTE.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
        }
        
        [StkLoteUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]        
        public void UpdateStkLote(StkLote entity) {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateStkLote")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLoteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        [StkLoteInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]        
        public void InsertStkLote(StkLote entity) {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertStkLote")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLoteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        [StkLoteDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]        
        public void DeleteStkLote(StkLote entity) {
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteStkLote")) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLoteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            ((Entity)(entity)).ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
    }
}

#pragma warning restore 1591
