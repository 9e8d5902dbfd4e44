/*
 * Serves LcfOperacao records to remote clients as a domain service over the BeltaroFederado Entity
 * Framework context, and accepts inserts, updates and deletes of them. Every read projects
 * LCF_OPERACAO rows into LcfOperacao objects and adds display labels for two coded columns. Most
 * reads first turn a serialized search definition into a parameterized string predicate. Writes go
 * through Submit: the base class runs the Insert, Update and Delete methods, which stage changes
 * on the context, then PersistChangeSet opens a transaction scope and saves, and Submit completes
 * or discards that scope and, when asked, records how temporary keys map to stored ones. One
 * instance holds the lazily built context, the IsSecure flag and the key-mapping list, and every
 * call made on that instance shares them.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.Operacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;

    // Implements application logic using the BeltaroFederado context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewOperacaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class OperacaoDomainService : DomainService, IDataServiceContext
    {
        #region Constructors

        /// <summary>
        /// Set once Initialize(context) has run, so repeated calls of Initialize(context), as
        /// SubmitData makes on each submit that has a context, skip base initialization and do not
        /// rebuild the authorization context or reset the proxy setting.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Server Connection
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Security Information
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;

        /// <summary>
        /// If user is multigpecon and off-beltaro, functions as gpecon
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Information used in a secure operation
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Variable Instanced to save the connection with server.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;

        /// <summary>
        /// Request headers passed on to the context constructor and to the security helper lookups;
        /// null when a constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// The helper is held in a static field, so all instances share it. It is resolved on first
        /// use, and if resolution throws, the exception is swallowed and null is returned, so the
        /// next access tries again. Callers must check for null, as CurrentIdBeltaro and
        /// CurrentIdGpEcon do.
        /// </summary>
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Reflects the value computed when DbContext first builds its own context. It reads false
        /// until DbContext has been accessed, and it stays false when a ready context was passed to
        /// the constructor, because that path never runs the computation.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Builds the context on first access from the stored connection string and headers, with a
        /// command timeout of 180 seconds, and reuses it afterwards. Example for the flag: a
        /// multi-gpecon user with IdGpecon 7 and IdBeltaro 5 gets gpecon control; the same user
        /// with IdGpecon 5 does not; a single-gpecon user with IdGpecon 0 does not either.
        /// </summary>
        protected Beltaro.Federado.BM.BeltaroFederado DbContext 
        {
            get 
            {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control holds when the user is not multi-gpecon or is working under a
                    // gpecon different from the current Beltaro, and only when IdGpecon is
                    // positive.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
                }

                return _dbContext; 
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines the BeltaroFederado model
        /// type, including its version and culture parts.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property goes through DbContext, so it creates the context if it does not
        /// exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Chains with an empty connection string and no context or headers, so the context is
        /// built lazily from those values on first use.
        /// </summary>
        public OperacaoDomainService() : this("", null, null) { }

        public OperacaoDomainService(string connectionString) : this(connectionString, null, null) { }

        public OperacaoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        
        /// <summary>
        /// A context passed here is used as is. Dispose also disposes it together with this
        /// service, so it is no longer usable once the service is disposed.
        /// </summary>
        public OperacaoDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Mappings collected during the last submit with key mapping on. SaveEntities clears and
        /// returns this same list, so a list it returned earlier is emptied and refilled by the
        /// next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private readonly bool[] _trueMetaCondition = new[] { true };
        private readonly bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// True only while SaveEntities is inside Submit with key mapping requested; Submit reads
        /// it to decide whether to capture keys and record mappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Initializes a new OperacaoDomainService class.
        /// </summary>
        public OperacaoDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // A non-null context here makes DbContext skip its lazy creation and the gpecon
            // computation.
            this._dbContext = dataContext;
        }

        
        #endregion

        #region SaveEntities

        /// <summary>
        /// Saves a list of entities
        /// </summary>
        /// <param name="changeSetEntries">List of entities</param>
        /// <returns>Returns the ChangeSet response containing error and added entities.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Saves a list of entities
        /// </summary>
        /// <param name="changeSetEntries">List of entities</param>
        /// <returns>Returns the ChangeSet response containing error and added entities.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // submitted.
            if (changeSetEntries.Count == 0)
                return null;
            this.Initialize();
            // Clears mappings left from an earlier save before Submit adds new ones.
            _keyMappings.Clear();
            // Must be set before Submit, which reads it both when capturing keys before saving and
            // when writing mappings after saving.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            // Turned off again so later direct Submit calls, for example through SubmitData, do
            // not record mappings.
            _controlKeyMapping = false;
            // Each entry pairs a temporary key with the stored key of one entity; Submit decides
            // the values.
            return _keyMappings;
        }

        #endregion

        /// <summary>
        /// Counts by running the query's own Count, which executes it against the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Stored on the base class so the authorization checks in the operation methods
                // find a non-null AuthorizationContext. The next line creates the context through
                // DbContext if needed and turns off proxy creation, so Entity Framework
                // materializes plain entity types instead of dynamic proxies.
                base.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        #region GetChangeSet
        /// <summary>
        /// Holds the change set of the most recent Submit on this instance. It is set at the start
        /// of Submit and never cleared, so GetChangeSet still returns it after the submit has
        /// ended.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet for each save, then disposed and reset to null in the
        /// finally block of Submit. It stays null when the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Gets a ChangeSet with the changes being performed.
        /// </summary>
        /// <returns>ChangeSet object</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        #endregion

        #region Save Changes
        /// <summary>
        /// Saves only when a context already exists; with no context nothing is saved and true is
        /// still returned. Any failure is rethrown as a DomainException whose message starts with
        /// the prefix shown, followed by the text GetCompleteMessage builds from the exception.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the context whether this service created it or received it through a
        /// constructor, then lets the base class dispose.
        /// </summary>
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
        #endregion

        #region SubmitData

        /// <summary>
        /// Provides access to the EDM context used by the MiddleTier
        /// </summary>
        [Ignore]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM()
        {
            // Goes through DbContext, so the call creates the context if needed.
            return this.DbContext;
        }

        /// <summary>
        /// Stages a change on the context through the entity's ApplyChanges, outside any change
        /// set. It is written only by a later SaveCustomChanges or by the save inside a submit.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when no security helper could be loaded or when the helper returns null for
        /// the given connection and headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Uses the same fallback as CurrentIdBeltaro: 0 for a missing helper or for a null result.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            var current = SecurityHelper.GetCurrentIdGpecon(Headers);
            return current.HasValue ? (int)current : 0;
        }

        /// <summary>
        /// Wraps one entity change as a change set with entry id 0 and submits it. The operation is
        /// converted by name from ChangeOperation to DomainOperation with Enum.Parse, which throws
        /// ArgumentException if the name has no match in DomainOperation. HasMemberChanges is set
        /// on the entry.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSets = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges= true } };

            // With no context the parameterless Initialize is used; otherwise Initialize(context)
            // runs, which does its work only once per instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSets));
        }

        /// <summary>
        /// Does the same as the single-entity overload for a list of changes. An empty list returns
        /// at once, without initializing or submitting.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            var changeSets = new List<ChangeSetEntry>();
            // The loop index becomes the entry id, which keeps ids unique within the change set;
            // three changes get ids 0, 1 and 2 in list order.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSets.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSets));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges or other calls have staged on the context. This path
        /// opens no transaction scope of its own.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }
        #endregion

        #region ChangeSet
        /// <summary>
        /// Returns true, so Submit never stops at this step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }


        /// <summary>
        /// Returns the change set unchanged; Submit stores whatever this returns as the current
        /// change set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Submit works in this order: adjust and store the change set, validate, capture entity
        /// keys when mapping is on, run the saving hook, and let the base class execute the
        /// operations and call PersistChangeSet. On success it then refreshes the keys of inserted
        /// entities, records mappings, runs the transacted hook and completes the scope. The scope
        /// is disposed in finally whether or not it was completed, so a submit that fails or
        /// reports errors leaves the transaction uncommitted. OnSavedChanges and SaveMedia run only
        /// when no exception escaped.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool ret = false;

            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) return false;

                // Maps each entity object to its key text as it was before saving, so inserted
                // entities can later be paired with the keys the database assigned.
                Dictionary<object, object> entityCustomKey = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Uses the entity's key properties, or its EntityUniqueKey property when
                        // it declares none.
                        var entityKeys = entry.Entity.GetType().GetKeyProperties();
                        if (entityKeys.Count == 0)
                            entityKeys.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so a two-part key with values 4 and 9
                        // becomes "4:::9". Entities whose key text is null or empty are left out.
                        // Dictionary.Add throws if the same entity object appears twice in the
                        // change set, and that exception leaves Submit as a DomainException.
                        string value = string.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)).ToList());
                        if (!value.IsNullOrEmpty())
                            entityCustomKey.Add(entry.Entity, value);
                    }
                }

                OnSavingChanges(changeSet);

                // The base Submit runs the Insert, Update and Delete methods and then
                // PersistChangeSet, which opens the transaction scope and saves.
                ret = base.Submit(changeSet);

                // Key refresh, mappings, the transacted hook and scope completion happen only when
                // no entry reported an error.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys, so the values read below are the
                        // stored keys rather than the temporary ones captured before saving.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        
                        // Only entities captured before saving get a mapping.
                        if (_controlKeyMapping && entityCustomKey.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            List<String> entityKeys = entityType.GetKeyProperties();
                            if (entityKeys.Count == 0)
                                entityKeys.Add("EntityUniqueKey");
                            var value = String.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)).ToList());

                            if (!value.IsNullOrEmpty())
                            {
                                // For an insert whose key was "0" before saving and 12 after,
                                // TempValue is "0" and RealValue is "12". For an update, both hold
                                // the current key. For a delete, RealValue is null and TempValue
                                // holds the key.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : value,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entityCustomKey[entry.Entity].ToString() : value
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing the scope lets its disposal in finally commit the save; without
                    // this call, disposal undoes it.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps the caught message but uses the caught exception's inner
                // exception, not the caught exception itself, as its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on both success and failure, so no scope outlives a Submit call.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, whether or not the change set had errors.
            OnSavedChanges(changeSet);


            SaveMedia(changeSet);

            return ret;
        }

        /// <summary>
        /// Called by the base Submit to save. Opens a read-committed transaction scope unless the
        /// context reports the SQLite provider, then saves through InvokeSaveChanges; Submit later
        /// completes and disposes the scope.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            // Runs before saving, inside the new scope.
            this.OnTransactingChanges(this.ChangeSet);

            bool ret = this.InvokeSaveChanges();

            return ret;
        }

        #endregion

        #region IDataServiceContext members

        /// <summary>Gets the meta data properties of an entity to be sended to the client.</summary>
        /// <param name="entityName">Entity NameSpace.EntityName.</param>
        /// <returns>The list data itens that describe the entity.</returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the context, creating the context if needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list from GetMetaDataObject to a string, always without removing the
        /// parent composition.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        /// <summary>
        /// Returns one entry when the name equals the namespace-qualified LcfOperacao name, and an
        /// empty list for any other name.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> retorno = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao"))
            {
                // Type.GetType with a name that has no assembly part searches only the calling
                // assembly and the core library, so these lookups resolve only when LcfOperacao
                // lives in one of them.
                retorno.Add(new BeltaroEntityReferenceInfo()
                {
                    // Entity infos, do no edit it 
                    ClassName = "LcfOperacao",
                    NameSpace = "Beltaro.Adm.Regra.Federado.BV.Operacao", 
                    HasQuickSearch = false, 
                    ParentClassName = null, 
                    DisplayName = "LcfOperacao",
                    ClearMethodName = "ClearLcfOperacao",
                    QueryMethodName = "GetPagedLcfOperacao",
                    CountingMethodName = "GetLcfOperacaoCounting",
                    EdmEntityName = System.Type.GetType("Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = System.Type.GetType("Beltaro.Adm.Regra.Federado.BV.Operacao.LcfOperacao").GetFunctionalPoints(false, forceAll)
                });

            } 
            return retorno;
        }
        #endregion

        #region DomainService Operations
        /// <summary>
        /// The purpose of this function is to return che list of domain services that will be generated and associated with the class given as parameter within the client code generation.
        /// </summary>
        /// <param name="erp">Indicates if the client is a Erp Beltaro(which means it runs in a browser window)</param>
        /// <returns>The list of domains</returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: first the client-side name, then the text of an embedded resource
            // read from this assembly. The erp flag picks which resource.
            if (erp)
            {
                return new string[] { "AdmRegraFederado_ClientErpDataDomainsFactory", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmRegraFederado_MobileDataDomains", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// The purpose of this function is to return che class text code that will be generated and associated with the class given as parameter within the client code generation.
        /// </summary>
        /// <param name="erp">Indicates if the client is a Erp Beltaro(which means it runs in a browser window)</param>
        /// <returns>The string code of the class</returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Uses the same pairing as GetClientDomains, here for the service class code.
            if (erp)
            {
                return new string[] { "AdmRegraFederado_OperacaoClientErpService", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.OperacaoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmRegraFederado_operacaoService", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.operacaoService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// The purpose of this function is to return che list of domain services factpry files that will be generated and associated to the domain containing the classs given as parameter within the client code generation.
        /// </summary>
        /// <param name="entityName">Class name space, for instance Beltaro.Retail.BM.Customer.Customer</param>
        /// <param name="erp">Indicates if the client is a Erp Beltaro(which means it runs in a browser window)</param>
        /// <returns>The list of files</returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so no factory files are produced for any entity
            // name.
            if (erp)
            {
                return new string[] {  };
            }
            else
            {

                return new string[] { };
            }
        }

        /// <summary>
        /// The purpose of this function is to return che list(to be parsed) of custom code containg the new events of each factory available for a given domain
        /// </summary>
        /// <param name="entityName">Domain class name</param>
        /// <param name="erp">Indicates if the client is a Erp Beltaro(which means it runs in a browser window)</param>
        /// <returns>The list of files</returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Likewise returns an empty array in both branches.
            if (erp)
            {
                return new string[] {  };
            }
            else
            {

                return new string[] {  };
            }
        }
        #endregion


        /// <summary>
        /// Returns a one-item list holding a LcfOperacao built by its parameterless constructor;
        /// the metadata names this as the clear method.
        /// </summary>
        [Ignore]
        public IEnumerable<LcfOperacao> ClearLcfOperacao()
        {
            var retorno = new List<LcfOperacao>();
            retorno.Add(new LcfOperacao());

            return retorno;
        }

        /// <summary>
        /// Unfiltered query over all LCF_OPERACAO rows. The inline check runs only when IsSecure is
        /// false, an authorization and service context exist, and the operation being served is
        /// another one; when this method is itself the operation being served, the check is
        /// skipped.
        /// </summary>
        [LcfOperacaoQueryCustomAuthorizationAuto]
	    [Query(HasSideEffects = false)]
        public IQueryable<LcfOperacao> GetLcfOperacao()
        {
           			if(!IsSecure && AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLcfOperacao" )
			{
				var authResult = new LcfOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}

				// A passed check marks the whole instance as secure, so later nested calls on it
				// skip their checks.
				IsSecure = true;
			}

			// The query is deferred: authorization happens now, but rows are read only when the
			// caller enumerates the result.
			var entities = (from entity0 in this.DbContext.LCF_OPERACAO
				 select new LcfOperacao()
				{
					// The label columns are computed inside the query from the code values. For
					// example, LX_TIPO_OPERACAO 60 yields "Financeiro Crédito", and a code not
					// listed, such as 7, yields an empty string.
					DescOperacao = entity0.DESC_OPERACAO,
					DescOperacaoDetalhada = entity0.DESC_OPERACAO_DETALHADA,
					IdOperacao = entity0.ID_OPERACAO,
					Inativo = entity0.INATIVO,
					LxFinalidadeEmissaoNf = entity0.LX_FINALIDADE_EMISSAO_NF,
					LxFinalidadeEmissaoNfName = entity0.LX_FINALIDADE_EMISSAO_NF == (short)(3) ? "Ajuste" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(2) ? "Complementar" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(4) ? "Devolução" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(1) ? "Normal / Retorno" : ""))),
					LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
					LxTipoOperacaoName = entity0.LX_TIPO_OPERACAO == (short)(5) ? "Ajuste de Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(3) ? "Entrada no Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(1) ? "Entrada de Nota Fiscal" : 
(entity0.LX_TIPO_OPERACAO == (short)(60) ? "Financeiro Crédito" : 
(entity0.LX_TIPO_OPERACAO == (short)(50) ? "Financeiro Débito" : 
(entity0.LX_TIPO_OPERACAO == (short)(4) ? "Saída do Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(2) ? "Saida de Nota Fiscal" : "")))))),
					UiClasseNome = entity0.UI_CLASSE_NOME
				});

			return entities;

        }
        
        /// <summary>
        /// Builds the same projection as GetLcfOperacao; in the code shown, each NoAssociations
        /// method builds the same query as its counterpart.
        /// </summary>
        [LcfOperacaoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LcfOperacao> GetLcfOperacaoNoAssociations()
		{
			   			if(!IsSecure && AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLcfOperacaoNoAssociations" )
			{
				var authResult = new LcfOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}

				IsSecure = true;
			}
           			var entities = (from entity0 in this.DbContext.LCF_OPERACAO
			 select new LcfOperacao()
			{
				DescOperacao = entity0.DESC_OPERACAO,
				DescOperacaoDetalhada = entity0.DESC_OPERACAO_DETALHADA,
				IdOperacao = entity0.ID_OPERACAO,
				Inativo = entity0.INATIVO,
				LxFinalidadeEmissaoNf = entity0.LX_FINALIDADE_EMISSAO_NF,
				LxFinalidadeEmissaoNfName = entity0.LX_FINALIDADE_EMISSAO_NF == (short)(3) ? "Ajuste" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(2) ? "Complementar" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(4) ? "Devolução" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(1) ? "Normal / Retorno" : ""))),
				LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
				LxTipoOperacaoName = entity0.LX_TIPO_OPERACAO == (short)(5) ? "Ajuste de Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(3) ? "Entrada no Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(1) ? "Entrada de Nota Fiscal" : 
(entity0.LX_TIPO_OPERACAO == (short)(60) ? "Financeiro Crédito" : 
(entity0.LX_TIPO_OPERACAO == (short)(50) ? "Financeiro Débito" : 
(entity0.LX_TIPO_OPERACAO == (short)(4) ? "Saída do Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(2) ? "Saida de Nota Fiscal" : "")))))),
				UiClasseNome = entity0.UI_CLASSE_NOME
			});

            return entities;

		}

        /// <summary>
        /// Turns the columns whose filtering is disabled into excluded-filter entries, two per
        /// column: one with the property name and one with the table-qualified column name, both
        /// prefixed with "LcfOperacao|". If DESC_OPERACAO is disabled, the list gets
        /// "LcfOperacao|DescOperacao" and "LcfOperacao|LCF_OPERACAO.DESC_OPERACAO". Names in the
        /// disabled list that match none of the checks are ignored.
        /// </summary>
        private List<String> GetExcludedFilters()
        {

            var filters = new List<String>();
            // The lookup reads from the context, creating it if needed.
            var filterData = GetEDM().GetFilteringDisabledList("LCF_OPERACAO");
            // An empty array gives an empty list.
            if (filterData.Length>0)
            {
                if (filterData.Contains("LCF_OPERACAO.DESC_OPERACAO"))
                {
                    filters.Add("LcfOperacao|DescOperacao");	
		            filters.Add("LcfOperacao|LCF_OPERACAO.DESC_OPERACAO");	
                }
                if (filterData.Contains("LCF_OPERACAO.DESC_OPERACAO_DETALHADA"))
                {
                    filters.Add("LcfOperacao|DescOperacaoDetalhada");	
		            filters.Add("LcfOperacao|LCF_OPERACAO.DESC_OPERACAO_DETALHADA");	
                }
                if (filterData.Contains("LCF_OPERACAO.ID_OPERACAO"))
                {
                    filters.Add("LcfOperacao|IdOperacao");	
		            filters.Add("LcfOperacao|LCF_OPERACAO.ID_OPERACAO");	
                }
                if (filterData.Contains("LCF_OPERACAO.INATIVO"))
                {
                    filters.Add("LcfOperacao|Inativo");	
		            filters.Add("LcfOperacao|LCF_OPERACAO.INATIVO");	
                }
                if (filterData.Contains("LCF_OPERACAO.LX_FINALIDADE_EMISSAO_NF"))
                {
                    filters.Add("LcfOperacao|LxFinalidadeEmissaoNf");	
		            filters.Add("LcfOperacao|LCF_OPERACAO.LX_FINALIDADE_EMISSAO_NF");	
                }
                if (filterData.Contains("LCF_OPERACAO.LX_TIPO_OPERACAO"))
                {
                    filters.Add("LcfOperacao|LxTipoOperacao");	
		            filters.Add("LcfOperacao|LCF_OPERACAO.LX_TIPO_OPERACAO");	
                }
                if (filterData.Contains("LCF_OPERACAO.UI_CLASSE_NOME"))
                {
                    filters.Add("LcfOperacao|UiClasseNome");	
		            filters.Add("LcfOperacao|LCF_OPERACAO.UI_CLASSE_NOME");	
                }
            }

            return filters;
        }
        
        /// <summary>
        /// Stores a search definition in the web cache under the Guid's string form, so later calls
        /// can pass only the Guid.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Removes the definition cached under the Guid's string form.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Reads the cached definition back. A missing or non-string entry becomes null through the
        /// as cast and is passed on unchanged.
        /// </summary>
        [Ignore]
        public IQueryable<LcfOperacao> GetLcfOperacaoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            var retVal = this.GetLcfOperacaoByEntitySearch(searchDefinition);

            return retVal;
        }

        [Ignore]
        public IQueryable<LcfOperacao> GetLcfOperacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            var retVal = this.GetLcfOperacaoByEntitySearchNoAssociations(searchDefinition);

            return retVal;
        }

        /// <summary>
        /// Turns the example entity's values into search expressions and serializes them, because
        /// the search method accepts only the serialized form.
        /// </summary>
        [Ignore]
        public IQueryable<LcfOperacao> GetLcfOperacaoByExample(LcfOperacao entity)
        {
            var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

            var retVal = this.GetLcfOperacaoByEntitySearch(serializedEntitySearch);

            return retVal;
        }

        [Ignore]
        public IQueryable<LcfOperacao> GetLcfOperacaoByExampleNoAssociations(LcfOperacao entity)
        {
            var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

            var retVal = this.GetLcfOperacaoByEntitySearchNoAssociations(serializedEntitySearch);

            return retVal;
        }

        /// <summary>
        /// Builds a single IdOperacao == id expression from Property, Operator and Value parts,
        /// serializes it and runs the NoAssociations search. Returns the first match, or null when
        /// no row matches.
        /// </summary>
        [Ignore]
		public LcfOperacao GetLcfOperacaoByKey(short idOperacao)
		{
			var searchDefinitions = new List<EntitySearch>();
			var searchDefinition = new EntitySearch("LcfOperacao");

			searchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdOperacao"));
			searchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			searchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacao));

			searchDefinitions.Add(searchDefinition);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitions);
			// The identity Select leaves the query unchanged before FirstOrDefault runs it.
			return this.GetLcfOperacaoByEntitySearchNoAssociations(serializedEntitySearch).Select(entity => entity).FirstOrDefault();
		}

        /// <summary>
        /// Filtered query. It deserializes the search list, drops filters that GetExcludedFilters
        /// disables, replaces property names with the data keys of LcfOperacao, builds the where
        /// text and its parameters, then appends the optional jEntitySearch expression. An empty
        /// search string gives an empty list and so no filter from it.
        /// </summary>
        [LcfOperacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfOperacao> GetLcfOperacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			if(!IsSecure && AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLcfOperacaoByEntitySearch" )
			{
				var authResult = new LcfOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}

				IsSecure = true;
			}

			var lst = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereClause = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> whereParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(lst, this.GetExcludedFilters());
            var newLst = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(LcfOperacao), true);
			// Fills whereClause and whereParams by reference. The j expression below adds its own
			// parameters to the same list, so both parts share one parameter set.
			newLst.GetEntityQueryExpression(ref whereClause, whereParams);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, whereParams);
                // Joins with " And " only when a clause already exists: clause "A" and expression
                // "B" give "A And B", while an empty clause gives just "B".
                if (!jExpression.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
			// With no filters at all, "true" keeps the predicate valid and matches every row.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";

			// The string predicate is applied to the table entity before projection, so filter
			// names must refer to its members rather than to LcfOperacao properties.
			var entities = this.DbContext.LCF_OPERACAO.Where(whereClause, whereParams.ToArray()).Select(entity0 => new LcfOperacao
                {
					DescOperacao = entity0.DESC_OPERACAO,
					DescOperacaoDetalhada = entity0.DESC_OPERACAO_DETALHADA,
					IdOperacao = entity0.ID_OPERACAO,
					Inativo = entity0.INATIVO,
					LxFinalidadeEmissaoNf = entity0.LX_FINALIDADE_EMISSAO_NF,
					LxFinalidadeEmissaoNfName = entity0.LX_FINALIDADE_EMISSAO_NF == (short)(3) ? "Ajuste" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(2) ? "Complementar" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(4) ? "Devolução" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(1) ? "Normal / Retorno" : ""))),
					LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
					LxTipoOperacaoName = entity0.LX_TIPO_OPERACAO == (short)(5) ? "Ajuste de Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(3) ? "Entrada no Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(1) ? "Entrada de Nota Fiscal" : 
(entity0.LX_TIPO_OPERACAO == (short)(60) ? "Financeiro Crédito" : 
(entity0.LX_TIPO_OPERACAO == (short)(50) ? "Financeiro Débito" : 
(entity0.LX_TIPO_OPERACAO == (short)(4) ? "Saída do Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(2) ? "Saida de Nota Fiscal" : "")))))),
					UiClasseNome = entity0.UI_CLASSE_NOME
                });
            

            return entities;
        }

        [LcfOperacaoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LcfOperacao> GetLcfOperacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{			
	
			if(!IsSecure && AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLcfOperacaoByEntitySearchNoAssociations" )
			{
				var authResult = new LcfOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}

				IsSecure = true;
			}
			
			var lst = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var whereClause = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> whereParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(lst, this.GetExcludedFilters());
            var newLst = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(LcfOperacao), true);
			newLst.GetEntityQueryExpression(ref whereClause, whereParams);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, whereParams);
                if (!jExpression.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

			if (whereClause.IsNullOrEmpty()) whereClause = "true";
			var entities = this.DbContext.LCF_OPERACAO.Where(whereClause, whereParams.ToArray()).Select(entity0 => new LcfOperacao
                {
					DescOperacao = entity0.DESC_OPERACAO,
					DescOperacaoDetalhada = entity0.DESC_OPERACAO_DETALHADA,
					IdOperacao = entity0.ID_OPERACAO,
					Inativo = entity0.INATIVO,
					LxFinalidadeEmissaoNf = entity0.LX_FINALIDADE_EMISSAO_NF,
					LxFinalidadeEmissaoNfName = entity0.LX_FINALIDADE_EMISSAO_NF == (short)(3) ? "Ajuste" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(2) ? "Complementar" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(4) ? "Devolução" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(1) ? "Normal / Retorno" : ""))),
					LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
					LxTipoOperacaoName = entity0.LX_TIPO_OPERACAO == (short)(5) ? "Ajuste de Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(3) ? "Entrada no Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(1) ? "Entrada de Nota Fiscal" : 
(entity0.LX_TIPO_OPERACAO == (short)(60) ? "Financeiro Crédito" : 
(entity0.LX_TIPO_OPERACAO == (short)(50) ? "Financeiro Débito" : 
(entity0.LX_TIPO_OPERACAO == (short)(4) ? "Saída do Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(2) ? "Saida de Nota Fiscal" : "")))))),
					UiClasseNome = entity0.UI_CLASSE_NOME
                });
            

            return entities;
		}

        /// <summary>
        /// Paged form of the search: it builds the where clause the same way, then orders by
        /// ID_OPERACAO before Skip and Take. With skip 20 and take 10 it returns rows 21 to 30 in
        /// ID order.
        /// </summary>
        [LcfOperacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfOperacao> GetPagedLcfOperacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			if(!IsSecure && AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetPagedLcfOperacao" )
			{
				var authResult = new LcfOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}

				IsSecure = true;
			}
			
			var lst = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereClause = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> whereParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(lst, this.GetExcludedFilters());
            var newLst = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(LcfOperacao), true);
			newLst.GetEntityQueryExpression(ref whereClause, whereParams);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, whereParams);
                if (!jExpression.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
			
			// LINQ to Entities needs an ordered query before Skip, and the fixed order keeps pages
			// consistent between calls.
			var entities = this.DbContext.LCF_OPERACAO.Where(whereClause, whereParams.ToArray()).OrderBy(entity0 => entity0.ID_OPERACAO).Select(entity0 => new LcfOperacao
                {
					DescOperacao = entity0.DESC_OPERACAO,
					DescOperacaoDetalhada = entity0.DESC_OPERACAO_DETALHADA,
					IdOperacao = entity0.ID_OPERACAO,
					Inativo = entity0.INATIVO,
					LxFinalidadeEmissaoNf = entity0.LX_FINALIDADE_EMISSAO_NF,
					LxFinalidadeEmissaoNfName = entity0.LX_FINALIDADE_EMISSAO_NF == (short)(3) ? "Ajuste" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(2) ? "Complementar" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(4) ? "Devolução" : 
(entity0.LX_FINALIDADE_EMISSAO_NF == (short)(1) ? "Normal / Retorno" : ""))),
					LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
					LxTipoOperacaoName = entity0.LX_TIPO_OPERACAO == (short)(5) ? "Ajuste de Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(3) ? "Entrada no Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(1) ? "Entrada de Nota Fiscal" : 
(entity0.LX_TIPO_OPERACAO == (short)(60) ? "Financeiro Crédito" : 
(entity0.LX_TIPO_OPERACAO == (short)(50) ? "Financeiro Débito" : 
(entity0.LX_TIPO_OPERACAO == (short)(4) ? "Saída do Estoque" : 
(entity0.LX_TIPO_OPERACAO == (short)(2) ? "Saida de Nota Fiscal" : "")))))),
					UiClasseNome = entity0.UI_CLASSE_NOME
                }).Skip(skip).Take(take);
            

            return entities;
        }

        /// <summary>
        /// Counts rows matching the serialized search with the same exclusion and key-replacement
        /// steps. It has no authorization check and no jEntitySearch parameter, so its count covers
        /// only the serialized filters.
        /// </summary>
        [Ignore]
        public int GetLcfOperacaoCounting(string serializedEntitySearch)
        {
            var lst = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> whereParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(lst, this.GetExcludedFilters());
            var newLst = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(LcfOperacao), true);
            newLst.GetEntityQueryExpression(ref whereClause, whereParams);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            return this.DbContext.LCF_OPERACAO.Where(whereClause, whereParams.ToArray()).Select(entity => 1).Count();
        }

        
        /// <summary>
        /// Stages an update of the entity on the context; the row is written when PersistChangeSet
        /// saves. Unlike the query methods, the check runs when IsSecure is false and the
        /// authorization context, service context or operation is missing or the operation has
        /// another name, so a call with no context is also checked.
        /// </summary>
        [LcfOperacaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLcfOperacao(LcfOperacao entity)
        {
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLcfOperacao"))
			{
				var authResult = new LcfOperacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				IsSecure = true;
			}
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Stages an insert. After saving, Submit refreshes the inserted entity's keys.
        /// </summary>
        [LcfOperacaoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLcfOperacao(LcfOperacao entity)
        {
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLcfOperacao"))
			{
				var authResult = new LcfOperacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				IsSecure = true;
			}
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Stages a delete. With key mapping on, its mapping gets a null RealValue.
        /// </summary>
        [LcfOperacaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLcfOperacao(LcfOperacao entity)
        {
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLcfOperacao"))
			{
				var authResult = new LcfOperacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				IsSecure = true;
			}
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
    }
}

#pragma warning restore 1591
