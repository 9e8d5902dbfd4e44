/*
 * Exposes the PRD_COR_BASICA and LJV_LOTE_BANCO_LOJA tables through a RIA Services domain service.
 * Rows are projected into CatCorBasica and LjvLoteBancoLoja objects, and inserts, updates and
 * deletes go back through the same lazily created BeltaroOperacional context. Reads share one
 * pipeline: it deserializes an EntitySearch list, adjusts it against the columns the model has
 * filtering disabled for, turns it into a parameterized string predicate and hands that to Where
 * on the table. Writes enter through Submit, SaveEntities or SubmitData; the base Submit calls the
 * Insert, Update and Delete methods and then PersistChangeSet, which opens a transaction that
 * Submit later completes or disposes. The transaction scope, the current change set and the
 * key-mapping list are kept in instance fields shared across these calls.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.CorBasica {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Reflection;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Business.Tools;
    using Beltaro.Administrativo.BM;
    using Beltaro.Operacional.BM;


    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewCorBasicaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class CorBasicaDomainService : DomainService, IDataServiceContext {

        #region private fields

        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that base initialization, the authorization
        /// context and the proxy setting are applied once per instance; later calls with another
        /// context change nothing.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Read only when DbContext builds the context itself. The parameterless and header-only
        /// constructors pass an empty string, and the value is ignored when a context is supplied.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so once SecurityHelper has resolved a helper, every instance of this service in
        /// the process uses that same object.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        /// <summary>
        /// Either handed in through a constructor or created on first access to DbContext. Dispose
        /// disposes it in both cases, so a caller that passes its own context gives up control of
        /// its lifetime to this service.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        #endregion

        #region common data service methods

        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed into the BeltaroOperacional constructor when DbContext creates the context. The
        /// parameterless and connection-string constructors leave it null.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper by name through ImplementationHelper on first use and caches it in
        /// the static field. Any exception from the lookup is swallowed and the field stays null,
        /// so the property returns null and the next access tries the lookup again.
        /// </summary>
        [Ignore()]
        private static ISecurityHelper SecurityHelper {
            get {
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch {
                    }
                }
                return _securityHelper;
            }
        }

        public bool HasGpeconControl {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Creates the context on first access from connectionString and Headers and raises its
        /// command timeout to 180 seconds. A context that was passed to the constructor skips this
        /// block, so it keeps its own timeout and HasGpeconControl stays false for that instance.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext {
            get {
                if (_dbContext == null) {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // HasGpeconControl is set only here, so it reads false until DbContext is
                    // first touched. For example, a user who is not multi-Gpecon with IdGpecon 3
                    // gives true. A multi-Gpecon user whose IdGpecon equals IdBeltaro gives false.
                    // IdGpecon 0 always gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines the BeltaroOperacional
        /// context type, which may differ from the assembly holding this service.
        /// </summary>
        public string GetModelAssemblyName() {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Forwards to the context's Database, so reading it creates the context if none exists
        /// yet, with the timeout and Gpecon flag set as in DbContext.
        /// </summary>
        public System.Data.Entity.Database Database {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CorBasicaDomainService"/> class.
        /// </summary>
        public CorBasicaDomainService()
            : this("", null, null) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CorBasicaDomainService"/> class with context.
        /// </summary>
        /// <paramref name="connectionString">Connection String in use.</paramref>
        public CorBasicaDomainService(string connectionString)
            : this(connectionString, null, null) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CorBasicaDomainService"/> class.
        /// </summary>
        public CorBasicaDomainService(System.Collections.Generic.Dictionary<string, string> headers)
            : this("", null, headers) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CorBasicaDomainService"/> class with context.
        /// </summary>
        public CorBasicaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers)
            : this("", dataContext, headers) {
        }
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// SaveEntities sets this from its ctrlKeyMapping argument before calling Submit and sets
        /// it back to false after Submit returns; Submit reads it to decide whether to capture keys
        /// and build DataKeyMapping entries.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled during Submit. SaveEntities clears it first and returns this same list object, so
        /// a later SaveEntities call on the instance empties a list an earlier caller may still
        /// hold.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Set at the start of every Submit and returned by GetChangeSet; it keeps the last change
        /// set after Submit has finished.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, then completed and disposed by
        /// Submit. It stays null outside a submit and whenever the provider name is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CorBasicaDomainService"/> class with context.
        /// </summary>
        /// <paramref name="connectionString">Connection String in use.</paramref>
        public CorBasicaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers) {
            // Every other constructor chains here. A non-null dataContext is returned by DbContext
            // as is; a null one leaves creation to the first DbContext access.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion
        #region Activation for Entity Sets

        /// <summary>
        /// Same as the two-argument overload with key mapping switched on.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no entries, and does nothing else in
        /// that case. Otherwise it initializes the service, empties _keyMappings, runs Submit with
        /// the chosen key-mapping flag and returns the mappings Submit collected. With
        /// ctrlKeyMapping false, the returned list is empty.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        /// <summary>
        /// The RIA Services base class calls this when a client asks for a total count; it runs
        /// Count on the query, which sends a count query to the database.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }
        #region Overriding Initialize

        /// <summary>
        /// Runs once per instance because of _isInitialized. Touching DbContext here creates the
        /// context if needed, which also fixes HasGpeconControl. Turning off proxy creation makes
        /// the context materialize plain entity objects instead of dynamic proxies.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(object)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        #endregion

        /// <summary>
        /// Returns the change set stored by the last Submit on this instance, or null if Submit has
        /// never run.
        /// </summary>
        [Ignore()]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only a context that already exists; with _dbContext still null it returns true
        /// without saving. Any failure is rethrown as a DomainException whose message
        /// GetCompleteMessage builds behind the fixed prefix, and the caught exception is not
        /// passed on as its inner exception.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges() {
            try {
                if (_dbContext != null) _dbContext.SaveChanges();
            } catch (Exception ex) {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created here or passed in, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this._dbContext != null) {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns DbContext and creates the context on the first call. The metadata, filter and
        /// search helpers reach the model through it.
        /// </summary>
        [Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM() {
            return DbContext;
        }

        /// <summary>
        /// Applies one entity change straight to the context, without Submit, without validation
        /// and without a transaction scope from this class. Nothing reaches the database until
        /// SaveCustomChanges or another save runs.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull()) return 0;
            int? result = (SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers));
            return result != null ? result.GetValueOrDefault() : 0;
        }
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull()) return 0;
            int? result = (SecurityHelper.GetCurrentIdGpecon(Headers));
            return result != null ? result.GetValueOrDefault() : 0;
        }
        private int[] CurrentIdFiliais() {
            if (SecurityHelper.IsNull()) return new int[0];
            return (SecurityHelper.GetCurrentUserBrandInfo(Headers)) ?? new int[0];
        }
        /// <summary>
        /// Wraps one entity change in a one-entry change set with id 0 and marks it as having
        /// member changes. The ChangeOperation is converted to a DomainOperation by member name, so
        /// a name missing from DomainOperation makes Enum.Parse throw. A null context falls back to
        /// the parameterless Initialize, and key mapping follows whatever _controlKeyMapping holds
        /// at the time.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            var entries = new ChangeSetEntry[]{
            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }
        /// <summary>
        /// Returns at once for an empty list. Otherwise each change becomes an entry whose id is
        /// its index, so three changes get ids 0, 1 and 2. Operations are mapped by name as in the
        /// single-entity overload, and all entries go to Submit together as one change set.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            if (entityChanges.Count == 0) return;
            var entries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++) {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }
        /// <summary>
        /// Persists the changes queued through AddCustomChanges; a failure surfaces as the
        /// DomainException raised by InvokeSaveChanges.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges() {
            this.InvokeSaveChanges();
        }
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
        }
        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet) {
        }

        private void OnTransactingChanges(ChangeSet changeSet) { }

        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }

        /// <summary>
        /// Stores the change set, optionally captures keys, and calls base.Submit, which invokes
        /// the CRUD methods below and then PersistChangeSet. After a run without errors it
        /// refreshes inserted keys, builds key mappings and completes the transaction. Any
        /// exception becomes a DomainException. The finally block disposes the scope, which rolls
        /// the transaction back unless Complete was reached. OnSavedChanges and SaveMedia run only
        /// when nothing was thrown.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            var res = false;
            try {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Returning false here skips base.Submit entirely. The finally block still runs,
                // but no scope exists yet.
                if (!OnValidatingChanges(changeSet)) return false;

                Dictionary<object, object> keyMapping = new Dictionary<object, object>();
                // Mapeando as chaves temporárias das Entidades que vão entrar
                if (_controlKeyMapping)
                {
                    // For each entry, the key property values are joined with ":::" before saving,
                    // and a type with no key properties falls back to its EntityUniqueKey
                    // property. For example, key values 5 and 7 give "5:::7". An empty join is not
                    // recorded. If the same entity object appears twice, Dictionary.Add throws,
                    // and the catch below turns that into a DomainException.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        var keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!keyValue.IsNullOrEmpty()) keyMapping.Add(entry.Entity, keyValue);
                    }
                }

                OnSavingChanges(changeSet);
                // base.Submit runs authorization, validation, the Insert, Update and Delete
                // methods and PersistChangeSet. It reports failures as errors on the change set as
                // well as through exceptions.
                res = base.Submit(changeSet);
                // When the change set reports errors, everything below is skipped, including
                // Complete, so finally disposes the scope uncompleted.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities get RefreshKeys so their key properties are refreshed
                        // before the key string is rebuilt below.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Entity)entry.Entity).RefreshKeys();
                        // Builds one DataKeyMapping for each entity that had a non-empty key
                        // captured before saving. RealValue is null for deletes and the current
                        // key otherwise. TempValue is the captured key for inserts and the current
                        // key otherwise. For example, an insert whose IdCorAtributo read 0 and
                        // reads 42 after refresh gives TempValue "0" and RealValue "42", while an
                        // update of row 42 gives "42" for both.
                        if (_controlKeyMapping && keyMapping.ContainsKey(entry.Entity))
                        {
                            var keyType = entry.Entity.GetType();
                            var keyProperties = keyType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            var keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!keyValue.IsNullOrEmpty()) 
                                _keyMappings.Add(new DataKeyMapping { EntityTypeName = keyType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMapping[entry.Entity] : keyValue });

                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Completing the scope lets the transaction commit when finally disposes it;
                    // an uncompleted scope rolls back on dispose.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            } catch (Exception ex) {
                // Exceptions from validation, the CRUD methods, saving or key mapping all reach
                // the caller as a DomainException carrying the original message and its inner
                // exception.
                throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
            } finally {
                // Runs after success, failure and the early false return alike, and clearing the
                // field means the next submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return res;
        }

        /// <summary>
        /// Called by base.Submit after the CRUD methods have staged changes on the context. For any
        /// provider other than SQLite it opens a Required, ReadCommitted TransactionScope, and
        /// SaveChanges enlists in it as the ambient transaction. Submit, not this method, completes
        /// and disposes the scope.
        /// </summary>
        protected override bool PersistChangeSet() {
            // The provider name is compared as an exact string; any other value, including a
            // different casing, gets a transaction scope.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(
                    TransactionScopeOption.Required, new TransactionOptions {
                        IsolationLevel = IsolationLevel.ReadCommitted
                    });

            OnTransactingChanges(this.ChangeSet);
            bool res = InvokeSaveChanges();
            return res;
        }
        #region Métodos do MetaData
        /// <summary>
        /// Delegates to EntityFilterHelper with the model context and passes entityName and
        /// parentDataPath through unchanged.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        /// <summary>
        /// Serializes the list from GetMetaDataObject to a string, using the default for
        /// removeParentComposition.
        /// </summary>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            return SerializationManager<System.Collections.Generic.List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
        /// <summary>
        /// Checks entityName against full type names, so
        /// "Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica" yields one entry and a name
        /// matching neither type yields an empty list. Each entry refers clients to this class's
        /// Clear, GetPaged and Counting methods by name, so renaming any of those methods means
        /// changing these strings as well.
        /// </summary>
        [Ignore()]
        public System.Collections.Generic.List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            var result = new System.Collections.Generic.List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica" }))
            {
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "CatCorBasica", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.CorBasica", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatCorBasica", ClearMethodName = "ClearCatCorBasica", QueryMethodName = "GetPagedCatCorBasica", CountingMethodName = "GetCatCorBasicaCounting", EdmEntityName = typeof(CorBasica.CatCorBasica).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(CorBasica.CatCorBasica).GetFunctionalPoints(false, forceAll) });
            }
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja" }))
            {
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "LjvLoteBancoLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.CorBasica", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvLoteBancoLoja", ClearMethodName = "ClearLjvLoteBancoLoja", QueryMethodName = "GetPagedLjvLoteBancoLoja", CountingMethodName = "GetLjvLoteBancoLojaCounting", EdmEntityName = typeof(CorBasica.LjvLoteBancoLoja).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(CorBasica.LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll) });
            }
            return result;
        }
        /// <summary>
        /// Returns a two-element array holding a domain name and the text of an embedded resource
        /// read from this assembly. The erp flag chooses between the ERP pair and the mobile pair.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp) {
            if (erp) return new String[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) }; else return new String[] { "OperacionalLojaCarga_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }
        /// <summary>
        /// Same shape as GetClientDomains, for the CorBasica client service resources: the name
        /// comes first and the resource text second.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp) {
            if (erp) return new String[] { "OperacionalLojaCarga_CorBasicaClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.CorBasicaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) }; else return new String[] { "OperacionalLojaCarga_corBasicaService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.corBasicaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }
        /// <summary>
        /// Both branches return an empty array, whatever entityName holds.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp) {
            if (erp) return new String[] { }; else return new String[] { };
        }

        /// <summary>
        /// Like GetClientFactory, it returns an empty array for either value of erp.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp) return new String[] { }; else return new String[] { };
        }

        #endregion

        #region Métodos para o Client Code Buddy
		/// <summary>
		/// Returns a one-element list holding a new CatCorBasica with default values;
		/// GetMetaDataObject names this method as its ClearMethodName.
		/// </summary>
		[Ignore()]
        public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica> ClearCatCorBasica() {
          List<Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica> result = new List<Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica>(); 
          result.Add(new Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica());
          return result;
        }
        /// <summary>
        /// Returns a one-element list holding a new LjvLoteBancoLoja with default values, named as
        /// ClearMethodName in the metadata.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja> ClearLjvLoteBancoLoja() {
          List<Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja> result = new List<Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja>(); 
          result.Add(new Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja());
          return result;
        }
        #endregion
        #region CatCorBasica

        /// <summary>
        /// Implementation for query method GetCatCorBasica
        /// </summary>
            [Query(HasSideEffects = false)]
            public IQueryable<CatCorBasica> GetCatCorBasica()
            {
              // Deferred query: nothing runs until the caller enumerates it, and each column is
              // copied into the matching property. No filter is applied, so it covers every row of
              // PRD_COR_BASICA.
              var query =  from entity0 in DbContext.PRD_COR_BASICA
                              select new CatCorBasica {
                                  IdCorAtributo = entity0.ID_COR_ATRIBUTO,
                                  Ordem = entity0.ORDEM,
                                  Rgb = entity0.RGB
              };

              return query;
           }
        /// <summary>
        /// Implementation for query method GetCatCorBasicaNoAssociations
        /// </summary>
            [Ignore()]
            public IQueryable<CatCorBasica> GetCatCorBasicaNoAssociations()
            {
              // Builds the same projection as GetCatCorBasica; the Ignore attribute keeps it out
              // of the domain operations that clients can call.
              var query =  from entity0 in DbContext.PRD_COR_BASICA
                              select new CatCorBasica {
                                  IdCorAtributo = entity0.ID_COR_ATRIBUTO,
                                  Ordem = entity0.ORDEM,
                                  Rgb = entity0.RGB
              };

              return query;
           }
        #endregion
        #region LjvLoteBancoLoja

        /// <summary>
        /// Implementation for query method GetLjvLoteBancoLoja
        /// </summary>
            [Query(HasSideEffects = false)]
            public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
            {
              // Deferred, unfiltered projection of every LJV_LOTE_BANCO_LOJA row. Each of the
              // eleven columns is copied into the property of the same meaning.
              var query =  from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                              select new LjvLoteBancoLoja {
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
              };

              return query;
           }
        /// <summary>
        /// Implementation for query method GetLjvLoteBancoLojaNoAssociations
        /// </summary>
            [Ignore()]
            public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
            {
              // Same projection as GetLjvLoteBancoLoja, hidden from clients by the Ignore
              // attribute.
              var query =  from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                              select new LjvLoteBancoLoja {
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
              };

              return query;
           }
        #endregion


        #region Métodos para Excluir Filtros
        /// <summary>
        /// Asks the model, table by table, for the columns whose filtering is disabled. For each
        /// match it adds two entries, one by property name and one by TABLE.COLUMN, both prefixed
        /// with the entity name and "|". For example, a disabled PRD_COR_BASICA.ORDEM adds
        /// "CatCorBasica|Ordem" and "CatCorBasica|PRD_COR_BASICA.ORDEM". Every search and counting
        /// method rebuilds this list on each call.
        /// </summary>
        private List<string> GetExcludedFilters(){
          List<string> result = new List<string>();
          var FiltersOfEntity0 = GetEDM().GetFilteringDisabledList("PRD_COR_BASICA");
          // An empty disabled list skips all checks for that table.
          if (FiltersOfEntity0.Length > 0){
            if (FiltersOfEntity0.Contains("PRD_COR_BASICA.ID_COR_ATRIBUTO")) { result.Add("CatCorBasica|IdCorAtributo"); result.Add("CatCorBasica|PRD_COR_BASICA.ID_COR_ATRIBUTO");}
            if (FiltersOfEntity0.Contains("PRD_COR_BASICA.ORDEM")) { result.Add("CatCorBasica|Ordem"); result.Add("CatCorBasica|PRD_COR_BASICA.ORDEM");}
            if (FiltersOfEntity0.Contains("PRD_COR_BASICA.RGB")) { result.Add("CatCorBasica|Rgb"); result.Add("CatCorBasica|PRD_COR_BASICA.RGB");}
          }
          // LjvLoteBancoLoja entries go into the same list, so a search on either entity receives
          // the exclusions for both.
          var FiltersOfEntity1 = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
          if (FiltersOfEntity1.Length > 0){
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")) { result.Add("LjvLoteBancoLoja|DataHoraRegistro"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");}
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")) { result.Add("LjvLoteBancoLoja|FiltroChaveGuid1"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");}
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")) { result.Add("LjvLoteBancoLoja|FiltroChaveGuid2"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");}
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")) { result.Add("LjvLoteBancoLoja|FiltroChaveGuid3"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");}
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")) { result.Add("LjvLoteBancoLoja|FiltroChaveInt1"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");}
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")) { result.Add("LjvLoteBancoLoja|FiltroChaveInt2"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");}
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")) { result.Add("LjvLoteBancoLoja|FiltroChaveInt3"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");}
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")) { result.Add("LjvLoteBancoLoja|IdLoteBancoLoja"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");}
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")) { result.Add("LjvLoteBancoLoja|LxTipoOperacao"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");}
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")) { result.Add("LjvLoteBancoLoja|NumeroLote"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");}
            if (FiltersOfEntity1.Contains("LJV_LOTE_BANCO_LOJA.TABELA")) { result.Add("LjvLoteBancoLoja|Tabela"); result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");}
          }
          return result;
        }
        #endregion

        #region Métodos de Consulta
        /// <summary>
        /// Search CatCorBasica using EntitySearch
        /// </summary>
        // <param name="entitySearchId">Entity Search Id that exists in session.</param>
        [Ignore()]
        public IQueryable<CatCorBasica> GetCatCorBasicaByEntitySearchId(Guid entitySearchId) {
            // Reads a cached search pair by id and passes element 0 as the serialized EntitySearch
            // list and element 1 as the j-search string.
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatCorBasicaByEntitySearch(entitySearch[0],entitySearch[1]);
        }
        [Ignore()]
        public IQueryable<CatCorBasica> GetCatCorBasicaByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same lookup, routed to the NoAssociations search.
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatCorBasicaByEntitySearchNoAssociations(entitySearch[0],entitySearch[1]);
        }
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId) {
            // Cached search pair for LjvLoteBancoLoja, with element 0 as the criteria and element
            // 1 as the j-search.
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(entitySearch[0],entitySearch[1]);
        }
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same lookup, routed to the LjvLoteBancoLoja NoAssociations search.
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch[0],entitySearch[1]);
        }
        /// <summary>
        /// Search CatCorBasica using example entity. *Only filterable fields.
        /// </summary>
        [Ignore()]
        public IQueryable<CatCorBasica> GetCatCorBasicaByExample(CatCorBasica entity) {
            // Builds criteria from the example entity's values, serializes them and feeds the
            // string back through GetCatCorBasicaByEntitySearch, which deserializes it again. No
            // j-search is applied.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchParsed = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetCatCorBasicaByEntitySearch(entitySearchParsed);
        }
        [Ignore()]
        public IQueryable<CatCorBasica> GetCatCorBasicaByExampleNoAssociations(CatCorBasica entity) {
            // Same round trip as GetCatCorBasicaByExample, ending in the NoAssociations search.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchParsed = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetCatCorBasicaByEntitySearchNoAssociations(entitySearchParsed);
        }
        /// <summary>
        /// Search LjvLoteBancoLoja using example entity. *Only filterable fields.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity) {
            // Builds criteria from the LjvLoteBancoLoja example and sends them through the
            // serialized search pipeline without a j-search.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchParsed = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaByEntitySearch(entitySearchParsed);
        }
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity) {
            // Same as GetLjvLoteBancoLojaByExample, but using the NoAssociations search.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchParsed = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchParsed);
        }
        /// <summary>
        /// Search in PRD_COR_BASICA for CatCorBasica
        /// </summary>
        [Ignore()]
        public CatCorBasica GetCatCorBasicaByKey(int idCorAtributo) {
            // Builds one criterion, IdCorAtributo == idCorAtributo (for example, 42 gives
            // IdCorAtributo == 42), and serializes it so it goes through the same search pipeline
            // as client queries. FirstOrDefault returns null when no row matches.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch query = new EntitySearch("CatCorBasica");
            query.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdCorAtributo"));
            query.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, idCorAtributo));
            entitySearch.Add(query);
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetCatCorBasicaByEntitySearchNoAssociations(strEntitySearch).Select(r => r).FirstOrDefault();
        }
        [Ignore()]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja) {
            // Same single-criterion lookup on IdLoteBancoLoja, which takes a long key; it returns
            // null when no row matches.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch query = new EntitySearch("LjvLoteBancoLoja");
            query.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdLoteBancoLoja"));
            query.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, idLoteBancoLoja));
            entitySearch.Add(query);
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(strEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Púbic method for CatCorBasica search using EntitySearch Parser.
        /// </summary>
        [Ignore()]
        public IQueryable<CatCorBasica> GetCatCorBasicaByEntitySearch(string serializedEntitySearch, string jEntitySearch="") {
            // Deserializes the criteria, where a null or empty string gives none. It adjusts them
            // against the disabled-filter list and rewrites their fields through
            // ReplaceFieldToFilterDataKey for CatCorBasica. The resulting list then writes a
            // predicate string and fills the ObjectParameter list that Where receives.
            List<EntitySearch> searchToExecute = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string strExpression = string.Empty;
            var strParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchToExecute, GetExcludedFilters());
            var searchToExecuteWithKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchToExecute, typeof(CatCorBasica), true);
            searchToExecuteWithKeys.GetEntityQueryExpression(ref strExpression, strParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, strParameters);
                // The j-search is converted against the same parameter list and joined with " And
                // ". For example, a criteria predicate A and a j-expression B become "A And B";
                // with no criteria the result is just B.
                if (!jExpression.IsNullOrEmpty()) strExpression += (strExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // Replacing an empty predicate with "true" gives Where a condition that matches every
            // row.
            if (strExpression.IsNullOrEmpty()) strExpression = "true";
                    var query =  from entity0 in DbContext.PRD_COR_BASICA.Where(strExpression, strParameters.ToArray())
                                   select new CatCorBasica {
                                          IdCorAtributo = entity0.ID_COR_ATRIBUTO, 
                                          Ordem = entity0.ORDEM, 
                                          Rgb = entity0.RGB
                    };
            return query;
        }
        /// <summary>
        /// Púbic method for CatCorBasica search (no assoc) using EntitySearch Parser.
        /// </summary>
        [Ignore()]
        public IQueryable<CatCorBasica> GetCatCorBasicaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="") {
            // Same pipeline and projection as GetCatCorBasicaByEntitySearch; the result is a
            // deferred query.
            List<EntitySearch> searchToExecute = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string strExpression = string.Empty;
            var strParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchToExecute, GetExcludedFilters());
            var searchToExecuteWithKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchToExecute, typeof(CatCorBasica), true);
            searchToExecuteWithKeys.GetEntityQueryExpression(ref strExpression, strParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, strParameters);
                if (!jExpression.IsNullOrEmpty()) strExpression += (strExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (strExpression.IsNullOrEmpty()) strExpression = "true";
                    var query =  from entity0 in DbContext.PRD_COR_BASICA.Where(strExpression, strParameters.ToArray())
                                   select new CatCorBasica {
                                          IdCorAtributo = entity0.ID_COR_ATRIBUTO, 
                                          Ordem = entity0.ORDEM, 
                                          Rgb = entity0.RGB
                    };
            return query;
        }
        /// <summary>
        /// Púbic method for LjvLoteBancoLoja search using EntitySearch Parser.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch="") {
            // Same pipeline as the CatCorBasica search, but field rewriting uses the
            // LjvLoteBancoLoja type and the query runs on LJV_LOTE_BANCO_LOJA.
            List<EntitySearch> searchToExecute = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string strExpression = string.Empty;
            var strParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchToExecute, GetExcludedFilters());
            var searchToExecuteWithKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchToExecute, typeof(LjvLoteBancoLoja), true);
            searchToExecuteWithKeys.GetEntityQueryExpression(ref strExpression, strParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, strParameters);
                if (!jExpression.IsNullOrEmpty()) strExpression += (strExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (strExpression.IsNullOrEmpty()) strExpression = "true";
                    var query =  from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(strExpression, strParameters.ToArray())
                                   select new LjvLoteBancoLoja {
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
                    };
            return query;
        }
        /// <summary>
        /// Púbic method for LjvLoteBancoLoja search (no assoc) using EntitySearch Parser.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="") {
            // Same pipeline and projection as GetLjvLoteBancoLojaByEntitySearch, also returned as
            // a deferred query.
            List<EntitySearch> searchToExecute = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string strExpression = string.Empty;
            var strParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchToExecute, GetExcludedFilters());
            var searchToExecuteWithKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchToExecute, typeof(LjvLoteBancoLoja), true);
            searchToExecuteWithKeys.GetEntityQueryExpression(ref strExpression, strParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, strParameters);
                if (!jExpression.IsNullOrEmpty()) strExpression += (strExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (strExpression.IsNullOrEmpty()) strExpression = "true";
                    var query =  from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(strExpression, strParameters.ToArray())
                                   select new LjvLoteBancoLoja {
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
                    };
            return query;
        }
        /// <summary>
        /// Public method for CatCorBasica paged search using EntitySearch Parser.
        /// </summary>
        [Ignore()]
        public IQueryable<CatCorBasica> GetPagedCatCorBasica(string serializedEntitySearch, int skip, int take, string jEntitySearch="") {
            // Filters like GetCatCorBasicaByEntitySearch, then orders by ID_COR_ATRIBUTO ascending
            // before Skip and Take, because LINQ to Entities accepts Skip only on an ordered query
            // and the fixed order keeps pages stable. For example, skip 20 and take 10 return the
            // 21st to 30th rows by id.
            List<EntitySearch> searchToExecute = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string strExpression = string.Empty;
            var strParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchToExecute, GetExcludedFilters());
            var searchToExecuteWithKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchToExecute, typeof(CatCorBasica), true);
            searchToExecuteWithKeys.GetEntityQueryExpression(ref strExpression, strParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, strParameters);
                if (!jExpression.IsNullOrEmpty()) strExpression += (strExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (strExpression.IsNullOrEmpty()) strExpression = "true";
                    var query = (from entity0 in DbContext.PRD_COR_BASICA.Where(strExpression, strParameters.ToArray())
                                     let orderbyvalue0 = entity0.ID_COR_ATRIBUTO
                                     orderby orderbyvalue0 ascending
                                   select new CatCorBasica {
                                          IdCorAtributo = entity0.ID_COR_ATRIBUTO, 
                                          Ordem = entity0.ORDEM, 
                                          Rgb = entity0.RGB
                    }).Skip(skip).Take(take);
            return query;
        }
        /// <summary>
        /// Public method for CatCorBasica counting using EntitySearch Parser.
        /// </summary>
        [Ignore()]
        public int GetCatCorBasicaCounting(string serializedEntitySearch) {
            // Builds the predicate the same way as the search methods but takes no j-search, so
            // the count reflects only the serialized criteria. Selecting a constant before Count
            // counts matching rows without loading their columns.
            List<EntitySearch> searchToExecute = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string strExpression = string.Empty;
            var strParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchToExecute, GetExcludedFilters());
            var searchToExecuteWithKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchToExecute, typeof(CatCorBasica), true);
            searchToExecuteWithKeys.GetEntityQueryExpression(ref strExpression, strParameters);
            if (strExpression.IsNullOrEmpty()) strExpression = "true";
            return DbContext.PRD_COR_BASICA.Where(strExpression, strParameters.ToArray()).Select(entity => 1).Count();
        }
        /// <summary>
        /// Public method for LjvLoteBancoLoja paged search using EntitySearch Parser.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch="") {
            // Filters like GetLjvLoteBancoLojaByEntitySearch and orders by ID_LOTE_BANCO_LOJA
            // ascending so that Skip and Take page over a fixed order; skip 0 and take 50 return
            // the 50 lowest ids that match.
            List<EntitySearch> searchToExecute = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string strExpression = string.Empty;
            var strParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchToExecute, GetExcludedFilters());
            var searchToExecuteWithKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchToExecute, typeof(LjvLoteBancoLoja), true);
            searchToExecuteWithKeys.GetEntityQueryExpression(ref strExpression, strParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, strParameters);
                if (!jExpression.IsNullOrEmpty()) strExpression += (strExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (strExpression.IsNullOrEmpty()) strExpression = "true";
                    var query = (from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(strExpression, strParameters.ToArray())
                                     let orderbyvalue0 = entity0.ID_LOTE_BANCO_LOJA
                                     orderby orderbyvalue0 ascending
                                   select new LjvLoteBancoLoja {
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
            return query;
        }
        /// <summary>
        /// Public method for LjvLoteBancoLoja counting using EntitySearch Parser.
        /// </summary>
        [Ignore()]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch) {
            // Counts LJV_LOTE_BANCO_LOJA rows that match the serialized criteria. Like the
            // CatCorBasica count, it has no j-search input.
            List<EntitySearch> searchToExecute = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string strExpression = string.Empty;
            var strParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchToExecute, GetExcludedFilters());
            var searchToExecuteWithKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchToExecute, typeof(LjvLoteBancoLoja), true);
            searchToExecuteWithKeys.GetEntityQueryExpression(ref strExpression, strParameters);
            if (strExpression.IsNullOrEmpty()) strExpression = "true";
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(strExpression, strParameters.ToArray()).Select(entity => 1).Count();
        }

        #endregion

        #region Métodos para CRUD

        /// <summary>
        /// Implementation for the method related to the Update operation
        /// </summary>
        [Update()]
        public void UpdateCatCorBasica(CatCorBasica entity)
        {
            // base.Submit calls this for each update entry. ApplyChanges stages the change on
            // DbContext with no original entity, and nothing is written until PersistChangeSet
            // saves.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Implementation of the method related to the Insert operation
        /// </summary>
        [Insert()]
        public void InsertCatCorBasica(CatCorBasica entity)
        {
            // Stages an insert on DbContext; Submit later calls RefreshKeys on the entity and maps
            // its captured key to the refreshed one.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Implementation for the method related to the Delete operation
        /// </summary>
        [Delete()]
        public void DeleteCatCorBasica(CatCorBasica entity)
        {
            // Stages a delete on DbContext; when key mapping is on, the resulting DataKeyMapping
            // has a null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Implementation for the method related to the Update operation
        /// </summary>
        [Update()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Stages an update of a LjvLoteBancoLoja on DbContext, which is saved inside the
            // transaction opened by PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Implementation of the method related to the Insert operation
        /// </summary>
        [Insert()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Stages an insert of a LjvLoteBancoLoja; its IdLoteBancoLoja is read again after
            // RefreshKeys for the key mapping.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Implementation for the method related to the Delete operation
        /// </summary>
        [Delete()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Stages a delete of a LjvLoteBancoLoja on DbContext, to be saved by PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}

#pragma warning restore 1591
