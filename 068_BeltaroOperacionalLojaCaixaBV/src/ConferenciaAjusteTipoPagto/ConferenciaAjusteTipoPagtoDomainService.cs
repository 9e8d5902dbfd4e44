namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto
{
    using Beltaro;
    using Beltaro.Tools;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Transactions;
    using Newtonsoft.Json.Linq;
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConferenciaAjusteTipoPagtoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConferenciaAjusteTipoPagtoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that the base initialization, the
        /// authorization context and the proxy setting happen only once per instance, however many
        /// of the submit paths call it.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// Passed only to the context constructor when DbContext creates the context lazily. The
        /// parameterless and header-only constructors leave it empty, and it is never read when a
        /// context was injected, because the getter then skips its creation branch.
        /// </summary>
        private string connectionString;
        
        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[0];
        
        public bool IsSecure { get; set; }
        
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service; it is filled
        /// on first use by the SecurityHelper property below.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        
        [Ignore()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // A failed resolution is swallowed and leaves the field null, so the lookup is
                // tried again on every later access and callers must cope with a null helper, as
                // the Current… methods do with IsNull.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                // May return null when the implementation could not be loaded; nothing here throws
                // for that case.
                return _securityHelper;
            }
        }

        /// <summary>
        /// Set only inside the DbContext getter when it creates the context. It therefore reads
        /// false before the first DbContext access, and stays false for the whole life of an
        /// instance built with an injected context, since the getter never enters its creation
        /// branch then.
        /// </summary>
        private bool _hasGpeconControl = false;

        public bool HasGpeconControl { get { return _hasGpeconControl; } }
        
        /// <summary>
        /// Either injected through a constructor or created on first DbContext access; in both
        /// cases Dispose disposes it, so the service takes ownership of any context handed to it.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

		/// <summary>
		/// Read by the context constructor at creation time and by every SecurityHelper call, so
		/// headers must be set before the first DbContext access if the context is to receive them.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext {
            get {
                // The context is built only once; every later read returns the same instance,
                // which all queries, lookups and saves of this service then share.
                if ((_dbContext == null)) {
                    // The command timeout set next is in seconds, as ObjectContext.CommandTimeout
                    // always is, so each database command may run for up to 180 seconds before
                    // failing.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    (((System.Data.Entity.Infrastructure.IObjectContextAdapter)(_dbContext)).ObjectContext).CommandTimeout = 180;
                    // The flag is true only when IdGpecon is above zero and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro. For example, a multi-Gpecon
                    // user with IdGpecon 3 and IdBeltaro 3 gives false, the same user with
                    // IdBeltaro 5 gives true, and IdGpecon 0 gives false in every case.
                    _hasGpeconControl = ((_dbContext.IsUserMultiGpecon == false || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                };
                return _dbContext;
            }
        }
        
        /// <summary>
        /// Reports the full display name of the assembly that holds the context type, which may
        /// differ from the assembly of this service.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        
        public Database Database {
            get {
                // Reading this property creates the context when needed, with the same side
                // effects as the DbContext getter, including the GpEcon flag computation.
                return this.DbContext.Database;
            }
        }
        
        /// <summary>
        /// Chains to the three-argument constructor with an empty connection string, no context and
        /// no headers; nothing is opened until DbContext is first read.
        /// </summary>
        public ConferenciaAjusteTipoPagtoDomainService() : 
                this("", null, null) {
        }
        
        public ConferenciaAjusteTipoPagtoDomainService(string connectionString) : 
                this(connectionString, null, null) {
        }

		public ConferenciaAjusteTipoPagtoDomainService(Dictionary<string, string> headers) : 
                this("", null, headers) {
        }

		/// <summary>
		/// The injected context is stored as is and reused by every call; DbContext will never
		/// rebuild it, and Dispose will dispose it together with the service.
		/// </summary>
		public ConferenciaAjusteTipoPagtoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }
        
        /// <summary>
        /// Every other constructor ends here. Only the three fields are stored; the context, the
        /// security helper and the authorization context are all deferred to first use or to
        /// Initialize.
        /// </summary>
        public ConferenciaAjusteTipoPagtoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
			Headers = headers;
            this._dbContext = dataContext;
        }
        
        /// <summary>
        /// True only while SaveEntities runs Submit. It makes Submit capture each entity's key
        /// before saving and record a DataKeyMapping for it afterwards; direct Submit calls see it
        /// false and record nothing.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// One list instance is reused for the life of the service: SaveEntities clears and returns
        /// this same object, so a list returned by an earlier call is emptied and refilled by the
        /// next one.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // Delegates with key mapping switched on, so the result describes the temporary and
            // real keys of each saved entity.
            return SaveEntities(changeSetEntries, true);
        }
        
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null rather than an empty list, and skips initialization and
            // submission entirely, so callers must test for null.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            _keyMappings.Clear();
            // The flag has to be set before Submit, which reads it both before and after the base
            // submit, and is cleared afterwards so later direct Submit calls record no mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return this._keyMappings;
        }
        
        /// <summary>
        /// Counts by executing the query through LINQ's Count, so the count runs in the database
        /// when the query is an Entity Framework query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }
        
        /// <summary>
        /// Runs the base initialization and authorization setup once; later calls with any context
        /// are ignored because of the _isInitialized flag.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if ((_isInitialized == false)) {
                base.Initialize(context);
                // The authorization context must exist before the guarded methods run, since their
                // hand-made checks treat a null AuthorizationContext as a reason to evaluate the
                // attribute themselves.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Reaching ObjectContext through DbContext also creates the context here if it did
                // not yet exist; with proxy creation off, loaded entities are plain instances
                // rather than dynamic proxy types.
                _isInitialized = true;
            }
        }
        
        /// <summary>
        /// Holds the change set produced by AdjustHierarchyForSaving; set at the start of every
        /// Submit and kept after it returns, which is what GetChangeSet reports.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Links two calls that the base class separates: PersistChangeSet creates the scope during
        /// base.Submit, and Submit completes and disposes it afterwards.
        /// </summary>
        private TransactionScope transactionScope = null;
        
        [Ignore()]
        public ChangeSet GetChangeSet() {
            // Returns null before the first Submit on this instance, and afterwards the adjusted
            // set of the latest Submit, not the set the caller passed in.
            return this.currentChangeSet;
        }
        
        [Ignore()]
        protected bool InvokeSaveChanges() {
            try {
                // Saves only a context that already exists. When no context was ever created there
                // can be no tracked changes, and the method returns true without contacting the
                // database.
                if ((_dbContext != null)) _dbContext.SaveChanges();
            }
            catch (System.Exception ex) {
                // The text of the whole exception chain, prefixed with "Fail by saving data:",
                // becomes the DomainException message, so nested database causes reach the client
                // as text.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            // Returns true whenever no exception escaped; a failure always surfaces as a thrown
            // DomainException, never as false.
            return true;
        }
        
        protected override void Dispose(bool disposing) {
            // Disposes the context whether it was created here or injected, then lets the base
            // class release its own resources.
            if (disposing) {
                if ((_dbContext != null)) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        [Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM() {
            // Creates the context on first access, like the DbContext property it wraps.
            return this.DbContext;
        }
        
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // Applies the change directly to the context outside Submit, so no authorization
            // methods, hierarchy adjustment or transaction scope take part; SaveCustomChanges must
            // be called afterwards to write it.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }
        
        private int CurrentIdBeltaro(string connection) {
            // Returns 0 when no security helper could be resolved and also when the helper answers
            // null, so callers cannot tell the two cases apart.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        
        private int CurrentIdGpEcon() {
            // Same fallback rule as CurrentIdBeltaro: a missing helper or a null answer both give
            // 0.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        
        private int[] CurrentIdFiliais() {
            // Never returns null: an unresolved helper and a null answer from the helper both give
            // an empty array.
            if (SecurityHelper.IsNull()) return new int[0];
            var CurrentIdFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return CurrentIdFiliais == null ? new int[0] : CurrentIdFiliais;
        }
        
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // The ChangeOperation is mapped to a DomainOperation by member name through
            // Enum.Parse, so both enums must share that name; a name missing from DomainOperation
            // throws ArgumentException. HasMemberChanges is forced to true so the entry counts as
            // modified.
            var entry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true };
            // A null context falls back to the parameterless Initialize; otherwise the given
            // context initializes the service. Either way only the first call does the work.
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(new ChangeSetEntry[] { entry }));
        }
        
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns before initialization, so nothing is submitted and no context
            // is created.
            if (entityChanges.Count == 0) return;
            var changeList = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++) {
                // Entry ids follow list order starting at 0, so three changes get ids 0, 1 and 2;
                // each operation is converted by name exactly as in the single-entity overload.
                changeList.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            if (context == null) this.Initialize(); else this.Initialize(context);
            // All entries go through one Submit, so they share one hierarchy adjustment and one
            // transaction scope.
            this.Submit(new ChangeSet(changeList));
        }
        
        [Ignore()]
        public void SaveCustomChanges() {
            // Persists whatever AddCustomChanges applied to the context, without a transaction
            // scope, since PersistChangeSet is not on this path.
            this.InvokeSaveChanges();
        }
        
        private bool OnValidatingChanges(ChangeSet changeSet) {
             // Always accepts; Submit stops early only when this returns false.
             return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) {
            // Runs before base.Submit, so each LjvAtendimentoPgtoAlteracao entity can act on the
            // service and on its own change operation before authorization, the change methods and
            // the save take place. Entities of other types are not called.
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoPgtoAlteracao))
            {
                ((LjvAtendimentoPgtoAlteracao)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        
        private void SaveMedia(ChangeSet changeSet)
        {
		}
        
        /// <summary>
        /// Called by Submit after the transaction scope has been disposed, so any work here runs
        /// outside the transaction.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Called from PersistChangeSet right after the transaction scope is created and before
        /// SaveChanges, so work here runs inside the scope.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Called from Submit only when no entry has errors, just before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
            
        }

        /// <summary>
        /// Removes entries that must not be saved on their own and returns either the same set or a
        /// rebuilt one; Submit replaces its set with the result before anything else runs.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Becomes true when an entry is set to None here or when a root entity reports an
            // adjustment, so the set is rebuilt only when something changed.
            var invalidChange = false;
            // Picks entries whose entity is exactly of the LjvAtendimentoPgto class name,
            // excluding derived types, and that carry no association data in either state. ToList
            // fixes the selection before any entry is altered.
            var ljvAtendimentoPgtoChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoPgto && e.Entity.GetType().Name == "LjvAtendimentoPgto" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Each selected root adjusts itself with access to the whole change set; a true result
            // marks the set for rebuild, so any entries the root set to None are then dropped.
            foreach (var change in ljvAtendimentoPgtoChanges)
                if (((LjvAtendimentoPgto)change.Entity).AdjustHierarchyForSaving(change, changeSet))
                    if (!invalidChange) invalidChange = true;

            // MovimentacoesCaixa entries that still carry an operation but arrived without
            // association data are set to None instead of being saved on their own.
            foreach (var change in changeSet.ChangeSetEntries.Where(e => e.Entity is MovimentacoesCaixa && e.Entity.GetType().Name == "MovimentacoesCaixa" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                // Setting None here matters because the rebuild below keeps only entries whose
                // operation is not None.
                change.Operation = DomainOperation.None;
                if (!invalidChange) invalidChange = true;
            }

            // The same rule is applied to LjvAtendimentoPgtoAlteracao entries that arrived without
            // association data.
            foreach (var change in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoPgtoAlteracao && e.Entity.GetType().Name == "LjvAtendimentoPgtoAlteracao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                change.Operation = DomainOperation.None;
                if (!invalidChange) invalidChange = true;
            }
            // The rebuild keeps only entries with an operation; for example, five entries of which
            // two were set to None give a new set of three. An untouched set is returned as the
            // same instance.
            if (invalidChange) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Wraps the base submit. It adjusts the set and captures keys when mapping is on, runs
        /// OnSavingChanges, then lets base.Submit run authorization, validation, the change methods
        /// and PersistChangeSet. Afterwards it refreshes keys, records mappings and commits the
        /// scope, but only when no entry has errors.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            try
            {
                // Both the field and the local are replaced, so GetChangeSet and base.Submit see
                // the adjusted set rather than the one received.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // Returning false here still runs the finally block, but skips OnSavedChanges and
                // SaveMedia.
                if (!OnValidatingChanges(changeSet)) return false;
                // Maps each entity instance to its key text as it stood before saving;
                // Dictionary.Add throws if the same instance appears in two entries.
                var currentEntities = new Dictionary<object, string>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var currentKeyProperties = entry.Entity.GetType().GetKeyProperties();
                        // Entity types with no key properties fall back to a property named
                        // "EntityUniqueKey".
                        if (currentKeyProperties.Count == 0) currentKeyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so key properties A=7 and B=12 give
                        // "7:::12". A null value gives an empty segment, so two null keys give
                        // ":::", which is still recorded.
                        var currentKey = string.Join(":::", currentKeyProperties.Select(c => entry.Entity.GetPropertyValue(c)));
                        // An empty key text, such as a single key property whose value is null,
                        // leaves the entity out of the mapping.
                        if (!currentKey.IsNullOrEmpty()) currentEntities.Add(entry.Entity, currentKey);
                    }
                }
                OnSavingChanges(changeSet);
                // base.Submit calls the Insert, Update and Delete methods below and then
                // PersistChangeSet, which opens the transaction scope and saves.
                result = base.Submit(changeSet);
                // When any entry has errors, keys are not refreshed, no mappings are added and the
                // scope is never completed, so disposing it in finally rolls the save back.
                if (!changeSet.HasError) {
                    foreach (var entry in changeSet.ChangeSetEntries) {
                        // Inserted entities pull their generated keys back from the saved state,
                        // so the key text read below reflects the values the database assigned.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Entity)entry.Entity).RefreshKeys();
                        if ((_controlKeyMapping) && (currentEntities.ContainsKey(entry.Entity)))
                        {
                            var entityType = entry.Entity.GetType();
                            var currentKeyProperties = entityType.GetKeyProperties();
                            if (currentKeyProperties.Count == 0) currentKeyProperties.Add("EntityUniqueKey");
                            // Recomputed after RefreshKeys. For an insert whose key was 0 before
                            // saving and 58 after, TempValue is "0" and RealValue is "58". An
                            // update carries the same text in both, and a delete has RealValue
                            // null and TempValue its current key.
                            var currentKey = string.Join(":::", currentKeyProperties.Select(c => entry.Entity.GetPropertyValue(c)));
                            if (!currentKey.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : currentKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? currentEntities[entry.Entity] : currentKey
                                });
                            }
                        }
					}
                    // Runs inside the still-open scope, so work done here commits or rolls back
                    // together with the save.
                    OnTransactedChanges(changeSet);
                    // Completing before disposal is what commits the transaction; SQLite runs have
                    // no scope and rely on SaveChanges alone.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
				}
            }
            catch (System.Exception ex)
            {
                // Any failure, including the DomainException from InvokeSaveChanges, is rethrown
                // as a new DomainException with the original message and the original's inner
                // exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Always disposes and clears the scope, so a failed or error-bearing submit rolls
                // back and the next Submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Reached only when nothing threw and validation passed, whether or not entries had
            // errors, and always outside the transaction.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return result;
        }
        
        protected override bool PersistChangeSet() {
            // Called by base.Submit after the change methods. SQLite providers get no scope; all
            // others get a Required scope at ReadCommitted, kept in the field so Submit can
            // complete or dispose it.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            // SaveChanges runs inside the scope, so the connection enlists in it and nothing
            // commits until Submit completes the scope.
            var result = this.InvokeSaveChanges();
            return result;
        }

		[Ignore()]
        public IQueryable<LookUpLjvAdmCartao> GetAllLookUpLjvAdmCartao() {
            // Empty property name, value and search give the unfiltered lookup over every row.
            return GetLookUpLjvAdmCartao(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartaoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Passes no property value, so only the serialized search filters the rows.
            return GetLookUpLjvAdmCartao(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh search over LJV_ADM_CARTAO with no expressions
            // is used. EntityName is then set in both cases, so field names resolve against the
            // lookup type.
            var eSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch{EdmEntityName = "LJV_ADM_CARTAO"};
            eSearch.EntityName = "LookUpLjvAdmCartao";
            // The value is deserialized only when both the property name and the serialized value
            // are present; otherwise it stays null and no field filter is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new field filter to earlier expressions with "&&"; a first expression
                // needs no joiner.
                if (eSearch.Expressions.Count > 0) eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % becomes a Like filter and anything else an equality. For
                // example, "%CRED%" on DescAdmCartao gives Like, while 15 on IdAdmCartao gives ==.
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", !(propertyValue is string && propertyValue.ToString().Contains("%")) ? "==" : "Like"));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Expressions are first mapped to data keys for the lookup type, then turned into an
            // Entity SQL where clause whose parameter values go into the list.
            if (eSearch.Expressions.Count > 0) DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvAdmCartao), true), ref entityQueryWhereClause, parameters, orderBy);
            // "true" matches every row, so a lookup with no filters returns the whole table.
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            var query = DbContext.LJV_ADM_CARTAO.Where(entityQueryWhereClause, parameters.ToArray());
            // Each LJV_ADM_CARTAO row is paired with the record reached through
            // FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA, and the pair is flattened into the lookup
            // type next.
            var queryReturn = query.Select(entity => new
                                        {
                                            entity = entity, 
                                            entityAl1 = entity.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA
                                        })
                                        .Select(x => new LookUpLjvAdmCartao
                                        {
                                            CodAdmCartao = x.entity.COD_ADM_CARTAO,
                                            DescAdmCartao = x.entity.DESC_ADM_CARTAO,
                                            DescTefBandeira = x.entityAl1.DESC_TEF_BANDEIRA,
                                            IdCodTefBandeira = x.entityAl1.ID_COD_TEF_BANDEIRA,
                                            IdAdmCartao = x.entity.ID_ADM_CARTAO
                                        });
            // Both branches build the same reduced projection. The second one applies when the
            // lookup is driven by DescTefBandeira or IdCodTefBandeira: the other fields are
            // blanked and Distinct keeps one row per distinct pair, so three rows sharing one
            // bandeira become one.
            if (propertyName.InList())
                queryReturn = queryReturn.Select(r => new LookUpLjvAdmCartao 
                {
                    CodAdmCartao = "",
                    DescAdmCartao = "",
                    DescTefBandeira = r.DescTefBandeira,
                    IdCodTefBandeira = r.IdCodTefBandeira,
                    IdAdmCartao = null
                })
                .Distinct();
            else if (propertyName.InList("DescTefBandeira", "IdCodTefBandeira"))
                queryReturn = queryReturn.Select(r => new LookUpLjvAdmCartao 
                {
                    CodAdmCartao = "",
                    DescAdmCartao = "",
                    DescTefBandeira = r.DescTefBandeira,
                    IdCodTefBandeira = r.IdCodTefBandeira,
                    IdAdmCartao = null
                })
                .Distinct();
            // Returns a query that has not run yet; filtering, projection and Distinct execute in
            // the database when the caller enumerates it.
            return queryReturn;
        }
		
        [Ignore()]
        public IQueryable<LookUpLjvAtendimento> GetAllLookUpLjvAtendimento() {
            // Same delegation as the other lookups: no property name or value, so nothing narrows
            // the result.
            return GetLookUpLjvAtendimento(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvAtendimento> GetLookUpLjvAtendimentoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Only the serialized search filters; the property name reaches the lookup without a
            // value.
            return GetLookUpLjvAtendimento(propertyName, string.Empty, serializedEntitySearch);
        }
		
        [Ignore()]
        public IQueryable<LookUpLjvTefRede> GetAllLookUpLjvTefRede() {
            // Delegates with everything empty, giving all LJV_TEF_REDE rows.
            return GetLookUpLjvTefRede(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvTefRede> GetLookUpLjvTefRedeByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLjvTefRede(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvTefRede> GetLookUpLjvTefRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh search over LJV_TEF_REDE with no expressions is
            // used.
            var eSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch{EdmEntityName = "LJV_TEF_REDE"};
            eSearch.EntityName = "LookUpLjvTefRede";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (eSearch.Expressions.Count > 0) eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", !(propertyValue is string && propertyValue.ToString().Contains("%")) ? "==" : "Like"));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Field names are resolved against LookUpLjvTefRede before the Entity SQL clause is
            // built.
            if (eSearch.Expressions.Count > 0) DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvTefRede), true), ref entityQueryWhereClause, parameters, orderBy);
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            var query = DbContext.LJV_TEF_REDE.Where(entityQueryWhereClause, parameters.ToArray());
            // Only the description and code are projected, and unlike the card lookup this one is
            // never reduced by property name.
            var queryReturn = query.Select(entity => new LookUpLjvTefRede
                                        {
                                            DescTefRede = entity.DESC_TEF_REDE, 
                                            LxCodTefRede = entity.LX_COD_TEF_REDE
                                        });
            return queryReturn;
        }
		
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto() {
            // Delegates with everything empty, giving all LJV_TIPO_PGTO rows.
            return GetLookUpLjvTipoPgto(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLjvTipoPgto(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh search over LJV_TIPO_PGTO with no expressions
            // is used.
            var eSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch{EdmEntityName = "LJV_TIPO_PGTO"};
            eSearch.EntityName = "LookUpLjvTipoPgto";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (eSearch.Expressions.Count > 0) eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", !(propertyValue is string && propertyValue.ToString().Contains("%")) ? "==" : "Like"));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (eSearch.Expressions.Count > 0) DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvTipoPgto), true), ref entityQueryWhereClause, parameters, orderBy);
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            // The where clause text and its parameters must match; both come from the same
            // GetEntityQueryExpression call above.
            var query = DbContext.LJV_TIPO_PGTO.Where(entityQueryWhereClause, parameters.ToArray());
            var queryReturn = query.Select(entity => new LookUpLjvTipoPgto
                                        {
                                            DescTipoPgto = entity.DESC_TIPO_PGTO, 
                                            LxIdTipoPgto = entity.LX_ID_TIPO_PGTO
                                        });
            return queryReturn;
        }
		
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartaoAlteracao> GetAllLookUpLjvAdmCartaoAlteracao() {
            // Delegates with everything empty, so only the lookup's own rules shape the result.
            return GetLookUpLjvAdmCartaoAlteracao(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartaoAlteracao> GetLookUpLjvAdmCartaoAlteracaoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLjvAdmCartaoAlteracao(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgtoAtual> GetAllLookUpLjvTipoPgtoAtual() {
            // Delegates with everything empty, giving all payment type rows under the "Atual"
            // property names.
            return GetLookUpLjvTipoPgtoAtual(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgtoAtual> GetLookUpLjvTipoPgtoAtualByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLjvTipoPgtoAtual(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgtoAtual> GetLookUpLjvTipoPgtoAtual(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Reads the same LJV_TIPO_PGTO table as GetLookUpLjvTipoPgto, but field names in
            // searches are resolved against LookUpLjvTipoPgtoAtual and its differently named
            // properties.
            var eSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch{EdmEntityName = "LJV_TIPO_PGTO"};
            eSearch.EntityName = "LookUpLjvTipoPgtoAtual";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (eSearch.Expressions.Count > 0) eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", !(propertyValue is string && propertyValue.ToString().Contains("%")) ? "==" : "Like"));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (eSearch.Expressions.Count > 0) DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvTipoPgtoAtual), true), ref entityQueryWhereClause, parameters, orderBy);
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            var query = DbContext.LJV_TIPO_PGTO.Where(entityQueryWhereClause, parameters.ToArray());
            // Copies the same two columns into the Atual-named properties.
            var queryReturn = query.Select(entity => new LookUpLjvTipoPgtoAtual
                                        {
                                            DescTipoPgtoAtual = entity.DESC_TIPO_PGTO, 
                                            LxIdTipoPgtoAtual = entity.LX_ID_TIPO_PGTO
                                        });
            return queryReturn;
        }
		
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgtoNovo> GetAllLookUpLjvTipoPgtoNovo() {
            // Delegates with everything empty; the result still passes through the
            // LjvAtendimentoPgtoAlteracao hook below.
            return GetLookUpLjvTipoPgtoNovo(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgtoNovo> GetLookUpLjvTipoPgtoNovoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLjvTipoPgtoNovo(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgtoNovo> GetLookUpLjvTipoPgtoNovo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Again LJV_TIPO_PGTO, resolved against LookUpLjvTipoPgtoNovo.
            var eSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch{EdmEntityName = "LJV_TIPO_PGTO"};
            eSearch.EntityName = "LookUpLjvTipoPgtoNovo";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (eSearch.Expressions.Count > 0) eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", !(propertyValue is string && propertyValue.ToString().Contains("%")) ? "==" : "Like"));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (eSearch.Expressions.Count > 0) DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvTipoPgtoNovo), true), ref entityQueryWhereClause, parameters, orderBy);
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            var query = DbContext.LJV_TIPO_PGTO.Where(entityQueryWhereClause, parameters.ToArray());
            // Unlike the other payment-type lookups, this projection also carries the Inativo
            // column, so the hook below can work with it.
            var queryReturn = query.Select(entity => new LookUpLjvTipoPgtoNovo
                                        {
                                            DescTipoPgto = entity.DESC_TIPO_PGTO, 
                                            LxIdTipoPgto = entity.LX_ID_TIPO_PGTO,
                                            Inativo = entity.INATIVO
                                        });
            // The query is passed by reference so LjvAtendimentoPgtoAlteracao can replace or
            // narrow it, using the property name and the search, before it is returned.
            LjvAtendimentoPgtoAlteracao.OnLookingUpLookUpLjvTipoPgtoNovo(ref queryReturn, propertyName, eSearch);
            return queryReturn;
        }

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the context, creating the context if needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
		
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the descriptor list from GetMetaDataObject; removeParentComposition keeps
            // its default of false here.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // An unknown entity name yields an empty list rather than an error.
            var metaData = new List<BeltaroEntityReferenceInfo>();
            // The root's full name selects all three descriptors, in the order root,
            // MovimentacoesCaixa, LjvAtendimentoPgtoAlteracao; a child's full name selects only
            // that child. Names must be fully namespace-qualified.
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto"))
                metaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvAtendimentoPgto",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto",
                    HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvAtendimentoPgto",
                    ClearMethodName = "ClearLjvAtendimentoPgto",
                    QueryMethodName = "GetPagedLjvAtendimentoPgto",
                    CountingMethodName = "GetLjvAtendimentoPgtoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto").GetFunctionalPoints(false, forceAll)
                });
            // Type.GetType with a namespace-qualified name and no assembly name finds types only
            // in the calling assembly or mscorlib, so these entity classes must sit in this
            // service's assembly or GetType returns null.
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa"))
                metaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "MovimentacoesCaixa",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto",
                    HasQuickSearch = false,
					ParentClassName = "LjvAtendimentoPgto",
					DisplayName = "Movimentações de Caixa",
                    ClearMethodName = "ClearMovimentacoesCaixa",
                    QueryMethodName = "GetPagedMovimentacoesCaixa",
                    CountingMethodName = "GetMovimentacoesCaixaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa").GetFunctionalPoints(false, forceAll)
                });
            // The alteration descriptor names LjvAtendimentoPgto as its parent class, just as
            // MovimentacoesCaixa does.
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao"))
                metaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvAtendimentoPgtoAlteracao",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto",
                    HasQuickSearch = false,
					ParentClassName = "LjvAtendimentoPgto",
					DisplayName = "Alteração de Atendimento",
                    ClearMethodName = "ClearLjvAtendimentoPgtoAlteracao",
                    QueryMethodName = "GetPagedLjvAtendimentoPgtoAlteracao",
                    CountingMethodName = "GetLjvAtendimentoPgtoAlteracaoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao").GetFunctionalPoints(false, forceAll)
                });
            return metaData;
        }
        
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element pair: a client registration key and the text of an embedded
            // resource read from this assembly. The flag chooses the ERP or the mobile resource.
            if (erp)
            {
                return new string[] { "OperacionalLojaCaixa_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCaixa_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }
        
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape for the client service script, with different keys and resources for
            // ERP and mobile.
            if (erp)
            {
                return new string[] { "OperacionalLojaCaixa_ConferenciaAjusteTipoPagtoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ConferenciaAjusteTipoPagtoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCaixa_conferenciaAjusteTipoPagtoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.conferenciaAjusteTipoPagtoService.res", Assembly.GetExecutingAssembly()) };
            }
        }
        
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Either flag gives an empty array here.
            if (erp)
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
        }
		
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Either flag again gives an empty array.
            if (erp)
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
        }
		
        [Ignore()]
        public IEnumerable<LjvAtendimentoPgto> ClearLjvAtendimentoPgto() {
            // Returns one blank root whose two child lists each hold one blank entry. The casts
            // below succeed because the lists were just assigned as List instances.
            List<LjvAtendimentoPgto> entityList = new List<LjvAtendimentoPgto>();
            entityList.Add(new LjvAtendimentoPgto());
            entityList[0].MovimentacoesCaixaList = new List<MovimentacoesCaixa>();
            ((List<MovimentacoesCaixa>)entityList[0].MovimentacoesCaixaList).Add(new MovimentacoesCaixa());
            entityList[0].LjvAtendimentoPgtoAlteracaoList = new List<LjvAtendimentoPgtoAlteracao>();
            ((List<LjvAtendimentoPgtoAlteracao>)entityList[0].LjvAtendimentoPgtoAlteracaoList).Add(new LjvAtendimentoPgtoAlteracao());
            return entityList;
        }
        
        [Ignore()]
        public IEnumerable<MovimentacoesCaixa> ClearMovimentacoesCaixa() {
            // A single blank MovimentacoesCaixa with no parent attached.
            List<MovimentacoesCaixa> entityList = new List<MovimentacoesCaixa>();
            entityList.Add(new MovimentacoesCaixa());
            return entityList;
        }
        
        [Ignore()]
        public IEnumerable<LjvAtendimentoPgtoAlteracao> ClearLjvAtendimentoPgtoAlteracao() {
            List<LjvAtendimentoPgtoAlteracao> entityList = new List<LjvAtendimentoPgtoAlteracao>();
            // A single blank LjvAtendimentoPgtoAlteracao with no parent attached.
            entityList.Add(new LjvAtendimentoPgtoAlteracao());
            return entityList;
        }
        
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgto() {
            // The attribute is evaluated by hand unless IsSecure is already true, or unless the
            // framework is dispatching this very operation with an authorization context, in which
            // case it has already checked. When GetMovimentacoesCaixa calls this method the
            // operation name differs, so the check runs here.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetLjvAtendimentoPgto")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal becomes a DomainException carrying the authorization result's message.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // After a pass, every later guarded call on this instance skips its own check,
                // whatever entity or operation it serves.
                this.IsSecure = true;
            }
            // The base query comes from LjvAtendimentoPgto.OnSearchingReplacement with no where
            // clause, parameters or search list; the identity Select leaves it unchanged.
            IQueryable<LjvAtendimentoPgto> query = LjvAtendimentoPgto.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }
        
        [MovimentacoesCaixaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<MovimentacoesCaixa> GetMovimentacoesCaixa() {
            IQueryable<MovimentacoesCaixa> query = null;
            // FirstOrDefault runs the parent query. Only the first parent's MovimentacoesCaixa are
            // returned, as an in-memory queryable over its loaded collection.
            LjvAtendimentoPgto parentEntity = this.GetLjvAtendimentoPgto().FirstOrDefault();
            if (!(parentEntity == null))
            {
                query = parentEntity.MovimentacoesCaixaList.AsQueryable();
            }
            // Returns null, not an empty sequence, when no parent is found.
            return query;
        }
        
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoNoAssociations() {
            // Same guard as GetLjvAtendimentoPgto, matched against this method's own operation
            // name.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetLjvAtendimentoPgtoNoAssociations")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            IQueryable<LjvAtendimentoPgto> query = LjvAtendimentoPgto.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }
        
        [MovimentacoesCaixaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<MovimentacoesCaixa> GetMovimentacoesCaixaNoAssociations() {
            IQueryable<MovimentacoesCaixa> query = null;
            // Same first-parent rule, applied to the no-associations query.
            LjvAtendimentoPgto parentEntity = this.GetLjvAtendimentoPgtoNoAssociations().FirstOrDefault();
            if (!(parentEntity == null))
            {
                query = parentEntity.MovimentacoesCaixaList.AsQueryable();
            }
            return query;
        }
        
        private List<String> GetExcludedFilters()
        {
            // Builds "Entity|Property" strings that AdjustExcludedFilters applies to incoming
            // searches before they become Entity SQL. The fixed names include the fields that the
            // Set…BusinessFilter methods filter in code.
            var excludedFilters = new List<String>();
                excludedFilters.Add("LjvAtendimentoPgto|DocCOO");
                excludedFilters.Add("LjvAtendimentoPgto|0");
                excludedFilters.Add("LjvAtendimentoPgto|idCaixasControles");
                excludedFilters.Add("LjvAtendimentoPgto|null");
                excludedFilters.Add("LjvAtendimentoPgto|idControles");
                excludedFilters.Add("LjvAtendimentoPgto|null");
                excludedFilters.Add("LjvAtendimentoPgto|idlojas");
                excludedFilters.Add("LjvAtendimentoPgto|null");
                excludedFilters.Add("LjvAtendimentoPgto|idTipoPagamento");
                excludedFilters.Add("LjvAtendimentoPgto|0");
                excludedFilters.Add("LjvAtendimentoPgto|podeAlterar");
                excludedFilters.Add("LjvAtendimentoPgto|null");
                excludedFilters.Add("LjvAtendimentoPgto|SerieDoc");
                excludedFilters.Add("LjvAtendimentoPgto|null");
                // Columns that GetFilteringDisabledList reports for LJV_ATENDIMENTO_PGTO add both
                // the property name and the column-qualified name. For example, a disabled
                // LJV_ATENDIMENTO_PGTO.BANCO adds "LjvAtendimentoPgto|Banco" and
                // "LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.BANCO".
                string[] editableDisabledList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
                // An empty list adds nothing beyond the fixed entries above.
                if (editableDisabledList.Length > 0) {
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.AGENCIA")) {
                            excludedFilters.Add("LjvAtendimentoPgto|Agencia");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.AGENCIA");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.BANCO")) {
                            excludedFilters.Add("LjvAtendimentoPgto|Banco");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.BANCO");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO")) {
                            excludedFilters.Add("LjvAtendimentoPgto|ChequeCartao");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO")) {
                            excludedFilters.Add("LjvAtendimentoPgto|ChequeDigito");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE")) {
                            excludedFilters.Add("LjvAtendimentoPgto|ContaCorrente");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")) {
                            excludedFilters.Add("LjvAtendimentoPgto|IdAtendimentoPgto");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.NSU_TEF")) {
                            excludedFilters.Add("LjvAtendimentoPgto|NsuTef");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.NSU_TEF");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.NUMERO_TITULO")) {
                            excludedFilters.Add("LjvAtendimentoPgto|NumeroTitulo");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.NUMERO_TITULO");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.PARCELA")) {
                            excludedFilters.Add("LjvAtendimentoPgto|Parcela");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.PARCELA");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")) {
                            excludedFilters.Add("LjvAtendimentoPgto|ParcelasCartao");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.VALOR")) {
                            excludedFilters.Add("LjvAtendimentoPgto|Valor");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.VALOR");
                    }
                    if (editableDisabledList.Contains("LJV_ATENDIMENTO_PGTO.NUMERO_TITULO")) {
                            excludedFilters.Add("LjvAtendimentoPgto|NumeroAutorizacao");
                            excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.NUMERO_TITULO");
                    }
                }
                // Fixed MovimentacoesCaixa entries, added whatever the metadata reports.
                excludedFilters.Add("MovimentacoesCaixa|IdLoja");
                excludedFilters.Add("MovimentacoesCaixa|0");
                excludedFilters.Add("MovimentacoesCaixa|DataMovimentacao");
                excludedFilters.Add("MovimentacoesCaixa|null");
                excludedFilters.Add("MovimentacoesCaixa|TipoPagto");
                excludedFilters.Add("MovimentacoesCaixa|null");
                excludedFilters.Add("MovimentacoesCaixa|IdUsuario");
                excludedFilters.Add("MovimentacoesCaixa|null");
                excludedFilters.Add("MovimentacoesCaixa|IdTerminal");
                excludedFilters.Add("MovimentacoesCaixa|null");
                excludedFilters.Add("MovimentacoesCaixa|Terminal");
                excludedFilters.Add("MovimentacoesCaixa|null");
                excludedFilters.Add("MovimentacoesCaixa|Usuario");
                excludedFilters.Add("MovimentacoesCaixa|null");
                excludedFilters.Add("MovimentacoesCaixa|Hora");
                excludedFilters.Add("MovimentacoesCaixa|null");
                excludedFilters.Add("MovimentacoesCaixa|Lancamento");
                excludedFilters.Add("MovimentacoesCaixa|null");
                excludedFilters.Add("MovimentacoesCaixa|Historico");
                excludedFilters.Add("MovimentacoesCaixa|null");
                // Same pairing for LJV_ATENDIMENTO_PGTO_ALTERACAO columns, under the
                // LjvAtendimentoPgtoAlteracao prefix.
                string[] entradaSaidaCaixaDisabledList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO_ALTERACAO");
                if (entradaSaidaCaixaDisabledList.Length > 0) {
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|Agencia");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|Banco");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|ChequeDigito");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|ContaCorrente");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|CpfCnpj");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|IdAtendimentoPgtoAlteracao");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|MotivoAlteracao");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|NsuTef");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|NumeroTitulo");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|ParcelasCartao");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|UsuarioAlteracao");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|Valor");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR");
                    }
                    if (entradaSaidaCaixaDisabledList.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO")) {
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|Vencimento");
                            excludedFilters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO");
                    }
                }
            // Rebuilt from the fixed names and the context's metadata on every search call that
            // uses it.
            return excludedFilters;
        }
        
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // Stores the serialized search under the Guid's string form; the ById methods read it
            // back with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }
        
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // After removal, the ById methods find no entry for this id.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchId(Guid entitySearchId) {
            // "as string" turns a missing or non-string cache entry into null, and ByEntitySearch
            // treats null like an empty search, so an unknown id yields the unfiltered query
            // rather than an error.
            string strEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoPgtoByEntitySearch(strEntitySearch, "");
        }
        
        [Ignore()]
        public IEnumerable<MovimentacoesCaixa> GetMovimentacoesCaixaByEntitySearchId(Guid entitySearchId) {
            // Same cache lookup; the children then come from the first parent that matches the
            // cached search.
            string strEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMovimentacoesCaixaByEntitySearch(strEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchId(Guid entitySearchId) {
            // Same cache lookup for alteration records, with the same unfiltered result for an
            // unknown id.
            string strEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearch(strEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same cache lookup, routed to the no-associations query.
            string strEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(strEntitySearch, "");
        }
        
        [Ignore()]
        public IEnumerable<MovimentacoesCaixa> GetMovimentacoesCaixaByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string strEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMovimentacoesCaixaByEntitySearchNoAssociations(strEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string strEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(strEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByExample(LjvAtendimentoPgto entity) {
            // The example entity is turned into a search list, serialized, then parsed again by
            // ByEntitySearch, so it passes through the same exclusion and data-key mapping as any
            // client search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvAtendimentoPgtoByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IEnumerable<MovimentacoesCaixa> GetMovimentacoesCaixaByExample(MovimentacoesCaixa entity) {
            // Same example round trip; the result is the MovimentacoesCaixa of the first parent it
            // matches.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMovimentacoesCaixaByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByExample(LjvAtendimentoPgtoAlteracao entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByExampleNoAssociations(LjvAtendimentoPgto entity) {
            // Same round trip, routed to the no-associations parent query.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IEnumerable<MovimentacoesCaixa> GetMovimentacoesCaixaByExampleNoAssociations(MovimentacoesCaixa entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMovimentacoesCaixaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByExampleNoAssociations(LjvAtendimentoPgtoAlteracao entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
		[Ignore()]
        public LjvAtendimentoPgto GetLjvAtendimentoPgtoByKey(long idAtendimentoPgto) {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch eSearch = new EntitySearch("LjvAtendimentoPgto");
            // Builds one Field, Operator, Value triple; for example, key 42 becomes
            // IdAtendimentoPgto == 42.
            eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoPgto"));
            eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoPgto));
            entitySearchList.Add(eSearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // The no-associations query runs the search, and FirstOrDefault gives null when no row
            // matches.
            return GetLjvAtendimentoPgtoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        [Ignore()]
        public LjvAtendimentoPgtoAlteracao GetLjvAtendimentoPgtoAlteracaoByKey(int idAtendimentoPgtoAlteracao) {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch eSearch = new EntitySearch("LjvAtendimentoPgtoAlteracao");
            // Same triple for the alteration key, built from an int rather than a long.
            eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoPgtoAlteracao"));
            eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoPgtoAlteracao));
            entitySearchList.Add(eSearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Same guard, under this method's own operation name.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetLjvAtendimentoPgtoByEntitySearch")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Null or empty text gives an empty list, which ends in the "true" clause and
            // therefore all rows.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            // Excluded names are applied to the list before it is mapped to data keys and turned
            // into Entity SQL.
            entitySearchList.AdjustExcludedFilters(this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvAtendimentoPgto), true);
            // The where clause and its parameters are produced together; the same parameter list
            // is then passed to the JSON conversion, so both parts share one parameter set.
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityQueryWhereClause, parameters, orderBy);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var customFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The JSON filter is ANDed on: a search clause "A" and a custom filter "B" give "A
                // And B", while an empty search clause gives just "B".
                if (!customFilter.IsNullOrEmpty()) entityQueryWhereClause = entityQueryWhereClause + (entityQueryWhereClause.IsNullOrEmpty() ? "" : " And ") + customFilter;
            }
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            // The adjusted original list, not the data-key version, is passed to
            // OnSearchingReplacement together with the clause and parameters.
            IQueryable<LjvAtendimentoPgto> query = LjvAtendimentoPgto.OnSearchingReplacement(DbContext, entityQueryWhereClause, parameters, entitySearchList).Select(entity0 => entity0);
            return query;
        }
        
        [MovimentacoesCaixaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<MovimentacoesCaixa> GetMovimentacoesCaixaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            IQueryable<MovimentacoesCaixa> query = null;
            // The filtered parent query runs here, and only its first row's children are returned.
            LjvAtendimentoPgto parentEntity = this.GetLjvAtendimentoPgtoByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (!(parentEntity == null))
            {
                query = parentEntity.MovimentacoesCaixaList.AsQueryable();
            }
            // Null when the search matches no parent.
            return query;
        }
        
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The whole pipeline below matches GetLjvAtendimentoPgtoByEntitySearch; only the
            // operation name in the guard differs.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetLjvAtendimentoPgtoByEntitySearchNoAssociations")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            entitySearchList.AdjustExcludedFilters(this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvAtendimentoPgto), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityQueryWhereClause, parameters, orderBy);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var customFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!customFilter.IsNullOrEmpty()) entityQueryWhereClause = entityQueryWhereClause + (entityQueryWhereClause.IsNullOrEmpty() ? "" : " And ") + customFilter;
            }
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            IQueryable<LjvAtendimentoPgto> query = LjvAtendimentoPgto.OnSearchingReplacement(DbContext, entityQueryWhereClause, parameters, entitySearchList).Select(entity0 => entity0);
            return query;
        }
        
        [MovimentacoesCaixaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<MovimentacoesCaixa> GetMovimentacoesCaixaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            IQueryable<MovimentacoesCaixa> query = null;
            // First-parent rule again, over the no-associations query.
            LjvAtendimentoPgto parentEntity = this.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (!(parentEntity == null))
            {
                query = parentEntity.MovimentacoesCaixaList.AsQueryable();
            }
            return query;
        }
        
        [Ignore()]
        private void SetLjvAtendimentoPgtoBusinessFilter(ref IQueryable<LjvAtendimentoPgto> query, List<EntitySearch> entitySearchList) {
            // Adds LINQ filters in code for DocCOO and SerieDoc in LjvAtendimentoPgto searches.
            // Each matched triple adds a Where, so several triples narrow the query together, and
            // an empty list leaves it unchanged.
            if (entitySearchList.Count > 0) {
                var _item = 0; string _opr; object _val;
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LjvAtendimentoPgto"))
                {
                    // Each expression named Field must carry a non-null Value, since ToString is
                    // called on it here; the loop matches values "DocCOO" or "0".
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DocCOO" || e.Value.ToString() == "0")))
                    {                   
                        // IndexOf finds the Field's position so the Operator and Value that must
                        // follow it can be read.
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        // The triple has to fit: a Field at index 3 needs at least six
                        // expressions, with Operator at 4 and Value at 5. Anything else is
                        // skipped.
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            // A null or empty value adds no filter.
                            if (_val.IsNullOrEmpty()) continue;
                            // Operators other than the six listed leave the query unchanged.
                            switch (_opr)
                            {
                                case "==":
                                    // The value must be boxed as a long, since unboxing to long?
                                    // accepts only that type; a boxed int throws
                                    // InvalidCastException.
                                    var tmpDocCOO1 = (long?)_val;
                                    query = query.Where(r => r.DocCOO == tmpDocCOO1);
                                    break;
                                case "!=":
                                    var tmpDocCOO2 = (long?)_val;
                                    query = query.Where(r => r.DocCOO != tmpDocCOO2);
                                    break;
                                case "<":
                                    var tmpDocCOO3 = (long?)_val;
                                    query = query.Where(r => r.DocCOO < tmpDocCOO3);
                                    break;
                                case "<=":
                                    var tmpDocCOO4 = (long?)_val;
                                    query = query.Where(r => r.DocCOO <= tmpDocCOO4);
                                    break;
                                case ">":
                                    var tmpDocCOO5 = (long?)_val;
                                    query = query.Where(r => r.DocCOO > tmpDocCOO5);
                                    break;
                                case ">=":
                                    var tmpDocCOO6 = (long?)_val;
                                    query = query.Where(r => r.DocCOO >= tmpDocCOO6);
                                    break;
                            }
                        }
                    }
                    // Same triple scan for string fields, matching values "SerieDoc" or "null".
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SerieDoc" || e.Value.ToString() == "null")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            // Like values become string methods by their % marks: "%AB%" gives
                            // Contains "AB", "%AB" gives EndsWith "AB", and "AB%" or "AB" gives
                            // StartsWith "AB". Every % is removed, so "A%B%" becomes StartsWith
                            // "AB".
                            if (_opr == "Like")
                            {
                                string curStr = _val.ToString();
                                if (curStr.Right(1) == "%" && curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "Contains";
                                }
                                else if (curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "EndsWith";
                                }
                                else
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "StartsWith";
                                }
                                _val = curStr;
                            }
                            // Only ==, !=, Contains, StartsWith and EndsWith filter string fields,
                            // and comparison operators add nothing. The value must be a string, or
                            // the cast throws.
                            switch (_opr)
                            {
                                case "==":
                                    string tmpSerieDoc1 = (string)_val;
                                    query = query.Where(r => r.SerieDoc == tmpSerieDoc1);
                                    break;
                                case "!=":
                                    string tmpSerieDoc2 = (string)_val;
                                    query = query.Where(r => r.SerieDoc != tmpSerieDoc2);
                                    break;
                                case "Contains":
                                    string tmpSerieDoc7 = (string)_val;
                                    query = query.Where(r => r.SerieDoc.Contains(tmpSerieDoc7));
                                    break;
                                case "StartsWith":
                                    string tmpSerieDoc8 = (string)_val;
                                    query = query.Where(r => r.SerieDoc.StartsWith(tmpSerieDoc8));
                                    break;
                                case "EndsWith":
                                    string tmpSerieDoc9 = (string)_val;
                                    query = query.Where(r => r.SerieDoc.EndsWith(tmpSerieDoc9));
                                    break;
                            }
                        }
                    }
                }
            }
        }
        
        [Ignore()]
        private void SetMovimentacoesCaixaBusinessFilter(ref IQueryable<MovimentacoesCaixa> query, List<EntitySearch> entitySearchList) {
            // Same mechanism for MovimentacoesCaixa searches, field by field, each with the
            // operators its type allows.
            if (entitySearchList.Count > 0) {
                var _item = 0; string _opr; object _val;
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "MovimentacoesCaixa"))
                {
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            switch (_opr)
                            {
                                case "==":
                                    // IdLoja compares as a plain int, so the boxed value must be
                                    // exactly an int, and a long throws on unboxing.
                                    int tmpIdLoja1 = (int)_val;
                                    query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                    break;
                                case "!=":
                                    int tmpIdLoja2 = (int)_val;
                                    query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                    break;
                                case "<":
                                    int tmpIdLoja3 = (int)_val;
                                    query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                    break;
                                case "<=":
                                    int tmpIdLoja4 = (int)_val;
                                    query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                    break;
                                case ">":
                                    int tmpIdLoja5 = (int)_val;
                                    query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                    break;
                                case ">=":
                                    int tmpIdLoja6 = (int)_val;
                                    query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                    break;
                            }
                        }
                    }
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataMovimentacao" || e.Value.ToString() == "null")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            // Dates support only equality and inequality; any other operator adds
                            // no filter.
                            switch (_opr)
                            {
                                case "==":
                                    var tmpDataMovimentacao1 = (DateTime?)_val;
                                    // Equality compares whole DateTime values, so a row matches
                                    // only when date and time are identical.
                                    query = query.Where(r => r.DataMovimentacao == tmpDataMovimentacao1);
                                    break;
                                case "!=":
                                    var tmpDataMovimentacao2 = (DateTime?)_val;
                                    query = query.Where(r => r.DataMovimentacao != tmpDataMovimentacao2);
                                    break;
                            }
                        }
                    }
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TipoPagto" || e.Value.ToString() == "null")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            // Like handling for TipoPagto follows the same % rules as SerieDoc.
                            if (_opr == "Like")
                            {
                                string curStr = _val.ToString();
                                if (curStr.Right(1) == "%" && curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "Contains";
                                }
                                else if (curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "EndsWith";
                                }
                                else
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "StartsWith";
                                }
                                _val = curStr;
                            }
                            switch (_opr)
                            {
                                case "==":
                                    string tmpTipoPagto1 = (string)_val;
                                    query = query.Where(r => r.TipoPagto == tmpTipoPagto1);
                                    break;
                                case "!=":
                                    string tmpTipoPagto2 = (string)_val;
                                    query = query.Where(r => r.TipoPagto != tmpTipoPagto2);
                                    break;
                                case "Contains":
                                    string tmpTipoPagto7 = (string)_val;
                                    query = query.Where(r => r.TipoPagto.Contains(tmpTipoPagto7));
                                    break;
                                case "StartsWith":
                                    string tmpTipoPagto8 = (string)_val;
                                    query = query.Where(r => r.TipoPagto.StartsWith(tmpTipoPagto8));
                                    break;
                                case "EndsWith":
                                    string tmpTipoPagto9 = (string)_val;
                                    query = query.Where(r => r.TipoPagto.EndsWith(tmpTipoPagto9));
                                    break;
                            }
                        }
                    }
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdUsuario" || e.Value.ToString() == "null")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            switch (_opr)
                            {
                                case "==":
                                    // IdUsuario is a nullable int, and unboxing to int? accepts
                                    // only a boxed int.
                                    int? tmpIdUsuario1 = (int?)_val;
                                    query = query.Where(r => r.IdUsuario == tmpIdUsuario1);
                                    break;
                                case "!=":
                                    int? tmpIdUsuario2 = (int?)_val;
                                    query = query.Where(r => r.IdUsuario != tmpIdUsuario2);
                                    break;
                                case "<":
                                    int? tmpIdUsuario3 = (int?)_val;
                                    query = query.Where(r => r.IdUsuario < tmpIdUsuario3);
                                    break;
                                case "<=":
                                    int? tmpIdUsuario4 = (int?)_val;
                                    query = query.Where(r => r.IdUsuario <= tmpIdUsuario4);
                                    break;
                                case ">":
                                    int? tmpIdUsuario5 = (int?)_val;
                                    query = query.Where(r => r.IdUsuario > tmpIdUsuario5);
                                    break;
                                case ">=":
                                    int? tmpIdUsuario6 = (int?)_val;
                                    query = query.Where(r => r.IdUsuario >= tmpIdUsuario6);
                                    break;
                            }
                        }
                    }
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTerminal" || e.Value.ToString() == "null")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            switch (_opr)
                            {
                                case "==":
                                    // IdTerminal follows the same nullable-int rule, including the
                                    // six comparison operators.
                                    int? tmpIdTerminal1 = (int?)_val;
                                    query = query.Where(r => r.IdTerminal == tmpIdTerminal1);
                                    break;
                                case "!=":
                                    int? tmpIdTerminal2 = (int?)_val;
                                    query = query.Where(r => r.IdTerminal != tmpIdTerminal2);
                                    break;
                                case "<":
                                    int? tmpIdTerminal3 = (int?)_val;
                                    query = query.Where(r => r.IdTerminal < tmpIdTerminal3);
                                    break;
                                case "<=":
                                    int? tmpIdTerminal4 = (int?)_val;
                                    query = query.Where(r => r.IdTerminal <= tmpIdTerminal4);
                                    break;
                                case ">":
                                    int? tmpIdTerminal5 = (int?)_val;
                                    query = query.Where(r => r.IdTerminal > tmpIdTerminal5);
                                    break;
                                case ">=":
                                    int? tmpIdTerminal6 = (int?)_val;
                                    query = query.Where(r => r.IdTerminal >= tmpIdTerminal6);
                                    break;
                            }
                        }
                    }
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Terminal" || e.Value.ToString() == "null")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            // Terminal text filters use the same Like conversion, so "%01" matches
                            // values ending in "01".
                            if (_opr == "Like")
                            {
                                string curStr = _val.ToString();
                                if (curStr.Right(1) == "%" && curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "Contains";
                                }
                                else if (curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "EndsWith";
                                }
                                else
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "StartsWith";
                                }
                                _val = curStr;
                            }
                            switch (_opr)
                            {
                                case "==":
                                    string tmpTerminal1 = (string)_val;
                                    query = query.Where(r => r.Terminal == tmpTerminal1);
                                    break;
                                case "!=":
                                    string tmpTerminal2 = (string)_val;
                                    query = query.Where(r => r.Terminal != tmpTerminal2);
                                    break;
                                case "Contains":
                                    string tmpTerminal7 = (string)_val;
                                    query = query.Where(r => r.Terminal.Contains(tmpTerminal7));
                                    break;
                                case "StartsWith":
                                    string tmpTerminal8 = (string)_val;
                                    query = query.Where(r => r.Terminal.StartsWith(tmpTerminal8));
                                    break;
                                case "EndsWith":
                                    string tmpTerminal9 = (string)_val;
                                    query = query.Where(r => r.Terminal.EndsWith(tmpTerminal9));
                                    break;
                            }
                        }
                    }
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Usuario" || e.Value.ToString() == "null")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            // Usuario text filters convert Like the same way before the switch.
                            if (_opr == "Like")
                            {
                                string curStr = _val.ToString();
                                if (curStr.Right(1) == "%" && curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "Contains";
                                }
                                else if (curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "EndsWith";
                                }
                                else
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "StartsWith";
                                }
                                _val = curStr;
                            }
                            switch (_opr)
                            {
                                case "==":
                                    string tmpUsuario1 = (string)_val;
                                    query = query.Where(r => r.Usuario == tmpUsuario1);
                                    break;
                                case "!=":
                                    string tmpUsuario2 = (string)_val;
                                    query = query.Where(r => r.Usuario != tmpUsuario2);
                                    break;
                                case "Contains":
                                    string tmpUsuario7 = (string)_val;
                                    query = query.Where(r => r.Usuario.Contains(tmpUsuario7));
                                    break;
                                case "StartsWith":
                                    string tmpUsuario8 = (string)_val;
                                    query = query.Where(r => r.Usuario.StartsWith(tmpUsuario8));
                                    break;
                                case "EndsWith":
                                    string tmpUsuario9 = (string)_val;
                                    query = query.Where(r => r.Usuario.EndsWith(tmpUsuario9));
                                    break;
                            }
                        }
                    }
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Hora" || e.Value.ToString() == "null")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            // Hora, like DataMovimentacao, supports only == and != on exact
                            // DateTime values.
                            switch (_opr)
                            {
                                case "==":
                                    var tmpHora1 = (DateTime?)_val;
                                    query = query.Where(r => r.Hora == tmpHora1);
                                    break;
                                case "!=":
                                    var tmpHora2 = (DateTime?)_val;
                                    query = query.Where(r => r.Hora != tmpHora2);
                                    break;
                            }
                        }
                    }
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Lancamento" || e.Value.ToString() == "null")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            // Lancamento uses the same string rules, so a Like value without %
                            // becomes StartsWith.
                            if (_opr == "Like")
                            {
                                string curStr = _val.ToString();
                                if (curStr.Right(1) == "%" && curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "Contains";
                                }
                                else if (curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "EndsWith";
                                }
                                else
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "StartsWith";
                                }
                                _val = curStr;
                            }
                            switch (_opr)
                            {
                                case "==":
                                    string tmpLancamento1 = (string)_val;
                                    query = query.Where(r => r.Lancamento == tmpLancamento1);
                                    break;
                                case "!=":
                                    string tmpLancamento2 = (string)_val;
                                    query = query.Where(r => r.Lancamento != tmpLancamento2);
                                    break;
                                case "Contains":
                                    string tmpLancamento7 = (string)_val;
                                    query = query.Where(r => r.Lancamento.Contains(tmpLancamento7));
                                    break;
                                case "StartsWith":
                                    string tmpLancamento8 = (string)_val;
                                    query = query.Where(r => r.Lancamento.StartsWith(tmpLancamento8));
                                    break;
                                case "EndsWith":
                                    string tmpLancamento9 = (string)_val;
                                    query = query.Where(r => r.Lancamento.EndsWith(tmpLancamento9));
                                    break;
                            }
                        }
                    }
                    foreach (var _exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Historico" || e.Value.ToString() == "null")))
                    {                   
                        _item = entitySearch.Expressions.IndexOf(_exp);
                        if (_item + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[_item + 1].Name == "Operator" && entitySearch.Expressions[_item + 2].Name == "Value")
                        {
                            _opr = entitySearch.Expressions[_item + 1].Value.ToString();
                            _val = entitySearch.Expressions[_item + 2].Value;
                            if (_val.IsNullOrEmpty()) continue;
                            // Historico is the last field handled; fields not listed in this
                            // method are never filtered here.
                            if (_opr == "Like")
                            {
                                string curStr = _val.ToString();
                                if (curStr.Right(1) == "%" && curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "Contains";
                                }
                                else if (curStr.Left(1) == "%")
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "EndsWith";
                                }
                                else
                                {
                                    curStr = curStr.Replace("%", "");
                                    _opr = "StartsWith";
                                }
                                _val = curStr;
                            }
                            switch (_opr)
                            {
                                case "==":
                                    string tmpHistorico1 = (string)_val;
                                    query = query.Where(r => r.Historico == tmpHistorico1);
                                    break;
                                case "!=":
                                    string tmpHistorico2 = (string)_val;
                                    query = query.Where(r => r.Historico != tmpHistorico2);
                                    break;
                                case "Contains":
                                    string tmpHistorico7 = (string)_val;
                                    query = query.Where(r => r.Historico.Contains(tmpHistorico7));
                                    break;
                                case "StartsWith":
                                    string tmpHistorico8 = (string)_val;
                                    query = query.Where(r => r.Historico.StartsWith(tmpHistorico8));
                                    break;
                                case "EndsWith":
                                    string tmpHistorico9 = (string)_val;
                                    query = query.Where(r => r.Historico.EndsWith(tmpHistorico9));
                                    break;
                            }
                        }
                    }
                }
            }
        }
        
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetPagedLjvAtendimentoPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Same search pipeline as GetLjvAtendimentoPgtoByEntitySearch, guarded under this
            // method's own operation name.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedLjvAtendimentoPgto")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            entitySearchList.AdjustExcludedFilters(this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvAtendimentoPgto), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityQueryWhereClause, parameters, orderBy);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var customFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!customFilter.IsNullOrEmpty()) entityQueryWhereClause = entityQueryWhereClause + (entityQueryWhereClause.IsNullOrEmpty() ? "" : " And ") + customFilter;
            }
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            // Returns the filtered query without running it; enumeration happens in the caller.
            IQueryable<LjvAtendimentoPgto> query = LjvAtendimentoPgto.OnSearchingReplacement(DbContext, entityQueryWhereClause, parameters, entitySearchList).Select(entity0 => entity0);
            return query;
        }
        
        [MovimentacoesCaixaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<MovimentacoesCaixa> GetPagedMovimentacoesCaixa(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            IQueryable<MovimentacoesCaixa> query = null;
            // Only the first parent of the filtered query supplies the returned children.
            LjvAtendimentoPgto parentEntity = this.GetPagedLjvAtendimentoPgto(serializedEntitySearch, skip, take, jEntitySearch).FirstOrDefault();
            if (!(parentEntity == null))
            {
                query = parentEntity.MovimentacoesCaixaList.AsQueryable();
            }
            return query;
        }
        
        [Ignore()]
        public int GetMovimentacoesCaixaCounting(string serializedEntitySearch) {
            // Returns 1 whatever search is passed.
            return 1;
        }
        
        [LjvAtendimentoPgtoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLjvAtendimentoPgto(LjvAtendimentoPgto entity) {
            // Guard under the update operation's name; a pass sets IsSecure for the rest of the
            // instance's life.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "UpdateLjvAtendimentoPgto")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Applies the update to the context with no original entity and no parent; nothing is
            // written until PersistChangeSet saves.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        
        [LjvAtendimentoPgtoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjvAtendimentoPgto(LjvAtendimentoPgto entity) {
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "InsertLjvAtendimentoPgto")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Inserts into the context in the same way; the key is refreshed in Submit after the
            // save.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
        
        [LjvAtendimentoPgtoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLjvAtendimentoPgto(LjvAtendimentoPgto entity) {
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "DeleteLjvAtendimentoPgto")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Marks the deletion in the context; the row goes only when PersistChangeSet saves and
            // Submit completes the scope.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
        
        [MovimentacoesCaixaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateMovimentacoesCaixa(MovimentacoesCaixa entity) {
            // The MovimentacoesCaixa change methods run only the authorization check and apply
            // nothing to the context. AdjustHierarchyForSaving has already set entries of this
            // type that lack association data to None.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "UpdateMovimentacoesCaixa")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MovimentacoesCaixaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }
        
        [MovimentacoesCaixaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertMovimentacoesCaixa(MovimentacoesCaixa entity) {
            // Same guard for inserts of this type; no context change follows.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "InsertMovimentacoesCaixa")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MovimentacoesCaixaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }
        
        [MovimentacoesCaixaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteMovimentacoesCaixa(MovimentacoesCaixa entity) {
            // Same guard for deletions of this type; no context change follows.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "DeleteMovimentacoesCaixa")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MovimentacoesCaixaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }
        
        [LjvAtendimentoPgtoAlteracaoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLjvAtendimentoPgtoAlteracao(LjvAtendimentoPgtoAlteracao entity) {
            // Guard for updates of alteration records, under this operation's own name.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "UpdateLjvAtendimentoPgtoAlteracao")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoAlteracaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Applied with the parent passed along unless the parent LjvAtendimentoPgto is itself
            // being deleted in this change set. A missing parent or a missing change set also lets
            // the update through.
            if (entity.LjvAtendimentoPgto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoPgto) != ChangeOperation.Delete)
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoPgto);
        }
        
        [LjvAtendimentoPgtoAlteracaoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjvAtendimentoPgtoAlteracao(LjvAtendimentoPgtoAlteracao entity) {
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "InsertLjvAtendimentoPgtoAlteracao")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoAlteracaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same parent rule for inserts: a new alteration under a parent being deleted in this
            // change set is not applied.
            if (entity.LjvAtendimentoPgto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoPgto) != ChangeOperation.Delete)
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoPgto);
        }
        
        [LjvAtendimentoPgtoAlteracaoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLjvAtendimentoPgtoAlteracao(LjvAtendimentoPgtoAlteracao entity) {
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "DeleteLjvAtendimentoPgtoAlteracao")))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoAlteracaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same parent rule for deletions: when the parent is deleted in the same change set,
            // this child deletion is not applied separately.
            if (entity.LjvAtendimentoPgto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoPgto) != ChangeOperation.Delete)
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoPgto);
        }
    }
}
