/*
 * Serves PedidoConsumivel orders and their PedidoConsumivelItens to clients through a domain
 * service that server code can also call directly. Writes enter through Submit, SaveEntities or
 * SubmitData. Submit first reshapes the change set around each order root, then base.Submit calls
 * back into PersistChangeSet, which opens a read-committed TransactionScope (none for SQLite) and
 * saves the lazily created BeltaroOperacional context. Submit then completes and disposes that
 * shared scope, and on request records temporary and real keys for each saved entity. Lookup
 * methods build a dynamic where clause from a serialized EntitySearch plus one optional property
 * filter, and the guarded query and write methods check their authorization attribute by hand.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoConsumivel {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Web.Mvc;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// EnableClientAccess exposes the public operations not marked [Ignore] to generated clients.
    /// DomainIdentifier names the service and attaches MethodPatchingCodeProcessor to client code
    /// generation.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPedidoConsumivelDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public class PedidoConsumivelDomainService : DomainService, IDataServiceContext {
        
        private bool[] _trueMetaCondition = new bool[] {
            true};
        
        private bool[] _falseMetaCondition = new bool[] {
            };
        
        /// <summary>
        /// Set after the first full run of Initialize(context). Later calls on the same instance
        /// then skip base initialization and the proxy setting.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// Connection string of the current service instance.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Static, so once a helper is resolved it is shared by every instance. It stays null while
        /// resolution keeps failing.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// While true, every authorization block in this class is skipped. It becomes true after
        /// the first successful manual check, and callers can also set it.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the BeltaroOperacional constructor and to every SecurityHelper lookup. It is
        /// null when a constructor without headers is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// True only while SaveEntities is inside its Submit call. Submit reads it to decide
        /// whether to capture keys before saving and record mappings afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// The same list instance is reused. SaveEntities clears it at the start of each call and
        /// returns it, so a caller holding an earlier result sees that list emptied by the next
        /// save.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution is tried lazily on each access while the field is null. An exception
                // is swallowed and leaves the field null, so the next access tries again.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                // May return null; the Current* helpers below test for that before calling into
                // it.
                return _securityHelper;
            }
        }

        private bool _hasGpeconControl;

        /// <summary>
        /// The backing flag is written only when the DbContext getter creates a context itself. If
        /// a context is handed in through a constructor, that branch never runs and this property
        /// stays false.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Data context containing client update operations.
        /// </summary>
        private BeltaroOperacional _dbContext;

        /// <summary>
        /// Gets the Entity Framework context, initializing if necessary.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if ((this._dbContext == null))
                {
                    // The context is built from this instance's connection string and headers. The
                    // next statement sets its command timeout to 180 seconds, and this applies
                    // only to a context created here, not to one passed to a constructor.
                    this._dbContext = new BeltaroOperacional(this.connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

                    // The Gpecon control applies only when IdGpecon is positive, and either the
                    // user is not multi-Gpecon or IdGpecon differs from IdBeltaro. The value is
                    // computed once, on the first context access, so HasGpeconControl reads false
                    // until DbContext has been touched.
                    _hasGpeconControl = (this._dbContext.IsUserMultiGpecon == false || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                }
                return this._dbContext;
            }
        }
        
        /// <summary>
        /// Returns the full display name of the assembly that defines the BeltaroOperacional model
        /// type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Gets the Database related to the service context.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            // Reading this goes through DbContext, so it creates the context on first use with the
            // same side effects as the getter.
            get { return this.DbContext.Database; }
        }

        #region Constructor

        /// <summary>
        /// Creates a new service instance.
        /// </summary>
        public PedidoConsumivelDomainService() :
                this(string.Empty, null, null) {
        }

        /// <summary>
        /// Creates a new service instance, setting its connection string.
        /// </summary>
        /// <param name="connectionString">Specific connection string to user in
        /// this service instance.</param>
        public PedidoConsumivelDomainService(string connectionString) :
                this(connectionString, null, null) {
        }

        /// <summary>
        /// Uses an empty connection string and no supplied context, so the context is created
        /// lazily with these headers.
        /// </summary>
        public PedidoConsumivelDomainService(Dictionary<string, string> headers) :
                this(string.Empty, null, headers) {
        }

        /// <summary>
        /// With a supplied context the lazy creation branch never runs, and this service uses that
        /// context and later disposes it.
        /// </summary>
        public PedidoConsumivelDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) :
                this(string.Empty, dataContext, headers) {
        }

        /// <summary>
        /// Creates a new service instance, setting its connection string, entity
        /// context and entity framework context.
        /// </summary>
        /// <param name="connectionString">Specific connection string to user in
        /// this service instance.</param>
        public PedidoConsumivelDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            Headers = headers;
            // A non-null context stored here is disposed in Dispose along with the service, so the
            // service owns it from now on.
            this._dbContext = dataContext;
        }

        #endregion

        #region Key Mapping

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // This overload turns key mapping on.
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            // Initialization comes first, then mappings left from a previous call are discarded
            // before the mapping flag is raised for this submit.
            this.Initialize();
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;

            // Submit fills _keyMappings while the flag is on. The flag is lowered on the next line
            // only once Submit has returned normally.
            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        #endregion

        /// <summary>
        /// Returns the entity count based on the given entity context.
        /// </summary>
        /// <typeparam name="T">Any entity.</typeparam>
        /// <param name="query">IQueryable instance to be executed.</param>
        /// <returns>Count of the given query.</returns>
        protected override int Count<T>(IQueryable<T> query) {
            // Runs the query against its provider to get the total, which for an Entity Framework
            // query means one database round trip.
            return query.Count();
        }

        /// <summary>
        /// Initializes entity context.
        /// </summary>
        /// <param name="context">Entity context.</param>
        public override void Initialize(DomainServiceContext context) {
            // Only the first call on an instance initializes. Later calls, even with a different
            // context, change nothing.
            if ((this._isInitialized == false)) {
                base.Initialize(context);
                // The authorization context created here is what the per-method checks below test
                // for null.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // The line above creates the context through DbContext if none exists and disables
                // proxy creation, so loaded entities are their declared classes rather than
                // generated proxy subclasses.
                this._isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set stored by the latest Submit after hierarchy adjustment, or
            // null if Submit has not run on this instance.
            return this.currentChangeSet;
        }

        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Saves only when a context already exists. If none was ever created, nothing is saved and
        /// true is still returned, so this method either returns true or throws.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure is rethrown as a DomainException whose text GetCompleteMessage
                // builds with the given prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the Entity Framework context used by the service instance.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the context whether it was created here or supplied by a constructor, then
            // lets DomainService release its own resources.
            if (disposing) {
                if ((this._dbContext != null)) {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Returns the service's own context, creating it on the first call, so callers work on
            // the same instance that this service saves.
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Hands the entity pair and operation to ApplyChanges with this service's context.
            // Nothing is persisted until SaveCustomChanges or a Submit saves that context.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// PersistChangeSet sets this during base.Submit. Submit completes it on success and,
        /// whenever it is set, disposes and clears it in its finally block.
        /// </summary>
        TransactionScope transactionScope = null;

        #region Security Control

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be resolved, and also when the helper itself
            // yields null.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: 0 for a missing helper or a null answer.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            // Returns an empty array instead of null, so callers can enumerate the result without
            // a null check.
            if (SecurityHelper.IsNull())
                return new int[0];

            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
        }

        #endregion
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one entity as entry id 0 with HasMemberChanges forced true. ChangeOperation is
            // mapped to DomainOperation by name through Enum.Parse, so a name missing from
            // DomainOperation throws ArgumentException.
            ChangeSet changeSet = new ChangeSet(new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { 
                HasMemberChanges=true }});
            // Without a context the parameterless Initialize is used. With one,
            // Initialize(context) runs once per instance as guarded above.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            // Goes through this class's Submit, so hierarchy adjustment, the transaction and the
            // hooks all apply. Key mapping stays off because only SaveEntities raises the flag.
            Submit(changeSet);
        }

        #region Bulk Control

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Returns before any initialization when there are no changes.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            // Entry ids follow list positions: three changes get ids 0, 1 and 2, each with its
            // operation mapped by name as in the single-entity overload.
            for(int i = 0 ; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) {
                            HasMemberChanges=true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entries));
        }
        #endregion
        
        #region Save Control Methods

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever has built up in the context, for example through AddCustomChanges. No
            // TransactionScope is created here.
            InvokeSaveChanges();
        }

        

        /// <summary>
        /// Submit's first hook, run after hierarchy adjustment. Returning false makes Submit return
        /// false before anything is submitted, and the save hooks that follow are skipped.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called after keys are captured and just before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
           
        }

        /// <summary>
        /// Runs last in Submit, after OnSavedChanges and outside the transaction, and visits every
        /// entry of the adjusted change set.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called after the transaction scope has been disposed, and only when Submit did not
        /// throw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called from PersistChangeSet once the transaction scope exists and before the context is
        /// saved. It receives base.ChangeSet.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
          
        }

        /// <summary>
        /// Called inside Submit only when the change set has no errors, after keys are refreshed
        /// and mapped and before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {           
        }
        
        #endregion

        /// <summary>
        /// Adjusts the hierarchy of the entities in the Change Set before saving.
        /// </summary>
        /// <param name="changeSet">Set of changes to adjust.</param>
        /// <returns>The adjusted Change Set.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hierarchyChanged = false;

            // Roots are entries whose entity is exactly named PedidoConsumivel, so a subclass with
            // another name is excluded, and that carry neither current nor original association
            // data.
            List<ChangeSetEntry> rootEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PedidoConsumivel && e.Entity.GetType().Name == "PedidoConsumivel" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in rootEntries)
            {
                // Each root may rework the change set itself. A single true result is enough for
                // the set to be rebuilt below.
                if (((PedidoConsumivel)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    hierarchyChanged = true;
            }

            // Every PedidoConsumivelItens entry that has no association data and a real operation
            // is set to None. ToList takes the matches first, so entries are changed only after
            // the query has been evaluated.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is PedidoConsumivelItens && e.Entity.GetType().Name == "PedidoConsumivelItens" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                hierarchyChanged = true;
            }

            // Worked example: one order plus three such items (four entries) leaves a set of one
            // entry. Entries that were already None before this method are dropped as well, but
            // only when some change was made.
            if (hierarchyChanged)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Submits changes comprised in the Change Set.
        /// </summary>
        /// <param name="changeSet">Set of changes to apply.</param>
        /// <returns>True if the changes were submitted and accepted by the
        /// validation methods; false otherwise.</returns>
        public override bool Submit(ChangeSet changeSet) {
            // Holds base.Submit's result. It stays false if Submit returns early from the
            // validating hook.
            bool flag = false;
            try
            {
                // The adjusted set replaces the argument for every later step and is also what
                // GetChangeSet returns.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (this.OnValidatingChanges(changeSet) == false)
                {
                    return false;
                }

                // Maps each entity object to its key string as it was before saving, so an
                // inserted row can report the temporary key it had.
                Dictionary<object, object> entityKeyMapper = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Keys come from the type's key properties. A type with none falls back to
                        // a single property named EntityUniqueKey.
                        List<string> keyProperties = (entry.Entity.GetType()).GetKeyProperties();

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Values are joined with ":::". Key values 0 and 3 give "0:::3", while a
                        // single null value gives an empty string and that entity is not mapped.
                        // Adding an entity equal to one already in the dictionary throws, and the
                        // catch below turns that into a DomainException.
                        string key = string.Join<object>(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!key.IsNullOrEmpty())
                            entityKeyMapper.Add(entry.Entity, key);
                    }
                }

                this.OnSavingChanges(changeSet);                
                // base.Submit authorizes and validates the set, dispatches each entry to the
                // Insert, Update or Delete method below, and then calls PersistChangeSet here,
                // which opens the transaction scope and saves.
                flag = base.Submit(changeSet);

                // When there are errors, no refresh, mapping or completion happens, so disposing
                // the uncompleted scope in finally rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reread their keys, so the mapping below sees the
                        // values assigned by the store.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities captured before saving are mapped. An entity whose key was
                        // empty before saving is skipped here too.
                        if (this._controlKeyMapping && entityKeyMapper.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            string key = string.Join<object>(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!key.IsNullOrEmpty())
                            {
                                // An insert keyed "0" before and "57" after gives TempValue "0"
                                // and RealValue "57". An update gives its current key for both,
                                // and a delete gives TempValue as its key and RealValue null.
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entityKeyMapper[entry.Entity] : key
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Completing marks the transaction to commit, and the commit takes effect when
                    // the scope is disposed in finally. A SQLite save has no scope, so this is
                    // skipped.
                    if (!this.transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the DomainException raised by InvokeSaveChanges, is
                // rewrapped with only its message and inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on failure and on the early false return. An uncompleted scope
                // rolls back here, and clearing the field keeps the next Submit from reusing it.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when nothing threw, after the transaction has finished.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);
            
            return flag;
        }
        
		/// <summary>
        /// Saves changes applied to entities.
        /// </summary>
        /// <returns>True if the changes submitted were applied successfully; false otherwise.</returns>
        protected override bool PersistChangeSet() {
						
            // The provider name "SQLite" gets no scope. Other providers get a Required,
            // read-committed ambient scope that joins an existing transaction if one is present,
            // stored in the field for Submit to complete and dispose.
            this.transactionScope = (this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            }));

            // base.ChangeSet is the adjusted set that Submit passed to base.Submit.
            this.OnTransactingChanges(base.ChangeSet);

            // InvokeSaveChanges returns true or throws, so this method returns true whenever it
            // returns at all.
            bool flag = this.InvokeSaveChanges();
            
            return flag;
        }
        
        /// <summary>
        /// Queries the LJV_LOJA entity set.<br/>
        /// </summary>         
        /// <returns>IQueryable of LookUpLjvLoja.</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
            // Three empty strings mean no property filter and a default search on LJV_LOJA.
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Queries the LJV_LOJA entity set.<br/>
        /// </summary>
        /// <param name="serializedEntitySearch">Entity with search definition.</param>
        /// <returns>IQueryable of LookUpLjvLoja.</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Passes the search definition only. The empty serialized value turns off the
            // single-property filter.
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Queries the LJV_LOJA entity set.<br/>
        /// </summary>
        /// <param name="propertyName">Name of the property that will receive the given serializedEntitySearch.</param>
        /// <param name="serializedPropertyValue">Serialized value that will be read with jt.</param>
        /// <param name="serializedEntitySearch">Entity with search definition.</param>
        /// <returns>IQueryable of LookUpLjvLoja.</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Without a serialized search, a fresh EntitySearch targeting LJV_LOJA is used.
            // EntityName is then overwritten in either case, so the search is always read as
            // LookUpLjvLoja.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_LOJA" }: SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpLjvLoja";
            // The property filter needs both a name and a serialized value; otherwise
            // propertyValue is null and no filter is added.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new condition to existing expressions with &&. A search with no
                // expressions gets the filter on its own.
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like, anything else with ==. For
                // propertyName CodLoja and value "12%", this appends Field CodLoja, Operator Like,
                // Value "12%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClauseExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                // Field names are translated for LookUpLjvLoja by ReplaceFieldToFilterDataKey,
                // then GetEntityQueryExpression fills the where text and its ObjectParameter list
                // by reference.
                List<EntitySearch> finalSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs,typeof(LookUpLjvLoja),true);
                DbContextExtensions.GetEntityQueryExpression(finalSearchs, ref whereClauseExpression, parameters);
            }

            // An empty clause becomes "true", so the Where keeps every row.
            if (whereClauseExpression.IsNullOrEmpty())
                whereClauseExpression = "true";

            // The projection is composed into the query and not run here; callers enumerate it.
            // Its fields are read through the TBC_GRUPO_ECONOMICO and TBC_FILIAL/TBC_PFJ
            // navigations.
            var result = DbContext.LJV_LOJA.Where(whereClauseExpression, parameters.ToArray()).Select(entity => new LookUpLjvLoja() {
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,CodLoja = entity.COD_LOJA,NomeFantasiaApelido = entity.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,CnpjCpf = entity.TBC_FILIAL.TBC_PFJ.CNPJ_CPF});
            
            return result;
        }
        
        /// <summary>
        /// Queries the TBC_PFJ entity set.<br/>
        /// </summary>         
        /// <returns>IQueryable of LookUpTbcPfj.</returns>
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj() {
            return this.GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Queries the TBC_PFJ entity set.<br/>
        /// </summary>
        /// <param name="serializedEntitySearch">Entity with search definition.</param>
        /// <returns>IQueryable of LookUpTbcPfj.</returns>
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Queries the TBC_PFJ entity set.<br/>
        /// </summary>
        /// <param name="propertyName">Name of the property that will receive the given serializedEntitySearch.</param>
        /// <param name="serializedPropertyValue">Serialized value that will be read with jt.</param>
        /// <param name="serializedEntitySearch">Entity with search definition.</param>
        /// <returns>IQueryable of LookUpTbcPfj.</returns>
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Builds the filter the same way as GetLookUpLjvLoja, but defaults the search to
            // TBC_PFJ and names it LookUpTbcPfj.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_PFJ" }: SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpTbcPfj";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClauseExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                // Field names are mapped against LookUpTbcPfj before the where text is built.
                List<EntitySearch> finalSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs,typeof(LookUpTbcPfj),true);
                DbContextExtensions.GetEntityQueryExpression(finalSearchs, ref whereClauseExpression, parameters);
            }

            if (whereClauseExpression.IsNullOrEmpty())
                whereClauseExpression = "true";

            // Projects supplier columns, with NOME_FANTASIA_APELIDO exposed as Fornecedor.
            var result = DbContext.TBC_PFJ.Where(whereClauseExpression, parameters.ToArray()).Select(entity => new LookUpTbcPfj() {
                IdGpeconFiltro = entity.ID_GPECON_FILTRO,IndicaFilial = entity.INDICA_FILIAL,IndicaFornecedor = entity.INDICA_FORNECEDOR,CodigoPfj = entity.CODIGO_PFJ,Fornecedor = entity.NOME_FANTASIA_APELIDO});

            // The PedidoConsumivel hook receives the built query by reference, along with the
            // property name and search, and may narrow or replace it. Whatever it leaves is
            // returned.
            PedidoConsumivel.OnLookingUpLookUpTbcPfj(ref result, propertyName, entitySearch);
            return result;
        }
        
        /// <summary>
        /// Queries the  entity set.<br/>
        /// </summary>         
        /// <returns>IQueryable of LookUpItemFiscal.</returns>
        [Ignore]
        public IQueryable<LookUpItemFiscal> GetAllLookUpItemFiscal() {
            return this.GetLookUpItemFiscal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Queries the  entity set.<br/>
        /// </summary>
        /// <param name="serializedEntitySearch">Entity with search definition.</param>
        /// <returns>IQueryable of LookUpItemFiscal.</returns>
        [Ignore]
        public IQueryable<LookUpItemFiscal> GetLookUpItemFiscalByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpItemFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Queries the  entity set.<br/>
        /// </summary>
        /// <param name="propertyName">Name of the property that will receive the given serializedEntitySearch.</param>
        /// <param name="serializedPropertyValue">Serialized value that will be read with jt.</param>
        /// <param name="serializedEntitySearch">Entity with search definition.</param>
        /// <returns>IQueryable of LookUpItemFiscal.</returns>
        [Ignore]
        public IQueryable<LookUpItemFiscal> GetLookUpItemFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Same filter building, but the default search has an empty EDM entity name and no
            // entity set is queried in this method.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "" }: SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpItemFiscal";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClauseExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                List<EntitySearch> finalSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs,typeof(LookUpItemFiscal),true);
                DbContextExtensions.GetEntityQueryExpression(finalSearchs, ref whereClauseExpression, parameters);
            }

            if (whereClauseExpression.IsNullOrEmpty())
                whereClauseExpression = "true";

            // The result starts null and PedidoConsumivelItens.OnLookingUpLookUpItemFiscal
            // supplies it by reference. If the hook leaves it null, the caller receives null.
            var result = (IQueryable<LookUpItemFiscal>)null;
            PedidoConsumivelItens.OnLookingUpLookUpItemFiscal(ref result, propertyName, entitySearch);
            return result;
        }
        
        /// <summary>
        /// Get the properties that must be 'built' by BM, called by client tier to build data and control interface.
        /// </summary>
        /// <param name="entityName">The name of BO entity that intent to read BM metadata.</param>
        /// <param name="parentDataPath">Entity binding data path</param>
        /// <returns>An array with the properties associated with BM metadata.</returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, creating the context if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        
        /// <summary>
        /// Get the Metadata associated with a BO.
        /// </summary>
        /// <param name="entityName">The name of BO entity that intent to read BM metadata.</param>
        /// <returns>The serialized object containning the nodes of metada associated with the object.</returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the reference list from GetMetaDataObject, passing false for
            // removeParentComposition.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }
        
        /// <summary>
        /// Get the Metadata associated with a BO.
        /// </summary>
        /// <param name="entityName">The name of BO entity that intent to read BM metadata.</param>
        /// <returns>The nodes of metada associated with the object.</returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();



            // Only the full PedidoConsumivel type name adds the root reference.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel"))
            {
               // EdmEntityName and Properties are read from functional-point metadata on the
               // entity type, and forceAll is passed through to GetFunctionalPoints.
               references.Add(new BeltaroEntityReferenceInfo()
               {
                    ClassName = "PedidoConsumivel",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoConsumivel",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PedidoConsumivel",
                    ClearMethodName = "ClearPedidoConsumivel",
                    QueryMethodName = "GetPagedPedidoConsumivel",
                    CountingMethodName = "GetPedidoConsumivelCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel).GetFunctionalPointOfType("EdmEntityName"),                   
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel).GetFunctionalPoints(false, forceAll)
                });
            }
            // The items reference is added for either full type name. Asking for the root returns
            // two entries (root, then items), asking for the items returns one, and any other name
            // returns an empty list.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel", "Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivelItens"))
            {
              // ParentClassName ties the items to PedidoConsumivel. The Clear, paged query and
              // counting names refer to methods of this service.
              references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PedidoConsumivelItens",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoConsumivel",
                    HasQuickSearch = false,
                    ParentClassName = "PedidoConsumivel",
                    DisplayName = "PedidoConsumivelItens",
                    ClearMethodName = "ClearPedidoConsumivelItens",
                    QueryMethodName = "GetPagedPedidoConsumivelItens",
                    CountingMethodName = "GetPedidoConsumivelItensCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivelItens).GetFunctionalPointOfType("EdmEntityName"),                   
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivelItens).GetFunctionalPoints(false, forceAll)
                });
            }
            return references;
        }
        
        /// <summary>
        /// Execute the model customization to server tier.
        /// </summary>
        /// <param name="erp">Flag infomrming if the code was requested by ERP client or Mobile client.</param>
        /// <returns>An array representing the names and the content of the client codes to execute on client.</returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
		   // Returns a pair: a client-side name and the text of an embedded resource read from
		   // this assembly, the ERP one when erp is true and the mobile one otherwise.
		   if (erp) { //Erp
               return new string[] { "OperacionalCompra_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else { //Mobile
               return new string[] { "OperacionalCompra_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
		}

        /// <summary>
        /// Execute the model customization to server tier.
        /// </summary>
        /// <param name="erp">Flag infomrming if the code was requested by ERP client or Mobile client.</param>
        /// <returns>An array representing the names and the content of the client codes to execute on client.</returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair layout as GetClientDomains, for the client service resource.
            if (erp)
            { //Erp
                return new string[] { "OperacionalCompra_PedidoConsumivelClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.PedidoConsumivelClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            { //Mobile
                return new string[] { "OperacionalCompra_pedidoConsumivelService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.pedidoConsumivelService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Execute the model customization to client tier.
        /// </summary>
        /// <param name="entityName">The name of the entity that will receive the customization.</param>
        /// <param name="erp">Flag infomrming if the code was requested by ERP client or Mobile client.</param>
        /// <returns>An array representing the names and the content of the client codes to execute on client.</returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so no factory code is produced for any entity
            // or client kind.
            if (erp)
            { //Erp
                return new string[] { };
            }
            else
            { //Mobile
                return new string[] { };
            }
        }

        /// <summary>
        /// Execute the model customization to client tier.
        /// </summary>
        /// <param name="entityName">The name of the entity that will receive the customization.</param>
        /// <param name="erp">Flag infomrming if the code was requested by ERP client or Mobile client.</param>
        /// <returns>An array representing the names and the content of the client codes to execute on client.</returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // As in GetClientFactory, either client kind gets an empty array.
            if (erp)
            { //Erp
                return new string[] { };
            }
            else
            { //Mobile
                return new string[] { };
            }
        }

        /// <summary>
        /// Clear the Metadata associated with a BO.
        /// </summary>
        /// <returns>An instance of BO.</returns>
        [Ignore]
        public IEnumerable<PedidoConsumivel> ClearPedidoConsumivel()
        {
            // Returns a one-element template: a PedidoConsumivel built with the false argument,
            // whose item list holds a single new PedidoConsumivelItens.
            List<PedidoConsumivel> entities = new List<PedidoConsumivel>();
            entities.Add(new PedidoConsumivel (false));
            entities[0].PedidoConsumivelItensList = new List<PedidoConsumivelItens>();
            ((List<PedidoConsumivelItens>)entities[0].PedidoConsumivelItensList).Add(new PedidoConsumivelItens ());
            return entities;
        }

        /// <summary>
        /// Clear the Metadata associated with a BO.
        /// </summary>
        /// <returns>An instance of BO.</returns>
        [Ignore]
        public IEnumerable<PedidoConsumivelItens> ClearPedidoConsumivelItens()
        {
            // Template list holding one new item.
            List<PedidoConsumivelItens> entities = new List<PedidoConsumivelItens>();
            entities.Add(new PedidoConsumivelItens ());
            return entities;
        }
        
        
        /// <summary>
        /// Queries the PEDIDO_CONSUMIVEL entity set.<br/>
        /// Custom authorization.<br/>
        /// </summary>         
        /// <returns>IQueryable of PedidoConsumivel.</returns>
        [PedidoConsumivelQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IEnumerable<PedidoConsumivel> GetPedidoConsumivel()
        {
            //Validates the service method without parameters
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPedidoConsumivel"))))
            {
        
        
                
                // Runs only while IsSecure is false and the call is not arriving as the
                // GetPedidoConsumivel operation with an authorization context, as in a direct call
                // from server code. The attribute's Authorize is then invoked by hand against this
                // service.
                AuthorizationResult result = new PedidoConsumivelQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than Allowed throws a DomainException carrying the result's
                // message.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                // After one successful check, later checks on this instance are skipped, including
                // those of methods guarded by other attributes.
                this.IsSecure = true;
            }

            // Returns a new empty list once authorization has passed.
            IEnumerable<PedidoConsumivel> entities = new List<PedidoConsumivel>();
            
            return entities;
        }
        
        
        /// <summary>
        /// Queries the  entity set.<br/>
        /// Custom authorization.<br/>
        /// </summary>         
        /// <returns>IQueryable of PedidoConsumivelItens.</returns>
        [PedidoConsumivelItensQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IEnumerable<PedidoConsumivelItens> GetPedidoConsumivelItens()
        {
            //Validates the service method without parameters
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPedidoConsumivelItens"))))
            {
        
        
                
                // Same check as GetPedidoConsumivel, using the items query attribute and the
                // GetPedidoConsumivelItens operation name.
                AuthorizationResult result = new PedidoConsumivelItensQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }

            IEnumerable<PedidoConsumivelItens> entities = new List<PedidoConsumivelItens>();
            
            return entities;
        }
        
        /// <summary>
        /// Queries the PEDIDO_CONSUMIVEL entity set.<br/>
        /// Custom authorization.<br/>
        /// </summary>         
        /// <returns>IQueryable of PedidoConsumivel.</returns>
        [PedidoConsumivelQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<PedidoConsumivel> GetPedidoConsumivelNoAssociations()
        {
            //Validates the service method without parameters
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPedidoConsumivelNoAssociations"))))
            {
        
        
                
                // The name compared is GetPedidoConsumivelNoAssociations, so a call made while the
                // GetPedidoConsumivel operation is executing still runs the manual check.
                AuthorizationResult result = new PedidoConsumivelQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }

            IEnumerable<PedidoConsumivel> entities = new List<PedidoConsumivel>();
            
            return entities;
        }
        
        /// <summary>
        /// Queries the  entity set.<br/>
        /// Custom authorization.<br/>
        /// </summary>         
        /// <returns>IQueryable of PedidoConsumivelItens.</returns>
        [PedidoConsumivelItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<PedidoConsumivelItens> GetPedidoConsumivelItensNoAssociations()
        {
            //Validates the service method without parameters
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPedidoConsumivelItensNoAssociations"))))
            {
        
        
                
                // Same pattern with the items attribute, keyed on
                // GetPedidoConsumivelItensNoAssociations.
                AuthorizationResult result = new PedidoConsumivelItensQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }

            IEnumerable<PedidoConsumivelItens> entities = new List<PedidoConsumivelItens>();
            
            return entities;
        }
        
        private List<string> GetExcludedFilters()
        {
            // Returns a new empty list.
            List<string> excludeds = new List<string>();
        
            
            return excludeds;

        }

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form, passing
            // 8 and null through to AddWebCache.
            entitySearchId.ToString().AddWebCache(searchDefinition, 8, null);
        }

        
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cache entry stored by AddEntitySearchId for the same Guid.
            entitySearchId.ToString().RemoveWebCache();
        }
        
        [Ignore]
        public IEnumerable<PedidoConsumivel> GetPedidoConsumivelByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry gives null, which
            // GetPedidoConsumivelByEntitySearch treats like an empty definition.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetPedidoConsumivelByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore]
        public IEnumerable<PedidoConsumivelItens> GetPedidoConsumivelItensByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup for items; a null entry becomes an empty search list downstream.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetPedidoConsumivelItensByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore]
        public IEnumerable<PedidoConsumivel> GetPedidoConsumivelByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, handed to the NoAssociations order search.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetPedidoConsumivelByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore]
        public IEnumerable<PedidoConsumivelItens> GetPedidoConsumivelItensByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, handed to the NoAssociations items search.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return GetPedidoConsumivelItensByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore]
        public IEnumerable<PedidoConsumivel> GetPedidoConsumivelByExample(PedidoConsumivel entity)
        {
            // Builds the search from the example entity's values and serializes it, and the called
            // method deserializes it again.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch); 
            return GetPedidoConsumivelByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore]
        public IEnumerable<PedidoConsumivelItens> GetPedidoConsumivelItensByExample(PedidoConsumivelItens entity)
        {
            // Same round trip for an example item.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch); 
            return GetPedidoConsumivelItensByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore]
        public IEnumerable<PedidoConsumivel> GetPedidoConsumivelByExampleNoAssociations(PedidoConsumivel entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch); 
            return GetPedidoConsumivelByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore]
        public IEnumerable<PedidoConsumivelItens> GetPedidoConsumivelItensByExampleNoAssociations(PedidoConsumivelItens entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch); 
            return GetPedidoConsumivelItensByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// The guard below compares against GetPedidoConsumivelByEntitySearch, so calls coming from
        /// the ById or ByExample wrappers run the manual check unless IsSecure is already set.
        /// </summary>
        [PedidoConsumivelQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<PedidoConsumivel> GetPedidoConsumivelByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            //Validates the service method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPedidoConsumivelByEntitySearch"))))
            {
        
                AuthorizationResult result = new PedidoConsumivelQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
            

            // Null or empty text yields an empty search list without calling the deserializer.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            IEnumerable<PedidoConsumivel> entities = new List<PedidoConsumivel>();
            
            return entities;
        }
        
        [PedidoConsumivelItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<PedidoConsumivelItens> GetPedidoConsumivelItensByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            //Validates the service method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPedidoConsumivelItensByEntitySearch"))))
            {
        
                // Items attribute, keyed on GetPedidoConsumivelItensByEntitySearch.
                AuthorizationResult result = new PedidoConsumivelItensQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
            

            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            IEnumerable<PedidoConsumivelItens> entities = new List<PedidoConsumivelItens>();
            
            return entities;
        }
        
        [PedidoConsumivelQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<PedidoConsumivel> GetPedidoConsumivelByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            //Validates the service method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPedidoConsumivelByEntitySearchNoAssociations"))))
            {
        
                // Order attribute, keyed on the NoAssociations operation name.
                AuthorizationResult result = new PedidoConsumivelQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
            

            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            IEnumerable<PedidoConsumivel> entities = new List<PedidoConsumivel>();
            
            return entities;
        }
        
        [PedidoConsumivelItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<PedidoConsumivelItens> GetPedidoConsumivelItensByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            //Validates the service method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPedidoConsumivelItensByEntitySearchNoAssociations"))))
            {
        
                // Items attribute, keyed on the NoAssociations operation name.
                AuthorizationResult result = new PedidoConsumivelItensQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
            

            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            IEnumerable<PedidoConsumivelItens> entities = new List<PedidoConsumivelItens>();
            
            return entities;
        }
        
        
        /// <summary>
        /// Authorizes against GetPagedPedidoConsumivel, deserializes the search with the same
        /// empty-text rule, and returns a new empty list.
        /// </summary>
        [PedidoConsumivelQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<PedidoConsumivel> GetPagedPedidoConsumivel(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            //Validates the service method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPagedPedidoConsumivel"))))
            {
        
                AuthorizationResult result = new PedidoConsumivelQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
            

            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            IEnumerable<PedidoConsumivel> entities = new List<PedidoConsumivel>();
            
            return entities;
        }
        
        /// <summary>
        /// Items counterpart of GetPagedPedidoConsumivel with the same guard and empty-text rule.
        /// </summary>
        [PedidoConsumivelItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<PedidoConsumivelItens> GetPagedPedidoConsumivelItens(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            //Validates the service method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPagedPedidoConsumivelItens"))))
            {
        
                AuthorizationResult result = new PedidoConsumivelItensQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
            

            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            IEnumerable<PedidoConsumivelItens> entities = new List<PedidoConsumivelItens>();
            
            return entities;
        }
        
        [Ignore]
        public int GetPedidoConsumivelCounting(string serializedEntitySearch)
        {
            // Returns 1 for any search text, with no authorization check.
            return 1;
        }
        
        [Ignore]
        public int GetPedidoConsumivelItensCounting(string serializedEntitySearch)
        {
            // Returns 1 for any search text, with no authorization check.
            return 1;
        }
        
        /// <summary>
        /// Updates an instance of the PEDIDO_CONSUMIVEL entity set.
        /// </summary>
        /// <param name="entity">An instance of the PedidoConsumivel.</param>
        [PedidoConsumivelUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdatePedidoConsumivel(PedidoConsumivel entity)
        {
        //Validates the method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "UpdatePedidoConsumivel"))))
            {
        
                // base.Submit dispatches update entries here. The body only authorizes, and
                // nothing in it touches the context before PersistChangeSet saves.
                AuthorizationResult result = new PedidoConsumivelUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
        }
        
        /// <summary>
        /// Inserts an instance of the PEDIDO_CONSUMIVEL entity set.
        /// </summary>
        /// <param name="entity">An instance of the PedidoConsumivel.</param>
        [PedidoConsumivelInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertPedidoConsumivel(PedidoConsumivel entity)
        {
        //Validates the method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "InsertPedidoConsumivel"))))
            {
        
                // Insert entries are dispatched here. After authorization, the captured key
                // mapping and RefreshKeys in Submit report the new key.
                AuthorizationResult result = new PedidoConsumivelInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
        }
        
        /// <summary>
        /// Deletes an instance of the PEDIDO_CONSUMIVEL entity set.
        /// </summary>
        /// <param name="entity">An instance of the PedidoConsumivel.</param>
        [PedidoConsumivelDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeletePedidoConsumivel(PedidoConsumivel entity)
        {
        //Validates the method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "DeletePedidoConsumivel"))))
            {
        
                // Delete entries are dispatched here. Their mapping carries a null RealValue.
                AuthorizationResult result = new PedidoConsumivelDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
        }
        
        /// <summary>
        /// Updates an instance of the  entity set.
        /// </summary>
        /// <param name="entity">An instance of the PedidoConsumivelItens.</param>
        [PedidoConsumivelItensUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdatePedidoConsumivelItens(PedidoConsumivelItens entity)
        {
        //Validates the method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "UpdatePedidoConsumivelItens"))))
            {
        
                // Items without association data were set to None and removed in
                // AdjustHierarchyForSaving, so only items carrying association data reach this
                // method.
                AuthorizationResult result = new PedidoConsumivelItensUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
        }
        
        /// <summary>
        /// Inserts an instance of the  entity set.
        /// </summary>
        /// <param name="entity">An instance of the PedidoConsumivelItens.</param>
        [PedidoConsumivelItensInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertPedidoConsumivelItens(PedidoConsumivelItens entity)
        {
        //Validates the method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "InsertPedidoConsumivelItens"))))
            {
        
                // Same reach as the item update: only item entries with association data are
                // dispatched here.
                AuthorizationResult result = new PedidoConsumivelItensInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
        }
        
        /// <summary>
        /// Deletes an instance of the  entity set.
        /// </summary>
        /// <param name="entity">An instance of the PedidoConsumivelItens.</param>
        [PedidoConsumivelItensDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeletePedidoConsumivelItens(PedidoConsumivelItens entity)
        {
        //Validates the method
            if ((!this.IsSecure && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "DeletePedidoConsumivelItens"))))
            {
        
                // Same reach as the other item writes, guarded by the items delete attribute.
                AuthorizationResult result = new PedidoConsumivelItensDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                    
                this.IsSecure = true;
            }
        }
        

    }
}
