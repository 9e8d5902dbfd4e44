/*
 * Implements a domain service that loads, saves and describes a fixed set of seller and sales-goal
 * entities through one lazily created BeltaroOperacional data context. The context is built from a
 * connection string and request headers, or supplied by the caller. Writes go through Submit,
 * which records a temporary key for each entry before calling the base pipeline and, on success,
 * pairs it with the stored key; SaveEntities returns those pairs. PersistChangeSet, called from
 * inside base.Submit, opens a ReadCommitted TransactionScope unless the provider is SQLite, and
 * Submit completes and disposes that scope afterwards. The remaining methods return entity
 * descriptors, embedded client resource text and placeholder entity lists.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Security;
    using System.Security.Authentication;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Reflection;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Transactions;
    using System.Data.Entity.Infrastructure;
    using System.Linq.Expressions;
    using Beltaro.Operacional.BM;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewVendedorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class VendedorDomainService : DomainService, IDataServiceContext {
                
        /// <summary>
        /// Cached filter taken from the current HTTP request's Items under "SharedDataFilter"; if
        /// that item is absent or not a DataFilter, the field stays null and the lookup is repeated
        /// on the next access.
        /// </summary>
        private DataFilter _DataFilter;
        public DataFilter DataFilter {
            get {
                if ((_DataFilter == null))
                    _DataFilter = (System.Web.HttpContext.Current.Items["SharedDataFilter"] as DataFilter);
                return _DataFilter;
            }
        }
        private bool _isInitialized;
        private string connectionString;

        /// <summary>
        /// Static, so one helper instance is shared by every service instance once it has been
        /// resolved.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;

        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        [Ignore()]
        private static ISecurityHelper SecurityHelper {
            get {
                if ((_securityHelper == null)) {
                    try {
                        // The helper is resolved by name from "Beltaro.Business.Tools". Any
                        // failure is swallowed and leaves the field null, so the next access tries
                        // again, and the Current* methods below return their zero or empty
                        // defaults.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch (Exception) {
                    }
                }
                return _securityHelper;
            }
        }

        public Boolean HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Created on first use by the DbContext getter, or set by the constructor. Dispose
        /// releases it in either case.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext {
            get {
                if ((_dbContext == null)) {
                    // The timeout is set on the underlying ObjectContext in seconds, so each
                    // command may run for up to three minutes.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // This flag is computed only when this getter creates the context. A context
                    // passed in through the constructor leaves it false. It is true when the
                    // Gpecon id is positive and either the user is not multi-Gpecon or the Gpecon
                    // id differs from the Beltaro id.
                    this._hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0));
                }
                return _dbContext;
            }
        }
        
        public string GetModelAssemblyName() {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property goes through DbContext and so creates the context if it does not
        /// exist yet.
        /// </summary>
        public System.Data.Entity.Database Database {
            get {
                return ((System.Data.Entity.DbContext)(this.DbContext)).Database;            
            }
        }
        
        /// <summary>
        /// Each shorter constructor chains to the three-argument one. An empty string stands in
        /// when no connection string is given, and null when no context or headers are given.
        /// </summary>
        public VendedorDomainService() : 
                this("", null, null) {
        }


        public VendedorDomainService(String connectionString) : 
                this(connectionString, null, null) {
        }

        public VendedorDomainService(Dictionary<string, string> headers)
            : 
                this("", null, headers) {
        }

        public VendedorDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }

        /// <summary>
        /// Only stores its arguments; the context is created later by the DbContext getter unless
        /// dataContext is non-null, in which case that instance is used unchanged and disposed with
        /// this service.
        /// </summary>
        public VendedorDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        private bool[] _falseMetaCondition = new bool[0];
        private bool[] _trueMetaCondition = new bool[] {
                true};
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            
            // The default overload always turns key mapping on.
            return this.SaveEntities(changeSetEntries, true);
        }
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries,
                    Boolean ctrlKeyMapping) {
            // An empty list returns null, not an empty list, and neither initializes the service
            // nor clears earlier mappings.
            if ((changeSetEntries.Count == 0))
                return null;
            ServiceExtensions.Initialize(this);
            // The same list instance is reused across calls, so a list returned earlier is emptied
            // here and then refilled.
            _keyMappings.Clear();
            // The flag is on only for the duration of this Submit, so key pairs are collected only
            // for submissions that come through SaveEntities.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #region

        /// <summary>
        /// While true, Submit records a temporary key per entry before saving and a DataKeyMapping
        /// per entry after saving.
        /// </summary>
        private bool _controlKeyMapping = false;
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        #endregion

		/// <summary>
		/// Set at the start of each Submit and kept afterwards, so GetChangeSet returns the last
		/// submitted change set, or null before any submission.
		/// </summary>
		private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet and completed or disposed by Submit; it is null outside a
        /// submission and whenever the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;
        
        protected override int Count<T>(IQueryable<T> query) {
            // Executes the query's Count directly against its provider.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context) {
            // Only the first call has any effect. Later calls, including ones from SubmitData with
            // a different context, return without doing anything.
            if ((this._isInitialized == false)) {
                base.Initialize(context);
                base.AuthorizationContext = ServiceExtensions.CreateAuthorizationContext<VendedorDomainService>(this);
                ((IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Retorna o change set que originou o save changes.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet() {
            
            return this.currentChangeSet;
        }
        
        [Ignore()]
        protected bool InvokeSaveChanges() {
            
            try {
                // Saves only when a context already exists and never creates one. If there is no
                // context, the method still returns true.
                if ((this._dbContext != null))
                { this._dbContext.SaveChanges(); }
            }
            catch (Exception ex) {
                // The failure is rethrown as a DomainException built from the exception's complete
                // message prefixed with "Fail by saving data:", so callers receive one exception
                // type for save errors.
                var innerEx = ex.GetCompleteMessage("Fail by saving data:");
                throw new DomainException(innerEx);
            }
            return true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The context is disposed whether this service created it or received it in the
                // constructor.
                if ((this._dbContext != null)) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        [Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM() {
            // Returns the lazily created context and creates it if needed.
            return this.DbContext;
        }

        /// <summary>
        /// Responsável por aplicar atualizações de campos ou propriedades a partir de Causas (características) 
        /// e Soluções (métodos para resolução do problema).
        /// </summary>
        /// <param name="changedEntity">Entidade do tipo alterado</param>
        /// <param name="originalEntity">Entidade do tipo original</param>
        /// <param name="operation">Operação aplicada sobre uma entidade</param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, 
                ChangeOperation operation) {
             
            // Delegates to the entity's ApplyChanges against the shared context, passing null as
            // the last argument.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }        

        private Int32 CurrentIdBeltaro(String connection) {
            // Each of these three helpers falls back to 0 or an empty array when the security
            // helper could not be resolved or returns no value, so callers never receive null.
            if (SecurityHelper.IsNull()) return 0;
            var value = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return (value.HasValue ? value.Value : 0);
        }

        private Int32 CurrentIdGpEcon() {
            if (SecurityHelper.IsNull()) return 0; else {
                var value = SecurityHelper.GetCurrentIdGpecon(Headers);
                return (value.HasValue ? value.Value : 0);
            }
        }

        private Int32[] CurrentIdFiliais() {
            if (SecurityHelper.IsNull()) return new Int32[0];
            var value = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return (value ?? new Int32[0]);
        }

        #region Sobreposição do método Submit
      
        
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, 
            Entity originalEntity, ChangeOperation operation) {             
                        
            // Builds a one-entry change set with id 0. The DomainOperation is parsed from the
            // ChangeOperation's name, so ChangeOperation.Insert becomes DomainOperation.Insert; a
            // name that does not exist in DomainOperation makes Enum.Parse throw
            // ArgumentException.
            var ret = new [] { new ChangeSetEntry(0, 
                        changedEntity, 
                        originalEntity, 
                        (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()))
                        { HasMemberChanges = true }};
            // Without a request context the service is prepared through ServiceExtensions. With
            // one, Initialize runs, which has no effect if the service was already initialized.
            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(ret));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {

            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> ret = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++) {
                // Each entry's id is its index in the list, so ids are unique within the change
                // set, and each is marked as having member changes.
                ret.Add(new ChangeSetEntry(i,
                        entityChanges[i].Entity,
                        entityChanges[i].Original,
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                        { HasMemberChanges = true });     
            }
            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(ret));
        }
        #endregion

        [Ignore()]
        public void SaveCustomChanges() {
            // Saves directly through InvokeSaveChanges, outside Submit, so no TransactionScope is
            // opened, no key mappings are collected and none of the On* hooks run.
            this.InvokeSaveChanges();
        }
        
        /// <summary>
        /// Provides a hook for service code to run validation logic before the SubmitChanges operation 
        /// has begun.
        /// </summary>
        /// <param name="changeSet">The <see cref="ChangeSet" /> instance provided by SubmitChanges.</param>
        private bool OnValidatingChanges(ChangeSet changeSet) {
             
            // Returns true unconditionally, so Submit never takes its early return false path.
            return true;
        }

        /// <summary>
        /// Provides a hook for service code to run logic before calling InvokeSaveChanges. InvokeSaveChanges
        /// may be called either from PersistChangeSet for submit operations, or independently for Invoke
        /// methods in which inserts, updates, or deletes to entities are performed.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
            
            
        }

        /// <summary>
        /// Provides a hook for service code to run logic for HANDLING MEDIA after the transaction has commited
        /// for the SubmitChanges operation.
        /// </summary>
        /// <param name="changeSet">The <see cref="ChangeSet" /> instance provided by SubmitChanges.</param>
        private void SaveMedia(ChangeSet changeSet) {
            
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {

            }

        }
        
        /// <summary>
        /// Provides a hook for service code to run logic after the SubmitChanges operation has completed.
        /// </summary>
        /// <param name="changeSet">The <see cref="ChangeSet" /> instance provided by SubmitChanges.</param>
        private void OnSavedChanges(ChangeSet changeSet) {
            
        }
        
        /// <summary>
        /// Provides a hook for service code to run logic before the database transaction has started 
        /// within the SubmitChanges operation.
        /// </summary>
        /// <param name="changeSet">The <see cref="ChangeSet" /> instance provided by SubmitChanges.</param>
        private void OnTransactingChanges(ChangeSet changeSet) {
            
        }

        /// <summary>
        /// Provides a hook for service code to run logic after the database transaction has successfully
        /// completed within the SubmitChanges operation.
        /// </summary>
        /// <param name="changeSet">The <see cref="ChangeSet" /> instance provided by SubmitChanges.</param>
        private void OnTransactedChanges(ChangeSet changeSet) {
            
        }
        
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
             
            // Returns the change set unchanged; Submit stores and uses whatever this returns.
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool submitted = false;
            try
            {
                // The adjusted change set is both stored for GetChangeSet and used for the rest of
                // the method.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if ((this.OnValidatingChanges(changeSet) == false))
                    return false;

                // Maps each entity object to its key text as it was before saving, so it can be
                // reported as the temporary value once the database has assigned real keys.
                Dictionary<Object, Object> entryMappings = new Dictionary<Object, Object>();
                if (_controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Entities without declared key properties fall back to the
                        // "EntityUniqueKey" property.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so keys Id = 0 and IdLoja = 5 give
                        // "0:::5". A single null key value joins to an empty string, and that
                        // entry is skipped. If the same entity object appears twice,
                        // Dictionary.Add throws and the exception is rewrapped below.
                        var tempKey = String.Join(":::",
                                        keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!tempKey.IsNullOrEmpty())
                            entryMappings.Add(entry.Entity, tempKey);
                    }
                }
                this.OnSavingChanges(changeSet);
                // Runs the standard pipeline of authorization, validation and operation execution,
                // then PersistChangeSet, which opens the transaction scope and saves.
                submitted = base.Submit(changeSet);
                // Key refresh, mapping and commit happen only when no entry has errors. Otherwise
                // the scope is disposed in finally without Complete, which rolls the transaction
                // back.
                if ((!changeSet.HasError))
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {                        
                        #region Gera um chave temporaria para os dados inseridos, para serem comparados quando receber dos cliente
                        // Inserted Beltaro.Data.Entity instances refresh their keys before the
                        // real key is read below, so the mapping sees the keys the database
                        // assigned.
                        if (entry.Entity is Beltaro.Data.Entity) {
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) {
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            }
                        }
                        // Only entities that produced a non-empty temporary key get a mapping.
                        // Deletes report a null RealValue, and inserts pair the pre-save key with
                        // the new one; for example, a row inserted with temporary "0" that
                        // receives id 42 gives TempValue "0" and RealValue "42". Updates report
                        // the same key in both fields.
                        if (_controlKeyMapping) {                            
                            if (entryMappings.ContainsKey(entry.Entity)) {
                                Type entityType = entry.Entity.GetType();
                                var keyProperties = entityType.GetKeyProperties();
                                if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                                var realKey = String.Join(":::",
                                                keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                                if (!realKey.IsNullOrEmpty()) {
                                    _keyMappings.Add(new Beltaro.Data.DataKeyMapping {
                                                        EntityTypeName = entityType.FullName,
                                                        RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey),
                                                        TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? 
                                                            (string)entryMappings[entry.Entity] : realKey)
                                                    });
                                }
                            }                            
                        }
                        #endregion
                        
                    }
                    this.OnTransactedChanges(changeSet);
                    // Complete marks the transaction to commit when the scope is disposed in
                    // finally. With SQLite there is no scope, so the save made by PersistChangeSet
                    // stands on its own.
                    if (!transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including DomainExceptions thrown by InvokeSaveChanges, is rethrown
                // as a new DomainException that carries the original message and the original's
                // inner exception.
                throw new DomainException(ex.Message, ex.InnerException); ;
            }
            finally
            {
                // Disposing the scope commits or rolls back. Clearing the field makes the next
                // Submit depend only on the scope created by its own PersistChangeSet.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These hooks run after the transaction has ended, and only when no exception was
            // thrown. They still run when the change set has errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            // Returns the base pipeline's result; the key mappings are collected in _keyMappings,
            // not returned here.
            return submitted;
        }

        protected override bool PersistChangeSet()
        {
            // Called by base.Submit. The provider name decides whether a scope is used: "SQLite"
            // runs without one, and every other provider gets a Required scope at ReadCommitted
            // that Submit later completes or abandons. GetEDM creates the context here if it does
            // not exist yet.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, 
                new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Uses the base class's current ChangeSet, which is the one passed to base.Submit.
            this.OnTransactingChanges(this.ChangeSet);
            bool ret = this.InvokeSaveChanges();
            return ret;
        }

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath) {
            // Delegates to the context, which owns the entity metadata.
            return GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

        [Ignore()]
        public String GetMetaData(String entityName, bool forceAll = false) {
            // Serializes the descriptor list from GetMetaDataObject to a string through
            // SerializationManager.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, bool forceAll = false, bool removeParentComposition = false) {
            List<BeltaroEntityReferenceInfo> ret = new List<BeltaroEntityReferenceInfo>();
            
            // The name is tested against each entity's full type name in turn, and each match adds
            // one descriptor, so an unknown name yields an empty list. The Clear, query and
            // counting method names are plain strings, so renaming a method requires updating its
            // descriptor here.
            if (entityName.InList(new String[]{"Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor"})) {
                ret.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "CatVendedor",
                    NameSpace= "Beltaro.Operacional.Loja.Carga.BV.Vendedor",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CatVendedor",                
                    ClearMethodName = "ClearCatVendedor",
                    QueryMethodName = "GetPagedCatVendedor",
                    CountingMethodName = "GetCatVendedorCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor).GetFunctionalPoints(false, forceAll),
                    
                });
            }
            
            if (entityName.InList(new String[]{"Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario"})) {
                ret.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "CatMetaCenario",
                    NameSpace= "Beltaro.Operacional.Loja.Carga.BV.Vendedor",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CatMetaCenario",                
                    ClearMethodName = "ClearCatMetaCenario",
                    QueryMethodName = "GetPagedCatMetaCenario",
                    CountingMethodName = "GetCatMetaCenarioCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario).GetFunctionalPoints(false, forceAll),
                    
                });
            }
            
            if (entityName.InList(new String[]{"Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor"})) {
                ret.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "CatMetaValor",
                    NameSpace= "Beltaro.Operacional.Loja.Carga.BV.Vendedor",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CatMetaValor",                
                    ClearMethodName = "ClearCatMetaValor",
                    QueryMethodName = "GetPagedCatMetaValor",
                    CountingMethodName = "GetCatMetaValorCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor).GetFunctionalPoints(false, forceAll),
                    
                });
            }
            
            if (entityName.InList(new String[]{"Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo"})) {
                ret.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "CatMetaPeriodo",
                    NameSpace= "Beltaro.Operacional.Loja.Carga.BV.Vendedor",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CatMetaPeriodo",                
                    ClearMethodName = "ClearCatMetaPeriodo",
                    QueryMethodName = "GetPagedCatMetaPeriodo",
                    CountingMethodName = "GetCatMetaPeriodoCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo).GetFunctionalPoints(false, forceAll),
                    
                });
            }
            
            if (entityName.InList(new String[]{"Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor"})) {
                ret.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "CatMetaVendedor",
                    NameSpace= "Beltaro.Operacional.Loja.Carga.BV.Vendedor",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CatMetaVendedor",                
                    ClearMethodName = "ClearCatMetaVendedor",
                    QueryMethodName = "GetPagedCatMetaVendedor",
                    CountingMethodName = "GetCatMetaVendedorCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor).GetFunctionalPoints(false, forceAll),
                    
                });
            }
            
            if (entityName.InList(new String[]{"Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja"})) {
                ret.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace= "Beltaro.Operacional.Loja.Carga.BV.Vendedor",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",                
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll),
                    
                });
            }
            
            if (entityName.InList(new String[]{"Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja"})) {
                ret.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "CatVendedorLoja",
                    NameSpace= "Beltaro.Operacional.Loja.Carga.BV.Vendedor",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CatVendedorLoja",                
                    ClearMethodName = "ClearCatVendedorLoja",
                    QueryMethodName = "GetPagedCatVendedorLoja",
                    CountingMethodName = "GetCatVendedorLojaCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja).GetFunctionalPoints(false, forceAll),
                    
                });
            }
            return ret;
        }
        [Ignore()]
        public string[] GetClientDomains(Boolean erp) {
            // Both branches return a two-element array: a fixed client name followed by the text
            // of an embedded resource read from this assembly. The flag chooses the ERP or the
            // mobile resource.
            if (erp) {
                return new String[] { 
    "OperacionalLojaCarga_ClientErpDataDomainsFactory", 
	AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
    };
            } else {
                return new String[] { 
    "OperacionalLojaCarga_MobileDataDomains", 
	AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
    };
            }
        }
        [Ignore()]
        public string[] GetClientService(Boolean erp) {
            // Works like GetClientDomains, choosing between the ERP and the plain vendedor service
            // resource.
            if (erp) {
                return new String[] { 
    "OperacionalLojaCarga_VendedorClientErpService", 
	AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Loja.Carga.BV.ClientResources.VendedorClientErpService.res", Assembly.GetExecutingAssembly())
    };
            } else {
                return new String[] { 
    "OperacionalLojaCarga_vendedorService", 
	AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Loja.Carga.BV.ClientResources.vendedorService.res", Assembly.GetExecutingAssembly())
    };
            }
        }
        [Ignore()]
        public string[] GetClientFactory(string entityName, Boolean erp) {
            // Both branches return an empty array, so no factory script is supplied for any entity
            // name.
            if (erp) {
                return new String[0];
            } else {
                return new String[0];
            }
        }
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp) {
           // Both branches return an empty array for any entity name.
           if (erp) {
                return new String[0];
            } else {
                return new String[0];
            }
        }
        [Ignore()]
        public IEnumerable<CatVendedor> ClearCatVendedor() {
            List<CatVendedor> ret = new List<CatVendedor>();
            // The list always holds exactly one default-constructed entity and never reads the
            // database.
            ret.Add(new CatVendedor());
            return ret;
        }

        /// <summary>
        /// Método vazio para permitir o carregamento de dados dessa entidade também como um datacontext, reduzindo assim o número de chamadas no cliente.
        /// </summary>
        [Ignore()]
        public IEnumerable<CatMetaCenario> ClearCatMetaCenario() {
            List<CatMetaCenario> ret = new List<CatMetaCenario>();
            ret.Add(new CatMetaCenario());
            return ret;
        }

        /// <summary>
        /// Método vazio para permitir o carregamento de dados dessa entidade também como um datacontext, reduzindo assim o número de chamadas no cliente.
        /// </summary>
        [Ignore()]
        public IEnumerable<CatMetaValor> ClearCatMetaValor() {
            List<CatMetaValor> ret = new List<CatMetaValor>();
            ret.Add(new CatMetaValor());
            return ret;
        }

        /// <summary>
        /// Método vazio para permitir o carregamento de dados dessa entidade também como um datacontext, reduzindo assim o número de chamadas no cliente.
        /// </summary>
        [Ignore()]
        public IEnumerable<CatMetaPeriodo> ClearCatMetaPeriodo() {
            List<CatMetaPeriodo> ret = new List<CatMetaPeriodo>();
            ret.Add(new CatMetaPeriodo());
            return ret;
        }

        /// <summary>
        /// Método vazio para permitir o carregamento de dados dessa entidade também como um datacontext, reduzindo assim o número de chamadas no cliente.
        /// </summary>
        [Ignore()]
        public IEnumerable<CatMetaVendedor> ClearCatMetaVendedor() {
            List<CatMetaVendedor> ret = new List<CatMetaVendedor>();
            ret.Add(new CatMetaVendedor());
            return ret;
        }

        /// <summary>
        /// Método vazio para permitir o carregamento de dados dessa entidade também como um datacontext, reduzindo assim o número de chamadas no cliente.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja() {
            List<LjvLoteBancoLoja> ret = new List<LjvLoteBancoLoja>();
            ret.Add(new LjvLoteBancoLoja());
            return ret;
        }

        /// <summary>
        /// Método vazio para permitir o carregamento de dados dessa entidade também como um datacontext, reduzindo assim o número de chamadas no cliente.
        /// </summary>
        [Ignore()]
        public IEnumerable<CatVendedorLoja> ClearCatVendedorLoja() {
            // Like the other Clear methods, returns a single new, unsaved instance with default
            // property values.
            List<CatVendedorLoja> ret = new List<CatVendedorLoja>();
            ret.Add(new CatVendedorLoja());
            return ret;
        }

    }
}
