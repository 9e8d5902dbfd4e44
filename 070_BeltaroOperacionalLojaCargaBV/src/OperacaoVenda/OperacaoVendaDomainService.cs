/*
 * Serves five store sales-operation entity types to clients through a domain service, with reads
 * going through string predicates built from serialized entity searches and writes going through
 * change sets. Each instance has one lazily created BeltaroOperacional context that every query
 * and write uses, and the service disposes it with itself. Writes enter through SaveEntities or
 * SubmitData and reach Submit. Submit records pre-save keys and calls the base submit, which runs
 * the Insert, Update and Delete methods and then PersistChangeSet, where SaveChanges runs inside a
 * read-committed transaction scope. Submit completes that scope only when the change set has no
 * errors. Searches first adjust away filters the context reports as disabled, and metadata methods
 * describe each entity by the names of its clear, paged-query and counting methods.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda {
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Web;
	using Beltaro.Business.Tools;
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewOperacaoVendaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class OperacaoVendaDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        
        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// Cache for the request-shared filter that the DataFilter property fills on first
        /// successful lookup.
        /// </summary>
        private DataFilter _DataFilter;
        
        /// <summary>
        /// Set by the first Initialize(DomainServiceContext) call so later calls, such as those
        /// SubmitData makes, skip base initialization.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// True only while SaveEntities has Submit running; it tells Submit to capture keys before
        /// the save and write before/after pairs into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Submit fills this list when key mapping is on. SaveEntities clears and returns this same
        /// instance, so a list returned by one SaveEntities call is emptied by the next.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Handed to the BeltaroOperacional constructor when DbContext creates the context; the
        /// default and header-only constructors leave it as an empty string.
        /// </summary>
        string connectionString;
        
        /// <summary>
        /// Set at the start of every Submit to the change set AdjustHierarchyForSaving returned;
        /// GetChangeSet reads it.
        /// </summary>
        ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Opened by PersistChangeSet during the base submit, completed by Submit only for an
        /// error-free change set, then disposed and set back to null in Submit's finally block.
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;
        
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process.
        /// </summary>
        static ISecurityHelper _securityHelper;
        
        /// <summary>
        /// Computed in DbContext's creation branch and read through HasGpeconControl.
        /// </summary>
        bool _hasGpeconControl;
        
        /// <summary>
        /// Either supplied through a constructor or created on first DbContext access;
        /// Dispose(true) disposes it in both cases.
        /// </summary>
        BeltaroOperacional _dbContext;
        
        public DataFilter DataFilter {
            get {
                // The lookup in HttpContext.Current.Items under "SharedDataFilter" repeats on each
                // access while the cache is null, so a request with no DataFilter stored there
                // yields null every time. Outside an HTTP request HttpContext.Current is null and
                // the lookup throws.
                if (_DataFilter == null) {
                    _DataFilter = HttpContext.Current.Items["SharedDataFilter"] as DataFilter;
                }
                return _DataFilter;
            }
        }

        /// <summary>
        /// Flag that insure some actions execute under privilege
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Get request headers on server
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the ISecurityHelper implementation by name only while the static field is null.
        /// Any exception from the lookup is swallowed and leaves the field null, so the next access
        /// tries again. Callers therefore test for null, and CurrentIdBeltaro, CurrentIdGpEcon and
        /// CurrentIdFiliais fall back to 0 or an empty array.
        /// </summary>
        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if ((_securityHelper == null))
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    { }
                }

                // Null when resolution failed.
                return _securityHelper;
            }
        }

        /// <summary>
        /// Reads false until DbContext has created its own context. It also stays false when a
        /// context was passed to a constructor, because the value is only computed in DbContext's
        /// creation branch.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        protected BeltaroOperacional DbContext {
            get {
                // The context is created on first use from connectionString and Headers, so
                // Headers must be set before any query, write or Initialize call touches
                // DbContext.
                if ((_dbContext == null)) {
                    // The next line sets the ObjectContext command timeout to 180 seconds. Only
                    // contexts created here get it; a context handed to a constructor keeps its
                    // own timeout.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control is on when IdGpecon is positive and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro. Example: multi-Gpecon user
                    // with IdGpecon 5 and IdBeltaro 5 gives false, and with IdBeltaro 3 it gives
                    // true. IdGpecon 0 gives false whatever the other values are.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0) ;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns Assembly.FullName of the assembly defining BeltaroOperacional, which includes
        /// its name, version, culture and public key token parts.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Goes through DbContext, so reading it creates the context if none exists yet.
        /// </summary>
        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Chains to the three-argument constructor with an empty connection string, no context and
        /// no headers.
        /// </summary>
        public OperacaoVendaDomainService() : 
                this("", null, null) {
        }
        
        public OperacaoVendaDomainService(string connectionString) : 
                this(connectionString, null, null) {
        }
        
        public OperacaoVendaDomainService(System.Collections.Generic.Dictionary<string, string> headers) : 
                this("", null, headers) {
        }

        /// <summary>
        /// Wraps an existing context. The service then disposes it in Dispose(true), and DbContext
        /// never recomputes the Gpecon flag or the timeout for it.
        /// </summary>
        public OperacaoVendaDomainService(BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }
        
        /// <summary>
        /// All constructors end here. Only fields are assigned; no context is created and nothing
        /// is initialized until first use.
        /// </summary>
        public OperacaoVendaDomainService(string connectionString, BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;

            _dbContext = dataContext;
        }
        
        #region [ SaveEntities implementation ]
        
        /// <summary>
        /// Submits with key mapping on, so the returned list pairs each mapped entity's key before
        /// and after the save.
        /// </summary>
        [IgnoreAttribute()]
        public System.Collections.Generic.List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }
        
        [IgnoreAttribute()]
        public System.Collections.Generic.List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty entry list returns null rather than an empty list, without initializing or
            // touching the context.
            if (changeSetEntries.Count == 0) {
                return null;
            }
            // Runs the parameterless Initialize overload before the mapping state is reset for
            // this save.
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // Key mapping must be switched on before Submit runs, since Submit captures the
            // pre-save keys at its start; the flag is switched off again once Submit returns.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion
        
        
        /// <summary>
        /// Counts by executing Count on the provider query itself, so the count runs in the
        /// database over the same filtered query the client receives.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query) {
            return query.Count();
        }

        /// <summary>
        /// Initilaizes the object context manager to the service mode configured.
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context) {
            // Base initialization and the authorization context are created only on the first call
            // for this instance. Turning proxy creation off forces the context into existence and
            // makes Entity Framework materialize plain entity types instead of generated proxy
            // subclasses.
            if ((this._isInitialized == false)) {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Gets the change set of the currently triggered data operation.
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            // Returns null until the first Submit; afterwards it returns the adjusted change set
            // of the latest Submit, which stays available after that Submit has ended.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Executes SaveCHanges operation on context
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges() {
            // Saves only when a context exists, and returns true in every case where no exception
            // occurs. A save failure is rethrown as a DomainException whose message
            // GetCompleteMessage builds behind the given prefix, so callers see one combined
            // message instead of the exception chain.
            try {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex) {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing) {
            // Only the managed dispose path releases the context, and it releases a context passed
            // in through a constructor as well as one created here.
            if (disposing) {
                if (_dbContext != null)
                    _dbContext.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [ Context's Data Operations ]
        [IgnoreAttribute()]
        public BeltaroOperacional GetEDM() {
            // Returns the same lazily created context the service uses, so changes made through it
            // are written by the service's next SaveChanges.
            return DbContext;
        }
        
        /// <summary>
        /// Applies modifications to custom entities
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the service context without saving. Call SaveCustomChanges
            // afterwards to write it; a later Submit's SaveChanges would also write it together
            // with its own entries, because both use the same context.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
        
        /// <summary>
        /// Gets Last BELTARO ID logged to access database
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            // Returns 0 when no security helper could be resolved or when the helper returns null
            // for this connection and the current headers.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Gets Last GPECON ID logged to access database
        /// </summary>
        private int CurrentIdGpEcon(){
            // Returns 0 both when no helper is available and when the helper gives null for the
            // current headers.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            // Returns an empty array, never null, both when no helper exists and when the helper
            // returns null, so callers can iterate the result directly.
            if (SecurityHelper.IsNull())
                return new int[]{};

            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[] { };
        }

        /// <summary>
        /// Method to access any custom table that is shipped with model.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one entity change in a change set with entry id 0 and HasMemberChanges set.
            // The operation is converted by enum member name, so the ChangeOperation name must
            // also exist in DomainOperation; otherwise Enum.Parse throws ArgumentException before
            // anything is initialized or submitted.
            System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entries ={
                                new System.ServiceModel.DomainServices.Server.ChangeSetEntry(
                                        0,
                                        changedEntity,
                                        originalEntity,
                                        (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(
                                                                typeof(System.ServiceModel.DomainServices.Server.DomainOperation),
                                                                operation.ToString()))
                                { HasMemberChanges = true }
            };

            // A null context takes the parameterless Initialize overload. Otherwise
            // Initialize(DomainServiceContext) runs, and it does nothing when this instance was
            // already initialized.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            // Goes through this class's Submit, so hooks, key refresh and the transaction scope
            // all apply. Key mapping stays off unless SaveEntities is the caller.
            this.Submit(new ChangeSet(entries));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so no context is created or touched.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Entry ids follow list positions: three changes get ids 0, 1 and 2. Each operation is
            // converted by name as in the single-entity overload, so an unmatched name throws
            // before anything is submitted.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add
                (new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                { HasMemberChanges = true });		
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            this.Submit(new ChangeSet(entries));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges or direct GetEDM use has applied. This runs outside
            // Submit, so there is no transaction scope from PersistChangeSet, and a failure
            // arrives as the DomainException built in InvokeSaveChanges.
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Custom method that can be implemented to validate data saving
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        /// <summary>
        /// Custom method that can be implemented to apply some operation before saving has started.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
            return;
        }

        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
            }
        }

        /// <summary>
        /// Custom method that can be implemented to apply some operation when saving is completed with success
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
            return;
        }

        private void OnTransactingChanges(ChangeSet changeSet) {
            return;
        }

        private void OnTransactedChanges(ChangeSet changeSet) {
            return;
        }
        
        /// <summary>
        /// Submit uses whatever this returns as the change set for every later step and as the
        /// value stored in currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }

        /// <summary>
        /// Saves the updated or added new entities created by the using application using data passed as the change set.
        /// </summary>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet) {
            // Runs the whole save path. The change set is stored and validated, and when key
            // mapping is on each entity's key text is captured. Then base.Submit runs the Insert,
            // Update and Delete methods and PersistChangeSet. If the change set ends without
            // errors, inserted keys are refreshed, mappings are recorded and the transaction is
            // completed. OnSavedChanges and SaveMedia run only after the scope is disposed, and
            // only when Submit neither returned early nor threw.
            var result = false;

            try {
                // Storing the set before validation means GetChangeSet already returns it while
                // the hooks and the Insert, Update and Delete methods run.
                changeSet = this.currentChangeSet = AdjustHierarchyForSaving(changeSet);

                // A rejected change set returns false without calling base.Submit. The finally
                // block still runs, but no scope has been opened by then.
                if (!this.OnValidatingChanges(changeSet)) {
                    return false;
                }

                // Maps each entity object to its pre-save key text. Dictionary.Add throws when the
                // same entity, as its own equality defines it, appears in two entries, and the
                // catch below turns that into a DomainException.
                var mappingHelper = new Dictionary<Object, Object>();
                if (this._controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Key property names come from the entity type; a type without key
                        // properties falls back to a single property named EntityUniqueKey.
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::" in key-property order. Example: keys
                        // IdA = 3 and IdB = 7 give "3:::7", and a new entity whose single key is
                        // still 0 gives "0". A single key whose value is null gives an empty
                        // string, and that entity is left out of the mapping.
                        var originalKeys = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!originalKeys.IsNullOrEmpty())
                            mappingHelper.Add(entry.Entity, originalKeys);
                    }
                }

                // OnSavingChanges runs after the pre-save keys are captured and before
                // base.Submit.
                this.OnSavingChanges(changeSet);
                // In the RIA Services pipeline, base.Submit authorizes and validates the change
                // set, invokes the Insert, Update and Delete method for each entry, and then calls
                // PersistChangeSet. Validation and conflict problems are reported through HasError
                // rather than thrown.
                result = base.Submit(changeSet);

                // When HasError is set, any open scope is disposed below without Complete, which
                // rolls back its work, and no inserted keys are refreshed or mappings added.
                if (!changeSet.HasError) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // RefreshKeys runs on every inserted Entity instance before the post-save
                        // keys are read below, so the mapping reads the keys as they stand after
                        // the save.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities whose key text was captured before the save receive a
                        // mapping, which also skips entities whose pre-save key text was empty.
                        if (_controlKeyMapping && mappingHelper.ContainsKey(entry.Entity)) {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // Built exactly as the pre-save text, so the two values compare
                            // position by position.
                            var realKeys = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realKeys.IsNullOrEmpty()) {
                                // For an insert, TempValue is the pre-save key and RealValue is
                                // the post-save key, for example "0" and "57". For a delete,
                                // RealValue is null and TempValue is the current key. For an
                                // update, both hold the current key.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKeys,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)mappingHelper[entry.Entity] : realKeys
                                });
                            }
                        }
                    }

                    // OnTransactedChanges runs while the scope is still open, before Complete.
                    this.OnTransactedChanges(changeSet);

                    // The scope is null when PersistChangeSet was not reached or the provider is
                    // SQLite. Otherwise Complete marks it so that disposing it in the finally
                    // block commits the work SaveChanges did.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }

            } catch (Exception ex) {
                // Any exception, including a save failure already wrapped by InvokeSaveChanges, is
                // rethrown as a DomainException that carries the caught message and the caught
                // exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Disposing a scope that was never completed rolls its transaction back. Resetting
                // the field keeps the next Submit from seeing this scope.
                if (!transactionScope.IsNull())
                    transactionScope.Dispose();

                transactionScope = null;
            }

            // Runs after the transaction has been committed or rolled back, and only when the try
            // block ended normally.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);
            
            return result;
        }

        protected override bool PersistChangeSet() {

            // Called by base.Submit after the Insert, Update and Delete methods have applied their
            // changes. A SQLite provider gets no scope. Any other provider gets a Required scope
            // at ReadCommitted isolation, which joins an ambient transaction if one exists or
            // starts a new one, and SaveChanges runs inside it.
            if (GetEDM().ProviderName == "SQLite")
                transactionScope = null;
            else
                transactionScope = new TransactionScope(TransactionScopeOption.Required,
                            new TransactionOptions
                                {IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
            // this.ChangeSet is the base class's current change set, the one Submit handed to
            // base.Submit.
            OnTransactingChanges(this.ChangeSet);
            // The result is true whenever SaveChanges does not throw; a failure unwinds as a
            // DomainException through Submit's catch and finally.
            bool result = InvokeSaveChanges();

      
            return result;
        }
        #endregion
        
        #region [ Metadata function/queries implementation ]
        
        [IgnoreAttribute()]
        public System.Collections.Generic.List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Delegates to EntityFilterHelper with this service's context, creating that context
            // if needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
        
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the list GetMetaDataObject builds into a single string, leaving
            // removeParentComposition at its default.
            return SerializationManager<System.Collections.Generic.List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute()]
        public System.Collections.Generic.List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Each block below adds one descriptor when StringExtension.InList matches entityName
            // against that entity's full type name. A name that matches none of them yields an
            // empty list.
            System.Collections.Generic.List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            if (StringExtension.InList(entityName, "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda"))
            {
                // The descriptor names the methods a client calls for this entity and reads its
                // EDM name and properties from the type, with forceAll passed on. Type.GetType
                // with a namespace-qualified name only searches the calling assembly and mscorlib,
                // so the type must be defined in this assembly or the call returns null and the
                // next member access throws.
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvOperacaoVenda",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvOperacaoVenda",
                    ClearMethodName = "ClearLjvOperacaoVenda",
                    QueryMethodName = "GetPagedLjvOperacaoVenda",
                    CountingMethodName = "GetLjvOperacaoVendaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda").GetFunctionalPoints(false, forceAll)
                });
            }

            // Same descriptor shape for LjvOperacaoVendaCondPgto, naming its own clear,
            // paged-query and counting methods.
            if (StringExtension.InList(entityName, "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaCondPgto"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvOperacaoVendaCondPgto",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvOperacaoVendaCondPgto",
                    ClearMethodName = "ClearLjvOperacaoVendaCondPgto",
                    QueryMethodName = "GetPagedLjvOperacaoVendaCondPgto",
                    CountingMethodName = "GetLjvOperacaoVendaCondPgtoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaCondPgto").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaCondPgto").GetFunctionalPoints(false, forceAll)
                });
            }

            // This descriptor names GetPagedLjvLoteBancoLoja, GetLjvLoteBancoLojaCounting and
            // ClearLjvLoteBancoLoja, which this class defines below.
            if (StringExtension.InList(entityName, "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvLoteBancoLoja"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll)
                });
            }

            // Same descriptor shape for LjvOperacaoVendaLoja; its type is resolved by name in the
            // same way.
            if (StringExtension.InList(entityName, "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvOperacaoVendaLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvOperacaoVendaLoja",
                    ClearMethodName = "ClearLjvOperacaoVendaLoja",
                    QueryMethodName = "GetPagedLjvOperacaoVendaLoja",
                    CountingMethodName = "GetLjvOperacaoVendaLojaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja").GetFunctionalPoints(false, forceAll)
                });
            }

            // Same descriptor shape for LjvOperacaoVendaTipoCliente, the last entity checked.
            if (StringExtension.InList(entityName, "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvOperacaoVendaTipoCliente",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvOperacaoVendaTipoCliente",
                    ClearMethodName = "ClearLjvOperacaoVendaTipoCliente",
                    QueryMethodName = "GetPagedLjvOperacaoVendaTipoCliente",
                    CountingMethodName = "GetLjvOperacaoVendaTipoClienteCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente").GetFunctionalPoints(false, forceAll)
                });
            }

            return result;
        }

        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp) {
            // Returns a two-element pair: a fixed domain name and the text of the matching
            // embedded resource in this assembly. erp selects the ERP factory resource; otherwise
            // the mobile data-domain resource is used.
            if (erp) {
                return new string[] {
                    "OperacionalLojaCarga_ClientErpDataDomainsFactory",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }

            return new string[] {
                    "OperacionalLojaCarga_MobileDataDomains",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
        }
        
        [IgnoreAttribute()]
        public string[] GetClientService(bool erp) {
            // Same pair layout as GetClientDomains, but with the ERP or mobile service script and
            // its fixed name.
            if (erp) {
            return new string[] {
                    "OperacionalLojaCarga_OperacaoVendaClientErpService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.OperacaoVendaClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            return new string[] {
                    "OperacionalLojaCarga_operacaoVendaService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.operacaoVendaService.res", Assembly.GetExecutingAssembly())};
        }
        
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp) {
            if (erp) {
            return new string[] {};
            }
            return new string[] {};
        }
        
        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp) {
                return new string[] {};
            }
            return new string[] {};
        }
        
        
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<LjvOperacaoVenda> ClearLjvOperacaoVenda() {
            // Returns a one-item list holding a default-constructed LjvOperacaoVenda; the metadata
            // for this entity names this method as its ClearMethodName.
            System.Collections.Generic.List<LjvOperacaoVenda> list = new System.Collections.Generic.List<LjvOperacaoVenda>();
            list.Add(new LjvOperacaoVenda());
            return list;
        }
        
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<LjvOperacaoVendaCondPgto> ClearLjvOperacaoVendaCondPgto() {
            // One default-constructed LjvOperacaoVendaCondPgto, named as that entity's
            // ClearMethodName in the metadata.
            System.Collections.Generic.List<LjvOperacaoVendaCondPgto> list = new System.Collections.Generic.List<LjvOperacaoVendaCondPgto>();
            list.Add(new LjvOperacaoVendaCondPgto());
            return list;
        }

        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja() {
            // One default-constructed LjvLoteBancoLoja, named as that entity's ClearMethodName in
            // the metadata.
            System.Collections.Generic.List<LjvLoteBancoLoja> list = new System.Collections.Generic.List<LjvLoteBancoLoja>();
            list.Add(new LjvLoteBancoLoja());
            return list;
        }

        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<LjvOperacaoVendaLoja> ClearLjvOperacaoVendaLoja() {
            // One default-constructed LjvOperacaoVendaLoja, named as that entity's ClearMethodName
            // in the metadata.
            System.Collections.Generic.List<LjvOperacaoVendaLoja> list = new System.Collections.Generic.List<LjvOperacaoVendaLoja>();
            list.Add(new LjvOperacaoVendaLoja());
            return list;
        }

        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<LjvOperacaoVendaTipoCliente> ClearLjvOperacaoVendaTipoCliente() {
            // One default-constructed LjvOperacaoVendaTipoCliente, named as that entity's
            // ClearMethodName in the metadata.
            System.Collections.Generic.List<LjvOperacaoVendaTipoCliente> list = new System.Collections.Generic.List<LjvOperacaoVendaTipoCliente>();
            list.Add(new LjvOperacaoVendaTipoCliente());
            return list;
        }

        /// <summary>
        /// HasSideEffects=false marks this as a side-effect-free query for the RIA Services
        /// pipeline. It returns an unfiltered, deferred query that projects every
        /// LJV_LOTE_BANCO_LOJA row into LjvLoteBancoLoja; nothing reaches the database until the
        /// result is enumerated.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja() {
            return (
                    from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                    select
                        new LjvLoteBancoLoja
                    {
                        // Every LjvLoteBancoLoja query in this class repeats this
                        // column-to-property projection, so a new or renamed column must be
                        // changed in each of them.
                        DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                        FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                        FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                        FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                        FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                        FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                        FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                        IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                        LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                        NumeroLote = entity0.NUMERO_LOTE,
                        Tabela = entity0.TABELA
                    });
        }

        /// <summary>
        /// Same projection as GetLjvLoteBancoLoja. IgnoreAttribute keeps it out of the operations
        /// exposed to clients, so server code calls it directly.
        /// </summary>
        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations() {
            return (
                    from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                    select
                        new LjvLoteBancoLoja
                    {
                        DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                        FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                        FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                        FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                        FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                        FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                        FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                        IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                        LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                        NumeroLote = entity0.NUMERO_LOTE,
                        Tabela = entity0.TABELA
                    });
        }

        /// <summary>
        /// Gets a list of filter names that current user has no permission to use.
        /// </summary>
        /// <returns>List of filter names</returns>
        private System.Collections.Generic.List<string> GetExcludedFilters() {
            // Asks the context which column filters are disabled for each of the five tables.
            // Every disabled column adds two entries, one as entity|property and one as
            // entity|TABLE.COLUMN. Example: a disabled LJV_LOTE_BANCO_LOJA.NUMERO_LOTE adds
            // "LjvLoteBancoLoja|NumeroLote" and
            // "LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE". Disabled names not listed here
            // are ignored, and the list is rebuilt on each search call.
            System.Collections.Generic.List<string> excludedFilters = new System.Collections.Generic.List<string>();

            // An empty array skips the whole block for that table.
            string[] currentFilters = this.GetEDM().GetFilteringDisabledList("LJV_OPERACAO_VENDA");

            if (currentFilters.Length > 0 ) {
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.CLIENTE_OBRIGATORIO")) {
                    excludedFilters.Add("LjvOperacaoVenda|ClienteObrigatorio");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.CLIENTE_OBRIGATORIO");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.COD_OPERACAO")) {
                    excludedFilters.Add("LjvOperacaoVenda|CodOperacao");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.COD_OPERACAO");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.DATA_ATIVAR")) {
                    excludedFilters.Add("LjvOperacaoVenda|DataAtivar");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DATA_ATIVAR");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.DATA_DESATIVAR")) {
                    excludedFilters.Add("LjvOperacaoVenda|DataDesativar");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DATA_DESATIVAR");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.DESC_NATUREZA_OPERACAO")) {
                    excludedFilters.Add("LjvOperacaoVenda|DescNaturezaOperacao");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DESC_NATUREZA_OPERACAO");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.DESCONTO_OPERACAO")) {
                    excludedFilters.Add("LjvOperacaoVenda|DescontoOperacao");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DESCONTO_OPERACAO");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.DESC_OPERACAO")) {
                    excludedFilters.Add("LjvOperacaoVenda|DescOperacao");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DESC_OPERACAO");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")) {
                    excludedFilters.Add("LjvOperacaoVenda|IdOperacaoVenda");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.LIMITE_DESCONTO")) {
                    excludedFilters.Add("LjvOperacaoVenda|LimiteDesconto");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.LIMITE_DESCONTO");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE")) {
                    excludedFilters.Add("LjvOperacaoVenda|LimiteDescontoGerente");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA.PGTO_PERSONALIZADO")) {
                    excludedFilters.Add("LjvOperacaoVenda|PgtoPersonalizado");
                    excludedFilters.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.PGTO_PERSONALIZADO");
                }
            }

            // Only two columns of LJV_OPERACAO_VENDA_COND_PGTO can be excluded here.
            currentFilters = this.GetEDM().GetFilteringDisabledList("LJV_OPERACAO_VENDA_COND_PGTO");

            if (currentFilters.Length > 0 ) {
                if (currentFilters.Contains("LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO")) {
                    excludedFilters.Add("LjvOperacaoVendaCondPgto|IdLjvOperacaoVendaCondPgto");
                    excludedFilters.Add("LjvOperacaoVendaCondPgto|LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA_COND_PGTO.INATIVO")) {
                    excludedFilters.Add("LjvOperacaoVendaCondPgto|Inativo");
                    excludedFilters.Add("LjvOperacaoVendaCondPgto|LJV_OPERACAO_VENDA_COND_PGTO.INATIVO");
                }
            }

            // Every projected LjvLoteBancoLoja column is listed, so any of them can be excluded
            // from LjvLoteBancoLoja searches.
            currentFilters = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");

            if (currentFilters.Length > 0 ) {
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")) {
                    excludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")) {
                    excludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")) {
                    excludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")) {
                    excludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (currentFilters.Contains("LJV_LOTE_BANCO_LOJA.TABELA")) {
                    excludedFilters.Add("LjvLoteBancoLoja|Tabela");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }

            // Four LJV_OPERACAO_VENDA_LOJA columns can be excluded.
            currentFilters = this.GetEDM().GetFilteringDisabledList("LJV_OPERACAO_VENDA_LOJA");

            if (currentFilters.Length > 0 ) {
                if (currentFilters.Contains("LJV_OPERACAO_VENDA_LOJA.DESCONTO_OPERACAO")) {
                    excludedFilters.Add("LjvOperacaoVendaLoja|DescontoOperacao");
                    excludedFilters.Add("LjvOperacaoVendaLoja|LJV_OPERACAO_VENDA_LOJA.DESCONTO_OPERACAO");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA")) {
                    excludedFilters.Add("LjvOperacaoVendaLoja|IdOperacaoVendaLoja");
                    excludedFilters.Add("LjvOperacaoVendaLoja|LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO")) {
                    excludedFilters.Add("LjvOperacaoVendaLoja|LimiteDesconto");
                    excludedFilters.Add("LjvOperacaoVendaLoja|LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO");
                }
                if (currentFilters.Contains("LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO_GERENTE")) {
                    excludedFilters.Add("LjvOperacaoVendaLoja|LimiteDescontoGerente");
                    excludedFilters.Add("LjvOperacaoVendaLoja|LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO_GERENTE");
                }
            }

            // Only the key column of LJV_OPERACAO_VENDA_TIPO_CLIENTE can be excluded.
            currentFilters = this.GetEDM().GetFilteringDisabledList("LJV_OPERACAO_VENDA_TIPO_CLIENTE");

            if (currentFilters.Length > 0 ) {
                if (currentFilters.Contains("LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE")) {
                    excludedFilters.Add("LjvOperacaoVendaTipoCliente|IdOperacaoVendaTipoCliente");
                    excludedFilters.Add("LjvOperacaoVendaTipoCliente|LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE");
                }
            }

            return excludedFilters;
        }
		
		[IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchId(System.Guid entitySearchId) {
			// The cache entry must hold at least two strings: the serialized entity search list
			// first and the j search second. A shorter array makes the indexing throw
			// IndexOutOfRangeException, and a null result throws NullReferenceException.
			string[] serialized = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetLjvOperacaoVendaByEntitySearch(serialized[0], serialized[1]);
	    }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
			// Same cache lookup and precondition, routed to the no-associations search.
			string[] serialized = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetLjvOperacaoVendaByEntitySearchNoAssociations(serialized[0], serialized[1]);
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearchId(System.Guid entitySearchId) {
			// Same two-string cache entry, passed to the LjvOperacaoVendaCondPgto search.
			string[] serialized = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetLjvOperacaoVendaCondPgtoByEntitySearch(serialized[0], serialized[1]);
	    }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
			string[] serialized = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(serialized[0], serialized[1]);
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(System.Guid entitySearchId) {
			// Same two-string cache entry. Both parts reach GetLjvLoteBancoLojaByEntitySearch, so
			// the cached j search is appended with " And ".
			string[] serialized = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetLjvLoteBancoLojaByEntitySearch(serialized[0], serialized[1]);
	    }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
			// Same cache lookup, routed to GetLjvLoteBancoLojaByEntitySearchNoAssociations.
			string[] serialized = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serialized[0], serialized[1]);
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearchId(System.Guid entitySearchId) {
			// Same two-string cache entry, passed to the LjvOperacaoVendaLoja search.
			string[] serialized = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetLjvOperacaoVendaLojaByEntitySearch(serialized[0], serialized[1]);
	    }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
			string[] serialized = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(serialized[0], serialized[1]);
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearchId(System.Guid entitySearchId) {
			// Same two-string cache entry, passed to the LjvOperacaoVendaTipoCliente search.
			string[] serialized = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetLjvOperacaoVendaTipoClienteByEntitySearch(serialized[0], serialized[1]);
	    }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
			string[] serialized = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(serialized[0], serialized[1]);
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByExample(LjvOperacaoVenda entity) {
            // ReadQueryFromEntityObject turns the example entity into a search list. The list is
            // serialized only so the called search can deserialize it again, and the j search is
            // left empty.
            System.Collections.Generic.List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaByEntitySearch(serialized, "");
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByExampleNoAssociations(LjvOperacaoVenda entity) {
            // Same example-to-search conversion, routed to the no-associations variant.
            System.Collections.Generic.List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaByEntitySearchNoAssociations(serialized, "");
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByExample(LjvOperacaoVendaCondPgto entity) {
            System.Collections.Generic.List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaCondPgtoByEntitySearch(serialized, "");
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByExampleNoAssociations(LjvOperacaoVendaCondPgto entity) {
            System.Collections.Generic.List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(serialized, "");
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity) {
            // The serialized example reaches GetLjvLoteBancoLojaByEntitySearch, which applies the
            // excluded filters and the field-to-data-key replacement like any other search.
            System.Collections.Generic.List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvLoteBancoLojaByEntitySearch(serialized, "");
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity) {
            // Same conversion, routed to GetLjvLoteBancoLojaByEntitySearchNoAssociations.
            System.Collections.Generic.List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serialized, "");
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByExample(LjvOperacaoVendaLoja entity) {
            System.Collections.Generic.List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaLojaByEntitySearch(serialized, "");
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByExampleNoAssociations(LjvOperacaoVendaLoja entity) {
            System.Collections.Generic.List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(serialized, "");
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByExample(LjvOperacaoVendaTipoCliente entity) {
            System.Collections.Generic.List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaTipoClienteByEntitySearch(serialized, "");
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByExampleNoAssociations(LjvOperacaoVendaTipoCliente entity) {
            System.Collections.Generic.List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(serialized, "");
        }

        [IgnoreAttribute()]
        public LjvOperacaoVenda GetLjvOperacaoVendaByKey(int idOperacaoVenda) {

			// Builds one search made of three expressions, field name, operator and value, meaning
			// IdOperacaoVenda == the given id. Example: idOperacaoVenda 42 gives IdOperacaoVenda
			// == 42, and FirstOrDefault returns the matching record or null when no row has that
			// key.
			System.Collections.Generic.List<EntitySearch> searchs = new System.Collections.Generic.List<EntitySearch>();
			EntitySearch search = new EntitySearch("LjvOperacaoVenda");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdOperacaoVenda"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoVenda));
			searchs.Add(search);
			var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            // The identity Select leaves the query unchanged; FirstOrDefault executes it at once
            // through the no-associations search.
            return GetLjvOperacaoVendaByEntitySearchNoAssociations(serialized, "").Select(r => r).FirstOrDefault();

        }
        [IgnoreAttribute()]
        public LjvOperacaoVendaCondPgto GetLjvOperacaoVendaCondPgtoByKey(int idLjvOperacaoVendaCondPgto) {

			// Same single equality search on IdLjvOperacaoVendaCondPgto; the result is null when
			// nothing matches.
			System.Collections.Generic.List<EntitySearch> searchs = new System.Collections.Generic.List<EntitySearch>();
			EntitySearch search = new EntitySearch("LjvOperacaoVendaCondPgto");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdLjvOperacaoVendaCondPgto"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvOperacaoVendaCondPgto));
			searchs.Add(search);
			var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(serialized, "").Select(r => r).FirstOrDefault();

        }
        [IgnoreAttribute()]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja) {

			// Same single equality search with a long key on IdLoteBancoLoja, run through
			// GetLjvLoteBancoLojaByEntitySearchNoAssociations.
			System.Collections.Generic.List<EntitySearch> searchs = new System.Collections.Generic.List<EntitySearch>();
			EntitySearch search = new EntitySearch("LjvLoteBancoLoja");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdLoteBancoLoja"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
			searchs.Add(search);
			var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serialized, "").Select(r => r).FirstOrDefault();

        }
        [IgnoreAttribute()]
        public LjvOperacaoVendaLoja GetLjvOperacaoVendaLojaByKey(int idOperacaoVendaLoja) {

			// Same single equality search on IdOperacaoVendaLoja; the result is null when nothing
			// matches.
			System.Collections.Generic.List<EntitySearch> searchs = new System.Collections.Generic.List<EntitySearch>();
			EntitySearch search = new EntitySearch("LjvOperacaoVendaLoja");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdOperacaoVendaLoja"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoVendaLoja));
			searchs.Add(search);
			var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(serialized, "").Select(r => r).FirstOrDefault();

        }
        [IgnoreAttribute()]
        public LjvOperacaoVendaTipoCliente GetLjvOperacaoVendaTipoClienteByKey(int idOperacaoVendaTipoCliente) {

			// Same single equality search on IdOperacaoVendaTipoCliente; the result is null when
			// nothing matches.
			System.Collections.Generic.List<EntitySearch> searchs = new System.Collections.Generic.List<EntitySearch>();
			EntitySearch search = new EntitySearch("LjvOperacaoVendaTipoCliente");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdOperacaoVendaTipoCliente"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoVendaTipoCliente));
			searchs.Add(search);
			var serialized = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
            return GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(serialized, "").Select(r => r).FirstOrDefault();

        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // A null or empty serialized search becomes an empty list, which leaves the expression
            // empty and so returns every row unless a j search adds a condition.
            System.Collections.Generic.List<EntitySearch> searchs = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var expression = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            // Searches are adjusted against the filters disabled for the user before any
            // expression is built.
            EntitySearch.AdjustExcludedFilters(searchs,this.GetExcludedFilters());

            // Field names are replaced by the filter data keys of LjvLoteBancoLoja in a separate
            // list, and only that list feeds the expression.
            List<EntitySearch> localSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LjvLoteBancoLoja), true);

            // Writes the predicate text into expression and its values into queryParameters. This
            // call passes an extra empty-string argument that the other LoteBancoLoja searches do
            // not pass.
            DbContextExtensions.GetEntityQueryExpression(localSearchs, ref expression, queryParameters, "");
            // A non-empty j search is converted with the same parameter list and joined with " And
            // ". Example: expression "A" and converted "B" give "A And B"; an empty expression
            // gives just "B".
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                string expressionToAppend =  EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParameters);
                if (!String.IsNullOrEmpty(expressionToAppend))
                    expression = expression + (String.IsNullOrEmpty(expression) ? "" : " And ") + expressionToAppend;
            }                        
            
            // An empty predicate becomes "true", so Where receives a condition that matches every
            // row.
            if (string.IsNullOrEmpty(expression))
                expression = "true";

            // Where takes the predicate text together with its parameters; the projection stays
            // deferred until the result is enumerated.
            return (
                    from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(expression, queryParameters.ToArray())
                    select
                        new LjvLoteBancoLoja
                    {
                        DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                        FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                        FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                        FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                        FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                        FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                        FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                        IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                        LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                        NumeroLote = entity0.NUMERO_LOTE,
                        Tabela = entity0.TABELA
                    });
        }

        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Same steps and projection as GetLjvLoteBancoLojaByEntitySearch.
            // GetLjvLoteBancoLojaByKey and the ById and ByExample no-association variants read
            // through here.
            System.Collections.Generic.List<EntitySearch> searchs = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var expression = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(searchs,this.GetExcludedFilters());

            List<EntitySearch> localSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(localSearchs, ref expression, queryParameters);
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                string expressionToAppend =  EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParameters);
                if (!String.IsNullOrEmpty(expressionToAppend))
                    expression = expression + (String.IsNullOrEmpty(expression) ? "" : " And ") + expressionToAppend;
            }                        
            
            // As in the other searches, "true" stands in for an empty predicate so that every row
            // matches.
            if (string.IsNullOrEmpty(expression))
                expression = "true";

            return (
                    from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(expression, queryParameters.ToArray())
                    select
                        new LjvLoteBancoLoja
                    {
                        DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                        FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                        FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                        FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                        FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                        FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                        FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                        IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                        LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                        NumeroLote = entity0.NUMERO_LOTE,
                        Tabela = entity0.TABELA
                    });
        }
        /// <summary>
        /// Filters exactly as the searches do, then pages the ordered result. Example: skip 20 and
        /// take 10 return the 21st to 30th matching rows by id, and a take of 0 returns nothing.
        /// </summary>
        [IgnoreAttribute()]
        public System.Linq.IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            System.Collections.Generic.List<EntitySearch> searchs = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var expression = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(searchs,this.GetExcludedFilters());

            List<EntitySearch> localSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(localSearchs, ref expression, queryParameters);
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                string expressionToAppend =  EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParameters);
                if (!String.IsNullOrEmpty(expressionToAppend))
                    expression = expression + (String.IsNullOrEmpty(expression) ? "" : " And ") + expressionToAppend;
            }                        
            
            if (string.IsNullOrEmpty(expression))
                expression = "true";

            // Ordering by ID_LOTE_BANCO_LOJA is needed before Skip, since LINQ to Entities accepts
            // Skip only on sorted input, and the fixed order keeps pages consistent between calls.
            return (
                    from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(expression, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA)
                    select
                        new LjvLoteBancoLoja
                    {
                        DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                        FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                        FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                        FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                        FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                        FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                        FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                        IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                        LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                        NumeroLote = entity0.NUMERO_LOTE,
                        Tabela = entity0.TABELA
                    }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts matching rows after the same exclusion and field-replacement steps as the
        /// searches. It takes no j search, so only the serialized search list narrows the count.
        /// </summary>
        [IgnoreAttribute()]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch) {
            System.Collections.Generic.List<EntitySearch> searchs = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var expression = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(searchs,this.GetExcludedFilters());

            List<EntitySearch> localSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(localSearchs, ref expression, queryParameters);

            if (string.IsNullOrEmpty(expression))
                expression = "true";

            // Selecting a constant lets the database count rows without materializing any entity.
            return (
                    from entity in DbContext.LJV_LOTE_BANCO_LOJA.Where(expression, queryParameters.ToArray())
                    select 1).Count();
        }

        
        /// <summary>
        /// base.Submit calls this for each updated LjvOperacaoVenda entry. It applies the change to
        /// the shared context with no original, and the write reaches the database only when
        /// PersistChangeSet calls SaveChanges.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjvOperacaoVenda(LjvOperacaoVenda entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Called for each inserted entry; the key assigned by the save is read back in Submit
        /// through RefreshKeys.
        /// </summary>
        [InsertAttribute()]
        public void InsertLjvOperacaoVenda(LjvOperacaoVenda entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Called for each deleted entry; a mapped delete gets a null RealValue in Submit.
        /// </summary>
        [DeleteAttribute()]
        public void DeleteLjvOperacaoVenda(LjvOperacaoVenda entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        
        /// <summary>
        /// Same Update pattern for LjvOperacaoVendaCondPgto, saved later by PersistChangeSet.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjvOperacaoVendaCondPgto(LjvOperacaoVendaCondPgto entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Same Insert pattern for LjvOperacaoVendaCondPgto.
        /// </summary>
        [InsertAttribute()]
        public void InsertLjvOperacaoVendaCondPgto(LjvOperacaoVendaCondPgto entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Same Delete pattern for LjvOperacaoVendaCondPgto.
        /// </summary>
        [DeleteAttribute()]
        public void DeleteLjvOperacaoVendaCondPgto(LjvOperacaoVendaCondPgto entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Same Update pattern for LjvLoteBancoLoja, applied to the context that the
        /// LjvLoteBancoLoja queries above also read from.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Same Insert pattern for LjvLoteBancoLoja.
        /// </summary>
        [InsertAttribute()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Same Delete pattern for LjvLoteBancoLoja.
        /// </summary>
        [DeleteAttribute()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Same Update pattern for LjvOperacaoVendaLoja.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjvOperacaoVendaLoja(LjvOperacaoVendaLoja entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Same Insert pattern for LjvOperacaoVendaLoja.
        /// </summary>
        [InsertAttribute()]
        public void InsertLjvOperacaoVendaLoja(LjvOperacaoVendaLoja entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Same Delete pattern for LjvOperacaoVendaLoja.
        /// </summary>
        [DeleteAttribute()]
        public void DeleteLjvOperacaoVendaLoja(LjvOperacaoVendaLoja entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Same Update pattern for LjvOperacaoVendaTipoCliente.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjvOperacaoVendaTipoCliente(LjvOperacaoVendaTipoCliente entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Same Insert pattern for LjvOperacaoVendaTipoCliente.
        /// </summary>
        [InsertAttribute()]
        public void InsertLjvOperacaoVendaTipoCliente(LjvOperacaoVendaTipoCliente entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Same Delete pattern for LjvOperacaoVendaTipoCliente; like the other change methods, it
        /// only runs inside base.Submit.
        /// </summary>
        [DeleteAttribute()]
        public void DeleteLjvOperacaoVendaTipoCliente(LjvOperacaoVendaTipoCliente entity) {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

    }
}
