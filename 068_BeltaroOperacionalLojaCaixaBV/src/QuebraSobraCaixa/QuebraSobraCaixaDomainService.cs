/*
 * Serves ContaMov queries, inserts, updates and deletes, plus read-only lookup queries over
 * financial and store tables, all backed by one lazily created BeltaroFinanceiro context per
 * service instance. Each ContaMov operation runs its custom authorization attribute itself unless
 * the framework is already dispatching that same operation, and records a pass in IsSecure. Writes
 * go from SaveEntities or SubmitData into Submit, which snapshots entity keys and hands the change
 * set to the base DomainService. The base calls PersistChangeSet, which opens a TransactionScope
 * and saves the context; Submit then completes or disposes that scope and builds temporary-to-real
 * key mappings. The transactionScope, _controlKeyMapping and _keyMappings fields carry state
 * between these steps.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa {
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Transactions;
    using Beltaro.Financeiro.BM;
    using Beltaro.Operacional.BM;
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewQuebraSobraCaixaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class QuebraSobraCaixaDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that base initialization, the authorization
        /// context and the proxy setting are applied once per instance, even if initialization is
        /// requested again by SubmitData or SaveEntities.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to the BeltaroFinanceiro constructor only when the context is created lazily; the
        /// parameterless, headers-only and context-taking constructors all store an empty string
        /// here.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service once any
        /// instance has loaded it.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Filled in only by the DbContext getter at the moment the context is created; it stays
        /// false until then.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either supplied through a constructor or created on first access to DbContext; Dispose
        /// disposes it in both cases.
        /// </summary>
        private BeltaroFinanceiro _dbContext;
        /// <summary>
        /// Starts false and is set to true by any ContaMov operation whose authorization passes;
        /// after that, the per-method authorization blocks on this instance are skipped for every
        /// later call.
        /// </summary>
        public bool IsSecure { get; set; }
		
		/// <summary>
		/// Passed to the context constructor and to every SecurityHelper call, so the same request
		/// headers drive both data access and the current-user lookups below.
		/// </summary>
		public Dictionary<String, String> Headers { get; set; }
		
        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper {
            // Resolves the helper by name through ImplementationHelper on first use; if resolution
            // throws, the exception is swallowed and the field stays null, so the next access
            // tries again and callers must handle a null result.
            get {
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Reads the cached flag only; reading it before anything has touched DbContext returns
        /// false regardless of the user.
        /// </summary>
        public bool HasGpeconControl        {
            get {
                return _hasGpeconControl;
            }
        }
        
        /// <summary>
        /// Creates the context on first access and then returns the same instance; when a context
        /// was passed to a constructor this branch never runs, so neither the timeout nor
        /// HasGpeconControl is set for it.
        /// </summary>
        protected BeltaroFinanceiro DbContext {
            get {
                if ((_dbContext == null)) {
                    // ObjectContext.CommandTimeout is in seconds, so each command on this context
                    // may run for up to 180 seconds before it times out.
                    _dbContext = new BeltaroFinanceiro(this.connectionString, Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // True when IdGpecon is positive and either the user is not multi-Gpecon or
                    // IdGpecon differs from IdBeltaro. The two trailing "true" terms have no
                    // effect on the result.
                    _hasGpeconControl = ((((!this._dbContext.IsUserMultiGpecon || (this._dbContext.IdGpecon != this._dbContext.IdBeltaro)) 
                                && (this._dbContext.IdGpecon > 0)) 
                                && true) 
                                && true);
                }
                // After the first call this returns the cached context without re-evaluating the
                // Gpecon flag.
                return _dbContext;
            }
        }
        
        /// <summary>
        /// Lets callers locate the model assembly that defines the BeltaroFinanceiro context.
        /// </summary>
        public string GetModelAssemblyName() {
            return typeof(BeltaroFinanceiro).Assembly.FullName;
        }
        
        /// <summary>
        /// Going through DbContext means reading this property also creates the context if it does
        /// not exist yet.
        /// </summary>
        public Database Database {
            get {
                return DbContext.Database;
            }
        }
        
        /// <summary>
        /// Uses an empty connection string and no headers, so the context is later built from those
        /// values.
        /// </summary>
        public QuebraSobraCaixaDomainService() 
                    : 
                this("", null, null) {
        }
        
        /// <summary>
        /// Only the connection string is kept; the context is still created lazily on first use.
        /// </summary>
        public QuebraSobraCaixaDomainService(string connectionString) 
                    : 
                this(connectionString, null, null) {
        }

        /// <summary>
        /// Keeps the headers for the context and the security helper while leaving the connection
        /// string empty.
        /// </summary>
        public QuebraSobraCaixaDomainService(Dictionary<String, String> headers) : this("", null, headers) {
		}
		
        /// <summary>
        /// Uses the given context as is; because DbContext then never builds one, its timeout and
        /// HasGpeconControl are left untouched.
        /// </summary>
        public QuebraSobraCaixaDomainService(BeltaroFinanceiro dataContext, Dictionary<String, String> headers) 
                    : 
                this("", dataContext, headers) {
        }

        /// <summary>
        /// Single-element and empty boolean arrays kept as instance fields.
        /// </summary>
        private bool[] _trueMetaCondition = new[] {true};
        private bool[] _falseMetaCondition = new bool[] { };
        #region Extensibility Method Definitions
        /// <summary>
        /// Turned on by SaveEntities only for the span of its Submit call and reset to false
        /// afterwards; Submit builds key mappings only while it is true.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Reused between calls: SaveEntities clears it before each submit and returns this same
        /// list instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        #endregion       
        
        /// <summary>
        /// Set at the start of every Submit to the change set being processed and read back through
        /// GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Opened in PersistChangeSet and closed in Submit's finally block, so it only holds a
        /// scope during a submit.
        /// </summary>
        private TransactionScope transactionScope = null;
        
        /// <summary>
        /// Only stores its arguments; no connection is opened and no context is built until
        /// DbContext is first read.
        /// </summary>
        public QuebraSobraCaixaDomainService(string connectionString, BeltaroFinanceiro dataContext, Dictionary<String, String> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }
        
        /// <summary>
        /// Submits the entries with key mapping turned on, so the result lists a temporary-to-real
        /// key pair for each saved entity.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }
        
        /// <summary>
        /// An empty list returns null rather than an empty list. Otherwise the mapping list is
        /// cleared, the flag is set for the duration of Submit and then reset, and the shared
        /// _keyMappings list is returned; a caller keeping that list will see it cleared by the
        /// next SaveEntities call on this instance.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            this.Initialize();
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs Count directly on the query passed in, so the total is computed by the query
        /// provider.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        /// <summary>
        /// Runs its body once per instance. Reading DbContext here is what first creates the
        /// context when none was supplied, which also sets HasGpeconControl.
        /// </summary>
        public override void Initialize(DomainServiceContext context){
            if (!this._isInitialized) {
                base.Initialize(context);
                // The authorization context must exist before any operation-level authorization
                // runs; the following line then turns off proxy creation so that entities come
                // back as plain instances.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }
        

        /// <summary>
        /// Returns null before the first Submit on this instance, and afterwards the change set of
        /// the most recent Submit.
        /// </summary>
        [IgnoreAttribute()]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context already exists; if none was ever created it does nothing and
        /// still returns true. Any failure in SaveChanges is rethrown as a DomainException whose
        /// text is built by GetCompleteMessage with the prefix "Fail by saving data:".
        /// </summary>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges() {
            try {
                if ((this._dbContext != null)) {
                    this._dbContext.SaveChanges();
                }
            }
            catch (Exception ex) {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// On explicit disposal the context is disposed even if it came from a constructor
        /// argument, so the service takes ownership of a supplied context.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this._dbContext != null)) {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Same as reading DbContext, including creating the context on first call.
        /// </summary>
        [IgnoreAttribute()]
        public BeltaroFinanceiro GetEDM() {
            return this.DbContext;
        }
        
        #region Extensibility Method Definition

        /// <summary>
        /// Lets the entity apply its own change against the lazily created context; no SaveChanges
        /// happens here, so a later SaveCustomChanges or Submit is needed to persist it.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

	    /// <summary>
	    /// Yields 0 when the security helper could not be resolved, and also when the helper
	    /// returns null for these headers.
	    /// </summary>
	    int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as above: 0 when the helper is missing or returns null.
        /// </summary>
        int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

			return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Never returns null: an empty array is returned both when the helper is missing and when
        /// it returns no brand info.
        /// </summary>
        int[] CurrentIdFiliais()
        {
            int[] brandInfo;

            if (SecurityHelper.IsNull())
                return new int[0];

            brandInfo = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);

            if (brandInfo != null)
                return brandInfo;

            return new int[0];
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0. The operation is mapped
        /// between enums by name through Enum.Parse, so every ChangeOperation name used here must
        /// also exist in DomainOperation or an ArgumentException is thrown.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            // HasMemberChanges is forced to true, so the entry is treated as modified even if no
            // individual property change was recorded.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                    {
                        HasMemberChanges = true
                    }};

            // With no context the parameterless Initialize is used; with a context,
            // Initialize(context) runs once per instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// An empty list returns before any initialization or submit. Each entry gets its list
        /// index as id, so for three changes the ids are 0, 1 and 2.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges) {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Same name-based enum mapping as the single-entity overload; an operation name
                // with no DomainOperation counterpart throws.
                changeSetEntries.Add(new ChangeSetEntry(
                    i, 
                    entityChanges[i].Entity, 
                    entityChanges[i].Original, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), 
                    entityChanges[i].Operation.ToString()))
                    {
                        HasMemberChanges = true
                    });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves pending context changes without going through Submit, so no TransactionScope is
        /// opened and no key mappings are recorded.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges() {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Returns true, so Submit always continues past this step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) {}

        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet) {}

        private void OnTransactingChanges(ChangeSet changeSet){}

        private void OnTransactedChanges(ChangeSet changeSet) { }

        /// <summary>
        /// Returns the change set it was given, so Submit keeps working on the caller's change set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet){
            return changeSet;
        }

        #endregion    

        /// <summary>
        /// Order matters: keys are captured before base.Submit because inserted entities get their
        /// real keys during saving. Any exception is rethrown as a DomainException that keeps only
        /// the original message and the original inner exception. OnSavedChanges and SaveMedia run
        /// after the finally block, so they only run when no exception escaped.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            bool result = false;

            try {

                // Stored before anything else so that GetChangeSet returns this change set even
                // while saving is in progress.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Keyed by the entity object; holds each entity's key string as it was before
                // saving.
                Dictionary<object, string> tempKeyMap = new Dictionary<object, string>();

                // Only active during SaveEntities; SubmitData and direct framework submits skip
                // key capture entirely.
                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // An entity type with no declared key properties falls back to its
                        // EntityUniqueKey property, so every entity gets some key string.
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Joins the key values with ":::". For example, keys IdCentroResultado = 3
                        // and IdContaMov = 0 give "3:::0" before insert.
                        string tempKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // An empty joined key is not recorded, so that entity gets no mapping
                        // later. Adding an entity already present in the map throws, which ends
                        // the submit with a DomainException.
                        if (!tempKey.IsNullOrEmpty())
                            tempKeyMap.Add(entry.Entity, tempKey);
                    }
                }

                OnSavingChanges(changeSet);
                // The base DomainService runs the insert, update and delete methods and then calls
                // PersistChangeSet, which opens the transaction scope and saves.
                result = base.Submit(changeSet);

                // When the change set has errors, no keys are refreshed, no mappings are built and
                // the scope is not completed, so disposing it in the finally block rolls the
                // transaction back.
                if (!changeSet.HasError) { 

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Inserted entities reload their keys so that the database-generated
                        // values are visible both to the caller and to the mapping step below.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities that got a non-empty temporary key before saving receive a
                        // mapping.
                        if (this._controlKeyMapping && tempKeyMap.ContainsKey(entry.Entity)){

                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // Recomputed with the same key properties and separator as before
                            // saving, now after RefreshKeys, so for an insert the value may differ
                            // from the temporary key.
                            string realKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realKey.IsNullOrEmpty()){
                                // For an insert, TempValue keeps the pre-save key and RealValue
                                // the new key, e.g. "3:::0" and "3:::57". For a delete RealValue
                                // is null. For an update both hold the current key.
                                this._keyMappings.Add(new DataKeyMapping() {
                                     EntityTypeName = entityType.FullName,
                                     RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : realKey,
                                     TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? tempKeyMap[entry.Entity] : realKey
                                 });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing only on the success path is what commits the work; without this
                    // call, disposing the scope rolls back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex) {
                // The original exception object is not kept as the inner exception; only its
                // message and its own inner exception are passed on.
                throw new DomainException(ex.Message, ex.InnerException);
            }finally{
                // Runs on success and failure alike. Clearing the field afterwards keeps a later
                // Submit from finding a disposed scope.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, including when the change set had errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return result;
        }

        /// <summary>
        /// Called by the base DomainService during Submit; the scope opened here is completed or
        /// disposed by Submit, not by this method.
        /// </summary>
        protected override bool PersistChangeSet() {

            // When the context's provider name is SQLite no scope is opened; otherwise a Required
            // scope joins any ambient transaction or starts one with ReadCommitted isolation,
            // which covers the SaveChanges call below.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);
            // Returns true whether or not a context existed; a save failure surfaces as a
            // DomainException, not as false.
            bool result = this.InvokeSaveChanges();
            return result;
        }
        
        /// <summary>
        /// Passing three empty strings means no extra filter, so the query returns every FIN_CONTA
        /// row projected to LookUpFinConta.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta() {
            return this.GetLookUpFinConta(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// The empty property value means only the deserialized search, if any, filters the rows.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpFinConta(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a deferred query: nothing runs against the database until the caller enumerates
        /// the returned IQueryable. The six other lookup methods below follow this same sequence of
        /// steps.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinConta> GetLookUpFinConta(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Without a serialized search a new one targets the FIN_CONTA table; in both cases
            // EntityName is then set to the lookup class name, overriding whatever the
            // deserialized search carried.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "FIN_CONTA" };
            entitySearch.EntityName = "LookUpFinConta";
            // The single-property filter is only built when both the property name and its
            // serialized value are present; otherwise propertyValue stays null and nothing is
            // appended.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // An existing search is joined to the new condition with "&&", so both must hold.
            if (!propertyValue.IsNullOrEmpty()){
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing "%" is matched with Like and any other value with ==. For
                // example, "10%" on ContaFinanceira becomes a Like filter, while "1001" or the
                // number 7 becomes an equality test.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // With no expressions at all, the where expression stays empty and the filter below
            // falls back to "true".
            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                // Field names in the search are rewritten against the LookUpFinConta type before
                // the string predicate and its parameters are generated.
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpFinConta));

                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, parameters);
            }

            // A "true" predicate lets the same Where call be used when there is no filter,
            // returning every row.
            if (String.IsNullOrEmpty(whereExpression))
                whereExpression = "true";

            // Reads through navigation properties: LxContaTipo comes from the related
            // FIN_CONTA_TIPO row, and IdFilialPfjFiltro is cast to int? so the projection can
            // carry a null branch value when there is no related TBC_FILIAL.
            IQueryable<LookUpFinConta> query = 
                        this.DbContext.FIN_CONTA.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpFinConta {
                            ContaFinanceira = entity.CONTA_FINANCEIRA, 
                            DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA, 
                            LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO, 
                            IdContaFinanceira = entity.ID_CONTA_FINANCEIRA, 
                            Inativo = entity.INATIVO, 
                            IdFilialPfjFiltro = (int?)entity.TBC_FILIAL.ID_FILIAL_PFJ, 
                        });

            return query;
        }

        /// <summary>
        /// All TBC_FILIAL rows projected to LookUpFilial.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFilial> GetAllLookUpFilial() {
            return this.GetLookUpFilial(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the deserialized search, if one is given.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFilial> GetLookUpFilialByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpFilial(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pattern as GetLookUpFinConta, reading TBC_FILIAL and projecting branch code, name,
        /// accounting-head flag, id and inactive flag; field names are remapped against
        /// LookUpFilial.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFilial> GetLookUpFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpFilial";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty()){
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpFilial));

                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, parameters);
            }

            if (String.IsNullOrEmpty(whereExpression))
                whereExpression = "true";

            IQueryable<LookUpFilial> query = 
                        this.DbContext.TBC_FILIAL.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpFilial {
                            CodigoFilial = entity.CODIGO_FILIAL, 
                            IndicaMatrizContabil = entity.INDICA_MATRIZ_CONTABIL, 
                            NomeFilial = entity.NOME_FILIAL, 
                            IdFilialPfj = entity.ID_FILIAL_PFJ, 
                            Inativo = entity.INATIVO, 
                        });

            return query;
        }

        /// <summary>
        /// All TBC_PFJ rows projected to LookUpTbcPfj.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj() {
            return this.GetLookUpTbcPfj(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the deserialized search, if one is given.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcPfj(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pattern as GetLookUpFinConta over TBC_PFJ, projecting only code, id and trade name,
        /// with no inactive flag in this projection.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_PFJ" };
            entitySearch.EntityName = "LookUpTbcPfj";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty()){
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpTbcPfj));

                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, parameters);
            }

            if (String.IsNullOrEmpty(whereExpression))
                whereExpression = "true";

            IQueryable<LookUpTbcPfj> query = 
                        this.DbContext.TBC_PFJ.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpTbcPfj {
                            CodigoPfj = entity.CODIGO_PFJ, 
                            IdPfj = entity.ID_PFJ, 
                            NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO, 
                        });

            return query;
        }

        /// <summary>
        /// All LCF_OPERACAO_FINALIDADE rows projected to LookUpLcfOperacaoFinalidadeContaCaixa.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacaoFinalidadeContaCaixa> GetAllLookUpLcfOperacaoFinalidadeContaCaixa() {
            return this.GetLookUpLcfOperacaoFinalidadeContaCaixa(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the deserialized search, if one is given.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacaoFinalidadeContaCaixa> GetLookUpLcfOperacaoFinalidadeContaCaixaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLcfOperacaoFinalidadeContaCaixa(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pattern over LCF_OPERACAO_FINALIDADE; the source columns DESC_OPERACAO_FINALIDADE
        /// and ID_OPERACAO_FINALIDADE are exposed under names ending in ContaCaixa.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacaoFinalidadeContaCaixa> GetLookUpLcfOperacaoFinalidadeContaCaixa(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidadeContaCaixa";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty()){
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLcfOperacaoFinalidadeContaCaixa));

                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, parameters);
            }

            if (String.IsNullOrEmpty(whereExpression))
                whereExpression = "true";

            IQueryable<LookUpLcfOperacaoFinalidadeContaCaixa> query = 
                        this.DbContext.LCF_OPERACAO_FINALIDADE.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidadeContaCaixa {
                            DescOperacaoFinalidadeContaCaixa = entity.DESC_OPERACAO_FINALIDADE, 
                            IdOperacaoFinalidadeContaCaixa = entity.ID_OPERACAO_FINALIDADE, 
                            Inativo = entity.INATIVO, 
                        });

            return query;
        }

        /// <summary>
        /// All LCF_OPERACAO rows projected to LookUpLcfOperacao.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao() {
            return this.GetLookUpLcfOperacao(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the deserialized search, if one is given.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLcfOperacao(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pattern over LCF_OPERACAO, projecting the operation id, inactive flag and operation
        /// type.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO" };
            entitySearch.EntityName = "LookUpLcfOperacao";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty()){
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLcfOperacao));

                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, parameters);
            }

            if (String.IsNullOrEmpty(whereExpression))
                whereExpression = "true";

            IQueryable<LookUpLcfOperacao> query = 
                        this.DbContext.LCF_OPERACAO.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpLcfOperacao {
                            IdOperacao = entity.ID_OPERACAO, 
                            Inativo = entity.INATIVO, 
                            LxTipoOperacao = entity.LX_TIPO_OPERACAO, 
                        });

            return query;
        }

        /// <summary>
        /// All LJV_TIPO_PGTO rows projected to LookUpLjvTipoPgto.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto() {
            return this.GetLookUpLjvTipoPgto(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the deserialized search, if one is given.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLjvTipoPgto(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pattern over LJV_TIPO_PGTO, projecting only the description and LX_ID_TIPO_PGTO.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_TIPO_PGTO" };
            entitySearch.EntityName = "LookUpLjvTipoPgto";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty()){
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLjvTipoPgto));

                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, parameters);
            }

            if (String.IsNullOrEmpty(whereExpression))
                whereExpression = "true";

            IQueryable<LookUpLjvTipoPgto> query = 
                        this.DbContext.LJV_TIPO_PGTO.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpLjvTipoPgto {
                            DescTipoPgto = entity.DESC_TIPO_PGTO, 
                            LxIdTipoPgto = entity.LX_ID_TIPO_PGTO, 
                        });

            return query;
        }

        /// <summary>
        /// All CTB_CENTRO_RESULTADO rows projected to LookUpCtbCentroResultado.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpCtbCentroResultado> GetAllLookUpCtbCentroResultado() {
            return this.GetLookUpCtbCentroResultado(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the deserialized search, if one is given.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultadoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpCtbCentroResultado(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pattern over CTB_CENTRO_RESULTADO, projecting code, description, id and inactive
        /// flag.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultado(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "CTB_CENTRO_RESULTADO" };
            entitySearch.EntityName = "LookUpCtbCentroResultado";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty()){
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpCtbCentroResultado));

                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, parameters);
            }

            if (String.IsNullOrEmpty(whereExpression))
                whereExpression = "true";

            IQueryable<LookUpCtbCentroResultado> query = 
                        this.DbContext.CTB_CENTRO_RESULTADO.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpCtbCentroResultado {
                            CodCentroResultado = entity.COD_CENTRO_RESULTADO, 
                            DescCentroResultado = entity.DESC_CENTRO_RESULTADO, 
                            IdCentroResultado = entity.ID_CENTRO_RESULTADO, 
                            Inativo = entity.INATIVO, 
                        });

            return query;
        }

        /// <summary>
        /// All FIN_CONTA rows projected to LookUpFinContaReceitaDespesa.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinContaReceitaDespesa> GetAllLookUpFinContaReceitaDespesa() {
            return this.GetLookUpFinContaReceitaDespesa(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the deserialized search, if one is given.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinContaReceitaDespesa> GetLookUpFinContaReceitaDespesaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpFinContaReceitaDespesa(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Reads the same FIN_CONTA table as GetLookUpFinConta, but field names are remapped
        /// against LookUpFinContaReceitaDespesa and the projection has no branch filter column.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinContaReceitaDespesa> GetLookUpFinContaReceitaDespesa(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "FIN_CONTA" };
            entitySearch.EntityName = "LookUpFinContaReceitaDespesa";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty()){
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpFinContaReceitaDespesa));

                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, parameters);
            }

            if (String.IsNullOrEmpty(whereExpression))
                whereExpression = "true";

            IQueryable<LookUpFinContaReceitaDespesa> query = 
                        this.DbContext.FIN_CONTA.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpFinContaReceitaDespesa {
							ContaFinanceira = entity.CONTA_FINANCEIRA, 
							DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA, 
							IdContaFinanceira = entity.ID_CONTA_FINANCEIRA, 
							LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO, 
							Inativo = entity.INATIVO, 
						});

            return query;
        }
        
        /// <summary>
        /// Delegates to EntityFilterHelper with the lazily created context, so calling it creates
        /// the context if needed.
        /// </summary>
        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);            
        }

        /// <summary>
        /// Serializes the list built by GetMetaDataObject, with parent composition left in place.
        /// </summary>
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            return this.GetMetaDataObject(entityName, forceAll, false).ObjectToString();
        }

        /// <summary>
        /// Only the full ContaMov type name produces an entry; any other name returns an empty
        /// list. The entry names the clear, paged query and counting methods defined further down,
        /// so renaming those methods requires updating these strings.
        /// </summary>
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false){
            List<BeltaroEntityReferenceInfo> metaInfo = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov"))
                metaInfo.Add(new BeltaroEntityReferenceInfo() { ClassName = "ContaMov", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa", HasQuickSearch = false, ParentClassName = null, DisplayName = "ContaMov", ClearMethodName = "ClearContaMov", QueryMethodName = "GetPagedContaMov", CountingMethodName = "GetContaMovCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov).GetFunctionalPoints(false, forceAll) });
            return metaInfo;
        }

        /// <summary>
        /// Returns a two-element array: a registration name and the text of an embedded resource
        /// read from this assembly, choosing the ERP or the mobile resource by the flag.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp) {
            if (erp) {
                return new string[] {
                                    "OperacionalLojaCaixa_ClientErpDataDomainsFactory", 
                                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                            };
            }
            else {
                return new string[] {
                                    "OperacionalLojaCaixa_MobileDataDomains", 
                                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                            };
            }
        }


        /// <summary>
        /// Same name-plus-resource pair as GetClientDomains, picking the ERP or the non-ERP service
        /// resource.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientService(bool erp) {
            if (erp) {
                return new string[] {
                                    "OperacionalLojaCaixa_QuebraSobraCaixaClientErpService", 
                                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.QuebraSobraCaixaClientErpService.res", Assembly.GetExecutingAssembly())
                            };
            }
            else {
                return new string[] {
                                    "OperacionalLojaCaixa_quebraSobraCaixaService", 
                                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.quebraSobraCaixaService.res", Assembly.GetExecutingAssembly())
                            };
            }
        }

        /// <summary>
        /// Both branches return an empty array, whatever the entity name.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp) {
            if (erp) {
                return new string[0];
            }
            else {
                return new string[0];
            }
        }

        /// <summary>
        /// Both branches return an empty array, whatever the entity name.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp) {
                return new string[0];
            }
            else {
                return new string[0];
            }
        }

        /// <summary>
        /// Returns a one-element list holding a ContaMov built with its boolean constructor
        /// argument set to false.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<ContaMov> ClearContaMov() {
            List<ContaMov> returnValue = new List<ContaMov>();

            returnValue.Add(new ContaMov(false));
            
            return returnValue;
        }

		/// <summary>
		/// The authorization block runs when IsSecure is false and the framework is not currently
		/// dispatching this same operation by name, for example when another method or a direct
		/// caller invokes it; a refusal throws a DomainException with the attribute's message.
		/// </summary>
		[QueryAttribute(HasSideEffects=false)]
		[ContaMovQueryCustomAuthorizationAutoAttribute()]
        public IEnumerable<ContaMov> GetContaMov() {
            if (!this.IsSecure && ((base.AuthorizationContext == null) || !((base.ServiceContext != null) && (base.ServiceContext.Operation != null)) || (base.ServiceContext.Operation.Name != "GetContaMov"))) {
                AuthorizationResult result = new ContaMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<ContaMov> returnValue = new List<ContaMov>();
            // An empty search list and empty JSON search mean no filter is passed to
            // SearchContaMov.
            returnValue.AddRange(this.SearchContaMov(new List<EntitySearch>(), ""));

            return returnValue;
        }

        /// <summary>
        /// Same authorization gate as GetContaMov, keyed to its own operation name, and the same
        /// unfiltered search.
        /// </summary>
        [IgnoreAttribute()]
        [ContaMovQueryCustomAuthorizationAutoAttribute()]
        public IEnumerable<ContaMov> GetContaMovNoAssociations() {
            if (!this.IsSecure && ((base.AuthorizationContext == null) || !((base.ServiceContext != null) && (base.ServiceContext.Operation != null)) || (base.ServiceContext.Operation.Name != "GetContaMovNoAssociations"))) {
                AuthorizationResult result = new ContaMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<ContaMov> returnValue = new List<ContaMov>();
            returnValue.AddRange(this.SearchContaMov(new List<EntitySearch>(), ""));

            return returnValue;
        }

        /// <summary>
        /// Lists the two field names that SetContaMovBusinessFilter recognizes for ContaMov, each
        /// prefixed with the entity name and a pipe.
        /// </summary>
        private List<string> GetExcludedFilters() {
            List<string> excludedFilters = new List<string>();

            excludedFilters.Add("ContaMov|TipoQuebraSobra");
            excludedFilters.Add("ContaMov|0");
            
            return excludedFilters;
        }

        /// <summary>
        /// Stores the serialized search in the web cache under the Guid's string form, so a later
        /// GetContaMovByEntitySearchId with the same Guid can read it back.
        /// </summary>
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Removes the cached search stored under this Guid.
        /// </summary>
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// If nothing is cached under the Guid, or the cached value is not a string, the cast
        /// yields null, which GetContaMovByEntitySearch treats as an empty search and returns
        /// unfiltered results.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<ContaMov> GetContaMovByEntitySearchId(Guid entitySearchId) {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetContaMovByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Same cache lookup as above, routed to the NoAssociations variant; a missing entry
        /// likewise means no filter.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<ContaMov> GetContaMovByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetContaMovByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Turns the example entity into a search list and serializes it, so the result goes
        /// through the same authorization and deserialization path as a client-supplied search.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<ContaMov> GetContaMovByExample(ContaMov entity) {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = query.ObjectToString();
            return GetContaMovByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Same as GetContaMovByExample but through the NoAssociations search.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<ContaMov> GetContaMovByExampleNoAssociations(ContaMov entity) {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = query.ObjectToString();
            return GetContaMovByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Builds one search of four equality tests joined by "&amp;&amp;" in the order field,
        /// operator, value. For example, keys 1, 2, 3, 4 produce IdCentroResultado == 1 &amp;&amp;
        /// IdContaMov == 2 &amp;&amp; IdTipoValor == 3 &amp;&amp; IdDocumentoTipo == 4.
        /// </summary>
        [IgnoreAttribute()]
        public ContaMov GetContaMovByKey(int idCentroResultado, int idContaMov, int idTipoValor, short idDocumentoTipo) {
            List<EntitySearch> query = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("ContaMov");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCentroResultado"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCentroResultado));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdContaMov"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idContaMov));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdTipoValor"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTipoValor));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDocumentoTipo"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDocumentoTipo));
            query.Add(entitySearch);

            // Serializing and then searching means the key lookup goes through the same
            // authorization check as a normal search.
            string serializedEntitySearch = query.ObjectToString();
            IEnumerable<ContaMov> queryResult = GetContaMovByEntitySearchNoAssociations(serializedEntitySearch, "");
            // Returns the first match, or null when no row has this key.
            return queryResult.Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// A null or empty serialized search is replaced by an empty list; any other string must
        /// deserialize to a List of EntitySearch.
        /// </summary>
        [IgnoreAttribute()]
        [ContaMovQueryCustomAuthorizationAutoAttribute()]
        public IEnumerable<ContaMov> GetContaMovByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            if (!this.IsSecure && ((base.AuthorizationContext == null) || !((base.ServiceContext != null) && (base.ServiceContext.Operation != null)) || (base.ServiceContext.Operation.Name != "GetContaMovByEntitySearch"))) {
                AuthorizationResult result = new ContaMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            List<ContaMov> returnValue = new List<ContaMov>();
            returnValue.AddRange(this.SearchContaMov(entitySearchList, jEntitySearch));

            return returnValue;
        }

        /// <summary>
        /// Same gate and deserialization as GetContaMovByEntitySearch, keyed to its own operation
        /// name.
        /// </summary>
        [IgnoreAttribute()]
        [ContaMovQueryCustomAuthorizationAutoAttribute()]
        public IEnumerable<ContaMov> GetContaMovByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            if (!this.IsSecure && ((base.AuthorizationContext == null) || !((base.ServiceContext != null) && (base.ServiceContext.Operation != null)) || (base.ServiceContext.Operation.Name != "GetContaMovByEntitySearchNoAssociations"))) {
                AuthorizationResult result = new ContaMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            List<ContaMov> returnValue = new List<ContaMov>();
            returnValue.AddRange(this.SearchContaMov(entitySearchList, jEntitySearch));

            return returnValue;
        }

        /// <summary>
        /// Narrows the query in place through the ref parameter for each ContaMov search whose
        /// Field expression names TipoQuebraSobra or "0". A matched field only applies when it is
        /// directly followed by an Operator and then a Value expression.
        /// </summary>
        [IgnoreAttribute()]
        private void SetContaMovBusinessFilter(ref IQueryable<ContaMov> query, List<EntitySearch> entitySearchList) {
            if (entitySearchList.Count > 0) {
object Value;

                int filterIndex;
                string filterOperator;
                
                // Searches for other entity names are skipped, so only ContaMov filters can narrow
                // the query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ContaMov")) {
                    foreach (EntitySearchExpression field in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "TipoQuebraSobra" || e.Value.ToString() == "0"))) {
                        filterIndex = entitySearch.Expressions.IndexOf(field);
                        // Guards the two lookahead reads below: a field at one of the last two
                        // positions has no operator and value after it and is ignored.
                        if ((filterIndex + 2) < entitySearch.Expressions.Count) {
                            if (entitySearch.Expressions[(filterIndex + 1)].Name == EntitySearchExpressionName.Operator && entitySearch.Expressions[(filterIndex + 2)].Name == EntitySearchExpressionName.Value) {
                                filterOperator = entitySearch.Expressions[(filterIndex + 1)].Value.ToString();
                                Value = entitySearch.Expressions[(filterIndex + 2)].Value;
                                // A null or empty value leaves the query unchanged for this field.
                                if (Value.IsNullOrEmpty()) {
                                    continue;
                                }
                                // Each Value must be a boxed byte: unboxing any other boxed type,
                                // such as an int, throws InvalidCastException. The variables are
                                // declared inside the loop, so each added Where keeps its own
                                // value.
                                byte tmpTipoQuebraSobra0, tmpTipoQuebraSobra1, tmpTipoQuebraSobra2, tmpTipoQuebraSobra3, tmpTipoQuebraSobra4, tmpTipoQuebraSobra5;
                                // Only the six comparison operators are handled; any other
                                // operator text, such as Like, leaves the query unchanged.
                                switch (filterOperator) {
                                    case "==":
                                        tmpTipoQuebraSobra0 = (byte)Value;query = query.Where(r => r.TipoQuebraSobra == tmpTipoQuebraSobra0);break;
                                    case "!=":
                                        tmpTipoQuebraSobra1 = (byte)Value;query = query.Where(r => r.TipoQuebraSobra != tmpTipoQuebraSobra1);break;
                                    case "<":
                                        tmpTipoQuebraSobra2 = (byte)Value;query = query.Where(r => r.TipoQuebraSobra < tmpTipoQuebraSobra2);break;
                                    case "<=":
                                        tmpTipoQuebraSobra3 = (byte)Value;query = query.Where(r => r.TipoQuebraSobra <= tmpTipoQuebraSobra3);break;
                                    case ">":
                                        tmpTipoQuebraSobra4 = (byte)Value;query = query.Where(r => r.TipoQuebraSobra > tmpTipoQuebraSobra4);break;
                                    case ">=":
                                        tmpTipoQuebraSobra5 = (byte)Value;query = query.Where(r => r.TipoQuebraSobra >= tmpTipoQuebraSobra5);break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies skip and take after the full result is loaded into a list, so paging happens in
        /// memory. For example skip 20, take 10 returns items 21 to 30, and take 0 or less returns
        /// everything after the skipped items.
        /// </summary>
        [IgnoreAttribute()]
        [ContaMovQueryCustomAuthorizationAutoAttribute()]
        public IEnumerable<ContaMov> GetPagedContaMov(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            if (!this.IsSecure && ((base.AuthorizationContext == null) || !((base.ServiceContext != null) && (base.ServiceContext.Operation != null)) || (base.ServiceContext.Operation.Name != "GetPagedContaMov"))) {
                AuthorizationResult result = new ContaMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            List<ContaMov> returnValue = new List<ContaMov>();
            returnValue.AddRange(this.SearchContaMov(entitySearchList, jEntitySearch).ToList().Skip(skip).Take(take > 0 ? take : int.MaxValue));

            return returnValue;
        }

        [IgnoreAttribute()]
        public int GetContaMovCounting(string serializedEntitySearch) {
            return 1;
        }

        /// <summary>
        /// Runs the update authorization gate when called outside its own dispatched operation,
        /// throwing a DomainException if refused and setting IsSecure on success.
        /// </summary>
        [UpdateAttribute()]
        [ContaMovUpdateCustomAuthorizationAutoAttribute()]
        public void UpdateContaMov(ContaMov entity) {
            if (!this.IsSecure && ((base.AuthorizationContext == null) || !((base.ServiceContext != null) && (base.ServiceContext.Operation != null)) || (base.ServiceContext.Operation.Name != "UpdateContaMov"))) {
                AuthorizationResult result = new ContaMovUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }

		/// <summary>
		/// Runs the insert authorization gate in the same way and marks the instance as secure when
		/// it passes.
		/// </summary>
		[InsertAttribute()]
		[ContaMovInsertCustomAuthorizationAutoAttribute()]
        public void InsertContaMov(ContaMov entity) {
            if (!this.IsSecure && ((base.AuthorizationContext == null) || !((base.ServiceContext != null) && (base.ServiceContext.Operation != null)) || (base.ServiceContext.Operation.Name != "InsertContaMov"))) {
                AuthorizationResult result = new ContaMovInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Runs the delete authorization gate in the same way and marks the instance as secure when
        /// it passes.
        /// </summary>
        [DeleteAttribute()]
        [ContaMovDeleteCustomAuthorizationAutoAttribute()]
        public void DeleteContaMov(ContaMov entity) {
            if (!this.IsSecure && ((base.AuthorizationContext == null) || !((base.ServiceContext != null) && (base.ServiceContext.Operation != null)) || (base.ServiceContext.Operation.Name != "DeleteContaMov"))) {
                AuthorizationResult result = new ContaMovDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
        }

    }
}
