namespace Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento
{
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
        
    /// <summary>
    /// Domain service: MotivoCancelamento.MotivoCancelamentoDomainService
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMotivoCancelamentoDomainService",CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class MotivoCancelamentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize so that base initialization, the authorization context and the proxy
        /// setting run once per instance; a later call with a different DomainServiceContext is
        /// ignored and the first context stays in effect.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// Held only for the lazy creation in DbContext; when a context is passed to the
        /// constructor this value is never read.
        /// </summary>
        private string connectionString;
        private readonly bool[] _trueMetaCondition = new bool[1] {true};
        private readonly bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// True only while SaveEntities runs its Submit call; when set, Submit captures each
        /// entity's key before saving and writes a before/after pair into _keyMappings after
        /// saving.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities clears this list on each call and returns the list itself rather than a
        /// copy, so a list a caller kept from one call is emptied and refilled by the next.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set most recently passed through Submit, after
        /// AdjustHierarchyForSaving; it is not reset when Submit ends, so GetChangeSet still
        /// returns it afterwards, and it is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet and completed and disposed in Submit, so it is non-null only
        /// between those two points of a single Submit; it stays null when the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Static, so one helper instance is shared by every service instance in the process once
        /// the lookup in SecurityHelper succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper = null;
        //Para Gpecon
        private bool _hasGpeconControl = false;
        
        public bool IsSecure {get; set;}

        /// <summary>
        /// Passed both to the context constructor and to the security helper lookups; it can be
        /// null when a constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers{get;set;}

        /// <summary>
        /// Resolves the helper by name on first use. If the lookup throws, the exception is caught,
        /// the field stays null and the next access tries again; the three Current... methods below
        /// check for null and fall back to 0 or an empty array.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch{}
                }
                //Dll de negócio
                return _securityHelper;
            }
        }
        
        /// <summary>
        /// Reflects the flag computed inside DbContext when it creates the context, so it reads
        /// false until DbContext has been accessed and stays false for a context supplied to the
        /// constructor.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// Domain contextx
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            // Creates the context on first access from connectionString and Headers and sets its
            // command timeout to 180 seconds; every later access returns the same instance until
            // Dispose.
            get 
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control is on when the Gpecon id is positive and either the user is
                    // not multi-Gpecon or the Gpecon id differs from the Beltaro id. For example,
                    // with IdGpecon 5, IdBeltaro 5 and a multi-Gpecon user, the flag is false.
                    // This is computed only when the context is created here, so a context passed
                    // to the constructor leaves the flag false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }
        /// <summary>
        /// Backing field for DbContext. Whether supplied by the constructor or created lazily,
        /// Dispose below disposes it, so a caller that passes its own context hands over its
        /// lifetime to this service.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;        
 
        /// <summary>
        /// Returns the full display name of the assembly holding the context type, including
        /// version, culture and public key token.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Reading this property creates the context if it does not exist yet, with the side
        /// effects described in DbContext.
        /// </summary>
        public Database Database
        {
            get { return DbContext.Database; }
        }
        
        /// <summary> 
        /// Initializes a new instance of the <see cref="MotivoCancelamentoDomainService" /> class.
        /// </summary> 
        public MotivoCancelamentoDomainService() 
            : this("", null, null)
        {
        }

        /// <summary> 
        /// Initializes a new instance of the <see cref="MotivoCancelamentoDomainService" /> class.
        /// </summary> 
        public MotivoCancelamentoDomainService(string connectionString) 
            : this(connectionString, null, null)
        {
        }

        /// <summary> 
        /// Initializes a new instance of the <see cref="MotivoCancelamentoDomainService" /> class.
        /// </summary> 
        public MotivoCancelamentoDomainService(Dictionary<string, string> headers) 
                : this ("", null, headers)
        {
        }
            
        /// <summary> 
        /// Initializes a new instance of the <see cref="MotivoCancelamentoDomainService" /> class.
        /// </summary> 
        public MotivoCancelamentoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) 
                : this ("", dataContext, headers)
        {
        }

        /// <summary> 
        /// Initializes a new instance of the <see cref="MotivoCancelamentoDomainService" /> class.
        /// </summary> 
        public MotivoCancelamentoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) 
        {
            // Every constructor chains here; nothing touches the database until DbContext or
            // something that reads it is first used.
            this.connectionString = connectionString;
            this.Headers = headers;
            // A non-null dataContext makes DbContext skip its creation block, so the 180-second
            // timeout and the HasGpeconControl computation are not applied to it.
            this._dbContext = dataContext;
        }
        
        /// <summary>
        /// Shorthand that always turns key mapping on, so the returned list carries a before/after
        /// pair for each entity with a non-empty key.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries,true);
        }

        /// <summary>
        /// Runs a whole list of entries through Submit: initialize, clear the previous mappings,
        /// switch key mapping on for this call only, submit, switch it off and return the mappings.
        /// The returned list is empty when key mapping is off or no entity had a non-empty key. The
        /// reset after Submit is not reached when Submit throws.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries,bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty list, and skips initialization entirely, so
            // callers must check for null.
            if(changeSetEntries.Count == 0) { return null; }
            
            // Initialization has to come before Submit because the base Submit works against the
            // service context set up there.
            this.Initialize();

            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;

            // Entry ids and operations are taken from the given entries as they are; the ChangeSet
            // is built straight from them.
            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Count the query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Initializes the service context for the service, deserializing the user profile.
        /// </summary>
        /// <param name="context">Context information for the service.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Besides the base setup, this reads DbContext, so the context is created here if it
            // does not exist yet. Turning off proxy creation makes entities materialized
            // afterwards plain instances without lazy-loading or change-tracking proxies.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(object)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set last seen by Submit, or null if Submit has not run on this
        /// instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet; 
        }

        /// <summary>
        /// Saves only when a context already exists; if nothing created one, no save happens and
        /// the method still returns true. Any failure from SaveChanges is rethrown as a
        /// DomainException whose message is built by GetCompleteMessage with the "Fail by saving
        /// data:" prefix; the caught exception is not attached as inner exception.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if(_dbContext != null)
                    DbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources
        /// false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Returns DbContext, creating it if needed; the filter helpers and PersistChangeSet's
        /// provider check use it.
        /// </summary>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies one entity change to the context with the given original values; nothing is
        /// written until SaveCustomChanges or a Submit saves the context.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the helper could not be resolved or when it returns null for the current
        /// connection and headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        /// <summary>
        /// Returns 0 when the helper is missing or returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        /// <summary>
        /// Returns an empty array, never null, when the helper is missing or yields null.
        /// </summary>
        private int [] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull()) return new int [] {};
            int [] currentBrandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return currentBrandInfo ?? new int [] {};
        }

        /// <summary>
        /// Wraps one entity change into a single ChangeSetEntry with id 0. The operation is
        /// converted by name from ChangeOperation to DomainOperation with Enum.Parse, so Insert
        /// becomes Insert and Delete becomes Delete; a name that DomainOperation lacks makes
        /// Enum.Parse throw ArgumentException. Key mapping is not switched on here, so no mappings
        /// are recorded.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var cvChangeSet = new ChangeSetEntry[]{new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
                    {HasMemberChanges = true}};

            // A null context falls back to the parameterless Initialize; either way initialization
            // runs before Submit as the base Submit needs it.
            if (context == null) { this.Initialize(); }
            else { this.Initialize(context); }

            this.Submit(new ChangeSet(cvChangeSet));
        }

        /// <summary>
        /// Same conversion as the single-entity overload, but for a list; an empty list returns
        /// before initializing anything.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;
            var cvChangeSetLst = new List<ChangeSetEntry>();
            // Entry ids are the list positions, so three changes get ids 0, 1 and 2 and each entry
            // in the ChangeSet has its own id.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                cvChangeSetLst.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                    {HasMemberChanges = true } );
            }
            
            if (context == null) { this.Initialize(); }
            else { this.Initialize(context); }

            this.Submit(new ChangeSet(cvChangeSetLst));
        }
        
        /// <summary>
        /// Saves changes queued by AddCustomChanges. No TransactionScope is opened here, so the
        /// save runs without the scope PersistChangeSet would create, and errors surface as the
        /// DomainException from InvokeSaveChanges.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }
        
        /// <summary>
        /// Returns true for every change set, so the early return false in Submit is never taken.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        
        /// <summary>
        /// Called in Submit after keys are captured and before the base Submit runs; it has no
        /// body.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                
            }
        }
        
        /// <summary>
        /// Called after the finally block, so it runs only when Submit did not throw, and it runs
        /// even when the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            
        }
        
        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is created and before saving;
        /// it has no body.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only when the change set has no errors, after key mapping and before the scope is
        /// completed; it has no body.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Returns the same change set, so currentChangeSet and the set passed to the base Submit
        /// are the caller's own object.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps the base Submit with key capture, commit and cleanup. Order matters: keys are read
        /// before saving so inserted entities still show their pre-save values, the base Submit
        /// runs the domain operations and PersistChangeSet, and only a change set without errors
        /// gets keys refreshed, mappings recorded and the scope completed. Any exception is
        /// rethrown as DomainException and the scope is disposed either way; the return value is
        /// the base Submit result.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            var succeded = false;
            try
            {
                // Stores the change set before anything can fail, so GetChangeSet returns it even
                // when Submit throws.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) { return false; }

                // Maps each entity to its key string captured before saving; after saving it tells
                // which entities take part in key mapping and supplies their pre-save key.
                var dicDataControl = new Dictionary<object, object>();

                // For each entity, the key is its key property values joined with ":::", or the
                // EntityUniqueKey property when the type declares no key; for key values 7 and 2
                // the key is "7:::2". An entity whose key string is null or empty is skipped. If
                // the same entity object appears twice, Dictionary.Add throws and the catch below
                // rethrows it as DomainException.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var t = entry.Entity.GetType();
                        var keys = t.GetKeyProperties();
                        if(keys.Count == 0)
                            keys.Add("EntityUniqueKey");

                        string key = string.Join(":::",keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        if(!key.IsNullOrEmpty()) 
                            dicDataControl.Add(entry.Entity,key);
                    }
                }

                // Runs after key capture so the hook sees entities in their pre-save state; it has
                // no body.
                this.OnSavingChanges(changeSet);

                // The base Submit authorizes and validates the change set, calls the Insert,
                // Update and Delete methods below for each entry, then calls PersistChangeSet,
                // which saves inside the new transaction scope; it returns false when the change
                // set ends up with errors.
                succeded = base.Submit(changeSet);
                
                // Post-save work runs only for an error-free change set; with errors the scope is
                // never completed and the finally block disposes it, so the transaction is rolled
                // back.
                if (!changeSet.HasError)
                {

                    // RefreshKeys is called only for entities of type Entity whose operation is
                    // Insert; updated and deleted entities keep their current key values.
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        if (entry.Entity is Entity)
                        {
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Entity)(object)entry.Entity).RefreshKeys();
                        }

                        // Recomputes the key after saving in the same way as before saving, for
                        // entities captured earlier. RealValue is null for a delete and otherwise
                        // the post-save key; TempValue is the pre-save key for an insert and
                        // otherwise the post-save key. If an inserted row's key was "0" before
                        // saving and "42" after, the pair is TempValue "0" and RealValue "42"; an
                        // update of key 5 gives "5" and "5"; a delete of key 5 gives TempValue "5"
                        // and RealValue null.
                        if (_controlKeyMapping)
                        {
                            if (dicDataControl.ContainsKey(entry.Entity))
                            {
                                var t = entry.Entity.GetType();
                                var keys = t.GetKeyProperties();
                                if (keys.Count == 0)
                                    keys.Add("EntityUniqueKey");

                                string key = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                                if (!key.IsNullOrEmpty())
                                {
                                    _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = t.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? dicDataControl[entry.Entity].ToString() : key
                                    });
                                }
                            }
                        }
                    }
                    // The hook runs before Complete, so it still runs inside the transaction;
                    // Complete then marks the scope to commit when the finally block disposes it.
                    this.OnTransactedChanges(changeSet);
                    //Libera a transação
                    if (!transactionScope.IsNull()) { transactionScope.Complete(); }
                }
            }
            catch (Exception ex)
            {
                // The rethrown DomainException takes the caught exception's message and its inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was never completed rolls the transaction back; setting
                // the field to null lets the next Submit start without a leftover scope.
                if (!transactionScope.IsNull()) { transactionScope.Dispose(); transactionScope = null; }
            }
            // Reached only when no exception escaped the try block; by now the transaction has
            // already been committed or rolled back, so these steps run outside it.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return succeded;
        }

        /// <summary>
        /// Called by the base Submit after the domain operations have applied their changes to the
        /// context. The scope uses Required, so it joins an ambient transaction if one exists and
        /// otherwise starts one, with ReadCommitted isolation. It is deliberately left open: Submit
        /// completes and disposes it after key mapping. The result is true unless InvokeSaveChanges
        /// throws.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // When the context's provider name is exactly "SQLite" no scope is created, so saving
            // runs without a TransactionScope from this service and the Complete and Dispose calls
            // in Submit are skipped.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null :
            new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = IsolationLevel.ReadCommitted
            });

            // Uses the base class's ChangeSet property, which holds the set being submitted.
            this.OnTransactingChanges(this.ChangeSet);

            var completed = this.InvokeSaveChanges();

            return completed;
        }
        
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the filter helper with this service's context, creating the context if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        
        [Ignore]
        public string GetMetaData(string entityName, Boolean forceAll = false)
        {
            // Serializes the list built by GetMetaDataObject to a string, using the default for
            // removeParentComposition.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, Boolean forceAll = false, Boolean removeParentComposition = false)
        {
            // Each block matches one full type name and adds one descriptive record, so a known
            // name gives one record and an unknown name gives an empty list.
            var entityReferencesInfo = new List<BeltaroEntityReferenceInfo>();
            
            // ClearMethodName, QueryMethodName and CountingMethodName hold the names of methods in
            // this class as strings, so renaming ClearLjvMotivoCancelamento,
            // GetPagedLjvMotivoCancelamento or GetLjvMotivoCancelamentoCounting requires changing
            // these strings too. Type.GetType with a name that carries no assembly searches only
            // the calling assembly and mscorlib, so the entity type must live in this assembly.
            if(entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamento" }))
            {
                entityReferencesInfo.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvMotivoCancelamento",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvMotivoCancelamento",
                    ClearMethodName = "ClearLjvMotivoCancelamento",
                    QueryMethodName = "GetPagedLjvMotivoCancelamento",
                    
                    CountingMethodName = "GetLjvMotivoCancelamentoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamento").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamento").GetFunctionalPoints(false, forceAll)
                });
            }
            // Same record layout for the second type; its query and count names point to
            // GetPagedLjvLoteBancoLoja and GetLjvLoteBancoLojaCounting below.
            if(entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvLoteBancoLoja" }))
            {
                entityReferencesInfo.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll)
                });
            }
            if(entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamentoBandeira" }))
            {
                entityReferencesInfo.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvMotivoCancelamentoBandeira",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvMotivoCancelamentoBandeira",
                    ClearMethodName = "ClearLjvMotivoCancelamentoBandeira",
                    QueryMethodName = "GetPagedLjvMotivoCancelamentoBandeira",
                    
                    CountingMethodName = "GetLjvMotivoCancelamentoBandeiraCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamentoBandeira").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamentoBandeira").GetFunctionalPoints(false, forceAll)
                });
            }

            // The list is freshly built on each call, so callers may change it without affecting
            // later calls.
            return entityReferencesInfo;
        }

        /// <summary>
        /// Para cada assembly de acordo ao erp ou não é carregado no polvo seus dominios, factories e services
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(Boolean erp)
        {
            // Returns a two-element array: a fixed name and the text of an embedded resource read
            // from this assembly; the erp flag picks which name and which resource. The resource
            // names must match the embedded manifest names exactly.
            if(erp)
            {
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory" , AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_MobileDataDomains" , AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }
        /// <summary>
        /// Para cada assembly de acordo ao erp ou não é carregado no polvo seus dominios, factories e services
        /// </summary>
        [Ignore]
        public string[] GetClientService(Boolean erp)
        {
            // Same two-element pattern as GetClientDomains, picking the service resource by the
            // erp flag.
            if(erp)
            {
                return new string[] { "OperacionalLojaCarga_MotivoCancelamentoClientErpService" , AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MotivoCancelamentoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_motivoCancelamentoService" , AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.motivoCancelamentoService.res", Assembly.GetExecutingAssembly()) };
            }
        }
        /// <summary>
        /// Para cada assembly de acordo ao erp ou não é carregado no polvo seus dominios, factories e services
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, Boolean erp)
        {
            // Both branches return an empty array for any entityName, so no client factory is
            // supplied for these types.
            if(erp)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp)
        {
            // Both branches return an empty array for any entityName, so no custom factory events
            // are supplied.
            if(erp)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }
        
        [Ignore]
        public IEnumerable<LjvMotivoCancelamento> ClearLjvMotivoCancelamento()
        {
            // Returns a list holding one new default-valued instance, a blank record;
            // GetMetaDataObject names this method as the ClearMethodName for the type.
            List<LjvMotivoCancelamento> resultList = new List<LjvMotivoCancelamento>();
            resultList.Add(new LjvMotivoCancelamento());

            return resultList;
        }
        
        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            // Same blank-record pattern for LjvLoteBancoLoja.
            List<LjvLoteBancoLoja> resultList = new List<LjvLoteBancoLoja>();
            resultList.Add(new LjvLoteBancoLoja());

            return resultList;
        }
        
        [Ignore]
        public IEnumerable<LjvMotivoCancelamentoBandeira> ClearLjvMotivoCancelamentoBandeira()
        {
            // Same blank-record pattern for LjvMotivoCancelamentoBandeira.
            List<LjvMotivoCancelamentoBandeira> resultList = new List<LjvMotivoCancelamentoBandeira>();
            resultList.Add(new LjvMotivoCancelamentoBandeira());

            return resultList;
        }
        
        /// <summary>
        ///  Method to get LJV_MOTIVO_CANCELAMENTO 
        /// </summary>
        /// <returns> IQueryable LjvMotivoCancelamento.</returns> 
        [Query(HasSideEffects=false)]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamento()
        {
            // The Query attribute exposes this to clients; the projection maps each column to a
            // property and is translated into SQL when enumerated, with no filter and no ordering.
            var resultQuery = DbContext.LJV_MOTIVO_CANCELAMENTO;
            return from entity0 in resultQuery
                   select new LjvMotivoCancelamento
                   {
                     DescMotivoCancelamento = entity0.DESC_MOTIVO_CANCELAMENTO,
                     IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                     Inativo = entity0.INATIVO,
                     IndicaCancelamentoItem = entity0.INDICA_CANCELAMENTO_ITEM
                   }
                   ;
        }
        
        /// <summary>
        ///  Method to get LJV_MOTIVO_CANCELAMENTO without references
        /// </summary>
        /// <returns> IQueryable LjvMotivoCancelamento.</returns> 
        [Ignore]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoNoAssociations()
        {
            // Same projection as GetLjvMotivoCancelamento; it differs only in being marked Ignore,
            // so it is not exposed as a client query.
            var resultQuery = DbContext.LJV_MOTIVO_CANCELAMENTO;
            return from entity0 in resultQuery
                   select new LjvMotivoCancelamento
                   {
                     DescMotivoCancelamento = entity0.DESC_MOTIVO_CANCELAMENTO,
                     IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                     Inativo = entity0.INATIVO,
                     IndicaCancelamentoItem = entity0.INDICA_CANCELAMENTO_ITEM
                   }
                   ;
        }
        
        /// <summary>
        ///  Method to get LJV_LOTE_BANCO_LOJA 
        /// </summary>
        /// <returns> IQueryable LjvLoteBancoLoja.</returns> 
        [Query(HasSideEffects=false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Exposed client query over the whole table, projecting every column into
            // LjvLoteBancoLoja without filter or ordering.
            var resultQuery = DbContext.LJV_LOTE_BANCO_LOJA;
            return from entity0 in resultQuery
                   select new LjvLoteBancoLoja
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
                   }
                   ;
        }
        
        /// <summary>
        ///  Method to get LJV_LOTE_BANCO_LOJA without references
        /// </summary>
        /// <returns> IQueryable LjvLoteBancoLoja.</returns> 
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // Same projection as GetLjvLoteBancoLoja, marked Ignore so it is not a client query.
            var resultQuery = DbContext.LJV_LOTE_BANCO_LOJA;
            return from entity0 in resultQuery
                   select new LjvLoteBancoLoja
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
                   }
                   ;
        }

        /// <summary>
        /// DomainService Method to get retrieve collections of filter data beltaro relation ship
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // For each of the three tables, asks the context which columns have filtering
            // disabled, as "TABLE.COLUMN" names. Each disabled column adds two entries,
            // "Type|Property" and "Type|TABLE.COLUMN". If the first table's list holds only
            // "LJV_MOTIVO_CANCELAMENTO.INATIVO", the result gains "LjvMotivoCancelamento|Inativo"
            // and "LjvMotivoCancelamento|LJV_MOTIVO_CANCELAMENTO.INATIVO". Every filtered query
            // and count below calls this, so each runs three lookups for all three tables,
            // whichever type it queries.
            var resultExcludedFilters = new List<string>();
            string[] resultdisabledFilters = this.GetEDM().GetFilteringDisabledList("LJV_MOTIVO_CANCELAMENTO");
            if (resultdisabledFilters.Length > 0)
            {
                if (resultdisabledFilters.Contains("LJV_MOTIVO_CANCELAMENTO.DESC_MOTIVO_CANCELAMENTO"))
                {
                    resultExcludedFilters.Add("LjvMotivoCancelamento|DescMotivoCancelamento");
                    resultExcludedFilters.Add("LjvMotivoCancelamento|LJV_MOTIVO_CANCELAMENTO.DESC_MOTIVO_CANCELAMENTO");
                }
                if (resultdisabledFilters.Contains("LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO"))
                {
                    resultExcludedFilters.Add("LjvMotivoCancelamento|IdMotivoCancelamento");
                    resultExcludedFilters.Add("LjvMotivoCancelamento|LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO");
                }
                if (resultdisabledFilters.Contains("LJV_MOTIVO_CANCELAMENTO.INATIVO"))
                {
                    resultExcludedFilters.Add("LjvMotivoCancelamento|Inativo");
                    resultExcludedFilters.Add("LjvMotivoCancelamento|LJV_MOTIVO_CANCELAMENTO.INATIVO");
                }
                if (resultdisabledFilters.Contains("LJV_MOTIVO_CANCELAMENTO.INDICA_CANCELAMENTO_ITEM"))
                {
                    resultExcludedFilters.Add("LjvMotivoCancelamento|IndicaCancelamentoItem");
                    resultExcludedFilters.Add("LjvMotivoCancelamento|LJV_MOTIVO_CANCELAMENTO.INDICA_CANCELAMENTO_ITEM");
                }
            }
            // Checks every LJV_LOTE_BANCO_LOJA column one by one, with the same two-entry rule as
            // above.
            string[] resultdisabledFiltersLJV_LOTE_BANCO_LOJA = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Length > 0)
            {
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (resultdisabledFiltersLJV_LOTE_BANCO_LOJA.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    resultExcludedFilters.Add("LjvLoteBancoLoja|Tabela");
                    resultExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            // For this table only the id column is checked, so no other column of it can be
            // excluded here.
            string[] resultdisabledFiltersLJV_MOTIVO_CANCELAMENTO_BANDEIRA = this.GetEDM().GetFilteringDisabledList("LJV_MOTIVO_CANCELAMENTO_BANDEIRA");
            if (resultdisabledFiltersLJV_MOTIVO_CANCELAMENTO_BANDEIRA.Length > 0)
            {
                if (resultdisabledFiltersLJV_MOTIVO_CANCELAMENTO_BANDEIRA.Contains("LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA"))
                {
                    resultExcludedFilters.Add("LjvMotivoCancelamentoBandeira|IdMotivoCancelamentoBandeira");
                    resultExcludedFilters.Add("LjvMotivoCancelamentoBandeira|LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA");
                }
            }
            return resultExcludedFilters;
        }

        [Ignore]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeiraByEntitySearchId(Guid entitySearchId)
        {
            // The cached entry is read as an array whose element 0 is the serialized entity search
            // and element 1 the j-expression, so it must hold at least two elements.
            string[] entitySearchString = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
                    return GetLjvMotivoCancelamentoBandeiraByEntitySearch(
                        entitySearchString[0], entitySearchString[1]);
        }
        /// <summary>
        /// Method to get LJV_MOTIVO_CANCELAMENTO_BANDEIRA without references
        /// </summary>
        /// <returns> IQueryable LjvMotivoCancelamentoBandeira.</returns> 
        [Ignore]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeiraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as above, routed to the variant without associations.
            string[] entitySearchString = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
                    return GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations(
                        entitySearchString[0], entitySearchString[1]);
        }
        /// <summary>
        /// Method to get LJV_MOTIVO_CANCELAMENTO_BANDEIRA by expression
        /// </summary>
        /// <param name="entity">Expression reference to LJV_MOTIVO_CANCELAMENTO_BANDEIRA</param> 
        /// <returns> IQueryable LjvMotivoCancelamentoBandeira.</returns>
        [Ignore]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeiraByExample(LjvMotivoCancelamentoBandeira entity)
        {
            // Builds search expressions from the example entity, serializes them and passes them
            // on with an empty j-expression, so searching by example follows the same string-based
            // filter path as a serialized search.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string entitySearch = SerializationManager<List<EntitySearch>>.
                    ObjectToString(searchList);
            
            return GetLjvMotivoCancelamentoBandeiraByEntitySearch(entitySearch, "");
        }
        /// <summary>
        /// Method to get LJV_MOTIVO_CANCELAMENTO_BANDEIRA by expression without references
        /// </summary>
        /// <param name="entity">Expression reference to LJV_MOTIVO_CANCELAMENTO_BANDEIRA</param> 
        /// <returns> IQueryable LjvMotivoCancelamentoBandeira.</returns>
        [Ignore]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeiraByExampleNoAssociations(LjvMotivoCancelamentoBandeira entity)
        {
            // Same as the example search above but routed to the variant without associations.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string entitySearch = SerializationManager<List<EntitySearch>>.
                    ObjectToString(searchList);
            
            return GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations(entitySearch, "");
        }
        /// <summary>
        /// Method to get LJV_MOTIVO_CANCELAMENTO_BANDEIRA by primary key
        /// </summary>
        /// <param name="idMotivoCancelamentoBandeira">idMotivoCancelamentoBandeira of LJV_MOTIVO_CANCELAMENTO_BANDEIRA</param> 
        /// <returns>LjvMotivoCancelamentoBandeira.</returns>
        [Ignore]
        public LjvMotivoCancelamentoBandeira GetLjvMotivoCancelamentoBandeiraByKey( System.Int32 idMotivoCancelamentoBandeira)
        {
            // Builds a single expression of property IdMotivoCancelamentoBandeira, operator "=="
            // and the given Int32 value, serializes it and runs it through the variant without
            // associations. The identity Select changes nothing, and FirstOrDefault returns null
            // when no row has that key.
            List<EntitySearch> searchList = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LjvMotivoCancelamentoBandeira");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdMotivoCancelamentoBandeira"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMotivoCancelamentoBandeira ));
            searchList.Add(search);
            string entitySearch = SerializationManager<List<EntitySearch>>.
                    ObjectToString(searchList);
            return GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations(entitySearch, "").Select(r=>r).FirstOrDefault();
        }

        [Ignore]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearchId(Guid entitySearchId)
        {
            // Same cache layout as the other ByEntitySearchId methods: element 0 is the serialized
            // search, element 1 the j-expression.
            string[] entitySearchString = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
                    return GetLjvMotivoCancelamentoByEntitySearch(
                        entitySearchString[0], entitySearchString[1]);
        }
        /// <summary>
        /// Method to get LJV_MOTIVO_CANCELAMENTO without references
        /// </summary>
        /// <returns> IQueryable LjvMotivoCancelamento.</returns> 
        [Ignore]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearchString = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
                    return GetLjvMotivoCancelamentoByEntitySearchNoAssociations(
                        entitySearchString[0], entitySearchString[1]);
        }
        /// <summary>
        /// Method to get LJV_MOTIVO_CANCELAMENTO by expression
        /// </summary>
        /// <param name="entity">Expression reference to LJV_MOTIVO_CANCELAMENTO</param> 
        /// <returns> IQueryable LjvMotivoCancelamento.</returns>
        [Ignore]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByExample(LjvMotivoCancelamento entity)
        {
            // Same example-based path as for LjvMotivoCancelamentoBandeira, ending in
            // GetLjvMotivoCancelamentoByEntitySearch with no j-expression.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string entitySearch = SerializationManager<List<EntitySearch>>.
                    ObjectToString(searchList);
            
            return GetLjvMotivoCancelamentoByEntitySearch(entitySearch, "");
        }
        /// <summary>
        /// Method to get LJV_MOTIVO_CANCELAMENTO by expression without references
        /// </summary>
        /// <param name="entity">Expression reference to LJV_MOTIVO_CANCELAMENTO</param> 
        /// <returns> IQueryable LjvMotivoCancelamento.</returns>
        [Ignore]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByExampleNoAssociations(LjvMotivoCancelamento entity)
        {
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string entitySearch = SerializationManager<List<EntitySearch>>.
                    ObjectToString(searchList);
            
            return GetLjvMotivoCancelamentoByEntitySearchNoAssociations(entitySearch, "");
        }
        /// <summary>
        /// Method to get LJV_MOTIVO_CANCELAMENTO by primary key
        /// </summary>
        /// <param name="idMotivoCancelamento">idMotivoCancelamento of LJV_MOTIVO_CANCELAMENTO</param> 
        /// <returns>LjvMotivoCancelamento.</returns>
        [Ignore]
        public LjvMotivoCancelamento GetLjvMotivoCancelamentoByKey( System.Int16 idMotivoCancelamento)
        {
            // Key lookup built as one Property, "==", Value expression; the key here is Int16,
            // boxed with that type into the expression, and a missing row gives null.
            List<EntitySearch> searchList = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LjvMotivoCancelamento");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdMotivoCancelamento"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMotivoCancelamento ));
            searchList.Add(search);
            string entitySearch = SerializationManager<List<EntitySearch>>.
                    ObjectToString(searchList);
            return GetLjvMotivoCancelamentoByEntitySearchNoAssociations(entitySearch, "").Select(r=>r).FirstOrDefault();
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            // Reads element 0 as the serialized search and element 1 as the j-expression from the
            // cached array.
            string[] entitySearchString = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
                    return GetLjvLoteBancoLojaByEntitySearch(
                        entitySearchString[0], entitySearchString[1]);
        }
        /// <summary>
        /// Method to get LJV_LOTE_BANCO_LOJA without references
        /// </summary>
        /// <returns> IQueryable LjvLoteBancoLoja.</returns> 
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearchString = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
                    return GetLjvLoteBancoLojaByEntitySearchNoAssociations(
                        entitySearchString[0], entitySearchString[1]);
        }
        /// <summary>
        /// Method to get LJV_LOTE_BANCO_LOJA by expression
        /// </summary>
        /// <param name="entity">Expression reference to LJV_LOTE_BANCO_LOJA</param> 
        /// <returns> IQueryable LjvLoteBancoLoja.</returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            // Example search for LjvLoteBancoLoja, ending in GetLjvLoteBancoLojaByEntitySearch
            // with no j-expression.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string entitySearch = SerializationManager<List<EntitySearch>>.
                    ObjectToString(searchList);
            
            return GetLjvLoteBancoLojaByEntitySearch(entitySearch, "");
        }
        /// <summary>
        /// Method to get LJV_LOTE_BANCO_LOJA by expression without references
        /// </summary>
        /// <param name="entity">Expression reference to LJV_LOTE_BANCO_LOJA</param> 
        /// <returns> IQueryable LjvLoteBancoLoja.</returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string entitySearch = SerializationManager<List<EntitySearch>>.
                    ObjectToString(searchList);
            
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, "");
        }
        /// <summary>
        /// Method to get LJV_LOTE_BANCO_LOJA by primary key
        /// </summary>
        /// <param name="idLoteBancoLoja">idLoteBancoLoja of LJV_LOTE_BANCO_LOJA</param> 
        /// <returns>LjvLoteBancoLoja.</returns>
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey( System.Int64 idLoteBancoLoja)
        {
            // Key lookup on IdLoteBancoLoja with an Int64 value; a missing row gives null.
            List<EntitySearch> searchList = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LjvLoteBancoLoja");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdLoteBancoLoja"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja ));
            searchList.Add(search);
            string entitySearch = SerializationManager<List<EntitySearch>>.
                    ObjectToString(searchList);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, "").Select(r=>r).FirstOrDefault();
        }

        /// <summary>
        ///  Method to get LJV_MOTIVO_CANCELAMENTO with filter expression
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized filters</param> 
        /// <returns> IQueryable LjvMotivoCancelamento.</returns> 
        [Ignore]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string yields no search terms. The terms then lose any filter listed
            // by GetExcludedFilters, their fields are mapped for this type, and
            // GetEntityQueryExpression fills sqlWhere through ref and adds parameters to the
            // shared list, using the alias "it" that ObjectQuery.Where expects.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var replacedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvMotivoCancelamento), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearch, ref sqlWhere, parameters, "", "it", 0);
            // The j-expression helper appends its parameters to the same list, so both parts of
            // the clause share one parameter set. With search part A and j-expression part B the
            // clause becomes "A And B"; with only B it is just B.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jexp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jexp.IsNullOrEmpty())
                    sqlWhere += (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jexp;
            }
            // With no search terms and no j-expression the clause would be empty, so "true" is
            // used and every row is returned.
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";
            // Applies the clause as an Entity SQL predicate with the collected parameters; the
            // projection below is translated into SQL and runs only when the result is enumerated.
            var resultWhere = DbContext.LJV_MOTIVO_CANCELAMENTO.Where(sqlWhere , parameters.ToArray<ObjectParameter>());
            return from entity0 in resultWhere
                   select new LjvMotivoCancelamento
                   {
                     DescMotivoCancelamento = entity0.DESC_MOTIVO_CANCELAMENTO,
                     IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                     Inativo = entity0.INATIVO,
                     IndicaCancelamentoItem = entity0.INDICA_CANCELAMENTO_ITEM
                   }
 ;
        }

        /// <summary>
        /// Method to get LJV_MOTIVO_CANCELAMENTO without references with filter expression
        /// </summary>
        /// <returns> IQueryable LjvMotivoCancelamento.</returns> 
        [Ignore]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter pipeline as GetLjvMotivoCancelamentoByEntitySearch, producing the same
            // projection; only the name differs.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var replacedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvMotivoCancelamento), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearch, ref sqlWhere, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jexp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jexp.IsNullOrEmpty())
                    sqlWhere += (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jexp;
            }
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";
            var resultWhere = DbContext.LJV_MOTIVO_CANCELAMENTO.Where(sqlWhere , parameters.ToArray<ObjectParameter>());
            return from entity0 in resultWhere
                   select new LjvMotivoCancelamento
                   {
                     DescMotivoCancelamento = entity0.DESC_MOTIVO_CANCELAMENTO,
                     IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                     Inativo = entity0.INATIVO,
                     IndicaCancelamentoItem = entity0.INDICA_CANCELAMENTO_ITEM
                   }
 ;
        }

        /// <summary>
        ///  Method to get LJV_LOTE_BANCO_LOJA with filter expression
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized filters</param> 
        /// <returns> IQueryable LjvLoteBancoLoja.</returns> 
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter pipeline as for LjvMotivoCancelamento, mapping fields against the
            // LjvLoteBancoLoja type and querying LJV_LOTE_BANCO_LOJA.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var replacedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearch, ref sqlWhere, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jexp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jexp.IsNullOrEmpty())
                    sqlWhere += (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jexp;
            }
            // An empty clause becomes "true", returning every row of the table.
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";
            var resultWhere = DbContext.LJV_LOTE_BANCO_LOJA.Where(sqlWhere , parameters.ToArray<ObjectParameter>());
            return from entity0 in resultWhere
                   select new LjvLoteBancoLoja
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
                   }
 ;
        }

        /// <summary>
        /// Method to get LJV_LOTE_BANCO_LOJA without references with filter expression
        /// </summary>
        /// <returns> IQueryable LjvLoteBancoLoja.</returns> 
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same pipeline and projection as GetLjvLoteBancoLojaByEntitySearch under a different
            // name.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var replacedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearch, ref sqlWhere, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jexp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jexp.IsNullOrEmpty())
                    sqlWhere += (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jexp;
            }
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";
            var resultWhere = DbContext.LJV_LOTE_BANCO_LOJA.Where(sqlWhere , parameters.ToArray<ObjectParameter>());
            return from entity0 in resultWhere
                   select new LjvLoteBancoLoja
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
                   }
 ;
        }

        /// <summary>
        ///  Method to get paged LJV_MOTIVO_CANCELAMENTO with filter expression to scroll mode
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized filters</param> 
        /// <param name="skip">How many records to skip</param> 
        /// <param name="take">How many records to retrieve</param> 
        /// <returns> IQueryable LjvMotivoCancelamento.</returns> 
        [Ignore]
        public IQueryable<LjvMotivoCancelamento> GetPagedLjvMotivoCancelamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same filter pipeline as GetLjvMotivoCancelamentoByEntitySearch, followed by paging.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var replacedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvMotivoCancelamento), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearch, ref sqlWhere, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jexp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jexp.IsNullOrEmpty())
                    sqlWhere += (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jexp;
            }
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";
            var resultWhere = DbContext.LJV_MOTIVO_CANCELAMENTO.Where(sqlWhere , parameters.ToArray<ObjectParameter>());
            // Ordering by ID_MOTIVO_CANCELAMENTO comes before Skip because LINQ to Entities
            // accepts Skip only on sorted input, and it keeps pages stable between calls. With
            // skip 20 and take 10 the result holds the 21st to 30th rows in id order.
            return (from entity0 in resultWhere.OrderBy(entity0 => entity0.ID_MOTIVO_CANCELAMENTO)
                   select new LjvMotivoCancelamento
                   {
                     DescMotivoCancelamento = entity0.DESC_MOTIVO_CANCELAMENTO,
                     IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                     Inativo = entity0.INATIVO,
                     IndicaCancelamentoItem = entity0.INDICA_CANCELAMENTO_ITEM
                   }
 ).Skip(skip).Take(take);
        }

        /// <summary>
        ///  Method to get counting with LJV_MOTIVO_CANCELAMENTO filter expression
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entitysearch</param> 
        /// <returns>int Counting.</returns> 
        [Ignore]
        public int GetLjvMotivoCancelamentoCounting(string serializedEntitySearch)
        {
            // Uses the same filter steps as the paged query but takes no j-expression, so with a
            // j-expression the paged rows can be fewer than this count.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var replacedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvMotivoCancelamento), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearch, ref sqlWhere, parameters, "", "it", 0);
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";
            var resultWhere = DbContext.LJV_MOTIVO_CANCELAMENTO.Where(sqlWhere , parameters.ToArray<ObjectParameter>());
            // Selecting a constant before Count lets the database count matching rows without
            // loading any columns.
            return resultWhere.Select(entity => 1).Count();
        }

        /// <summary>
        ///  Method to get paged LJV_LOTE_BANCO_LOJA with filter expression to scroll mode
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized filters</param> 
        /// <param name="skip">How many records to skip</param> 
        /// <param name="take">How many records to retrieve</param> 
        /// <returns> IQueryable LjvLoteBancoLoja.</returns> 
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same filter pipeline as GetLjvLoteBancoLojaByEntitySearch, followed by paging.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var replacedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearch, ref sqlWhere, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jexp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jexp.IsNullOrEmpty())
                    sqlWhere += (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jexp;
            }
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";
            var resultWhere = DbContext.LJV_LOTE_BANCO_LOJA.Where(sqlWhere , parameters.ToArray<ObjectParameter>());
            // Orders by ID_LOTE_BANCO_LOJA before Skip and Take, as LINQ to Entities requires
            // sorted input for Skip.
            return (from entity0 in resultWhere.OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA)
                   select new LjvLoteBancoLoja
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
                   }
 ).Skip(skip).Take(take);
        }

        /// <summary>
        ///  Method to get counting with LJV_LOTE_BANCO_LOJA filter expression
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entitysearch</param> 
        /// <returns>int Counting.</returns> 
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            // Count for LjvLoteBancoLoja built from the serialized search only, without any
            // j-expression.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var replacedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(replacedSearch, ref sqlWhere, parameters, "", "it", 0);
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";
            var resultWhere = DbContext.LJV_LOTE_BANCO_LOJA.Where(sqlWhere , parameters.ToArray<ObjectParameter>());
            return resultWhere.Select(entity => 1).Count();
        }

        /// <summary>
        /// Called by the base Submit for each update entry; it only applies the change to the
        /// context with no original values, and the row is written later when PersistChangeSet
        /// saves.
        /// </summary>
        [Update]
        public void UpdateLjvMotivoCancelamento(LjvMotivoCancelamento entity)
        {
            entity.ApplyChanges(DbContext, null , ChangeOperation.Update );
        }
        /// <summary>
        /// Called by the base Submit for each insert entry; the new row reaches the database in
        /// PersistChangeSet, after which Submit may refresh its keys.
        /// </summary>
        [Insert]
        public void InsertLjvMotivoCancelamento(LjvMotivoCancelamento entity)
        {
            entity.ApplyChanges(DbContext, null , ChangeOperation.Insert );
        }
        /// <summary>
        /// Called by the base Submit for each delete entry; the row is removed when
        /// PersistChangeSet saves, and a key mapping records RealValue null for it.
        /// </summary>
        [Delete]
        public void DeleteLjvMotivoCancelamento(LjvMotivoCancelamento entity)
        {
            entity.ApplyChanges(DbContext, null , ChangeOperation.Delete );
        }
        
        /// <summary>
        /// Update operation for LjvLoteBancoLoja; the change waits in the context until
        /// PersistChangeSet.
        /// </summary>
        [Update]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null , ChangeOperation.Update );
        }
        /// <summary>
        /// Insert operation for LjvLoteBancoLoja, saved by PersistChangeSet.
        /// </summary>
        [Insert]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null , ChangeOperation.Insert );
        }
        /// <summary>
        /// Delete operation for LjvLoteBancoLoja, saved by PersistChangeSet.
        /// </summary>
        [Delete]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null , ChangeOperation.Delete );
        }
        
        /// <summary>
        /// Update operation for LjvMotivoCancelamentoBandeira; the change waits in the context
        /// until PersistChangeSet.
        /// </summary>
        [Update]
        public void UpdateLjvMotivoCancelamentoBandeira(LjvMotivoCancelamentoBandeira entity)
        {
            entity.ApplyChanges(DbContext, null , ChangeOperation.Update );
        }
        /// <summary>
        /// Insert operation for LjvMotivoCancelamentoBandeira, saved by PersistChangeSet.
        /// </summary>
        [Insert]
        public void InsertLjvMotivoCancelamentoBandeira(LjvMotivoCancelamentoBandeira entity)
        {
            entity.ApplyChanges(DbContext, null , ChangeOperation.Insert );
        }
        /// <summary>
        /// Delete operation for LjvMotivoCancelamentoBandeira, saved by PersistChangeSet.
        /// </summary>
        [Delete]
        public void DeleteLjvMotivoCancelamentoBandeira(LjvMotivoCancelamentoBandeira entity)
        {
            entity.ApplyChanges(DbContext, null , ChangeOperation.Delete );
        }
    }
}
