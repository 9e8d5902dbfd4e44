/*
 * Serves queries, lookups, metadata, client resources and inserts, updates and deletes for
 * LnfNotaFiscalXmlImpDireta records and their LnfNotaFiscalXmlImpDiretaLog rows, on top of a
 * BeltaroAdministrativo context that is created on first use. Queries deserialize an EntitySearch
 * list, drop the excluded filter fields, turn the rest into a string filter with parameters, and
 * pass it to the entity's OnSearchingReplacement. Saving goes through the overridden Submit: it
 * prunes the change set with AdjustHierarchyForSaving, can record entity keys before and after the
 * save, and lets base.Submit reach PersistChangeSet, which opens a ReadCommitted TransactionScope
 * except on SQLite. Submit completes that scope only when the change set has no errors. The
 * context, the transaction scope, the key-mapping flag and list and the IsSecure flag belong to
 * the instance and are shared by all of these calls; once IsSecure is true, later operations on
 * the same instance skip their authorization checks.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Reflection;
using Beltaro.Administrativo.BM;
using Beltaro.Framework;
using System.Data;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Security.Cryptography;
using System.Transactions;
using ChangeOperation = System.ServiceModel.DomainServices.Server.ChangeOperation;

namespace Beltaro.Adm.NF.BV.ImportaXml {
    /// <summary>
    /// Data domain service to support the processor presenter ImportaXmlProcessorPresenter
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewImportaXmlDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ImportaXmlDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// true condition for inclusion meta
        /// </summary>
        private bool[] _trueMetaCondition = new bool[] { true };
        /// <summary>
        /// false condition for inclusion meta
        /// </summary>
        private bool[] _falseMetaCondition = new bool[] {};

        /// <summary>
        /// Guards Initialize so that base initialization, creation of the authorization context and
        /// the proxy setting run once per instance, even though SubmitData and SaveEntities call
        /// Initialize before every submit.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroAdministrativo constructor when the DbContext getter creates the
        /// context; it is ignored when a context was given to the constructor.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service; it stays null
        /// while resolution keeps failing, and the SecurityHelper getter then retries on each
        /// access.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// True only during a SaveEntities call; Submit reads it to decide whether to capture key
        /// values before saving and to build DataKeyMapping entries afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned as-is by SaveEntities, so a caller that keeps the returned
        /// list sees it cleared by the next SaveEntities call on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Computed only when the DbContext getter creates the context itself, so it stays false
        /// until the context is first used and also stays false when a context was passed to the
        /// constructor.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Holds the change set Submit actually saves, after AdjustHierarchyForSaving has pruned
        /// it; GetChangeSet returns it and it is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, completed by Submit when the change set
        /// has no errors, and disposed and reset to null in Submit's finally block; if it is
        /// disposed without Complete, the transaction is rolled back.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Get or set IsSecure
        /// </summary>
        /// <value>
        /// When true this instance check for autorization permission
        /// </value>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Get or set Headers
        /// </summary>
        /// <value>
        /// Get the header values in Dictionary format.
        /// </value>
        public Dictionary<string, string> Headers { get; set; } 
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportaXmlDomainService" /> class.
        /// </summary>
        public ImportaXmlDomainService() : this("", null, null) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportaXmlDomainService" /> class.
        /// </summary>
        /// <param name="connectionString">String for connection to DB</param>
        public ImportaXmlDomainService(string connectionString) : this(connectionString, null, null) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportaXmlDomainService" /> class.
        /// </summary>
        /// <param name="headers">HTTP headers</param>
        public ImportaXmlDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportaXmlDomainService" /> class.
        /// </summary>
        /// <param name="dataContext">Instance of BeltaroAdministrativo class as the datacontext</param>
        /// <param name="headers">HTTP headers</param>
        public ImportaXmlDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportaXmlDomainService" /> class.
        /// </summary>
        /// <param name="connectionString">String for connection to DB</param>
        /// <param name="dataContext">Instance of BeltaroAdministrativo class as the datacontext</param>
        /// <param name="headers">HTTP headers</param>
        public ImportaXmlDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers) {
            // A context passed in here is used directly and is disposed by Dispose, so the service
            // takes ownership of it; with a null context the DbContext getter builds one on first
            // use, with the command timeout and Gpecon flag that only that path sets.
            this.connectionString = connectionString; Headers = headers; this._dbContext = dataContext; 
        }

        /// <summary>
        /// SaveEntities
        /// </summary>
        /// <param name="changeSetEntries">container for name=ChangeSetEntry value=List&lt;ChangeSetEntry&gt;  </param>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is turned on by default, so this overload always returns the
            // temporary-to-real key list built by Submit.
            return SaveEntities(changeSetEntries, true);
        }
        /// <summary>
        /// SaveEntities
        /// </summary>
        /// <param name="changeSetEntries">container for name=ChangeSetEntry value=List&lt;ChangeSetEntry&gt;  </param>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is never
            // called for it; callers must handle both outcomes.
            if (changeSetEntries.Count == 0) { return null; }
            this.Initialize();
            // Clearing before Submit keeps mappings from a previous call out of the result, which
            // matters because the same list object is returned each time.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            // The flag is reset only after Submit returns; if Submit throws a DomainException the
            // reset line is not reached and the flag stays true for the next Submit on this
            // instance.
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return _keyMappings;
        }
        #region Environment
        /// <summary>
        /// Get total count of items for query paging
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        protected override int Count<T>(IQueryable<T> query) {
            // Returns the total row count used for paging by running Count on the query it is
            // given, so the count reflects the query's filters.
            return query.Count();
        }

        /// <summary>
        /// Main implementation
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context) {
            // The first call runs base initialization, builds the authorization context used by
            // the per-method checks, and turns proxy creation off; reading DbContext here creates
            // the context if needed, which also computes HasGpeconControl.
            if (!_isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        /// <summary>
        /// To Expose ChangeSet to client instance
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet() {
            // Returns the change set kept by the last Submit after AdjustHierarchyForSaving pruned
            // it, which can be a different object from the one that was passed to Submit.
            return this.currentChangeSet;
        }
        /// <summary>
        /// Save all changes made by Persist
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        protected bool InvokeSaveChanges() {
            // When no context exists yet, nothing is saved and the method still returns true; it
            // never creates a context just to save.
            try {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex) {
                // Any failure in SaveChanges is rethrown as a DomainException whose text
                // GetCompleteMessage builds from the exception under the given prefix, so Submit's
                // outer catch receives a DomainException.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        /// <summary>
        /// Implementation to disposing
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // Uses the field rather than the DbContext property so that disposing never creates a
            // context that was never used.
            if (disposing) {
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Expose the data model
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public BeltaroAdministrativo GetEDM()
        {
            // Goes through the lazy property, so calling it creates the context if it does not
            // exist yet.
            return this.DbContext;
        }

        /// <summary>
        /// Apply the changes of an entity to the data model
        /// </summary>
        /// <param name="changedEntity">Changed entity</param>
        /// <param name="originalEntity">Original entity</param>
        /// <param name="operation">Operation type</param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies one entity's change to the context outside the Submit pipeline; nothing is
            // saved until SaveCustomChanges or a Submit calls SaveChanges.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        #endregion

        #region BELTARO EXTENDED

        /// <summary>
        /// Get or set HasGpeconControl
        /// </summary>
        /// <value>
        /// verifica se o dominio possui o controle do gpecon
        /// </value>
        public bool HasGpeconControl
        {
            // Reads the cached flag without touching DbContext, so it reports false until
            // something has created the context through the lazy getter.
            get { return _hasGpeconControl; }
        }
        /// <summary>
        /// Get or set SecurityHelper
        /// </summary>
        /// <value>
        /// Helper for incorporate security permissions
        /// </value>
        [Ignore()]
        static ISecurityHelper SecurityHelper {
            // Resolution is attempted whenever the cached helper is null; an exception while
            // resolving is swallowed and the getter returns null, which the Current* helpers test
            // before use.
            get {
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper" , "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Backing field for the lazily created context; it can also be set by the constructor,
        /// which skips the setup done in the getter.
        /// </summary>
        BeltaroAdministrativo _dbContext;
        /// <summary>
        /// Lazy Load DBContext 
        /// </summary>

        protected BeltaroAdministrativo DbContext {
			// On first use the getter creates the context from the connection string and headers,
			// sets a 180-second command timeout and derives the Gpecon flag; later calls return
			// the same instance.
			get {
				if(this._dbContext == null){
					 this._dbContext = new BeltaroAdministrativo(this.connectionString, this.Headers);
                     ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control is true only when IdGpecon is positive and either the user is
                    // not multi-Gpecon or IdGpecon differs from IdBeltaro.
                    _hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
				}
				return this._dbContext;
			}
		}

        /// <summary>
        /// Get assembly where BeltaroAdministrativo
        /// </summary>
        /// <returns></returns>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }
        /// <summary>
        /// Expose Datacontext interface
        /// </summary>
        public Database Database
        {
            // Exposes the Database object of the context, creating the context on first access.
            get { return DbContext.Database; }
        }

        /// <summary>
        /// /// retorna o IdBeltaro do usuario logado
        /// </summary>
        /// <returns>
        /// 0: Nao possui IdBeltaro, 1, 2 ...: IdBeltaro
        /// </returns>
        private int CurrentIdBeltaro(string connection)
        {
            // Without a security helper, the method answers 0, meaning no IdBeltaro. A null answer
            // from the helper also becomes 0.
            if (SecurityHelper.IsNull()) { return 0; }
            return SecurityHelper.GetCurrentIdBeltaro(connection , this.Headers) ?? 0;
        }
        /// <summary>
        /// /// verifica se o usuario logado possui o controle do gpecon
        /// </summary>
        /// <returns>
        /// 0: Nao possui idGpecon, 1, 2 ...: IdGpecon
        /// </returns>
        private int CurrentIdGpEcon()
        {
            // Same rule as CurrentIdBeltaro: a missing helper or a null answer both become 0; this
            // lookup uses only the headers, not a connection string.
            if (SecurityHelper.IsNull()) { return 0; }
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }
        /// <summary>
        /// retorna os ids das branches ligadas ao usuario no login
        /// </summary>
        /// <returns></returns>
        private int[] CurrentIdFiliais()
        {
            // A missing helper or a null answer both give an empty array, so callers can iterate
            // the result without a null check.
            if (SecurityHelper.IsNull()) { return new int[] { }; }
            var branches = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
            return branches ?? new int[] { };
        }
        
        #endregion

        #region SAVE INVOKES
        /// <summary>
        /// Save entity 
        /// </summary>
        /// <param name="context">Domain context</param>
        /// <param name="changedEntity">Changed entity</param>
        /// <param name="originalEntity">Original entity</param>
        /// <param name="operation">Operation type</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The enum is converted by name, so a ChangeOperation such as Insert becomes
            // DomainOperation.Insert; a name with no DomainOperation counterpart makes Enum.Parse
            // throw before anything is submitted. HasMemberChanges is forced to true so the entry
            // is treated as changed.
            var entriesToSave = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {
                    HasMemberChanges = true,
                }
            };
            // With no context the parameterless Initialize is used, otherwise the given context;
            // either way Initialize runs before Submit builds and saves the change set.
            if (context == null) { this.Initialize(); } else { this.Initialize(context); }
            this.Submit(new ChangeSet(entriesToSave));
        }

        /// <summary>
        /// Save entities from a List 
        /// </summary>
        /// <param name="context">Domain context</param>
        /// <param name="entityChanges">Entity list</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting, so nothing is saved and no
            // error is raised.
            if (entityChanges.Count == 0) { return; }
            var entries = new List<ChangeSetEntry>();
            for (var i = 0; i < entityChanges.Count; i++) {
                // Each entry's id is its position in the list, starting at 0, and its operation is
                // converted by name as in the single-entity overload.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true, });
            }
            if (context == null) { this.Initialize(); } else { this.Initialize(context); }
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Method to call the SaveChanges in a commit type operation
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges and similar calls have applied to the context;
            // failures surface as a DomainException from InvokeSaveChanges.
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Method to validating entities before persist in persistency table
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Method to preparing entities before persist in persistency table
        /// </summary>
        /// <param name="changeSet"></param>
        void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
            }
        }

        /// <summary>
        /// Method to perform post-conditions in the persistency table
        /// </summary>
        /// <param name="changeSet"></param>
        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Plugin
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Set when either pass below changes the change set, which decides whether a new,
            // filtered ChangeSet is built at the end.
            bool isModified = false;

            // Matches entries whose runtime type name is exactly LnfNotaFiscalXmlImpDireta, so
            // subclasses are left out, and only entries with no associations on either side.
            var changeSetEntries = changeSet.ChangeSetEntries
                .Where(e => e.Entity is LnfNotaFiscalXmlImpDireta && e.Entity.GetType().Name == "LnfNotaFiscalXmlImpDireta" && e.Associations == null && e.OriginalAssociations == null)
                .ToList();

            foreach (var entry in changeSetEntries)
            {
                // The entity decides on its own whether it adjusted the hierarchy for this entry
                // and change set; a true answer marks the change set as modified.
                if (((LnfNotaFiscalXmlImpDireta) entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (!isModified) isModified = true;
                }
            }

            
            // Picks log entries of exactly the log type that still carry an operation and have no
            // associations on either side.
            var changeSetEntriesT = changeSet.ChangeSetEntries
                .Where(e => e.Entity is LnfNotaFiscalXmlImpDiretaLog && e.Entity.GetType().Name == "LnfNotaFiscalXmlImpDiretaLog" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)
                .ToList();

            foreach (var entry in changeSetEntriesT)
            {
                // Setting the operation to None removes these log entries from the save: the
                // filter at the end keeps only entries whose operation is not None.
                entry.Operation = DomainOperation.None;
                if (!isModified) isModified = true;
            }


            // For example, one parent update plus two associationless log inserts: both logs
            // become None, and the new ChangeSet holds only the parent entry. When nothing was
            // modified, the original ChangeSet object is returned untouched.
            if (isModified)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Submit the changes and, when requested, map the temporary keys to the saved ones
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if validation fails or an exception is thrown; otherwise it carries the
            // value returned by base.Submit.
            bool result = false;
            try
            {
                try
                {
                    // The pruned change set replaces the argument and is stored in
                    // currentChangeSet, so the key capture, the save and the post-save hooks all
                    // work on the pruned set.
                    currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                    if (!OnValidatingChanges(changeSet)) return false;
                    var tempKeys = new Dictionary<object, object>();
                    // Key values are captured before saving so that an inserted entity's temporary
                    // key can later be paired with the key it has after the save.
                    if (_controlKeyMapping)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // Entity types without declared key properties fall back to the
                            // EntityUniqueKey property, so such types can still be mapped.
                            var keyProperties = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            // Composite keys are joined with ":::"; for example key values 5 and
                            // 12 give "5:::12", a single key 7 gives "7", and a null value joins
                            // as an empty string.
                            string keyValue = string.Join(":::", keyProperties.Select(p => (object)ObjectExtension.GetPropertyValue(entry.Entity, p)));
                            // Entities whose key string is empty are not recorded and so get no
                            // mapping. Because Dictionary.Add is used, the same entity object
                            // appearing twice would throw, and the catch below turns that into a
                            // DomainException.
                            if (!keyValue.IsNullOrEmpty()) tempKeys.Add(entry.Entity, keyValue);
                        }
                    }
                    OnSavingChanges(changeSet);
                    // base.Submit runs the domain operations for each entry and then
                    // PersistChangeSet, which opens the transaction scope and calls SaveChanges.
                    result = base.Submit(changeSet);
                    if (!changeSet.HasError)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // Inserted Beltaro entities are asked to refresh their keys, so the
                            // values read below are the ones produced by the save rather than the
                            // temporary ones.
                            if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            // Mappings are built only in key-mapping mode and only for entities
                            // whose key was captured before the save.
                            if (_controlKeyMapping && tempKeys.ContainsKey(entry.Entity))
                            {
                                var entityType = entry.Entity.GetType();
                                var keyProperties = ObjectExtension.GetKeyProperties(entityType);
                                if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                                string keyValue = string.Join(":::", keyProperties.Select(p => (object)ObjectExtension.GetPropertyValue(entry.Entity, p)));
                                if (!keyValue.IsNullOrEmpty())
                                {
                                    // For an insert, TempValue is the key captured before the save
                                    // and RealValue the refreshed one, for example "0" and "1542";
                                    // for a delete, RealValue is null and TempValue the current
                                    // key; for any other operation both hold the current key.
                                    _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeys[entry.Entity] : keyValue
                                    });
                                }
                            }
                        }
                        OnTransactedChanges(changeSet);
                        // Completing the scope here, only when the change set has no errors, lets
                        // the finally block commit; on errors or exceptions the scope is disposed
                        // without Complete and the work rolls back.
                        if (!transactionScope.IsNull()) transactionScope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including a DomainException from InvokeSaveChanges, is rethrown
                    // as a new DomainException carrying the message and the inner exception of the
                    // caught one.
                    throw new DomainException(ex.Message, ex.InnerException);
                }
            }
            finally
            {
                // Always runs, so the scope never outlives one Submit and the next
                // PersistChangeSet starts from a null field.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These run after the transaction scope has been disposed, also when the change set
            // has errors, but not when an exception was thrown above.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return result;
        }

        /// <summary>
        /// Persist the changes inside a transaction
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // Every provider except SQLite gets a Required ReadCommitted scope around SaveChanges,
            // so an ambient transaction is joined when one exists; under SQLite no scope is
            // created and Submit skips Complete and Dispose.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            return this.InvokeSaveChanges();
        }
        
        #endregion

        
        #region EXTERNAL METHODS
        
        #region LookUp Consultations
        
        /// <summary>
        /// Get LookUpMvdDocumentoSerie
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
        {
            // Empty arguments mean no extra property filter and a fresh EntitySearch, so every row
            // of the series table is returned through the projection.
            return this.GetLookUpMvdDocumentoSerie(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Get LookUpMvdDocumentoSerie by EntitySearch
        /// </summary>
        /// <returns>Record filtered by EntitySearch</returns>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty property value, so only the deserialized search filters the result
            // and propertyName only reaches the lookup hook.
            return this.GetLookUpMvdDocumentoSerie(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Get LookUpMvdDocumentoSerie
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerie(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search a new EntitySearch aimed at the series table is used; in
            // both cases EntityName is then overwritten with the lookup's own name.
            var baseSearch = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_SERIE" };
            baseSearch.EntityName = "LookUpMvdDocumentoSerie";
            // A value is deserialized only when both the property name and the serialized value
            // are present; otherwise no property condition is added.
            var searchPropertyValue = !string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Appends a Field, Operator, Value triple, joined to any existing expressions by an
            // "&&" Condition so both must hold.
            if (!searchPropertyValue.IsNullOrEmpty())
            {
                if (baseSearch.Expressions.Count > 0)
                    baseSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                baseSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string value containing "%" uses Like; any other value uses equality, so "A%"
                // filters with Like and "A" or the number 3 with "==".
                baseSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, searchPropertyValue != null && searchPropertyValue is string && ((string)searchPropertyValue).Contains("%") ? "Like" : "=="));
                baseSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, searchPropertyValue));
            }
            
            string sqlFilter = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            // Property names are replaced by the lookup's filter data keys before the expression
            // list is turned into the filter string and its parameters.
            if (baseSearch.Expressions.Count > 0)
            {
                List<EntitySearch> listToChange = new List<EntitySearch>();
                listToChange.Add(baseSearch);
                List<EntitySearch> changedList = EntitySearch.ReplaceFieldToFilterDataKey(listToChange, typeof(LookUpMvdDocumentoSerie));
                changedList.GetEntityQueryExpression(ref sqlFilter, filterParameters);
            }
            
            // An empty filter becomes "true", so the Where call always gets a valid expression and
            // returns every row.
            if (sqlFilter.IsNullOrEmpty()) sqlFilter = "true";
            
            // The query stays deferred: the filter and the projection to the three lookup fields
            // run only when the caller enumerates the result.
            var returnList = this.DbContext.MVD_DOCUMENTO_SERIE.Where(sqlFilter, filterParameters.ToArray()).Select(entity => 
                new LookUpMvdDocumentoSerie()
                {
                    CodSerie = entity.COD_SERIE,
                    DescSerie = entity.DESC_SERIE,
                    IdDocSerie = entity.ID_DOC_SERIE
                });
            
            // The entity class may replace the query through the ref parameter, so the returned
            // query can differ from the projection built above.
            LnfNotaFiscalXmlImpDireta.OnLookingUpLookUpMvdDocumentoSerie(ref returnList, propertyName, baseSearch);
            
            return returnList;
        }
        
        
        
        
        /// <summary>
        /// Get LookUpTbcFilial
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Get LookUpTbcFilial by EntitySearch
        /// </summary>
        /// <returns>Record filtered by EntitySearch</returns>
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Get LookUpTbcFilial
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same flow as the series lookup, here over the branch table, with its own
            // EdmEntityName default and projection.
            var baseSearch = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            baseSearch.EntityName = "LookUpTbcFilial";
            var searchPropertyValue = !string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!searchPropertyValue.IsNullOrEmpty())
            {
                if (baseSearch.Expressions.Count > 0)
                    baseSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                baseSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                baseSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, searchPropertyValue != null && searchPropertyValue is string && ((string)searchPropertyValue).Contains("%") ? "Like" : "=="));
                baseSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, searchPropertyValue));
            }
            
            string sqlFilter = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            if (baseSearch.Expressions.Count > 0)
            {
                List<EntitySearch> listToChange = new List<EntitySearch>();
                listToChange.Add(baseSearch);
                List<EntitySearch> changedList = EntitySearch.ReplaceFieldToFilterDataKey(listToChange, typeof(LookUpTbcFilial));
                changedList.GetEntityQueryExpression(ref sqlFilter, filterParameters);
            }
            
            if (sqlFilter.IsNullOrEmpty()) sqlFilter = "true";
            
            var returnList = this.DbContext.TBC_FILIAL.Where(sqlFilter, filterParameters.ToArray()).Select(entity => 
                new LookUpTbcFilial()
                {
                    CodigoFilial = entity.CODIGO_FILIAL,
                    NomeFilial = entity.NOME_FILIAL,
                    IdFilialPfj = entity.ID_FILIAL_PFJ
                });
            
            LnfNotaFiscalXmlImpDireta.OnLookingUpLookUpTbcFilial(ref returnList, propertyName, baseSearch);
            
            return returnList;
        }
        
        #endregion
        
        #region METADATA

        /// <summary>
        /// Gets entity bm properties metadata.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <returns></returns>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, which is created here
            // on first use.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Get MetaData from Entities
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the list built by GetMetaDataObject into a string, passing forceAll
            // through unchanged.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Retorna as Entidades no formato de objetos
        /// </summary>
        /// <param name="entityName">Nome da entidade a ser retornada com seu namespace. Caso passem uma entidade filho, será retornado com o pai</param>
        /// <param name="forceAll">Força a retornar todos as propriedades e os relacionamentos em Cascade</param>
        /// <param name="removeParentComposition">Remove o relacionamento com o pai caso exista</param>
        /// <returns></returns>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            var result = new List<BeltaroEntityReferenceInfo>();
            // The parent entry is added only when the parent's full name is requested; its
            // properties come from the type's functional points, with forceAll passed through.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta")) { result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LnfNotaFiscalXmlImpDireta", NameSpace = "Beltaro.Adm.NF.BV.ImportaXml", HasQuickSearch = false, ParentClassName = null, DisplayName = "XML", ClearMethodName = "ClearLnfNotaFiscalXmlImpDireta", QueryMethodName = "GetPagedLnfNotaFiscalXmlImpDireta", CountingMethodName = "GetLnfNotaFiscalXmlImpDiretaCounting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta"), false, forceAll) }); }
            // The log entry is added for either the parent's or the log's full name, so asking for
            // the parent gives two entries, parent first, and asking for the log gives only the
            // log entry; any other name gives an empty list.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta", "Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog")) { result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LnfNotaFiscalXmlImpDiretaLog", NameSpace = "Beltaro.Adm.NF.BV.ImportaXml", HasQuickSearch = false, ParentClassName = "LnfNotaFiscalXmlImpDireta", DisplayName = "Log", ClearMethodName = "ClearLnfNotaFiscalXmlImpDiretaLog", QueryMethodName = "GetPagedLnfNotaFiscalXmlImpDiretaLog", CountingMethodName = "GetLnfNotaFiscalXmlImpDiretaLogCounting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog"), false, forceAll) }); }
            return result;
        }

        #endregion

        #region CLIENT SERVICES

        /// <summary>
        /// Get resource AdmNF.ImportaXml_ClientErpDataDomainsFactory.res as string for download to ClientBin
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public string[] GetClientDomains(bool erp) {
            // Returns a two-element array: the name the client uses for the resource, then the
            // text of the embedded resource read from this assembly.
            if (erp)
            {
                return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Get resource AdmNF.ImportaXml_ImportaXmlClientErpService.res as string for download to ClientBin
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public string[] GetClientService(bool erp) {
            // Same shape as GetClientDomains: a name followed by the embedded resource text, with
            // erp choosing between the two resources.
            if (erp)
            {
                return new string[] { "AdmNF_ImportaXmlClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ImportaXmlClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmNF_importaXmlService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.importaXmlService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Get resource Factory dos .JS.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp) {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// Get resource Factory dos .JS.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }
        #endregion

        #region CLEAR
        /// <summary>
        /// Função que limpa o Domain
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IEnumerable<LnfNotaFiscalXmlImpDireta> ClearLnfNotaFiscalXmlImpDireta() {
            // Builds one blank parent, created through its bool constructor with false, that
            // carries one blank log child, which the client can use as an empty form.
            var lstEntidades = new List<LnfNotaFiscalXmlImpDireta>();
            lstEntidades.Add(new LnfNotaFiscalXmlImpDireta(false));
            // The new List is assigned first so the cast on the next line succeeds and the child
            // can be added.
            lstEntidades[0].LnfNotaFiscalXmlImpDiretaLogList = new List<LnfNotaFiscalXmlImpDiretaLog>();
            ((List<LnfNotaFiscalXmlImpDiretaLog>)lstEntidades[0].LnfNotaFiscalXmlImpDiretaLogList).Add(new LnfNotaFiscalXmlImpDiretaLog());
            return lstEntidades;
        }
        
        /// <summary>
        /// Função que limpa o Domain
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IEnumerable<LnfNotaFiscalXmlImpDiretaLog> ClearLnfNotaFiscalXmlImpDiretaLog() {
            var lstEntidades = new List<LnfNotaFiscalXmlImpDiretaLog>();
            lstEntidades.Add(new LnfNotaFiscalXmlImpDiretaLog());
            return lstEntidades;
        }
        #endregion
        #region GET

        /// <summary>
        /// Método que retorna uma lista de entidades
        /// </summary>
        /// <returns>A lista de entidades</returns>
        [LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLog() {
            // Runs the attribute's check by hand unless IsSecure is already true or the service is
            // currently executing this very operation with an authorization context; a denial
            // throws a DomainException with the attribute's message, and a success sets IsSecure
            // for the rest of this instance's life.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalXmlImpDiretaLog"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // With null filter, parameters and search list, OnSearchingReplacement receives no
            // conditions, so the result reflects whatever that method does without a filter.
            var entities = LnfNotaFiscalXmlImpDiretaLog.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
            return (IQueryable<LnfNotaFiscalXmlImpDiretaLog>)entities;
        }
        
        /// <summary>
        /// Método que retorna uma lista de entidades
        /// </summary>
        /// <returns>A lista de entidades</returns>
        [LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogNoAssociations() {
            // Same check and same query as the plain getter; only the operation name compared
            // against the current operation differs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalXmlImpDiretaLogNoAssociations"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entities = LnfNotaFiscalXmlImpDiretaLog.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
            return (IQueryable<LnfNotaFiscalXmlImpDiretaLog>)entities;
        }
        
        /// <summary>
        /// Método responsável por Excluir campos do pesquisa/consulta
        /// </summary>
        /// <returns>return lista de campos</returns>
        private List<string> GetExcludedFilters()
        {
            // Each entry is "EntityName|Property", in some entries with a "TABLE.COLUMN" form
            // instead of a property name. The list is rebuilt on every query call.
            var excludedFilters = new List<string>();
            excludedFilters.Add("LnfNotaFiscalXmlImpDireta|CnpjFilial");
            excludedFilters.Add("LnfNotaFiscalXmlImpDireta|''");
            excludedFilters.Add("LnfNotaFiscalXmlImpDireta|CodigoEmissor");
            excludedFilters.Add("LnfNotaFiscalXmlImpDireta|''");
            excludedFilters.Add("LnfNotaFiscalXmlImpDireta|Emissor");
            excludedFilters.Add("LnfNotaFiscalXmlImpDireta|''");
            excludedFilters.Add("LnfNotaFiscalXmlImpDireta|JustificativaInutilizacao");
            excludedFilters.Add("LnfNotaFiscalXmlImpDireta|''");
            excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LxStatusRecebimentoImpFake");
            excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.LX_STATUS_XML_NFE");
            // Asks the context which parent columns have filtering disabled; a disabled column
            // excludes both its property name and its table-qualified column name.
            var disabledProperties = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_XML_IMP_DIRETA");
            if(disabledProperties.Length > 0){
                // For example, a disabled list holding
                // "LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO" adds
                // "LnfNotaFiscalXmlImpDireta|DataEmissao" and
                // "LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO".
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|DataEmissao");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO_ARQUIVO_ORIG")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|DataEmissaoArquivoOrig");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_EMISSAO_ARQUIVO_ORIG");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_ENVIO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|DataEnvio");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_ENVIO");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_HORA_AUTORIZACAO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|DataHoraAutorizacao");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_HORA_AUTORIZACAO");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_HORA_CANCELAMENTO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|DataHoraCancelamento");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.DATA_HORA_CANCELAMENTO");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.ERRO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|Erro");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.ERRO");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_GPECON")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|IdGpecon");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_GPECON");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_NOTA_FISCAL_XML_IMP_DIRETA")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|IdNotaFiscalXmlImpDireta");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_NOTA_FISCAL_XML_IMP_DIRETA");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.INDICA_CANC_INUT")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|IndicaCancInut");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.INDICA_CANC_INUT");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_DANFE_CHAVE")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|NfDanfeChave");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_DANFE_CHAVE");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_DANFE_CHAVE_ARQUIVO_ORIG")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|NfDanfeChaveArquivoOrig");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_DANFE_CHAVE_ARQUIVO_ORIG");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|NfNumero");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO_ARQUIVO_ORIG")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|NfNumeroArquivoOrig");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO_ARQUIVO_ORIG");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_SERIE")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|NfSerie");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_SERIE");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_SERIE_ARQUIVO_ORIG")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|NfSerieArquivoOrig");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_SERIE_ARQUIVO_ORIG");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.PROTOCOLO_AUTORIZACAO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|ProtocoloAutorizacao");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.PROTOCOLO_AUTORIZACAO");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.PROTOCOLO_CANCELAMENTO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|ProtocoloCancelamento");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.PROTOCOLO_CANCELAMENTO");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_ARQUIVO_ORIG")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|XmlArquivoOrig");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_ARQUIVO_ORIG");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_DISTRIBUICAO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|XmlDistribuicao");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_DISTRIBUICAO");
                }
                if (disabledProperties.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_GERADO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|XmlGerado");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDireta|LNF_NOTA_FISCAL_XML_IMP_DIRETA.XML_GERADO");
                }
            }
            // Log exclusions start here and follow the same pattern, with the log table's own
            // disabled list.
            excludedFilters.Add("LnfNotaFiscalXmlImpDiretaLog|NomeUsuario");
            excludedFilters.Add("LnfNotaFiscalXmlImpDiretaLog|''");
            var disabledProperties2 = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG");
            if(disabledProperties2.Length > 0){
                if (disabledProperties2.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.DATA_XML_LOG")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDiretaLog|DataXmlLog");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDiretaLog|LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.DATA_XML_LOG");
                }
                if (disabledProperties2.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDiretaLog|IdLnfNotaFiscalXmlImpDiretaLog");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDiretaLog|LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG");
                }
                if (disabledProperties2.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_USUARIO")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDiretaLog|IdUsuario");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDiretaLog|LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_USUARIO");
                }
                if (disabledProperties2.Contains("LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.MENSAGEM_LOG")) {
                    excludedFilters.Add("LnfNotaFiscalXmlImpDiretaLog|MensagemLog");
                    excludedFilters.Add("LnfNotaFiscalXmlImpDiretaLog|LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.MENSAGEM_LOG");
                }
            }
            return excludedFilters;
        }
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the Guid's string form so that later
            // ByEntitySearchId calls can look it up by that Guid.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry gives null through the as cast; the log variant
            // below treats a null search as no filter at all.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalXmlImpDiretaByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaByExample(LnfNotaFiscalXmlImpDireta entity)
        {
            // The example entity is turned into an EntitySearch list and serialized, because the
            // search methods accept only the serialized form.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return this.GetLnfNotaFiscalXmlImpDiretaByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogByExample(LnfNotaFiscalXmlImpDiretaLog entity)
        {
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return this.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaByExampleNoAssociations(LnfNotaFiscalXmlImpDireta entity)
        {
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return this.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogByExampleNoAssociations(LnfNotaFiscalXmlImpDiretaLog entity)
        {
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return this.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Get LnfNotaFiscalXmlImpDireta by the Key property
        /// </summary>
        /// <param name="idNotaFiscalXmlImpDireta">Primary key to search</param>
        /// <returns></returns>
        [Ignore()]
        public LnfNotaFiscalXmlImpDireta GetLnfNotaFiscalXmlImpDiretaByKey(long idNotaFiscalXmlImpDireta) {
            // Builds one search with the triple IdNotaFiscalXmlImpDireta == key, the same Field,
            // Operator, Value layout that the filter builder reads.
            List<EntitySearch> searchList = new List<EntitySearch>();
            EntitySearch search1 = new EntitySearch("LnfNotaFiscalXmlImpDireta");
            search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalXmlImpDireta"));
            search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalXmlImpDireta));
            searchList.Add(search1);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            // FirstOrDefault runs the query and returns null when no row has the key.
            return this.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Get LnfNotaFiscalXmlImpDiretaLog by the Key property
        /// </summary>
        /// <param name="idLnfNotaFiscalXmlImpDiretaLog">Primary key to search</param>
        /// <returns></returns>
        [Ignore()]
        public LnfNotaFiscalXmlImpDiretaLog GetLnfNotaFiscalXmlImpDiretaLogByKey(long idLnfNotaFiscalXmlImpDiretaLog) {
            List<EntitySearch> searchList = new List<EntitySearch>();
            EntitySearch search1 = new EntitySearch("LnfNotaFiscalXmlImpDiretaLog");
            search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLnfNotaFiscalXmlImpDiretaLog"));
            search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLnfNotaFiscalXmlImpDiretaLog));
            searchList.Add(search1);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return this.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Método que retorna uma lista de entidades baseado em uma consulta
        /// </summary>
        /// <param name="serializedEntitySearch">Complexo de consulta que determina o from e where para gerar a consulta</param>
        /// <param name="jEntitySearch">Complexo de consulta que determina o filtro para gerar a consulta</param>
        /// <returns>A lista de entidades especificadas no serilizedEntitySearch</returns>
        [LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Same authorization pattern as the other entry points, keyed on this method's
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalXmlImpDiretaLogByEntitySearch"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty serialized search becomes an empty list, which leads to the "true"
            // filter below and to every row that OnSearchingReplacement yields.
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlFilter = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            // Adjusts the search list against the exclusion pairs before the filter string is
            // built.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> changedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalXmlImpDiretaLog));
            // Fills sqlFilter and filterParameters from the expressions after property names were
            // replaced by the log type's filter data keys.
            changedList.GetEntityQueryExpression(ref sqlFilter, filterParameters);
            // An extra filter from jEntitySearch is converted with the same parameter list and
            // joined with " And "; for example filters A and B give "A And B", and an empty A with
            // B gives just "B".
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpressionSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
                if (!jExpressionSql.IsNullOrEmpty()) sqlFilter += (sqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionSql;
            }
            // Without any condition the filter becomes "true" so that the query text stays valid.
            if (sqlFilter.IsNullOrEmpty()) sqlFilter = "true";
            
            // The full search list is passed along with the filter string, so
            // OnSearchingReplacement sees the original conditions as well as the built filter.
            var entities = LnfNotaFiscalXmlImpDiretaLog.OnSearchingReplacement(this.DbContext, sqlFilter, filterParameters, entitySearchList).Select(entity0 => entity0);
            
            return (IQueryable<LnfNotaFiscalXmlImpDiretaLog>)entities;
        }
        
        
        /// <summary>
        /// Método que retorna uma lista de entidades baseado em uma consulta
        /// </summary>
        /// <param name="serializedEntitySearch">Complexo de consulta que determina o from e where para gerar a consulta</param>
        /// <param name="jEntitySearch">Complexo de consulta que determina o filtro para gerar a consulta</param>
        /// <returns>A lista de entidades especificadas no serilizedEntitySearch</returns>
        [LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Identical to GetLnfNotaFiscalXmlImpDiretaLogByEntitySearch except for the operation
            // name tested in the authorization check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlFilter = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> changedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalXmlImpDiretaLog));
            changedList.GetEntityQueryExpression(ref sqlFilter, filterParameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpressionSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
                if (!jExpressionSql.IsNullOrEmpty()) sqlFilter += (sqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionSql;
            }
            if (sqlFilter.IsNullOrEmpty()) sqlFilter = "true";
            
            var entities = LnfNotaFiscalXmlImpDiretaLog.OnSearchingReplacement(this.DbContext, sqlFilter, filterParameters, entitySearchList).Select(entity0 => entity0);
            
            return (IQueryable<LnfNotaFiscalXmlImpDiretaLog>)entities;
        }
        [Ignore()]
        void SetLnfNotaFiscalXmlImpDiretaBusinessFilter(ref IQueryable<LnfNotaFiscalXmlImpDireta> query, List<EntitySearch> entitySearchList)
        {
            // Narrows the query in place through the ref parameter, reading only searches whose
            // EntityName is LnfNotaFiscalXmlImpDireta; an empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch search in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalXmlImpDireta"))
                {
                    // Finds Field expressions naming CnpjFilial or the literal '' text and reads
                    // the Operator and Value expressions that directly follow each one.
                    foreach (EntitySearchExpression item in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CnpjFilial" || e.Value.ToString() == "''")))
                    {
                        var index = search.Expressions.IndexOf(item);
                        // The guard requires two expressions after the field, so a trailing field
                        // without an operator or value is skipped rather than read past the end.
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var symbol = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                // An empty value skips this triple, so it adds no condition.
                                if (value.IsNullOrEmpty()) continue;
                                // Like values become string methods: "%ab%" gives Contains "ab",
                                // "%ab" gives EndsWith "ab", and anything else, such as "ab%" or
                                // "a%b", gives StartsWith with every "%" removed, here "ab".
                                if (symbol == "Like")
                                {
                                    var tmpValue = value.ToString();
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "EndsWith";
                                    }
                                    else 
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "StartsWith";
                                    }
                                    value = tmpValue;
                                }
                                // Only ==, !=, Contains, StartsWith and EndsWith add a condition;
                                // any other operator is ignored for this field.
                                switch (symbol)
                                {
                                    case "==":
                                        // The value must be a string, or the cast throws
                                        // InvalidCastException; copying it into a local lets the
                                        // lambda capture a fixed value.
                                        var tmpCnpjFilial1 = (System.String) value;
                                        query = query.Where(r => r.CnpjFilial == tmpCnpjFilial1);
                                        break;
                                    case "!=":
                                        var tmpCnpjFilial2 = (System.String) value;
                                        query = query.Where(r => r.CnpjFilial != tmpCnpjFilial2);
                                        break;
                                    case "Contains":
                                        var tmpCnpjFilial7 = (System.String) value;
                                        query = query.Where(r => r.CnpjFilial.Contains(tmpCnpjFilial7));
                                        break;
                                    case "StartsWith":
                                        var tmpCnpjFilial8 = (System.String) value;
                                        query = query.Where(r => r.CnpjFilial.StartsWith(tmpCnpjFilial8));
                                        break;
                                    case "EndsWith":
                                        var tmpCnpjFilial9 = (System.String) value;
                                        query = query.Where(r => r.CnpjFilial.EndsWith(tmpCnpjFilial9));
                                        break;
                                }
                            }
                        }
                    }
                    foreach (EntitySearchExpression item in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoEmissor" || e.Value.ToString() == "''")))
                    {
                        var index = search.Expressions.IndexOf(item);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var symbol = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                if (symbol == "Like")
                                {
                                    var tmpValue = value.ToString();
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "EndsWith";
                                    }
                                    else 
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "StartsWith";
                                    }
                                    value = tmpValue;
                                }
                                switch (symbol)
                                {
                                    case "==":
                                        var tmpCodigoEmissor1 = (System.String) value;
                                        query = query.Where(r => r.CodigoEmissor == tmpCodigoEmissor1);
                                        break;
                                    case "!=":
                                        var tmpCodigoEmissor2 = (System.String) value;
                                        query = query.Where(r => r.CodigoEmissor != tmpCodigoEmissor2);
                                        break;
                                    case "Contains":
                                        var tmpCodigoEmissor7 = (System.String) value;
                                        query = query.Where(r => r.CodigoEmissor.Contains(tmpCodigoEmissor7));
                                        break;
                                    case "StartsWith":
                                        var tmpCodigoEmissor8 = (System.String) value;
                                        query = query.Where(r => r.CodigoEmissor.StartsWith(tmpCodigoEmissor8));
                                        break;
                                    case "EndsWith":
                                        var tmpCodigoEmissor9 = (System.String) value;
                                        query = query.Where(r => r.CodigoEmissor.EndsWith(tmpCodigoEmissor9));
                                        break;
                                }
                            }
                        }
                    }
                    foreach (EntitySearchExpression item in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Emissor" || e.Value.ToString() == "''")))
                    {
                        var index = search.Expressions.IndexOf(item);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var symbol = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                if (symbol == "Like")
                                {
                                    var tmpValue = value.ToString();
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "EndsWith";
                                    }
                                    else 
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "StartsWith";
                                    }
                                    value = tmpValue;
                                }
                                switch (symbol)
                                {
                                    case "==":
                                        var tmpEmissor1 = (System.String) value;
                                        query = query.Where(r => r.Emissor == tmpEmissor1);
                                        break;
                                    case "!=":
                                        var tmpEmissor2 = (System.String) value;
                                        query = query.Where(r => r.Emissor != tmpEmissor2);
                                        break;
                                    case "Contains":
                                        var tmpEmissor7 = (System.String) value;
                                        query = query.Where(r => r.Emissor.Contains(tmpEmissor7));
                                        break;
                                    case "StartsWith":
                                        var tmpEmissor8 = (System.String) value;
                                        query = query.Where(r => r.Emissor.StartsWith(tmpEmissor8));
                                        break;
                                    case "EndsWith":
                                        var tmpEmissor9 = (System.String) value;
                                        query = query.Where(r => r.Emissor.EndsWith(tmpEmissor9));
                                        break;
                                }
                            }
                        }
                    }
                    foreach (EntitySearchExpression item in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "JustificativaInutilizacao" || e.Value.ToString() == "''")))
                    {
                        var index = search.Expressions.IndexOf(item);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var symbol = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                if (symbol == "Like")
                                {
                                    var tmpValue = value.ToString();
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "EndsWith";
                                    }
                                    else 
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "StartsWith";
                                    }
                                    value = tmpValue;
                                }
                                switch (symbol)
                                {
                                    case "==":
                                        var tmpJustificativaInutilizacao1 = (System.String) value;
                                        query = query.Where(r => r.JustificativaInutilizacao == tmpJustificativaInutilizacao1);
                                        break;
                                    case "!=":
                                        var tmpJustificativaInutilizacao2 = (System.String) value;
                                        query = query.Where(r => r.JustificativaInutilizacao != tmpJustificativaInutilizacao2);
                                        break;
                                    case "Contains":
                                        var tmpJustificativaInutilizacao7 = (System.String) value;
                                        query = query.Where(r => r.JustificativaInutilizacao.Contains(tmpJustificativaInutilizacao7));
                                        break;
                                    case "StartsWith":
                                        var tmpJustificativaInutilizacao8 = (System.String) value;
                                        query = query.Where(r => r.JustificativaInutilizacao.StartsWith(tmpJustificativaInutilizacao8));
                                        break;
                                    case "EndsWith":
                                        var tmpJustificativaInutilizacao9 = (System.String) value;
                                        query = query.Where(r => r.JustificativaInutilizacao.EndsWith(tmpJustificativaInutilizacao9));
                                        break;
                                }
                            }
                        }
                    }
                    // Matches the status field by its property name or by its table-qualified
                    // column name.
                    foreach (EntitySearchExpression item in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusRecebimentoImpFake" || e.Value.ToString() == "LNF_NOTA_FISCAL_XML_IMP_DIRETA.LX_STATUS_XML_NFE")))
                    {
                        var index = search.Expressions.IndexOf(item);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var symbol = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                // Only equality and inequality apply to this numeric field; Like
                                // and other operators add no condition.
                                switch (symbol)
                                {
                                    case "==":
                                        // Unboxing to short? succeeds only when the value is a
                                        // boxed short, or null; a value boxed as int or long
                                        // throws InvalidCastException.
                                        var tmpLxStatusRecebimentoImpFake1 = (System.Int16?) value;
                                        query = query.Where(r => r.LxStatusRecebimentoImpFake == tmpLxStatusRecebimentoImpFake1);
                                        break;
                                    case "!=":
                                        var tmpLxStatusRecebimentoImpFake2 = (System.Int16?) value;
                                        query = query.Where(r => r.LxStatusRecebimentoImpFake != tmpLxStatusRecebimentoImpFake2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        [Ignore()]
        void SetLnfNotaFiscalXmlImpDiretaLogBusinessFilter(ref IQueryable<LnfNotaFiscalXmlImpDiretaLog> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch search in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalXmlImpDiretaLog"))
                {
                    // Same Field, Operator, Value reading and Like conversion as the parent
                    // filter, applied to the NomeUsuario field of log searches.
                    foreach (EntitySearchExpression item in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeUsuario" || e.Value.ToString() == "''")))
                    {
                        var index = search.Expressions.IndexOf(item);
                        if (index + 2 < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var symbol = search.Expressions[index + 1].Value.ToString();
                                var value = search.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty()) continue;
                                if (symbol == "Like")
                                {
                                    var tmpValue = value.ToString();
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "EndsWith";
                                    }
                                    else 
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        symbol = "StartsWith";
                                    }
                                    value = tmpValue;
                                }
                                switch (symbol)
                                {
                                    case "==":
                                        var tmpNomeUsuario1 = (System.String) value;
                                        query = query.Where(r => r.NomeUsuario == tmpNomeUsuario1);
                                        break;
                                    case "!=":
                                        var tmpNomeUsuario2 = (System.String) value;
                                        query = query.Where(r => r.NomeUsuario != tmpNomeUsuario2);
                                        break;
                                    case "Contains":
                                        var tmpNomeUsuario7 = (System.String) value;
                                        query = query.Where(r => r.NomeUsuario.Contains(tmpNomeUsuario7));
                                        break;
                                    case "StartsWith":
                                        var tmpNomeUsuario8 = (System.String) value;
                                        query = query.Where(r => r.NomeUsuario.StartsWith(tmpNomeUsuario8));
                                        break;
                                    case "EndsWith":
                                        var tmpNomeUsuario9 = (System.String) value;
                                        query = query.Where(r => r.NomeUsuario.EndsWith(tmpNomeUsuario9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Método que retorna uma lista paginada de LnfNotaFiscalXmlImpDiretaLog de uma lista de entidades LnfNotaFiscalXmlImpDiretaLog baseado em uma consulta
        /// </summary>
        /// <param name="serializedEntitySearch">Complexo de consulta que determina o from e where para gerar a consulta</param>
        /// <param name="jEntitySearch">Complexo de consulta que determina o filtro para gerar a consulta</param>
        /// <param name="skip">Quantidade de registros a serem ignorados</param>
        /// <param name="take">Quantidade de registros a serem carregados</param>
        /// <returns>A lista de entidades paginadas especificadas no serilizedEntitySearch</returns>
        [LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDiretaLog> GetPagedLnfNotaFiscalXmlImpDiretaLog(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Same authorization, search parsing and filter building as
            // GetLnfNotaFiscalXmlImpDiretaLogByEntitySearch, followed by paging.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalXmlImpDiretaLog"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlFilter = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> changedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalXmlImpDiretaLog));
            changedList.GetEntityQueryExpression(ref sqlFilter, filterParameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpressionSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
                if (!jExpressionSql.IsNullOrEmpty()) sqlFilter += (sqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionSql;
            }
            if (sqlFilter.IsNullOrEmpty()) sqlFilter = "true";
            
            var entities = LnfNotaFiscalXmlImpDiretaLog.OnSearchingReplacement(this.DbContext, sqlFilter, filterParameters, entitySearchList).Select(entity0 => entity0);
            
            // The query is ordered by the log id before Skip and Take, which LINQ to Entities
            // needs for Skip and which keeps pages stable; skip 20 and take 10 give the 21st to
            // 30th rows in id order.
            return ((IQueryable<LnfNotaFiscalXmlImpDiretaLog>)entities).OrderBy(r => r.IdLnfNotaFiscalXmlImpDiretaLog).Skip(skip).Take(take);
        }

        /// <summary>
        /// Método que retorna a quantidade de entidades LnfNotaFiscalXmlImpDiretaLog em uma consulta
        /// </summary>
        /// <param name="serializedEntitySearch">Complexo de consulta que determina o from e where para gerar a consulta</param>
        /// <returns>A quantidade de entidades especificadas no serilizedEntitySearch</returns>
        [Ignore()]
        public int GetLnfNotaFiscalXmlImpDiretaLogCounting(string serializedEntitySearch) {
            {
                // Builds the same filter as the searches but without jEntitySearch, so a count can
                // differ from a paged result that used an extra filter.
                List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                string sqlFilter = string.Empty;
                List<ObjectParameter> filterParameters = new List<ObjectParameter>();
                EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
                List<EntitySearch> changedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalXmlImpDiretaLog));
                changedList.GetEntityQueryExpression(ref sqlFilter, filterParameters);
                if (sqlFilter.IsNullOrEmpty()) sqlFilter = "true";
                // Counts straight on the log table with the filter string instead of going through
                // OnSearchingReplacement; each filtered row is projected to the constant 1 before
                // counting.
                return this.DbContext.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.Where(sqlFilter, filterParameters.ToArray()).Select(entity=>new{LNF_NOTA_FISCAL_XML_IMP_DIRETA=entity.LNF_NOTA_FISCAL_XML_IMP_DIRETA}).Select(r=>1).Count();
            
            }
        }

        #endregion
        
        #region UPDATE
        [LnfNotaFiscalXmlImpDiretaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfNotaFiscalXmlImpDireta(LnfNotaFiscalXmlImpDireta entity) {
            // Checks update permission for the parent by hand unless IsSecure is already set or
            // the framework is running this update operation.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalXmlImpDireta"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Applies the entity as an update to the context with no original entity and no
            // parent; the write happens later in SaveChanges.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }
        [LnfNotaFiscalXmlImpDiretaLogUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfNotaFiscalXmlImpDiretaLog(LnfNotaFiscalXmlImpDiretaLog entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalXmlImpDiretaLog"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The log change is applied only when its parent is null, when there is no current
            // change set, or when the parent is not being deleted in it; with a parent delete in
            // the same change set the log update is skipped.
            if ((((!entity.LnfNotaFiscalXmlImpDireta.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalXmlImpDireta) == ChangeOperation.Delete) == false)) {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalXmlImpDireta);
            }
        }
        #endregion
        #region INSERT
        [LnfNotaFiscalXmlImpDiretaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalXmlImpDireta(LnfNotaFiscalXmlImpDireta entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalXmlImpDireta"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }
        [LnfNotaFiscalXmlImpDiretaLogInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalXmlImpDiretaLog(LnfNotaFiscalXmlImpDiretaLog entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalXmlImpDiretaLog"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same parent-delete test as the log update: inserting a log under a parent deleted in
            // the same change set does nothing, and otherwise the parent is passed as the owning
            // entity.
            if ((((!entity.LnfNotaFiscalXmlImpDireta.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalXmlImpDireta) == ChangeOperation.Delete) == false)) {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalXmlImpDireta);
            }
        }
        #endregion
        #region DELETE
        [LnfNotaFiscalXmlImpDiretaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalXmlImpDireta(LnfNotaFiscalXmlImpDireta entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalXmlImpDireta"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        [LnfNotaFiscalXmlImpDiretaLogDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalXmlImpDiretaLog(LnfNotaFiscalXmlImpDiretaLog entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalXmlImpDiretaLog"))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Skips the log delete when its parent is deleted in the same change set, so for a
            // parent delete with its logs only the parent's ApplyChanges runs here.
            if ((((!entity.LnfNotaFiscalXmlImpDireta.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalXmlImpDireta) == ChangeOperation.Delete) == false)) {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalXmlImpDireta);
            }
        }
        #endregion
        #endregion
        #region CUSTOM METHODS

        #region REPORTING

        #endregion

        #region BATCH ADDITION / UPDATE

        #endregion

        #region TMS INTEGRATION
        
        #endregion
        
        #endregion
    }
}
