/*
 * Serves price-markdown records (PrdRemarcacao with PrdRemarcacaoFilial and PrdSkuRemarcacao
 * children) as a RIA domain service over an Entity Framework context that it creates on first use.
 * Reads come from lookup methods that turn an optional serialized EntitySearch, plus one
 * property/value pair, into a dynamic Where string, then project reference tables into LookUp
 * types. Writes arrive as change sets through Submit, SaveEntities or SubmitData. Submit prunes
 * child entries that carry no association data, records keys, runs entity hooks, and lets the base
 * pipeline call the Insert/Update/Delete methods and then PersistChangeSet, which opens the
 * transaction scope that Submit completes and disposes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using System.Reflection;
using System.ComponentModel;
using Beltaro.Tools;
using Beltaro;
using System.Transactions;
using System.Reflection.Emit;
using Beltaro.Operacional.BM;

// Implementation of CadastroRemarcacaoPrecoeGestao
namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroRemarcacaoPrecoeGestaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroRemarcacaoPrecoeGestaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so base initialization, the authorization
        /// context and the proxy setting are applied once per instance. Later calls are ignored,
        /// including those SubmitData makes with a different context.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// When true, the Insert/Update/Delete methods below skip their manual authorization check.
        /// Those methods set it after one successful check, and nothing in this class sets it back,
        /// so one authorized operation covers every later operation on the same instance.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Request headers passed to the context constructor. They stay null when the parameterless
        /// or connection-string constructor is used, and are passed on as they are.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Read only when DbContext builds the context on first use. The constructors that take no
        /// connection string store an empty string here, and it is passed on unchanged.
        /// </summary>
        private string connectionString;
        
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process.
        /// </summary>
        private static ISecurityHelper _securityHelper;
		[Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The helper is resolved on first access. If GetInstance throws, the exception is
                // swallowed and the field stays null, so every later access tries again, and the
                // getter returns null until one attempt succeeds.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }
        /// <summary>
        /// Assigned only inside the DbContext creation block. It reads false until that property is
        /// first touched, and it stays false for a context supplied through a constructor.
        /// </summary>
        private bool _hasGpeconControl;
        public bool HasGpeconControl => _hasGpeconControl;
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        
        /// <summary>
        /// The context this service owns. DbContext creates it on demand or a constructor injects
        /// it; InvokeSaveChanges saves it and Dispose disposes it.
        /// </summary>
        private BeltaroOperacional _dbContext;
        protected BeltaroOperacional DbContext
        {
            get
            {
                // Runs only once per instance. When a context was injected, this block never runs,
                // so neither the command timeout nor the Gpecon flag is set here for that context.
                if (_dbContext == null)
                {
                    // ObjectContext.CommandTimeout is in seconds, so each store command issued
                    // through this context may run for up to three minutes before it times out.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    
                    // Control applies when the user is not multi-group, or when the current group
                    // differs from IdBeltaro. The next line also requires a positive IdGpecon, so
                    // an IdGpecon of 0 always leaves the flag false.
                    _hasGpeconControl = !_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro;
                    _hasGpeconControl = _hasGpeconControl && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }
        
        /// <summary>
        /// Reads the assembly from the context type alone, so calling this does not create a
        /// context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Reading this property goes through DbContext, so it creates the context on first use.
        /// </summary>
        public Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Every constructor passes its arguments to the three-argument one. This one leaves the
        /// connection string empty and both the context and the headers null.
        /// </summary>
        public CadastroRemarcacaoPrecoeGestaoDomainService() :
            this("", null, null)
        {
        }
        
        public CadastroRemarcacaoPrecoeGestaoDomainService(string connectionString) :
            this(connectionString, null, null)
        {
        }
        
        /// <summary>
        /// Headers-only form. The context is later created from an empty connection string and
        /// these headers.
        /// </summary>
        public CadastroRemarcacaoPrecoeGestaoDomainService(Dictionary<string, string> headers) :
            this("", null, headers)
        {
        }
        /// <summary>
        /// Injecting a context skips creation on first use entirely. HasGpeconControl keeps its
        /// default of false, and this class sets no command timeout on that context. The instance
        /// still disposes the injected context in Dispose.
        /// </summary>
        public CadastroRemarcacaoPrecoeGestaoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) :
            this("", dataContext, headers)
        {
        }
        /// <summary>
        /// While true, Submit records each entry's key before saving and appends one DataKeyMapping
        /// per entry afterwards. SaveEntities sets it around its own Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Result buffer for SaveEntities. The same list instance is cleared and refilled on every
        /// call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Stores the arguments without touching the database. Any of them may be null or empty,
        /// and the context is built only when it is first needed.
        /// </summary>
        public CadastroRemarcacaoPrecoeGestaoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }
        
		/// <summary>
		/// Convenience overload that always turns key mapping on.
		/// </summary>
		[Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
		/// <summary>
		/// Wraps the given entries in one ChangeSet and submits them with key mapping on or off.
		/// The returned list is filled only for entries whose key could be read.
		/// </summary>
		[Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty input returns null rather than an empty list and skips both initialization
            // and Submit, so callers must handle a null result as well as an empty one.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            _keyMappings.Clear();
            // The flag is set for this Submit call only. If Submit throws, the reset on the next
            // line is not reached, and the flag keeps this value until another SaveEntities call
            // assigns it.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Returns the field itself, not a copy, so a list the caller keeps is cleared by the
            // next SaveEntities call on this instance.
            return _keyMappings;
        }
		
		/// <summary>
		/// Counts by running Count on the query against the store, with every filter already
		/// composed into it.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
		        /// <summary>
		        /// Holds the change set as returned by AdjustHierarchyForSaving, so GetChangeSet
		        /// exposes the pruned set rather than the one passed to Submit.
		        /// </summary>
		        private ChangeSet currentChangeSet = null;
        
        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call has any effect. A second call with another context is ignored
            // without error.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Builds the authorization context, which the Insert/Update/Delete methods test
                // for null. The next line reads DbContext, so initialization always creates the
                // context. That line also turns off proxy creation, so the entities the context
                // materializes are instances of their declared classes.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        
		/// <summary>
		/// Null until the first Submit on this instance. After that it holds the pruned set of the
		/// most recent Submit.
		/// </summary>
		[Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        
		/// <summary>
		/// Saves only when a context already exists. If nothing ever touched DbContext, the save is
		/// skipped and the method still returns true.
		/// </summary>
		[Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if(_dbContext != null)
                    _dbContext.SaveChanges();
                
            }
            catch (Exception ex)
            {
                // Any failure while saving becomes a DomainException whose text GetCompleteMessage
                // builds with the given prefix, so callers see a single exception type.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        
        /// <summary>
        /// Disposes the context only if one was created or injected, and only on the explicit
        /// disposing path. The base class is disposed in both cases.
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
        
		/// <summary>
		/// Exposes the owned context, creating it if needed. PersistChangeSet uses it to read the
		/// provider name.
		/// </summary>
		[Ignore]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }
        
		/// <summary>
		/// Applies one entity change directly to the context, without the change-set pipeline,
		/// hooks or authorization. Nothing is written until a later save such as SaveCustomChanges.
		/// </summary>
		[Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
        
        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull()) { return 0; }
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull()) { return 0; }
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        
        private int[] CurrentIdFiliais() {
            if (SecurityHelper.IsNull()) { return new int[] { }; }
            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[] { };
        }
        
		/// <summary>
		/// Submits one entity change through the full Submit pipeline, including pruning, hooks and
		/// the transaction.
		/// </summary>
		[Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by member name through Enum.Parse, so a
            // name with no match in DomainOperation throws ArgumentException. HasMemberChanges is
            // set on the entry whatever its operation.
            ChangeSetEntry[] tmpEntry = {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){HasMemberChanges = true}
            };
            
            // A null context falls back to the parameterless Initialize; otherwise the given
            // context is used. Initialize ignores it if this instance is already initialized.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            Submit(new ChangeSet(tmpEntry));
        }
        
		/// <summary>
		/// Batch form of SubmitData. Each EntityChange becomes one entry, and all of them are
		/// submitted as one change set, so they share one Submit call and one transaction scope.
		/// </summary>
		[Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // No changes means no initialization and no Submit call at all.
            if (entityChanges.Count == 0) return;
            
            List<ChangeSetEntry> entrys = new List<ChangeSetEntry>();
            
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, so three changes get ids 0, 1 and 2. The
                // operation name is mapped the same way as in the single-entity overload.
                entrys.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            Submit(new ChangeSet(entrys));
        }
        
		/// <summary>
		/// Saves whatever the context is tracking outside Submit. No TransactionScope is opened
		/// here, and none of the entity hooks run.
		/// </summary>
		[Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
        /// <summary>
        /// Executed before persisting the changes in database.
        /// </summary>
        /// <param name="changeSet">The validated change set.</param>
        /// <returns>True if all changes are valid. False if has errors. </returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        
        /// <summary>
        /// This method will run before all changeset entries to be persisted and will run in the context of the transaction created to persist changes on the store. 
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Every PrdRemarcacao hook runs before any PrdSkuRemarcacao hook, and
            // PrdRemarcacaoFilial entries get no hook. Submit calls this before base.Submit, so it
            // runs before any Insert/Update/Delete method executes and before PersistChangeSet
            // opens the transaction scope.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdRemarcacao))
            {
                (entry.Entity as PrdRemarcacao).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
            // The operation passed to each hook comes from changeSet.GetChangeOperation for that
            // entity.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuRemarcacao))
            {
                (entry.Entity as PrdSkuRemarcacao).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }
        
        /// <summary>
        /// This method will run after all changeset entries has been persisted and will run in the context of the transaction created to persist changes on the store.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            // Submit calls this after its finally block has disposed the transaction scope,
            // whether or not the set had errors. It is skipped when Submit throws.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdRemarcacao))
            {
                (entry.Entity as PrdRemarcacao).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        /// <summary>
        /// This method will run in the context of the transaction created to persist changes on the store. 
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// This method will run after the transaction created to persist changes on the store has been closed. 
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Submit calls this only when the change set has no errors, after key mapping and
            // before transactionScope.Complete. Work done in these hooks therefore still runs
            // while the scope is the ambient transaction.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdRemarcacao))
            {
                (entry.Entity as PrdRemarcacao).OnTransactedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        
        /// <summary>
        /// Remove invalid entries (usually done by the client too)
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Tracks whether any entry was changed to DomainOperation.None, so the change set is
            // rebuilt only when something must be dropped.
            bool changed = false;
            
            // The exact type-name match excludes subclasses of PrdRemarcacao that have other
            // names. Only entries sent without any association data qualify. Each one may adjust
            // the set through its own AdjustHierarchyForSaving, which returns true when it did.
            List<ChangeSetEntry> entriesParent = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdRemarcacao && e.Entity.GetType().Name == "PrdRemarcacao" && e.Associations == null && e.OriginalAssociations == null).ToList();
            
            foreach(ChangeSetEntry entry in entriesParent)
                if ((entry.Entity as PrdRemarcacao).AdjustHierarchyForSaving(entry, changeSet))
                    if (!changed)
                        changed = true;
            // Child entries of this type that arrive with no association data and a real operation
            // are marked None here, and the rebuild at the end filters them out.
            List<ChangeSetEntry> entriesChild0 = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdRemarcacaoFilial
                        && e.Entity.GetType().Name == "PrdRemarcacaoFilial"
                        && e.Operation != DomainOperation.None
                        && e.Associations == null
                        && e.OriginalAssociations == null).ToList();
            
            foreach(ChangeSetEntry entry in entriesChild0)
            {
                entry.Operation = DomainOperation.None;
                if (!changed)
                    changed = true;
            }
            // Same treatment for PrdSkuRemarcacao entries: an exact type-name match, no
            // association data, and an operation other than None.
            List<ChangeSetEntry> entriesChild1 = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuRemarcacao
                        && e.Entity.GetType().Name == "PrdSkuRemarcacao"
                        && e.Operation != DomainOperation.None
                        && e.Associations == null
                        && e.OriginalAssociations == null).ToList();
            
            foreach(ChangeSetEntry entry in entriesChild1)
            {
                entry.Operation = DomainOperation.None;
                if (!changed)
                    changed = true;
            }
            // Rebuilds the set only from entries whose operation is not None. Example: one parent
            // insert plus three PrdSkuRemarcacao inserts without associations gives a new set
            // holding just the parent entry, unless the parent's own adjustment also marked it
            // None.
            if (changed)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            
            return changeSet;
        }
        
        /// <summary>
        /// Invokes the SaveChanges method for all EntityFramework based derived classes.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Keeps the result of base.Submit so it can be returned after the hooks that follow
            // the transaction have run.
            bool submited = false;
            // Pruning happens first, and the pruned set replaces both the local variable and
            // currentChangeSet. Every later step, base.Submit included, sees only the entries that
            // were kept.
            try
            {
                //Removing entries incorrect (client fail)
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                
                if (!OnValidatingChanges(changeSet)) return false;
                
                // Maps each entity object to its key string as it was before saving. For inserts,
                // this value later becomes TempValue.
                Dictionary<object, object> keyMap = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Key property names come from the entity type. A type with no declared
                        // keys falls back to its EntityUniqueKey property.
                        List<string> key = entry.Entity.GetType().GetKeyProperties();
                        if (key.Count == 0)
                            key.Add("EntityUniqueKey");
                        
                        // Key values are joined in declared order with ':::'. Example: keys
                        // (IdRemarcacao, IdSku) with values 5 and 12 give "5:::12". A single key
                        // whose value is null gives an empty string, so that entity gets no
                        // mapping.
                        string keyValue = String.Join(":::", key.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Dictionary.Add throws on a duplicate key, so the same entity object
                        // appearing in two entries makes Submit fail with the DomainException
                        // built in the catch below.
                        if (!keyValue.IsNullOrEmpty())
                            keyMap.Add(entry.Entity, keyValue);
                    }
                }
                
                // The entity pre-save hooks run after the key snapshot and before base.Submit.
                this.OnSavingChanges(changeSet);
                
                // base.Submit authorizes and validates the set and calls this class's
                // Insert/Update/Delete method for each entry. When no entry has errors, it then
                // calls PersistChangeSet, which opens the scope and saves the context.
                submited = base.Submit(changeSet);

                // When the set has errors, none of the steps below run. If a scope was opened,
                // disposing it uncompleted in the finally block rolls back its work.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys before the key is read again below,
                        // so the mapping's real value is taken after the refresh.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                        // Only entities whose key was captured before saving get a mapping.
                        if (_controlKeyMapping && keyMap.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> key = entityType.GetKeyProperties();
                            if (key.Count == 0)
                                key.Add("EntityUniqueKey");
                            string keyValue = String.Join(":::", key.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!keyValue.IsNullOrEmpty())
                            {
                                // RealValue is null for deletes and is the key after saving
                                // otherwise. TempValue is the key from before saving for inserts
                                // and the current key otherwise. Example: an insert keyed -1
                                // before and 57 after yields Temp "-1" and Real "57"; an update of
                                // key 8 yields "8" for both.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : keyValue,
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? (string)keyMap[entry.Entity] : keyValue
                                });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Complete marks the ambient transaction for commit; the commit itself happens
                    // when the finally block disposes the scope. With SQLite no scope exists, so
                    // this step is skipped.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try, including DomainExceptions from authorization or
                // saving, is thrown again as a new DomainException carrying the message and inner
                // exception of the caught one.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and on failure alike. The field is cleared, so the next Submit
                // has no scope until PersistChangeSet creates one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            
            // Runs after the scope is disposed, whether or not the set had errors. It is not
            // reached when the try block threw.
            this.OnSavedChanges(changeSet);
            
            this.SaveMedia(changeSet);
            
            return submited;
        }
        /// <summary>
        /// Shared by PersistChangeSet, which creates it, and Submit, which completes and disposes
        /// it. It is reset to null at the end of every Submit and is never created for SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// base.Submit calls this after the entity operations have run. The changes they applied to
        /// the context are saved inside the new scope, which stays the ambient transaction on this
        /// thread until Submit disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Any provider other than SQLite gets a Required scope at ReadCommitted, which joins
            // an ambient transaction if one already exists. SQLite runs without a scope.
            transactionScope = (GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            
            // InvokeSaveChanges either returns true or throws, so this result is never false.
            bool submitProcess = this.InvokeSaveChanges();
            return submitProcess;
        }
        
        #region LookUpDomainsMethods

	/// <summary>
	/// Unfiltered lookup. All three inputs are empty, so the default search for GEO_MUNICIPIO has
	/// no expressions and the Where string becomes "true".
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio()
	{
		return this.GetLookUpGeoMunicipio(string.Empty, string.Empty, string.Empty);
	}


	/// <summary>
	/// Filters only by the caller's serialized search. The property name is passed on, but with an
	/// empty value it adds no condition of its own.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpGeoMunicipio(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Builds a deferred query. The serialized search, or a default one for the table, plus an
	/// optional single property condition becomes a dynamic Where string with ObjectParameters, and
	/// rows are projected into the lookup type. Nothing runs until the caller enumerates.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		// An empty serialized search yields a new EntitySearch bound to GEO_MUNICIPIO with no
		// expressions. A supplied search is deserialized as it is and keeps its own EdmEntityName.
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_MUNICIPIO"};
		// EntityName is set to the lookup type name in both cases, including for a deserialized
		// search.
		entitySearch.EntityName = "LookUpGeoMunicipio";
		
		// The value is deserialized only when both the property name and the serialized value are
		// present; otherwise no extra condition is added.
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			// The && joiner is added only when the search already has expressions, so the first
			// condition never starts with a connector.
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// A string value containing % uses Like, and anything else uses ==. Example:
			// DescMunicipio with "Rio%" adds Field DescMunicipio, Operator Like and Value "Rio%";
			// an integer 10 on IdMunicipio adds Operator ==.
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		// With no expressions this step is skipped, and the Where string stays empty.
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			// Field names written against the lookup type are mapped to data keys.
			// GetEntityQueryExpression then fills the expression string through ref and appends to
			// the shared parameter list.
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpGeoMunicipio), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		// An empty expression becomes the literal "true", so the dynamic Where matches every row
		// instead of receiving an empty predicate.
		if (expression.IsNullOrEmpty())
			expression = "true";


        // The projection is composed onto the filtered query, so id and description are read in
        // the same store query that applies the filter.
        var query =
        DbContext.GEO_MUNICIPIO.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpGeoMunicipio()
{
IdMunicipio = entity.ID_MUNICIPIO,
DescMunicipio = entity.DESC_MUNICIPIO
});
        return query;
        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
	{
		return this.GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same pipeline as GetLookUpGeoMunicipio, with GEO_PAIS as the default table and LookUpGeoPais
	/// as the target. The projection copies the country id and description.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_PAIS"};
		entitySearch.EntityName = "LookUpGeoPais";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpGeoPais), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.GEO_PAIS.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpGeoPais()
{
IdPais = entity.ID_PAIS,
DescPais = entity.DESC_PAIS
});
        return query;
        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoRegiao> GetAllLookUpGeoRegiao()
	{
		return this.GetLookUpGeoRegiao(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoRegiao> GetLookUpGeoRegiaoByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpGeoRegiao(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same pipeline over GEO_REGIAO. The projection copies the region code, description and id.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoRegiao> GetLookUpGeoRegiao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_REGIAO"};
		entitySearch.EntityName = "LookUpGeoRegiao";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpGeoRegiao), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.GEO_REGIAO.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpGeoRegiao()
{
CodGeoRegiao = entity.COD_GEO_REGIAO,
DescGeoRegiao = entity.DESC_GEO_REGIAO,
IdGeoRegiao = entity.ID_GEO_REGIAO
});
        return query;
        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
	{
		return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same pipeline over GEO_UNIDADE_FEDERACAO. The projection copies id, description and
	/// abbreviation.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO"};
		entitySearch.EntityName = "LookUpGeoUnidadeFederacao";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpGeoUnidadeFederacao), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.GEO_UNIDADE_FEDERACAO.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpGeoUnidadeFederacao()
{
IdUf = entity.ID_UF,
DescUf = entity.DESC_UF,
SiglaUf = entity.SIGLA_UF
});
        return query;
        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
	{
		return this.GetLookUpLcfRegimeTributario(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpLcfRegimeTributario(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same pipeline over LCF_REGIME_TRIBUTARIO. The projection copies the regime code, description
	/// and id.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_REGIME_TRIBUTARIO"};
		entitySearch.EntityName = "LookUpLcfRegimeTributario";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpLcfRegimeTributario), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.LCF_REGIME_TRIBUTARIO.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpLcfRegimeTributario()
{
CodRegimeTributacao = entity.COD_REGIME_TRIBUTACAO,
DescRegimeTributacao = entity.DESC_REGIME_TRIBUTACAO,
IdRegimeTributario = entity.ID_REGIME_TRIBUTARIO
});
        return query;
        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda()
	{
		return this.GetLookUpLjvCanalVenda(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVendaByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpLjvCanalVenda(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same pipeline over LJV_CANAL_VENDA. The projection copies the sales channel code,
	/// description and id.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVenda(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_CANAL_VENDA"};
		entitySearch.EntityName = "LookUpLjvCanalVenda";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpLjvCanalVenda), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.LJV_CANAL_VENDA.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpLjvCanalVenda()
{
CodCanalVenda = entity.COD_CANAL_VENDA,
DescCanalVenda = entity.DESC_CANAL_VENDA,
IdLjvCanalVenda = entity.ID_LJV_CANAL_VENDA
});
        return query;
        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
	{
		return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same pipeline over LJV_LOJA. The projection also pulls the code, id and name of the related
	/// TBC_FILIAL through navigation, so each store gives one row carrying its branch.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA"};
		entitySearch.EntityName = "LookUpLjvLoja";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpLjvLoja), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.LJV_LOJA.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpLjvLoja()
{
CodLoja = entity.COD_LOJA,
DescLoja = entity.DESC_LOJA,
IdLoja = entity.ID_LOJA,
CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
NomeFilial = entity.TBC_FILIAL.NOME_FILIAL
});
        
		// When the lookup is driven by a branch field, the store fields are blanked and Distinct
		// collapses rows that share a branch. Example: three stores of one branch give three rows
		// before this step and one row after it.
		if (new string[] { "CodigoFilial", "IdFilialPfj", "NomeFilial" }.InList(propertyName))
		{
	        query =
    	    query.Select(r => new LookUpLjvLoja() { CodLoja = "", DescLoja = "", IdLoja = 0, CodigoFilial = r.CodigoFilial, IdFilialPfj = r.IdFilialPfj, NomeFilial = r.NomeFilial}).Distinct();
		}
		
	    return query;
	        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
	{
		return this.GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same pipeline over PRD_TABELA_PRECO, followed by an optional Distinct step and a hook that
	/// can reshape the query.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO"};
		entitySearch.EntityName = "LookUpPrdTabelaPreco";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpPrdTabelaPreco), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        
        // The anonymous pair carries the price table and the economic group reached through
        // PRD_TABELA_PRECO_GRUPO, so both can be read in one projection.
        var query =
        DbContext.PRD_TABELA_PRECO.Where(expression, parameters.ToArray()).Select(entity => new { entity = entity, entityAl1 = entity.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO }).Select(entity =>
new LookUpPrdTabelaPreco()
{
CodTabelaPreco = entity.entity.COD_TABELA_PRECO,
DescTabelaPreco = entity.entity.DESC_TABELA_PRECO,
IdTabPreco = entity.entity.ID_TAB_PRECO,
DescGrupoEconomico = entity.entityAl1.DESC_GRUPO_ECONOMICO,
IdGpecon = entity.entityAl1.ID_GPECON,
IdBandeiraRede = entity.entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
Inativo = entity.entity.INATIVO,
LxTipoPreco = entity.entity.LX_TIPO_PRECO
});
        
		if (new string[] {  }.InList(propertyName))
		{
	        query =
    	    query.Select(r => new LookUpPrdTabelaPreco() { CodTabelaPreco = "", DescTabelaPreco = "", IdTabPreco = 0, DescGrupoEconomico = r.DescGrupoEconomico, IdGpecon = r.IdGpecon, IdBandeiraRede = null, Inativo = false, LxTipoPreco = 0}).Distinct();
		}
		else if (new string[] { "DescGrupoEconomico", "IdGpecon" }.InList(propertyName))
		{
	        // When the lookup is driven by an economic-group field, the price-table fields are
	        // reset to constants and Distinct leaves one row per group. Example: five tables of
	        // the same group become one row.
	        query =
    	    query.Select(r => new LookUpPrdTabelaPreco() { CodTabelaPreco = "", DescTabelaPreco = "", IdTabPreco = 0, DescGrupoEconomico = r.DescGrupoEconomico, IdGpecon = r.IdGpecon, IdBandeiraRede = null, Inativo = false, LxTipoPreco = 0}).Distinct();
		}
		
		
		// PrdRemarcacao receives the query by ref and can replace it, so any filtering it adds is
		// part of what this method returns.
		PrdRemarcacao.OnLookingUpLookUpPrdTabelaPreco(ref query, propertyName, entitySearch);
		
	    return query;
	        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
	{
		return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same pipeline over TBC_FILIAL. The projection copies the branch code, id and name.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL"};
		entitySearch.EntityName = "LookUpTbcFilial";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpTbcFilial), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.TBC_FILIAL.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpTbcFilial()
{
CodigoFilial = entity.CODIGO_FILIAL,
IdFilialPfj = entity.ID_FILIAL_PFJ,
NomeFilial = entity.NOME_FILIAL
});
        return query;
        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpTbcRegiaoComercial> GetAllLookUpTbcRegiaoComercial()
	{
		return this.GetLookUpTbcRegiaoComercial(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercialByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpTbcRegiaoComercial(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same pipeline over TBC_REGIAO_COMERCIAL. The projection copies the commercial region code,
	/// description and id.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_REGIAO_COMERCIAL"};
		entitySearch.EntityName = "LookUpTbcRegiaoComercial";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpTbcRegiaoComercial), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.TBC_REGIAO_COMERCIAL.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpTbcRegiaoComercial()
{
CodRegiaoComercial = entity.COD_REGIAO_COMERCIAL,
DescRegiaoComercial = entity.DESC_REGIAO_COMERCIAL,
IdRegiaoComercial = entity.ID_REGIAO_COMERCIAL
});
        return query;
        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpLjvLoja2> GetAllLookUpLjvLoja2()
	{
		return this.GetLookUpLjvLoja2(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpLjvLoja2> GetLookUpLjvLoja2ByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpLjvLoja2(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same table as GetLookUpLjvLoja, but the projection stops at the store's own code,
	/// description and id, and no Distinct step follows.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpLjvLoja2> GetLookUpLjvLoja2(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA"};
		entitySearch.EntityName = "LookUpLjvLoja2";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpLjvLoja2), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.LJV_LOJA.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpLjvLoja2()
{
CodLoja = entity.COD_LOJA,
DescLoja = entity.DESC_LOJA,
IdLoja = entity.ID_LOJA
});
        return query;
        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpTbcFilial2> GetAllLookUpTbcFilial2()
	{
		return this.GetLookUpTbcFilial2(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpTbcFilial2> GetLookUpTbcFilial2ByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpTbcFilial2(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same table and projection as GetLookUpTbcFilial under the LookUpTbcFilial2 type; only the
	/// EntityName written into the search differs.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpTbcFilial2> GetLookUpTbcFilial2(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL"};
		entitySearch.EntityName = "LookUpTbcFilial2";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpTbcFilial2), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.TBC_FILIAL.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpTbcFilial2()
{
CodigoFilial = entity.CODIGO_FILIAL,
IdFilialPfj = entity.ID_FILIAL_PFJ,
NomeFilial = entity.NOME_FILIAL
});
        return query;
        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpPrdArtigo> GetAllLookUpPrdArtigo()
	{
		return this.GetLookUpPrdArtigo(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigoByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpPrdArtigo(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// Same pipeline over PRD_ARTIGO, followed by a hook from PrdSkuRemarcacao.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_ARTIGO"};
		entitySearch.EntityName = "LookUpPrdArtigo";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpPrdArtigo), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        // IdBandeiraRede is fixed at 0 in the projection rather than read from the table.
        var query =
        DbContext.PRD_ARTIGO.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpPrdArtigo()
{
CodArtigo = entity.COD_ARTIGO,
DescArtigo = entity.DESC_ARTIGO,
IdArtigo = entity.ID_ARTIGO,
IdBandeiraRede = 0
});
        
		// PrdSkuRemarcacao receives the query by ref and may replace it before it is returned.
		PrdSkuRemarcacao.OnLookingUpLookUpPrdArtigo(ref query, propertyName, entitySearch);
		
	    return query;
	        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
	{
		return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO"};
		entitySearch.EntityName = "LookUpPrdSkuProduto";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpPrdSkuProduto), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        // Each SKU row carries its article's id, code and description through the PRD_ARTIGO
        // navigation.
        var query =
        DbContext.PRD_SKU_PRODUTO.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpPrdSkuProduto()
{
CodSku = entity.COD_SKU,
DescSku = entity.DESC_SKU,
IdSku = entity.ID_SKU,
IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
CodArtigo = entity.PRD_ARTIGO.COD_ARTIGO,
DescArtigo = entity.PRD_ARTIGO.DESC_ARTIGO
});
        
		// When the lookup targets an article field, the SKU fields are blanked and Distinct leaves
		// one row per article. A lookup on SKU fields keeps one row per SKU.
		if (new string[] { "IdArtigo", "CodArtigo", "DescArtigo" }.InList(propertyName))
		{
	        query =
    	    query.Select(r => new LookUpPrdSkuProduto() { CodSku = "", DescSku = "", IdSku = 0, IdArtigo = r.IdArtigo, CodArtigo = r.CodArtigo, DescArtigo = r.DescArtigo}).Distinct();
		}
		
	    return query;
	        
	}

	[Ignore]
	public global::System.Linq.IQueryable<LookUpSkuMenor> GetAllLookUpSkuMenor()
	{
		return this.GetLookUpSkuMenor(string.Empty, string.Empty, string.Empty);
	}


	[Ignore]
	public global::System.Linq.IQueryable<LookUpSkuMenor> GetLookUpSkuMenorByEntitySearch(string propertyName, string serializedEntitySearch)
	{				
		return this.GetLookUpSkuMenor(propertyName, string.Empty, serializedEntitySearch);
	}


	/// <summary>
	/// A second lookup over PRD_SKU_PRODUTO with a narrower projection: only the SKU code,
	/// description and id, with no article fields and no Distinct step.
	/// </summary>
	[Ignore]
	public global::System.Linq.IQueryable<LookUpSkuMenor> GetLookUpSkuMenor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO"};
		entitySearch.EntityName = "LookUpSkuMenor";
		
		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

		if (!propertyValue.IsNullOrEmpty())
		{
			if(entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}

		string expression = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		if (entitySearch.Expressions.Count > 0)
		{
			var search = new List<EntitySearch>();
			search.Add(entitySearch);
			var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpSkuMenor), true);
			DbContextExtensions.GetEntityQueryExpression(entityFilters, ref expression, parameters);
		}

		if (expression.IsNullOrEmpty())
			expression = "true";


        var query =
        DbContext.PRD_SKU_PRODUTO.Where(expression, parameters.ToArray()).Select(entity =>
new LookUpSkuMenor()
{
CodSku = entity.COD_SKU,
DescSku = entity.DESC_SKU,
IdSku = entity.ID_SKU
});
        return query;
        
	}
        #endregion


        
        /// <summary>
        /// Delegates to EntityFilterHelper with the owned context, creating the context if needed.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        
		/// <summary>
		/// Serializes GetMetaDataObject with removeParentComposition left false, so the child
		/// entries use the ParentComposition names.
		/// </summary>
		[Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
        
		[Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Asking for PrdRemarcacao returns three entries, one for itself and one for each
            // child type. Asking for a child type returns only that child, and any other name
            // returns an empty list.
            var lstSearchInfo = new List<BeltaroEntityReferenceInfo>();
            if ((new string[] { "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao" }).InList(entityName))
            {
                lstSearchInfo.Add(new BeltaroEntityReferenceInfo
                { ClassName = "PrdRemarcacao",
                  NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao",
                  HasQuickSearch = false,
                  ParentClassName = null,
                  DisplayName = "PrdRemarcacao",
                  ClearMethodName = "ClearPrdRemarcacao",
                  QueryMethodName = "GetPagedPrdRemarcacao",
                  CountingMethodName = "GetPrdRemarcacaoCounting",
                  EdmEntityName = typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao).GetFunctionalPointOfType("EdmEntityName"),
                  Properties = typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao).GetFunctionalPoints(false, forceAll)});
            }
            // removeParentComposition drops the ParentComposition suffix from the class, clear,
            // query and counting names, and from the type whose properties are read. Example with
            // false: ClassName PrdRemarcacaoFilialParentComposition, CountingMethodName
            // GetPrdRemarcacaoFilialParentCompositionCounting. With true: PrdRemarcacaoFilial and
            // GetPrdRemarcacaoFilialCounting.
            if ((new string[] { "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial" }).InList(entityName))
            {
                lstSearchInfo.Add(new BeltaroEntityReferenceInfo
                { ClassName = "PrdRemarcacaoFilial" + (removeParentComposition ? "" : "ParentComposition"),
                  NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao",
                  HasQuickSearch = false,
                  ParentClassName = "PrdRemarcacao",
                  DisplayName = "Lojas",
                  ClearMethodName = "ClearPrdRemarcacaoFilial" + (removeParentComposition ? "" : "ParentComposition"),
                  QueryMethodName = "GetPagedPrdRemarcacaoFilial" + (removeParentComposition ? "" : "ParentComposition"),
                  CountingMethodName = ("GetPrdRemarcacaoFilial" + (removeParentComposition ? "" : "ParentComposition") + "Counting"),
                  EdmEntityName = typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial).GetFunctionalPointOfType("EdmEntityName"),
                  Properties = Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)});
            }
            // Type.GetType with a name that is not assembly-qualified searches only the calling
            // assembly and mscorlib, so the composed child type names must resolve there.
            if ((new string[] { "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao" }).InList(entityName))
            {
                lstSearchInfo.Add(new BeltaroEntityReferenceInfo
                { ClassName = "PrdSkuRemarcacao" + (removeParentComposition ? "" : "ParentComposition"),
                  NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao",
                  HasQuickSearch = false,
                  ParentClassName = "PrdRemarcacao",
                  DisplayName = "Itens da Remarcação",
                  ClearMethodName = "ClearPrdSkuRemarcacao" + (removeParentComposition ? "" : "ParentComposition"),
                  QueryMethodName = "GetPagedPrdSkuRemarcacao" + (removeParentComposition ? "" : "ParentComposition"),
                  CountingMethodName = ("GetPrdSkuRemarcacao" + (removeParentComposition ? "" : "ParentComposition") + "Counting"),
                  EdmEntityName = typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao).GetFunctionalPointOfType("EdmEntityName"),
                  Properties = Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)});
            }
            return lstSearchInfo;
        }

        /// <summary>
        /// Returns a pair: the client domain name and the text of the matching resource embedded in
        /// this assembly. erp selects the ERP factory resource; otherwise the mobile resource is
        /// used.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] {
                    "OperacionalArtigoPreco_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] {
                    "OperacionalArtigoPreco_MobileDataDomains", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.ArtigoPreco.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                };
            }
        }
        
		/// <summary>
		/// Same pair shape as GetClientDomains: a service name and its embedded resource text,
		/// chosen by erp.
		/// </summary>
		[Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] {
                    "OperacionalArtigoPreco_CadastroRemarcacaoPrecoeGestaoClientErpService", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.ArtigoPreco.BV.ClientResources.CadastroRemarcacaoPrecoeGestaoClientErpService.res", Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] {
                    "OperacionalArtigoPreco_cadastroRemarcacaoPrecoeGestaoService", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.ArtigoPreco.BV.ClientResources.cadastroRemarcacaoPrecoeGestaoService.res", Assembly.GetExecutingAssembly())
                };
            }
        }
        
		/// <summary>
		/// Both branches return an empty array, so no factory entries are produced for any entity
		/// name or client kind.
		/// </summary>
		[Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] {
                };
            }
        }
        
		/// <summary>
		/// Like GetClientFactory, this returns an empty array on both branches.
		/// </summary>
		[Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] {
                };
            }
        }
        
		/// <summary>
		/// Template for a new record: one PrdRemarcacao whose two child lists each hold one default
		/// child, returned as a one-element list.
		/// </summary>
		[Ignore]
        public IEnumerable<PrdRemarcacao> ClearPrdRemarcacao()
        {
            List<PrdRemarcacao> tmpList = new List<PrdRemarcacao>();
            tmpList.Add(new PrdRemarcacao(false));
            // The child collections are replaced with concrete List instances so the casts on the
            // following lines can add to them.
            tmpList[0].PrdRemarcacaoFilialList = new List<PrdRemarcacaoFilial>();
            ((List<PrdRemarcacaoFilial>)tmpList[0].PrdRemarcacaoFilialList).Add(new PrdRemarcacaoFilial());
            tmpList[0].PrdSkuRemarcacaoList = new List<PrdSkuRemarcacao>();
            ((List<PrdSkuRemarcacao>)tmpList[0].PrdSkuRemarcacaoList).Add(new PrdSkuRemarcacao());
            return tmpList;
        }
        
		/// <summary>
		/// Returns a one-element list holding a default PrdRemarcacaoFilial, used as a blank
		/// template.
		/// </summary>
		[Ignore]
        public IEnumerable<PrdRemarcacaoFilial> ClearPrdRemarcacaoFilial()
        {
            List<PrdRemarcacaoFilial> tmpList = new List<PrdRemarcacaoFilial>();
            tmpList.Add(new PrdRemarcacaoFilial());
            return tmpList;
        }
        
		/// <summary>
		/// Returns a one-element list holding a default PrdSkuRemarcacao, used as a blank template.
		/// </summary>
		[Ignore]
        public IEnumerable<PrdSkuRemarcacao> ClearPrdSkuRemarcacao()
        {
            List<PrdSkuRemarcacao> tmpList = new List<PrdSkuRemarcacao>();
            tmpList.Add(new PrdSkuRemarcacao());
            return tmpList;
        }
        
        /// <summary>
        /// Builds "Entity|Field" strings in pairs: a property name followed by its data path or an
        /// expression string. The first pairs are always added. Further pairs are added only for
        /// columns that the context reports in its filtering-disabled list for each table.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var tmpList = new List<string>();
            tmpList.Add("PrdRemarcacao|IdGpecon");
            tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.ID_GPECON");
            tmpList.Add("PrdRemarcacao|Usuario");
            tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.USUARIO");
            tmpList.Add("PrdRemarcacao|AuxPreco");
            tmpList.Add("PrdRemarcacao|0");
            tmpList.Add("PrdRemarcacao|AuxPercAcrescimo");
            tmpList.Add("PrdRemarcacao|0");
            tmpList.Add("PrdRemarcacao|AuxPercDesconto");
            tmpList.Add("PrdRemarcacao|0");
            tmpList.Add("PrdRemarcacao|LxTipoRemarcacao");
            tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.LX_TIPO_REMARCACAO");
            tmpList.Add("PrdRemarcacao|Message");
            tmpList.Add("PrdRemarcacao|''");
            tmpList.Add("PrdRemarcacao|QtdeItens");
            tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.PRD_SKU_REMARCACAO_LISTA.Count()");
            tmpList.Add("PrdRemarcacao|IdRemarcacaoCopiada");
            tmpList.Add("PrdRemarcacao|0");
            // Each table is queried separately, and an empty array adds nothing for that table.
            // Example: if only PRD_REMARCACAO.OBS is listed, the pair PrdRemarcacao|Obs and
            // PrdRemarcacao|PRD_REMARCACAO.OBS is appended.
            string[] exceptionList = this.GetEDM().GetFilteringDisabledList("PRD_REMARCACAO");
            
            if (exceptionList.Length > 0)
            {
                if (exceptionList.Contains("PRD_REMARCACAO.DATA_CRIACAO"))
                {
                    tmpList.Add("PrdRemarcacao|DataCriacao");
                    tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.DATA_CRIACAO");
                }
                if (exceptionList.Contains("PRD_REMARCACAO.DATA_FIM_VIGENCIA"))
                {
                    tmpList.Add("PrdRemarcacao|DataFimVigencia");
                    tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.DATA_FIM_VIGENCIA");
                }
                if (exceptionList.Contains("PRD_REMARCACAO.DATA_INI_VIGENCIA"))
                {
                    tmpList.Add("PrdRemarcacao|DataIniVigencia");
                    tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.DATA_INI_VIGENCIA");
                }
                if (exceptionList.Contains("PRD_REMARCACAO.DESC_REMARCACAO"))
                {
                    tmpList.Add("PrdRemarcacao|DescRemarcacao");
                    tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.DESC_REMARCACAO");
                }
                if (exceptionList.Contains("PRD_REMARCACAO.ID_REMARCACAO"))
                {
                    tmpList.Add("PrdRemarcacao|IdRemarcacao");
                    tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.ID_REMARCACAO");
                }
                if (exceptionList.Contains("PRD_REMARCACAO.INATIVO"))
                {
                    tmpList.Add("PrdRemarcacao|Inativo");
                    tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.INATIVO");
                }
                if (exceptionList.Contains("PRD_REMARCACAO.INDICA_INTEGRACAO"))
                {
                    tmpList.Add("PrdRemarcacao|IndicaIntegracao");
                    tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.INDICA_INTEGRACAO");
                }
                if (exceptionList.Contains("PRD_REMARCACAO.LX_STATUS_PROCESSO"))
                {
                    tmpList.Add("PrdRemarcacao|LxStatusProcesso");
                    tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.LX_STATUS_PROCESSO");
                }
                if (exceptionList.Contains("PRD_REMARCACAO.OBS"))
                {
                    tmpList.Add("PrdRemarcacao|Obs");
                    tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.OBS");
                }
                if (exceptionList.Contains("PRD_REMARCACAO.OBS_PROCESSO"))
                {
                    tmpList.Add("PrdRemarcacao|ObsProcesso");
                    tmpList.Add("PrdRemarcacao|PRD_REMARCACAO.OBS_PROCESSO");
                }
            }
            // Same check for the PrdRemarcacaoFilial columns.
            string[] exceptionList1 = this.GetEDM().GetFilteringDisabledList("PRD_REMARCACAO_FILIAL");
            
            if (exceptionList1.Length > 0)
            {
                if (exceptionList1.Contains("PRD_REMARCACAO_FILIAL.ID_REMARCACAO_FILIAL"))
                {
                    tmpList.Add("PrdRemarcacaoFilial|IdRemarcacaoFilial");
                    tmpList.Add("PrdRemarcacaoFilial|PRD_REMARCACAO_FILIAL.ID_REMARCACAO_FILIAL");
                }
                if (exceptionList1.Contains("PRD_REMARCACAO_FILIAL.INDICA_PRESENCA_REMARCACAO"))
                {
                    tmpList.Add("PrdRemarcacaoFilial|IndicaPresencaRemarcacao");
                    tmpList.Add("PrdRemarcacaoFilial|PRD_REMARCACAO_FILIAL.INDICA_PRESENCA_REMARCACAO");
                }
                if (exceptionList1.Contains("PRD_REMARCACAO_FILIAL.INDICA_PROCESSADO"))
                {
                    tmpList.Add("PrdRemarcacaoFilial|IndicaProcessado");
                    tmpList.Add("PrdRemarcacaoFilial|PRD_REMARCACAO_FILIAL.INDICA_PROCESSADO");
                }
            }
            // Same check for the PrdSkuRemarcacao id, discount-limit and price columns.
            string[] exceptionList2 = this.GetEDM().GetFilteringDisabledList("PRD_SKU_REMARCACAO");
            
            if (exceptionList2.Length > 0)
            {
                if (exceptionList2.Contains("PRD_SKU_REMARCACAO.ID_PRD_SKU_REMARCACAO"))
                {
                    tmpList.Add("PrdSkuRemarcacao|IdPrdSkuRemarcacao");
                    tmpList.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.ID_PRD_SKU_REMARCACAO");
                }
                if (exceptionList2.Contains("PRD_SKU_REMARCACAO.LIMITE_DESCONTO"))
                {
                    tmpList.Add("PrdSkuRemarcacao|LimiteDesconto");
                    tmpList.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.LIMITE_DESCONTO");
                }
                if (exceptionList2.Contains("PRD_SKU_REMARCACAO.PRECO"))
                {
                    tmpList.Add("PrdSkuRemarcacao|Preco");
                    tmpList.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.PRECO");
                }
                if (exceptionList2.Contains("PRD_SKU_REMARCACAO.PRECO_ANTERIOR"))
                {
                    tmpList.Add("PrdSkuRemarcacao|PrecoAnterior");
                    tmpList.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.PRECO_ANTERIOR");
                }
                if (exceptionList2.Contains("PRD_SKU_REMARCACAO.PRECO_ORIGINAL"))
                {
                    tmpList.Add("PrdSkuRemarcacao|PrecoOriginal");
                    tmpList.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.PRECO_ORIGINAL");
                }
                if (exceptionList2.Contains("PRD_SKU_REMARCACAO.PRECO_ORIGINAL_ANTERIOR"))
                {
                    tmpList.Add("PrdSkuRemarcacao|PrecoOriginalAnterior");
                    tmpList.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.PRECO_ORIGINAL_ANTERIOR");
                }
            }
            return tmpList;
        }

        #region EntitySearchById
        /// <summary>
        /// Stores a serialized search definition in the session web cache under the string form of
        /// the GUID, so the ById methods can replay it later.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, WebCacheType.Session);
        }
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        [Ignore]
        public IQueryable<PrdRemarcacao> GetPrdRemarcacaoByEntitySearchId(Guid entitySearchId)
        {
            // The cached value is read with as string, so a missing entry or a value that is not a
            // string reaches GetPrdRemarcacaoByEntitySearch as null.
            var entitySearchSerialized = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdRemarcacaoByEntitySearch(entitySearchSerialized, "");
        }
        /// <summary>
        /// Same cache read for PrdRemarcacaoFilial; the value is passed to that entity's search
        /// method.
        /// </summary>
        [Ignore]
        public IQueryable<PrdRemarcacaoFilial> GetPrdRemarcacaoFilialByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchSerialized = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdRemarcacaoFilialByEntitySearch(entitySearchSerialized, "");
        }
        [Ignore]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchSerialized = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuRemarcacaoByEntitySearch(entitySearchSerialized, "");
        }
        #endregion
        #region EntitySearchByIdNoAssociations
        /// <summary>
        /// Replays a cached search through the NoAssociations query variant instead of the full
        /// one.
        /// </summary>
        [Ignore]
        public IQueryable<PrdRemarcacao> GetPrdRemarcacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchSerialized = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdRemarcacaoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }
        [Ignore]
        public IQueryable<PrdRemarcacaoFilial> GetPrdRemarcacaoFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchSerialized = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdRemarcacaoFilialByEntitySearchNoAssociations(entitySearchSerialized, "");
        }
        [Ignore]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchSerialized = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuRemarcacaoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }
        #endregion
        #region EntitySearchByExample
        [Ignore]
        public IQueryable<PrdRemarcacao> GetPrdRemarcacaoByExample(PrdRemarcacao entity)
        {
            // Builds the search from the values set on the example entity, serializes it, and runs
            // it through the same path as a search supplied by the client.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdRemarcacaoByEntitySearch(entitySearchSerialized, "");
        }
        [Ignore]
        public IQueryable<PrdRemarcacaoFilial> GetPrdRemarcacaoFilialByExample(PrdRemarcacaoFilial entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdRemarcacaoFilialByEntitySearch(entitySearchSerialized, "");
        }
        [Ignore]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByExample(PrdSkuRemarcacao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdSkuRemarcacaoByEntitySearch(entitySearchSerialized, "");
        }
        #endregion
        #region EntitySearchByExampleNoAssociations
        [Ignore]
        public IQueryable<PrdRemarcacao> GetPrdRemarcacaoByExampleNoAssociations(PrdRemarcacao entity)
        {
            // Same as GetPrdRemarcacaoByExample, but the result comes from the NoAssociations
            // variant.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdRemarcacaoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }
        [Ignore]
        public IQueryable<PrdRemarcacaoFilial> GetPrdRemarcacaoFilialByExampleNoAssociations(PrdRemarcacaoFilial entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdRemarcacaoFilialByEntitySearchNoAssociations(entitySearchSerialized, "");
        }
        [Ignore]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByExampleNoAssociations(PrdSkuRemarcacao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdSkuRemarcacaoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }
        #endregion
        #region EntitySearchByKey
        [Ignore]
        public PrdRemarcacao GetPrdRemarcacaoByKey(int idRemarcacao)
        {
            // Builds a single Field/Operator/Value triple, so key 42 becomes IdRemarcacao == 42,
            // and runs it through the NoAssociations query.
            var entitySearch = new List<EntitySearch>();
            var entityToSearch = new EntitySearch("PrdRemarcacao");
            entityToSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.Field, value: "IdRemarcacao"));
            entityToSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.Operator, value: "=="));
            entityToSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.Value, value: idRemarcacao));
            entitySearch.Add(entityToSearch);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault returns null when no row has that key.
            return GetPrdRemarcacaoByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Same single-triple search on IdRemarcacaoFilial, returning null when nothing matches.
        /// </summary>
        [Ignore]
        public PrdRemarcacaoFilial GetPrdRemarcacaoFilialByKey(int idRemarcacaoFilial)
        {
            var entitySearch = new List<EntitySearch>();
            var entityToSearch = new EntitySearch("PrdRemarcacaoFilial");
            entityToSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.Field, value: "IdRemarcacaoFilial"));
            entityToSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.Operator, value: "=="));
            entityToSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.Value, value: idRemarcacaoFilial));
            entitySearch.Add(entityToSearch);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdRemarcacaoFilialByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Same single-triple search on IdPrdSkuRemarcacao, returning null when nothing matches.
        /// </summary>
        [Ignore]
        public PrdSkuRemarcacao GetPrdSkuRemarcacaoByKey(int idPrdSkuRemarcacao)
        {
            var entitySearch = new List<EntitySearch>();
            var entityToSearch = new EntitySearch("PrdSkuRemarcacao");
            entityToSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.Field, value: "IdPrdSkuRemarcacao"));
            entityToSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.Operator, value: "=="));
            entityToSearch.Expressions.Add(new EntitySearchExpression(name: EntitySearchExpressionName.Value, value: idPrdSkuRemarcacao));
            entitySearch.Add(entityToSearch);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdSkuRemarcacaoByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }
        #endregion
        #region BusinessFilter
        /// <summary>
        /// Turns Field/Operator/Value triples for a fixed set of PrdRemarcacao properties into
        /// typed LINQ Where clauses on the query passed by ref. Each matching triple adds one
        /// Where, so several conditions combine with AND.
        /// </summary>
        [Ignore]
        private void SetPrdRemarcacaoBusinessFilter(ref IQueryable<PrdRemarcacao> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                //WARNING: EntitySearch Belongs to Beltaro.Tools
                int index;
                string compareOperator;
                object value;
                // Only searches whose EntityName is PrdRemarcacao are read; searches for child
                // types are ignored here.
                foreach (var entityFilter in entitySearchList.Where(e => e.EntityName == "PrdRemarcacao"))
                {
                    // A field matches either by its property name or by its data path.
                    foreach (EntitySearchExpression expression in entityFilter.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "IdGpecon" || (e.Value.ToString() == "PRD_REMARCACAO.PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.ID_GPECON")))))
                    {
                        // IndexOf returns the first position of this expression object. The
                        // operator and the value must sit at the next two positions.
                        index = entityFilter.Expressions.IndexOf(expression);
                        // A field among the last two expressions has no complete triple and is
                        // skipped.
                        if (index + 2 < entityFilter.Expressions.Count)
                        {
                            if (entityFilter.Expressions[index + 1].Name == "Operator" && entityFilter.Expressions[index + 2].Name == "Value")
                            {
                                compareOperator = entityFilter.Expressions[index + 1].Value.ToString();
                                value = entityFilter.Expressions[index + 2].Value;
                                // An empty value drops the condition instead of filtering for an
                                // empty value.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Operators not listed here, such as Like, add no Where for this
                                // field.
                                switch(compareOperator)
                                {
                                    case ("=="):
                                        // Unboxing to int? requires the stored value to be a boxed
                                        // int; a boxed long or a string throws
                                        // InvalidCastException.
                                        int? tmpIdGpecon1 = (int?)value;
                                        query = query.Where(r => r.IdGpecon == tmpIdGpecon1);
                                        break;
                                    case ("!="):
                                        int? tmpIdGpecon2 = (int?)value;
                                        query = query.Where(r => r.IdGpecon != tmpIdGpecon2);
                                        break;
                                    case ("<"):
                                        int? tmpIdGpecon3 = (int?)value;
                                        query = query.Where(r => r.IdGpecon < tmpIdGpecon3);
                                        break;
                                    case ("<="):
                                        int? tmpIdGpecon4 = (int?)value;
                                        query = query.Where(r => r.IdGpecon <= tmpIdGpecon4);
                                        break;
                                    case (">"):
                                        int? tmpIdGpecon5 = (int?)value;
                                        query = query.Where(r => r.IdGpecon > tmpIdGpecon5);
                                        break;
                                    case (">="):
                                        int? tmpIdGpecon6 = (int?)value;
                                        query = query.Where(r => r.IdGpecon >= tmpIdGpecon6);
                                        break;
                                }
                            }
                        }
                    }
                    foreach (EntitySearchExpression expression in entityFilter.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "Usuario" || (e.Value.ToString() == "PRD_REMARCACAO.USUARIO")))))
                    {
                        index = entityFilter.Expressions.IndexOf(expression);
                        if (index + 2 < entityFilter.Expressions.Count)
                        {
                            if (entityFilter.Expressions[index + 1].Name == "Operator" && entityFilter.Expressions[index + 2].Name == "Value")
                            {
                                compareOperator = entityFilter.Expressions[index + 1].Value.ToString();
                                value = entityFilter.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Like is rewritten into a string method before the switch.
                                // Example: "%abc%" becomes Contains("abc"), "%abc" becomes
                                // EndsWith("abc"), and "abc%", or a value with no %, becomes
                                // StartsWith("abc").
                                if (compareOperator == "Like")
                                {
                                    string valueSearch = value.ToString();
                                    if (valueSearch.Right(1) == "%" && valueSearch.Left(1) == "%")
                                    {
                                        valueSearch = valueSearch.Replace("%", "");
                                        compareOperator = "Contains";
                                    }
                                    else
                                        if (valueSearch.Left(1) == "%")
                                    {
                                        valueSearch = valueSearch.Replace("%", "");
                                        compareOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every % is removed, including any in the middle, so
                                        // "a%b%" ends up as StartsWith("ab").
                                        valueSearch = valueSearch.Replace("%", "");
                                        compareOperator = "StartsWith";
                                    }
                                    value = valueSearch;
                                }
                                // Only equality, inequality and the three string methods apply to
                                // Usuario; ordering operators add nothing.
                                switch(compareOperator)
                                {
                                    case ("=="):
                                        string tmpUsuario1 = (string)value;
                                        query = query.Where(r => r.Usuario == tmpUsuario1);
                                        break;
                                    case ("!="):
                                        string tmpUsuario2 = (string)value;
                                        query = query.Where(r => r.Usuario != tmpUsuario2);
                                        break;
                                    case ("Contains"):
                                        string tmpUsuario7 = (string)value;
                                        query = query.Where(r => r.Usuario.Contains(tmpUsuario7));
                                        break;
                                    case ("StartsWith"):
                                        string tmpUsuario8 = (string)value;
                                        query = query.Where(r => r.Usuario.StartsWith(tmpUsuario8));
                                        break;
                                    case ("EndsWith"):
                                        string tmpUsuario9 = (string)value;
                                        query = query.Where(r => r.Usuario.EndsWith(tmpUsuario9));
                                        break;
                                }
                            }
                        }
                    }
                    // The value must be a boxed decimal for the decimal? unboxing below; all six
                    // comparison operators are supported.
                    foreach (EntitySearchExpression expression in entityFilter.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "AuxPercAcrescimo" || (e.Value.ToString() == "0")))))
                    {
                        index = entityFilter.Expressions.IndexOf(expression);
                        if (index + 2 < entityFilter.Expressions.Count)
                        {
                            if (entityFilter.Expressions[index + 1].Name == "Operator" && entityFilter.Expressions[index + 2].Name == "Value")
                            {
                                compareOperator = entityFilter.Expressions[index + 1].Value.ToString();
                                value = entityFilter.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch(compareOperator)
                                {
                                    case ("=="):
                                        decimal? tmpAuxPercAcrescimo1 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercAcrescimo == tmpAuxPercAcrescimo1);
                                        break;
                                    case ("!="):
                                        decimal? tmpAuxPercAcrescimo2 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercAcrescimo != tmpAuxPercAcrescimo2);
                                        break;
                                    case ("<"):
                                        decimal? tmpAuxPercAcrescimo3 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercAcrescimo < tmpAuxPercAcrescimo3);
                                        break;
                                    case ("<="):
                                        decimal? tmpAuxPercAcrescimo4 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercAcrescimo <= tmpAuxPercAcrescimo4);
                                        break;
                                    case (">"):
                                        decimal? tmpAuxPercAcrescimo5 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercAcrescimo > tmpAuxPercAcrescimo5);
                                        break;
                                    case (">="):
                                        decimal? tmpAuxPercAcrescimo6 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercAcrescimo >= tmpAuxPercAcrescimo6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same decimal handling for AuxPercDesconto: the value must be a boxed
                    // decimal.
                    foreach (EntitySearchExpression expression in entityFilter.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "AuxPercDesconto" || (e.Value.ToString() == "0")))))
                    {
                        index = entityFilter.Expressions.IndexOf(expression);
                        if (index + 2 < entityFilter.Expressions.Count)
                        {
                            if (entityFilter.Expressions[index + 1].Name == "Operator" && entityFilter.Expressions[index + 2].Name == "Value")
                            {
                                compareOperator = entityFilter.Expressions[index + 1].Value.ToString();
                                value = entityFilter.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch(compareOperator)
                                {
                                    case ("=="):
                                        decimal? tmpAuxPercDesconto1 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercDesconto == tmpAuxPercDesconto1);
                                        break;
                                    case ("!="):
                                        decimal? tmpAuxPercDesconto2 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercDesconto != tmpAuxPercDesconto2);
                                        break;
                                    case ("<"):
                                        decimal? tmpAuxPercDesconto3 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercDesconto < tmpAuxPercDesconto3);
                                        break;
                                    case ("<="):
                                        decimal? tmpAuxPercDesconto4 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercDesconto <= tmpAuxPercDesconto4);
                                        break;
                                    case (">"):
                                        decimal? tmpAuxPercDesconto5 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercDesconto > tmpAuxPercDesconto5);
                                        break;
                                    case (">="):
                                        decimal? tmpAuxPercDesconto6 = (decimal?)value;
                                        query = query.Where(r => r.AuxPercDesconto >= tmpAuxPercDesconto6);
                                        break;
                                }
                            }
                        }
                    }
                    // The value is unboxed as byte?, and the property is cast to int? for the
                    // comparison, so the value must be a boxed byte; a boxed int throws
                    // InvalidCastException.
                    foreach (EntitySearchExpression expression in entityFilter.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "LxTipoRemarcacao" || (e.Value.ToString() == "PRD_REMARCACAO.LX_TIPO_REMARCACAO")))))
                    {
                        index = entityFilter.Expressions.IndexOf(expression);
                        if (index + 2 < entityFilter.Expressions.Count)
                        {
                            if (entityFilter.Expressions[index + 1].Name == "Operator" && entityFilter.Expressions[index + 2].Name == "Value")
                            {
                                compareOperator = entityFilter.Expressions[index + 1].Value.ToString();
                                value = entityFilter.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch(compareOperator)
                                {
                                    case ("=="):
                                        byte? tmpLxTipoRemarcacao1 = (byte?)value;
                                        query = query.Where(r => (int?)r.LxTipoRemarcacao == tmpLxTipoRemarcacao1);
                                        break;
                                    case ("!="):
                                        byte? tmpLxTipoRemarcacao2 = (byte?)value;
                                        query = query.Where(r => (int?)r.LxTipoRemarcacao != tmpLxTipoRemarcacao2);
                                        break;
                                    case ("<"):
                                        byte? tmpLxTipoRemarcacao3 = (byte?)value;
                                        query = query.Where(r => (int?)r.LxTipoRemarcacao < tmpLxTipoRemarcacao3);
                                        break;
                                    case ("<="):
                                        byte? tmpLxTipoRemarcacao4 = (byte?)value;
                                        query = query.Where(r => (int?)r.LxTipoRemarcacao <= tmpLxTipoRemarcacao4);
                                        break;
                                    case (">"):
                                        byte? tmpLxTipoRemarcacao5 = (byte?)value;
                                        query = query.Where(r => (int?)r.LxTipoRemarcacao > tmpLxTipoRemarcacao5);
                                        break;
                                    case (">="):
                                        byte? tmpLxTipoRemarcacao6 = (byte?)value;
                                        query = query.Where(r => (int?)r.LxTipoRemarcacao >= tmpLxTipoRemarcacao6);
                                        break;
                                }
                            }
                        }
                    }
                    // QtdeItens filters take a boxed int and support all six comparison operators.
                    foreach (EntitySearchExpression expression in entityFilter.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "QtdeItens" || (e.Value.ToString() == "PRD_REMARCACAO.PRD_SKU_REMARCACAO_LISTA.Count()")))))
                    {
                        index = entityFilter.Expressions.IndexOf(expression);
                        if (index + 2 < entityFilter.Expressions.Count)
                        {
                            if (entityFilter.Expressions[index + 1].Name == "Operator" && entityFilter.Expressions[index + 2].Name == "Value")
                            {
                                compareOperator = entityFilter.Expressions[index + 1].Value.ToString();
                                value = entityFilter.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch(compareOperator)
                                {
                                    case ("=="):
                                        int? tmpQtdeItens1 = (int?)value;
                                        query = query.Where(r => r.QtdeItens == tmpQtdeItens1);
                                        break;
                                    case ("!="):
                                        int? tmpQtdeItens2 = (int?)value;
                                        query = query.Where(r => r.QtdeItens != tmpQtdeItens2);
                                        break;
                                    case ("<"):
                                        int? tmpQtdeItens3 = (int?)value;
                                        query = query.Where(r => r.QtdeItens < tmpQtdeItens3);
                                        break;
                                    case ("<="):
                                        int? tmpQtdeItens4 = (int?)value;
                                        query = query.Where(r => r.QtdeItens <= tmpQtdeItens4);
                                        break;
                                    case (">"):
                                        int? tmpQtdeItens5 = (int?)value;
                                        query = query.Where(r => r.QtdeItens > tmpQtdeItens5);
                                        break;
                                    case (">="):
                                        int? tmpQtdeItens6 = (int?)value;
                                        query = query.Where(r => r.QtdeItens >= tmpQtdeItens6);
                                        break;
                                }
                            }
                        }
                    }
                    foreach (EntitySearchExpression expression in entityFilter.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "IdRemarcacaoCopiada" || (e.Value.ToString() == "0")))))
                    {
                        index = entityFilter.Expressions.IndexOf(expression);
                        if (index + 2 < entityFilter.Expressions.Count)
                        {
                            if (entityFilter.Expressions[index + 1].Name == "Operator" && entityFilter.Expressions[index + 2].Name == "Value")
                            {
                                compareOperator = entityFilter.Expressions[index + 1].Value.ToString();
                                value = entityFilter.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch(compareOperator)
                                {
                                    case ("=="):
                                        // IdRemarcacaoCopiada is unboxed to a non-nullable int, so
                                        // the value must be a boxed int.
                                        int tmpIdRemarcacaoCopiada1 = (int)value;
                                        query = query.Where(r => r.IdRemarcacaoCopiada == tmpIdRemarcacaoCopiada1);
                                        break;
                                    case ("!="):
                                        int tmpIdRemarcacaoCopiada2 = (int)value;
                                        query = query.Where(r => r.IdRemarcacaoCopiada != tmpIdRemarcacaoCopiada2);
                                        break;
                                    case ("<"):
                                        int tmpIdRemarcacaoCopiada3 = (int)value;
                                        query = query.Where(r => r.IdRemarcacaoCopiada < tmpIdRemarcacaoCopiada3);
                                        break;
                                    case ("<="):
                                        int tmpIdRemarcacaoCopiada4 = (int)value;
                                        query = query.Where(r => r.IdRemarcacaoCopiada <= tmpIdRemarcacaoCopiada4);
                                        break;
                                    case (">"):
                                        int tmpIdRemarcacaoCopiada5 = (int)value;
                                        query = query.Where(r => r.IdRemarcacaoCopiada > tmpIdRemarcacaoCopiada5);
                                        break;
                                    case (">="):
                                        int tmpIdRemarcacaoCopiada6 = (int)value;
                                        query = query.Where(r => r.IdRemarcacaoCopiada >= tmpIdRemarcacaoCopiada6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region UpdateDomains
        /// <summary>
        /// base.Submit calls this for update entries of type PrdRemarcacao. The entity is only
        /// applied to the context here; saving happens later in PersistChangeSet.
        /// </summary>
        [PrdRemarcacaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdRemarcacao(PrdRemarcacao entity)
        {
            // The manual check is skipped only when IsSecure is already true, or when an
            // authorization context exists and the current operation is named UpdatePrdRemarcacao.
            // A null service context or a null operation forces the check.
            if (!IsSecure && (AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatePrdRemarcacao")))
            {
                PrdRemarcacaoUpdateCustomAuthorizationAutoAttribute attr = new PrdRemarcacaoUpdateCustomAuthorizationAutoAttribute();
                // The attribute is created and evaluated against this service directly. Any result
                // other than Allowed throws a DomainException carrying the attribute's message.
                var authResult = attr.Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // After one successful check IsSecure stays true, so later operations on this
                // instance skip their checks.
                IsSecure = true;
            }
            // Applies the entity to the context as an update with no original entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        #endregion
        #region InsertDomains
        /// <summary>
        /// Same guard as UpdatePrdRemarcacao, using the insert attribute and operation name; the
        /// entity is applied as an insert.
        /// </summary>
        [PrdRemarcacaoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdRemarcacao(PrdRemarcacao entity)
        {
            if (!IsSecure && (AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertPrdRemarcacao")))
            {
                PrdRemarcacaoInsertCustomAuthorizationAutoAttribute authorize = new PrdRemarcacaoInsertCustomAuthorizationAutoAttribute();
                var authResult = authorize.Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        #endregion
        #region DeleteDomains
        /// <summary>
        /// Same guard, using the delete attribute and operation name; the entity is applied as a
        /// delete.
        /// </summary>
        [PrdRemarcacaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeletePrdRemarcacao(PrdRemarcacao entity)
        {
            if (!IsSecure && (AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletePrdRemarcacao")))
            {
                PrdRemarcacaoDeleteCustomAuthorizationAutoAttribute attr = new PrdRemarcacaoDeleteCustomAuthorizationAutoAttribute();
                var authResult = attr.Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
        #region UpdateDomains
        /// <summary>
        /// Child update: after the same authorization guard, the change is applied with the parent
        /// PrdRemarcacao passed along.
        /// </summary>
        [PrdRemarcacaoFilialUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdRemarcacaoFilial(PrdRemarcacaoFilial entity)
        {
            if (!IsSecure && (AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatePrdRemarcacaoFilial")))
            {
                PrdRemarcacaoFilialUpdateCustomAuthorizationAutoAttribute attr = new PrdRemarcacaoFilialUpdateCustomAuthorizationAutoAttribute();
                var authResult = attr.Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // The child is skipped when its parent is in this change set as a delete. Example:
            // deleting a PrdRemarcacao together with its two filial entries applies only the
            // parent. A null parent or a null change set always applies the child.
            if (entity.PrdRemarcacao.IsNull() || base.ChangeSet.IsNull() || !(base.ChangeSet.GetChangeOperation(entity.PrdRemarcacao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdRemarcacao);
            }
        }
        #endregion
        #region InsertDomains
        /// <summary>
        /// Child insert with the same guard and the same rule for a parent being deleted.
        /// </summary>
        [PrdRemarcacaoFilialInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdRemarcacaoFilial(PrdRemarcacaoFilial entity)
        {
            if (!IsSecure && (AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertPrdRemarcacaoFilial")))
            {
                PrdRemarcacaoFilialInsertCustomAuthorizationAutoAttribute authorize = new PrdRemarcacaoFilialInsertCustomAuthorizationAutoAttribute();
                var authResult = authorize.Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            if (entity.PrdRemarcacao.IsNull() || base.ChangeSet.IsNull() || !(base.ChangeSet.GetChangeOperation(entity.PrdRemarcacao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdRemarcacao);
            }
        }
        #endregion
        #region DeleteDomains
        /// <summary>
        /// Child delete with the same guard. A filial entry whose parent is also being deleted is
        /// not applied here.
        /// </summary>
        [PrdRemarcacaoFilialDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeletePrdRemarcacaoFilial(PrdRemarcacaoFilial entity)
        {
            if (!IsSecure && (AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletePrdRemarcacaoFilial")))
            {
                PrdRemarcacaoFilialDeleteCustomAuthorizationAutoAttribute attr = new PrdRemarcacaoFilialDeleteCustomAuthorizationAutoAttribute();
                var authResult = attr.Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            if (entity.PrdRemarcacao.IsNull() || base.ChangeSet.IsNull() || !(base.ChangeSet.GetChangeOperation(entity.PrdRemarcacao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdRemarcacao);
            }
        }
        #endregion
        #region UpdateDomains
        /// <summary>
        /// SKU child update with the same guard, applied with its parent PrdRemarcacao.
        /// </summary>
        [PrdSkuRemarcacaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdSkuRemarcacao(PrdSkuRemarcacao entity)
        {
            if (!IsSecure && (AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatePrdSkuRemarcacao")))
            {
                PrdSkuRemarcacaoUpdateCustomAuthorizationAutoAttribute attr = new PrdSkuRemarcacaoUpdateCustomAuthorizationAutoAttribute();
                var authResult = attr.Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            if (entity.PrdRemarcacao.IsNull() || base.ChangeSet.IsNull() || !(base.ChangeSet.GetChangeOperation(entity.PrdRemarcacao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdRemarcacao);
            }
        }
        #endregion
        #region InsertDomains
        /// <summary>
        /// SKU child insert with the same guard and the same rule for a parent being deleted.
        /// </summary>
        [PrdSkuRemarcacaoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdSkuRemarcacao(PrdSkuRemarcacao entity)
        {
            if (!IsSecure && (AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertPrdSkuRemarcacao")))
            {
                PrdSkuRemarcacaoInsertCustomAuthorizationAutoAttribute authorize = new PrdSkuRemarcacaoInsertCustomAuthorizationAutoAttribute();
                var authResult = authorize.Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            if (entity.PrdRemarcacao.IsNull() || base.ChangeSet.IsNull() || !(base.ChangeSet.GetChangeOperation(entity.PrdRemarcacao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdRemarcacao);
            }
        }
        #endregion
        #region DeleteDomains
        /// <summary>
        /// SKU child delete with the same guard.
        /// </summary>
        [PrdSkuRemarcacaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeletePrdSkuRemarcacao(PrdSkuRemarcacao entity)
        {
            if (!IsSecure && (AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletePrdSkuRemarcacao")))
            {
                PrdSkuRemarcacaoDeleteCustomAuthorizationAutoAttribute attr = new PrdSkuRemarcacaoDeleteCustomAuthorizationAutoAttribute();
                var authResult = attr.Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // As with the other child methods, a delete under a parent that is itself being
            // deleted is left out here.
            if (entity.PrdRemarcacao.IsNull() || base.ChangeSet.IsNull() || !(base.ChangeSet.GetChangeOperation(entity.PrdRemarcacao) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdRemarcacao);
            }
        }
        #endregion
    }
}
