/*
 * Serves the LjvMetaCenario hierarchy (LjvMetaCenario, then LjvMetaPeriodo, LjvMetaValor and
 * LjvMetaVendedor beneath it in that order) as a domain service over a lazily created
 * BeltaroOperacional context. Reads turn a serialized EntitySearch list into an Entity SQL
 * condition with parameters, after pruning it by per-column excluded filters, and project the rows
 * into the service's entity types. The by-id, by-example and by-key helpers all feed into those
 * string-based queries. Writes go through Submit, which prunes child entries whose save is left to
 * the parent and may snapshot keys. The base class then runs the Insert/Update/Delete methods and
 * PersistChangeSet, whose TransactionScope Submit completes or disposes. Guarded methods stop
 * checking authorization once any check on the instance succeeds, and the context, current change
 * set, scope and key mappings are instance state shared by these calls.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Reflection;
    using System.Transactions;
    using Beltaro.Operacional.BM;
    using Beltaro.Business.Tools;
    
    
    [EnableClientAccessAttribute()]
    [DomainIdentifierAttribute("ProcessorOverviewCenarioMetaLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CenarioMetaLojaDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Makes Initialize run its body once per instance, so repeated calls from SaveEntities or
        /// SubmitData do not re-run base initialization or rebuild the authorization context.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// Read only when the DbContext getter creates the context; the constructors that take no
        /// string store an empty string here.
        /// </summary>
        private string connectionString;
        
        /// <summary>
        /// Static and shared by all instances. Resolution is tried on each access while the field
        /// is null: an exception from GetInstance is swallowed and leaves it null, so the next
        /// access tries again. Callers check IsNull and fall back to 0 or an empty array.
        /// </summary>
        [Ignore()]
        private static ISecurityHelper SecurityHelper {
            get {
                if ((_securityHelper == null)) {
                    try {
                        // The two strings are passed unchanged to ImplementationHelper to pick the
                        // implementation.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch {
                    }
                }
                return _securityHelper;
            }
        }
        private static ISecurityHelper _securityHelper;
        
        /// <summary>
        /// Reflects only the value computed when the DbContext getter creates the context; it reads
        /// false before DbContext is first touched and stays false when the context was handed in
        /// through a constructor, because the getter then never computes it.
        /// </summary>
        public bool HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }
        
        private bool _hasGpeconControl;
        
        /// <summary>
        /// On first access, creates the context from connectionString and Headers, raises the
        /// command timeout to 180 seconds and computes the control flag. A context supplied through
        /// a constructor skips all three steps, so its timeout is left as given.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext {
            get {
                if ((_dbContext == null)) {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)(_dbContext)).ObjectContext.CommandTimeout = 180;
                    // Control is on only when IdGpecon is positive and either the user is not
                    // multi-group or IdGpecon differs from IdBeltaro. For example, a multi-group
                    // user with IdGpecon 5 and IdBeltaro 5 gets false, while with IdGpecon 5 and
                    // IdBeltaro 7 the result is true.
                    _hasGpeconControl = 
                        ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro))
                                    && (_dbContext.IdGpecon > 0));
                }
                // Every later access returns the same context until Dispose.
                return _dbContext;
            }
        }
        
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Latches to true after the first successful authorization in any guarded method; from
        /// then on every guarded method on this instance skips its check. A caller may also set it
        /// to true before calling.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Forwarded to the context constructor and to each security helper call; may be null when
        /// built through the parameterless or string-only constructors.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[0];
        
        /// <summary>
        /// Returns the full assembly name of the assembly that declares BeltaroOperacional.
        /// </summary>
        public string GetModelAssemblyName() {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Reading this creates the context if it does not exist yet.
        /// </summary>
        public Database Database {
            get {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Chains to the three-argument constructor with an empty connection string and no context
        /// or headers.
        /// </summary>
        public CenarioMetaLojaDomainService()
            : this("", null, null) {
        }

        public CenarioMetaLojaDomainService(string connectionString)
            : this(connectionString, null, null) {
        }

        public CenarioMetaLojaDomainService(Dictionary<string, string> headers)
            : this("", null, headers) {
        }

        /// <summary>
        /// A context passed here is adopted as is and will be disposed by this service's Dispose.
        /// </summary>
        public CenarioMetaLojaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers) {
        }

        /// <summary>
        /// Only stores values; no database work happens until DbContext or GetEDM is first read.
        /// </summary>
        public CenarioMetaLojaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Same as the two-argument overload with key mapping turned on.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Submits a batch built by the caller and, when ctrlKeyMapping is true, returns one
        /// DataKeyMapping per entity that had a non-empty key before and after the save.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty batch returns null rather than an empty list, and nothing is initialized.
            if (changeSetEntries.Count == 0) { 
                return null;
            }
            this.Initialize();
            // The returned list is this field itself, so the next SaveEntities call clears the
            // list an earlier caller is still holding.
            _keyMappings.Clear();
            // The flag is read inside Submit and is switched back off after it, so it only affects
            // this batch.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet((IEnumerable<ChangeSetEntry>)changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        /// <summary>
        /// Counts by running Count on the query, so the count is computed in the database when the
        /// query is an Entity Framework query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }
        
        /// <summary>
        /// Only the first call takes effect; a context passed on a later call is ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// True only between the two assignments in SaveEntities; Submit records key snapshots only
        /// while it is set.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Filled by Submit after a successful save and cleared at the start of each SaveEntities
        /// call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        
        /// <summary>
        /// Returns the change set stored by the last Submit after hierarchy adjustment, so child
        /// entries removed there are absent; null before any Submit.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }
        
        /// <summary>
        /// Checks the field rather than the property, so when no context has been created nothing
        /// is saved and the method still returns true.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges() {
            try {
                if ((_dbContext != null)) {
                    _dbContext.SaveChanges();
                }
            }
            catch (Exception e) {
                // Every save failure is rethrown as DomainException with a message built by
                // GetCompleteMessage from the given prefix; the original exception is not
                // attached.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        
        /// <summary>
        /// Disposes the context whether it was created here or handed in through a constructor.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((_dbContext != null)) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Returns the same lazily created context as DbContext.
        /// </summary>
        [Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM() {
            return this.DbContext;
        }
        
        /// <summary>
        /// Applies one entity's change to the context with no parent entity; nothing is saved until
        /// InvokeSaveChanges or Submit.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be resolved or returns no value.
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers).GetValueOrDefault(0);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be resolved or returns no value.
        /// </summary>
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers).GetValueOrDefault(0);
        }
        
        /// <summary>
        /// Returns an empty array when the helper could not be resolved or returns null, so callers
        /// never see null.
        /// </summary>
        private int[] CurrentIdFiliais() {
            if (SecurityHelper.IsNull()) return new int[0];
            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
        }

        /// <summary>
        /// Wraps a single entity change in a one-entry change set and runs it through Submit.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            var ces = new[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {
                    HasMemberChanges = true
                }
            };
            // A null context falls back to the parameterless Initialize.
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(ces));
        }

        /// <summary>
        /// Batch form of SubmitData; entry ids follow list position, 0 to Count-1.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0) return;
            var ces = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++) {
                // Same by-name mapping from ChangeOperation to DomainOperation as the
                // single-entity form, with HasMemberChanges set on every entry.
                ces.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) {
                    HasMemberChanges = true
                });
            }
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(ces));
        }
        
        /// <summary>
        /// Saves whatever AddCustomChanges applied, without the TransactionScope that
        /// PersistChangeSet opens.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges() {
            this.InvokeSaveChanges();
        }
        
        /// <summary>
        /// Always returns true, so the early return in Submit is never taken.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        
        /// <summary>
        /// Runs before base.Submit, so each LjvMetaCenario hook sees the entity before it is
        /// applied and saved. It receives this service and the entity's operation; entries of other
        /// types get no hook here.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario)) {
                ((Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario)(changeSetEntry.Entity)).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }
        
        private void SaveMedia(ChangeSet changeSet) {
            foreach (var changeSetEntry in changeSet.ChangeSetEntries) {
            }
        }
        
        /// <summary>
        /// Runs only after the transaction scope has been completed and disposed and only when the
        /// set has no errors. It calls the hook on LjvMetaPeriodo entries alone.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo)) {
                ((Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo)(changeSetEntry.Entity)).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }
        
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        
        private void OnTransactedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Prunes a change set before saving. An entry qualifies only when its runtime type name
        /// matches exactly, so a derived type with another name is left alone, and when both
        /// association collections are null.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            bool hasChanges = false;
            // Removing association-key fake changes
            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario && e.Entity.GetType().Name == "LjvMetaCenario" && e.Associations == null && e.OriginalAssociations == null).ToList()) {
                // The scenario's own method receives the entry and the whole set and decides what
                // to change; its boolean result only feeds hasChanges.
                if (((Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario)(changeSetEntry.Entity)).AdjustHierarchyForSaving(changeSetEntry, changeSet)) {
                    if (!hasChanges) hasChanges = true;
                }
            }
            // Removing operation when save is handled by parent
            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo && e.Entity.GetType().Name == "LjvMetaPeriodo" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList()) {
                changeSetEntry.Operation = DomainOperation.None;
                if (!hasChanges) hasChanges = true;
            }
            // Removing operation when save is handled by parent
            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor && e.Entity.GetType().Name == "LjvMetaValor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList()) {
                changeSetEntry.Operation = DomainOperation.None;
                if (!hasChanges) hasChanges = true;
            }
            // Removing operation when save is handled by parent
            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor && e.Entity.GetType().Name == "LjvMetaVendedor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList()) {
                changeSetEntry.Operation = DomainOperation.None;
                if (!hasChanges) hasChanges = true;
            }
            // The set is rebuilt only when something changed, dropping every entry whose operation
            // is None, including ones that were None before; otherwise the original set is
            // returned untouched.
            if (hasChanges)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            var newChangeSet = changeSet;
            return newChangeSet;
        }
        
        /// <summary>
        /// Order matters here: prune, validate, snapshot keys, run the saving hooks, run the base
        /// pipeline, map keys, commit, clean up, then run the saved hooks.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            var success = false;
            try {
                // Both the local variable and currentChangeSet get the pruned set, so base.Submit,
                // the later loops and GetChangeSet all see the same entries.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) {
                    return false;
                }
                // Maps each entity to its key string captured before saving; for an insert this is
                // the temporary key later reported as TempValue.
                var sucessEntries = new Dictionary<object, object>();
                if (_controlKeyMapping) {
                    foreach (var entry in changeSet.ChangeSetEntries) {
                        // Reads the entity type's key properties; a type without any falls back to
                        // a single property named EntityUniqueKey.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so keys 3 and 7 on a two-part key give
                        // "3:::7" and a single key of -1 gives "-1".
                        var entryUniqueKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // An empty key string is skipped and that entity gets no mapping. An
                        // entity that compares equal to one already added makes Add throw, which
                        // surfaces as a DomainException.
                        if (!entryUniqueKey.IsNullOrEmpty()) sucessEntries.Add(entry.Entity, entryUniqueKey);
                    }
                }
                // The key snapshot above is taken before these hooks, so key changes a hook makes
                // show up only on the saved side of the mapping.
                this.OnSavingChanges(changeSet);
                // The base pipeline runs the Insert, Update and Delete methods below for each
                // entry and then calls PersistChangeSet, which opens the transaction scope and
                // saves.
                success = base.Submit(changeSet);
                // Key refresh, mapping and commit happen only when no entry reported an error.
                if (!(changeSet.HasError)) {
                    foreach (var entry in changeSet.ChangeSetEntries) {
                        // Inserted entities refresh their keys first, so the key read just after
                        // reflects the state after RefreshKeys.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        // Only entities snapshotted before the save get a mapping.
                        if (_controlKeyMapping && sucessEntries.ContainsKey(entry.Entity)) {
                            var entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            var entryUniqueKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!entryUniqueKey.IsNullOrEmpty()) {
                                // RealValue is null for a delete and the current key otherwise;
                                // TempValue is the pre-save key for an insert and the current key
                                // otherwise. An insert snapshotted as "-1" and read as "42" after
                                // refresh gives TempValue "-1" and RealValue "42".
                                _keyMappings.Add(new Beltaro.Data.DataKeyMapping {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entryUniqueKey),
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? sucessEntries[entry.Entity] as string : entryUniqueKey)
                                });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // The scope is null when PersistChangeSet skipped it, and also when the base
                    // pipeline stopped before reaching PersistChangeSet.
                    if (this.transactionScope != null) this.transactionScope.Complete();
                }
            }
            catch (Exception ex) {
                // Every exception, DomainException included, is rewrapped with its message and its
                // own inner exception; the caught exception itself is not attached.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                // Runs on every path. A scope disposed without Complete, because the set had
                // errors or something threw, rolls its work back.
                if ((this.transactionScope != null)) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // These hooks run after the transaction has ended, so their effects are not part of
            // it.
            if (!(changeSet.HasError)) {
                this.OnSavedChanges(changeSet);
                this.SaveMedia(changeSet);
            }
            // Reports the base pipeline's result even when HasError is true.
            return success;
        }
        
        /// <summary>
        /// Holds the pruned set from the last Submit for GetChangeSet.
        /// </summary>
        private System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Opened in PersistChangeSet and completed or disposed and reset to null in Submit.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;
        
        /// <summary>
        /// Called by the base pipeline after the entry methods have applied their changes to the
        /// context.
        /// </summary>
        protected override bool PersistChangeSet() {
            // No scope is opened when the context's provider name is the string SQLite; otherwise
            // a Required scope at ReadCommitted joins an ambient transaction if one exists, or
            // starts one.
            this.transactionScope = (GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted }));
            OnTransactingChanges(base.ChangeSet);
            // InvokeSaveChanges returns true or throws, so this method never reports false.
            var success = this.InvokeSaveChanges();
            return success;
        }
        
        /// <summary>
        /// No property filter and no search, so the condition falls back to "true" and every
        /// LJV_LOJA row is projected.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Builds a lookup query over LJV_LOJA from an optional single-property filter plus an
        /// optional serialized search, and returns it unexecuted.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Without a serialized search, a new one aimed at the LJV_LOJA entity is created.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            // The entity name is forced so that field replacement below maps against
            // LookUpLjvLoja.
            entitySearch.EntityName = "LookUpLjvLoja";
            // The value is deserialized only when both the property name and the serialized value
            // are non-empty.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty()) {
                // A Condition "&&" is inserted only when earlier expressions exist, so the new
                // triple joins them with AND.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" becomes a Like comparison; for example "%Centro%"
                // gives Field, Like, "%Centro%", while 5 or "Centro" gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            // With no expressions, no condition or parameters are built and the query falls back
            // to "true".
            if (entitySearch.Expressions.Count > 0) {
                var edmEntityNames = new List<EntitySearch>() { entitySearch };
                // Maps the property names in the search to the data keys of LookUpLjvLoja before
                // the Entity SQL condition is generated.
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(edmEntityNames, typeof(LookUpLjvLoja));
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref condition, parameters);
            }
            if (condition.IsNullOrEmpty()) condition = "true";
            // The string condition and its ObjectParameters are applied as a dynamic Where, then
            // each row is projected into the four lookup fields.
            var query = this.DbContext.LJV_LOJA.Where(condition, parameters.ToArray()).Select(
                entity => new LookUpLjvLoja {
                    CodLoja = entity.COD_LOJA,
                    DescLoja = entity.DESC_LOJA,
                    IdLoja = entity.ID_LOJA,
                    Inativo = entity.INATIVO
                });
            return query;
        }
        
        /// <summary>
        /// Delegates to EntityFilterHelper with this service's context.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        
        /// <summary>
        /// Serializes GetMetaDataObject's result with the ParentComposition suffix kept.
        /// </summary>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
        
        /// <summary>
        /// Builds entries for the named type and, for the scenario, all of its descendants.
        /// entityName must be a full type name; an unknown name returns an empty list.
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            var metaData = new List<BeltaroEntityReferenceInfo>();
            // The scenario name matches this block and all three below, giving four entries; each
            // child name matches only its own block.
            if (entityName.InList(new[] {
                "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario"})) {
                metaData.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LjvMetaCenario",
                    NameSpace = "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvMetaCenario",
                    ClearMethodName = "ClearLjvMetaCenario",
                    QueryMethodName = "GetPagedLjvMetaCenario",
                    CountingMethodName = "GetLjvMetaCenarioCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario").GetFunctionalPoints(false, forceAll)
                });
            }
            // With removeParentComposition false, names gain the ParentComposition suffix:
            // ClassName becomes "LjvMetaPeriodoParentComposition" and CountingMethodName
            // "GetLjvMetaPeriodoParentCompositionCounting". EdmEntityName is still read from the
            // unsuffixed type, while Properties come from the suffixed one.
            if (entityName.InList(new[] {
                "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario",
                "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo"})) {
                // Type.GetType is given namespace-qualified names with no assembly, so these types
                // must be found in the calling assembly or mscorlib; a null result would make the
                // chained call throw.
                metaData.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LjvMetaPeriodo" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja",
                    HasQuickSearch = false,
                    ParentClassName = "LjvMetaCenario",
                    DisplayName = "LjvMetaPeriodo",
                    ClearMethodName = "ClearLjvMetaPeriodo" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvMetaPeriodo" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvMetaPeriodo" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList(new[] {
                "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario",
                "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor"})) {
                metaData.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LjvMetaValor" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja",
                    HasQuickSearch = false,
                    ParentClassName = "LjvMetaPeriodo",
                    DisplayName = "Distribuição da Meta",
                    ClearMethodName = "ClearLjvMetaValor" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvMetaValor" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvMetaValor" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList(new[] {
                "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario",
                "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor"})) {
                metaData.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LjvMetaVendedor" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja",
                    HasQuickSearch = false,
                    ParentClassName = "LjvMetaValor",
                    DisplayName = "LjvMetaVendedor",
                    ClearMethodName = "ClearLjvMetaVendedor" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvMetaVendedor" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvMetaVendedor" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
            // For "...LjvMetaValor" with removeParentComposition true, the list holds one entry
            // with ClassName "LjvMetaValor", ParentClassName "LjvMetaPeriodo" and QueryMethodName
            // "GetPagedLjvMetaValor".
            return metaData;
        }
        
        /// <summary>
        /// Returns a two-element array: a fixed key and the text of an embedded resource read from
        /// the executing assembly, with erp choosing which pair.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp) { 
            if ((erp)) { 
                return new string[] { "OperacionalLojaMeta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else { 
                return new string[] { "OperacionalLojaMeta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }
        
        /// <summary>
        /// Same shape as GetClientDomains: a fixed key followed by the embedded resource's text,
        /// with erp choosing which pair.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp) { 
            if ((erp)) { 
                return new string[] { "OperacionalLojaMeta_CenarioMetaLojaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.CenarioMetaLojaClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else { 
                return new string[] { "OperacionalLojaMeta_cenarioMetaLojaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.cenarioMetaLojaService.res", Assembly.GetExecutingAssembly()) };
            }
        }
        
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp) { 
            if ((erp)) { 
                var resources = new List<string>();
                return resources.ToArray();
            }
            else { 
                var resources = new List<string>();
                return resources.ToArray();
            }
        }
        
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) { 
            if ((erp)) { 
                var resources = new List<string>();
                return resources.ToArray();
            }
            else { 
                var resources = new List<string>();
                return resources.ToArray();
            }
        }
        
        /// <summary>
        /// Returns one blank scenario that holds one period, which holds one value, which holds one
        /// seller, giving a template one item deep at each level.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario> ClearLjvMetaCenario() {
            List<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario> entities = new List<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario>();
            entities.Add(new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario(false));
            entities[0].LjvMetaPeriodoList = new List<LjvMetaPeriodo>();
            ((List<LjvMetaPeriodo>)(entities[0].LjvMetaPeriodoList)).Add(new LjvMetaPeriodo(false));
            ((List<LjvMetaPeriodo>)(entities[0].LjvMetaPeriodoList))[0].LjvMetaValorList = new List<LjvMetaValor>();
            ((List<LjvMetaValor>)(((List<LjvMetaPeriodo>)(entities[0].LjvMetaPeriodoList))[0].LjvMetaValorList)).Add(new LjvMetaValor());
            ((List<LjvMetaValor>)(((List<LjvMetaPeriodo>)(entities[0].LjvMetaPeriodoList))[0].LjvMetaValorList))[0].LjvMetaVendedorList = new List<LjvMetaVendedor>();
            ((List<LjvMetaVendedor>)(((List<LjvMetaValor>)(((List<LjvMetaPeriodo>)(entities[0].LjvMetaPeriodoList))[0].LjvMetaValorList))[0].LjvMetaVendedorList)).Add(new LjvMetaVendedor());
            return entities;
        }

        /// <summary>
        /// Blank period template with one value and one seller beneath it.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo> ClearLjvMetaPeriodo() {
            List<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo> entities = new List<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo>();
            entities.Add(new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo(false));
            entities[0].LjvMetaValorList = new List<LjvMetaValor>();
            ((List<LjvMetaValor>)(entities[0].LjvMetaValorList)).Add(new LjvMetaValor());
            ((List<LjvMetaValor>)(entities[0].LjvMetaValorList))[0].LjvMetaVendedorList = new List<LjvMetaVendedor>();
            ((List<LjvMetaVendedor>)(((List<LjvMetaValor>)(entities[0].LjvMetaValorList))[0].LjvMetaVendedorList)).Add(new LjvMetaVendedor());
            return entities;
        }

        /// <summary>
        /// Blank value template with one seller beneath it.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor> ClearLjvMetaValor() {
            List<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor> entities = new List<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor>();
            entities.Add(new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor());
            entities[0].LjvMetaVendedorList = new List<LjvMetaVendedor>();
            ((List<LjvMetaVendedor>)(entities[0].LjvMetaVendedorList)).Add(new LjvMetaVendedor());
            return entities;
        }

        /// <summary>
        /// Single blank seller; this level has no children.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor> ClearLjvMetaVendedor() {
            List<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor> entities = new List<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor>();
            entities.Add(new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor());
            return entities;
        }
        
        /// <summary>
        /// Returns every scenario row through the projection, with no search and no ordering.
        /// </summary>
        [LjvMetaCenarioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario> GetLjvMetaCenarioNoAssociations() {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenarioQueryCustomAuthorizationAutoAttribute();
            // Skips the check once IsSecure is set. Otherwise it checks when there is no
            // authorization context, or when the current operation is not this method's own, as
            // happens when one service method calls another.
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvMetaCenarioNoAssociations")) {
                    var autho = secureAttribute.Authorize(this);
                    // A denial throws DomainException with the attribute's message; IsSecure then
                    // stays false, so the next guarded call checks again.
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Joins the related TBC_GRUPO_ECONOMICO row through navigation. Casting its id to int?
            // lets a scenario without that row project a null IdGpecon instead of failing to
            // materialize.
            var entities = DbContext.LJV_META_CENARIO
                .Select(entity0 => new  {
                    entity0, 
                    entity0Al1 = entity0.TBC_GRUPO_ECONOMICO})
                .Select(joined => new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario {
                    DataCadastro = joined.entity0.DATA_CADASTRO, 
                    DescCenario = joined.entity0.DESC_CENARIO, 
                    IdGpecon = ((System.Nullable<int>)(joined.entity0Al1.ID_GPECON)), 
                    IdMetaCenario = joined.entity0.ID_META_CENARIO, 
                    IndicaPrincipal = joined.entity0.INDICA_PRINCIPAL, 
                    LxStatusCenario = joined.entity0.LX_STATUS_CENARIO, 
                    LxStatusCenarioName = (joined.entity0.LX_STATUS_CENARIO == 2 ? "Ativo" : (joined.entity0.LX_STATUS_CENARIO == 1 ? "Em Elaboração" : (joined.entity0.LX_STATUS_CENARIO == 3 ? "Inativo" : ""))), 
                    ObsCenario = joined.entity0.OBS_CENARIO});
            // The entity's OnSearching hook may replace the query by ref; here it gets true and a
            // null search list.
            Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario.OnSearching(ref entities, true, null);
            return entities;
        }
        
        /// <summary>
        /// Builds a list of "Entity|Property" and "Entity|TABLE.COLUMN" strings that
        /// AdjustExcludedFilters uses to strip search expressions for columns the context reports
        /// as having filtering disabled.
        /// </summary>
        private List<string> GetExcludedFilters() {
            var excludedFilters = new List<string>();
            // Each call reads the context's disabled list for this table afresh, which creates the
            // context if needed.
            var LJV_META_CENARIO_filteringDisabledList = this.GetEDM().GetFilteringDisabledList("LJV_META_CENARIO");
            // For example, a list containing "LJV_META_CENARIO.OBS_CENARIO" adds
            // "LjvMetaCenario|ObsCenario" and "LjvMetaCenario|LJV_META_CENARIO.OBS_CENARIO";
            // columns not checked below add nothing.
            if (LJV_META_CENARIO_filteringDisabledList.Length != 0) {
                if (LJV_META_CENARIO_filteringDisabledList.Contains("LJV_META_CENARIO.DATA_CADASTRO")) {
                    excludedFilters.Add("LjvMetaCenario|DataCadastro");
                    excludedFilters.Add("LjvMetaCenario|LJV_META_CENARIO.DATA_CADASTRO");
                }
                if (LJV_META_CENARIO_filteringDisabledList.Contains("LJV_META_CENARIO.DESC_CENARIO")) {
                    excludedFilters.Add("LjvMetaCenario|DescCenario");
                    excludedFilters.Add("LjvMetaCenario|LJV_META_CENARIO.DESC_CENARIO");
                }
                if (LJV_META_CENARIO_filteringDisabledList.Contains("LJV_META_CENARIO.ID_META_CENARIO")) {
                    excludedFilters.Add("LjvMetaCenario|IdMetaCenario");
                    excludedFilters.Add("LjvMetaCenario|LJV_META_CENARIO.ID_META_CENARIO");
                }
                if (LJV_META_CENARIO_filteringDisabledList.Contains("LJV_META_CENARIO.INDICA_PRINCIPAL")) {
                    excludedFilters.Add("LjvMetaCenario|IndicaPrincipal");
                    excludedFilters.Add("LjvMetaCenario|LJV_META_CENARIO.INDICA_PRINCIPAL");
                }
                if (LJV_META_CENARIO_filteringDisabledList.Contains("LJV_META_CENARIO.LX_STATUS_CENARIO")) {
                    excludedFilters.Add("LjvMetaCenario|LxStatusCenario");
                    excludedFilters.Add("LjvMetaCenario|LJV_META_CENARIO.LX_STATUS_CENARIO");
                }
                if (LJV_META_CENARIO_filteringDisabledList.Contains("LJV_META_CENARIO.OBS_CENARIO")) {
                    excludedFilters.Add("LjvMetaCenario|ObsCenario");
                    excludedFilters.Add("LjvMetaCenario|LJV_META_CENARIO.OBS_CENARIO");
                }
            }
            // These six LjvMetaPeriodo entries are added on every call, whatever the disabled list
            // holds; DataGeracaoInicialOriginal and null are the same field names that
            // SetLjvMetaPeriodoBusinessFilter looks for.
            excludedFilters.Add("LjvMetaPeriodo|ValorDistribuir");
            excludedFilters.Add("LjvMetaPeriodo|0");
            excludedFilters.Add("LjvMetaPeriodo|NaoRedistribuir");
            excludedFilters.Add("LjvMetaPeriodo|true");
            excludedFilters.Add("LjvMetaPeriodo|DataGeracaoInicialOriginal");
            excludedFilters.Add("LjvMetaPeriodo|null");
            // The period, value and seller tables follow the same pattern: each disabled column
            // adds its property-name form and its TABLE.COLUMN form.
            var LJV_META_PERIODO_filteringDisabledList = this.GetEDM().GetFilteringDisabledList("LJV_META_PERIODO");
            if (LJV_META_PERIODO_filteringDisabledList.Length != 0) {
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.DATA_GERACAO_FINAL")) {
                    excludedFilters.Add("LjvMetaPeriodo|DataGeracaoFinal");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.DATA_GERACAO_FINAL");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.DATA_GERACAO_INICIAL")) {
                    excludedFilters.Add("LjvMetaPeriodo|DataGeracaoInicial");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.DATA_GERACAO_INICIAL");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.DATA_PROCESSAMENTO")) {
                    excludedFilters.Add("LjvMetaPeriodo|DataProcessamento");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.DATA_PROCESSAMENTO");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.DESC_META_PERIODO")) {
                    excludedFilters.Add("LjvMetaPeriodo|DescMetaPeriodo");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.DESC_META_PERIODO");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.ID_META_PERIODO")) {
                    excludedFilters.Add("LjvMetaPeriodo|IdMetaPeriodo");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.ID_META_PERIODO");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE")) {
                    excludedFilters.Add("LjvMetaPeriodo|PorcReceitaFidelidade");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE")) {
                    excludedFilters.Add("LjvMetaPeriodo|PorcResgateFidelidade");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.QTDE_ITEM_TICKET")) {
                    excludedFilters.Add("LjvMetaPeriodo|QtdeItemTicket");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.QTDE_ITEM_TICKET");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.QTDE_TICKET")) {
                    excludedFilters.Add("LjvMetaPeriodo|QtdeTicket");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.QTDE_TICKET");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.RATEIO_D1")) {
                    excludedFilters.Add("LjvMetaPeriodo|RateioD1");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D1");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.RATEIO_D2")) {
                    excludedFilters.Add("LjvMetaPeriodo|RateioD2");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D2");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.RATEIO_D3")) {
                    excludedFilters.Add("LjvMetaPeriodo|RateioD3");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D3");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.RATEIO_D4")) {
                    excludedFilters.Add("LjvMetaPeriodo|RateioD4");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D4");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.RATEIO_D5")) {
                    excludedFilters.Add("LjvMetaPeriodo|RateioD5");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D5");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.RATEIO_D6")) {
                    excludedFilters.Add("LjvMetaPeriodo|RateioD6");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D6");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.RATEIO_D7")) {
                    excludedFilters.Add("LjvMetaPeriodo|RateioD7");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D7");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.VALOR_MEDIO_TICKET")) {
                    excludedFilters.Add("LjvMetaPeriodo|ValorMedioTicket");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.VALOR_MEDIO_TICKET");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.VALOR_TOTAL")) {
                    excludedFilters.Add("LjvMetaPeriodo|ValorTotal");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.VALOR_TOTAL");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.VOLUME")) {
                    excludedFilters.Add("LjvMetaPeriodo|Volume");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.VOLUME");
                }
                if (LJV_META_PERIODO_filteringDisabledList.Contains("LJV_META_PERIODO.INDICA_NAO_DISTRIBUIR")) {
                    excludedFilters.Add("LjvMetaPeriodo|IndicaNaoDistribuir");
                    excludedFilters.Add("LjvMetaPeriodo|LJV_META_PERIODO.INDICA_NAO_DISTRIBUIR");
                }
            }
            // Same pairing for LJV_META_VALOR columns, added under the LjvMetaValor prefix.
            var LJV_META_VALOR_filteringDisabledList = this.GetEDM().GetFilteringDisabledList("LJV_META_VALOR");
            if (LJV_META_VALOR_filteringDisabledList.Length != 0) {
                if (LJV_META_VALOR_filteringDisabledList.Contains("LJV_META_VALOR.DATA_META")) {
                    excludedFilters.Add("LjvMetaValor|DataMeta");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.DATA_META");
                }
                if (LJV_META_VALOR_filteringDisabledList.Contains("LJV_META_VALOR.ID_META_VALOR")) {
                    excludedFilters.Add("LjvMetaValor|IdMetaValor");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.ID_META_VALOR");
                }
                if (LJV_META_VALOR_filteringDisabledList.Contains("LJV_META_VALOR.PORC_RECEITA_FIDELIDADE")) {
                    excludedFilters.Add("LjvMetaValor|PorcReceitaFidelidade");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.PORC_RECEITA_FIDELIDADE");
                }
                if (LJV_META_VALOR_filteringDisabledList.Contains("LJV_META_VALOR.PORC_RESGATE_FIDELIDADE")) {
                    excludedFilters.Add("LjvMetaValor|PorcResgateFidelidade");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.PORC_RESGATE_FIDELIDADE");
                }
                if (LJV_META_VALOR_filteringDisabledList.Contains("LJV_META_VALOR.QTDE_ITEM_TICKET")) {
                    excludedFilters.Add("LjvMetaValor|QtdeItemTicket");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.QTDE_ITEM_TICKET");
                }
                if (LJV_META_VALOR_filteringDisabledList.Contains("LJV_META_VALOR.QTDE_TICKET")) {
                    excludedFilters.Add("LjvMetaValor|QtdeTicket");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.QTDE_TICKET");
                }
                if (LJV_META_VALOR_filteringDisabledList.Contains("LJV_META_VALOR.VALOR_MEDIO_TICKET")) {
                    excludedFilters.Add("LjvMetaValor|ValorMedioTicket");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.VALOR_MEDIO_TICKET");
                }
                if (LJV_META_VALOR_filteringDisabledList.Contains("LJV_META_VALOR.VALOR_TOTAL")) {
                    excludedFilters.Add("LjvMetaValor|ValorTotal");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.VALOR_TOTAL");
                }
                if (LJV_META_VALOR_filteringDisabledList.Contains("LJV_META_VALOR.VOLUME")) {
                    excludedFilters.Add("LjvMetaValor|Volume");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.VOLUME");
                }
                if (LJV_META_VALOR_filteringDisabledList.Contains("LJV_META_VALOR.PORC_VALOR_DATA")) {
                    excludedFilters.Add("LjvMetaValor|PorcValorData");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.PORC_VALOR_DATA");
                }
            }
            // Same pairing for LJV_META_VENDEDOR columns, added under the LjvMetaVendedor prefix.
            var LJV_META_VENDEDOR_filteringDisabledList = this.GetEDM().GetFilteringDisabledList("LJV_META_VENDEDOR");
            if (LJV_META_VENDEDOR_filteringDisabledList.Length != 0) {
                if (LJV_META_VENDEDOR_filteringDisabledList.Contains("LJV_META_VENDEDOR.ID_META_VENDEDOR")) {
                    excludedFilters.Add("LjvMetaVendedor|IdMetaVendedor");
                    excludedFilters.Add("LjvMetaVendedor|LJV_META_VENDEDOR.ID_META_VENDEDOR");
                }
                if (LJV_META_VENDEDOR_filteringDisabledList.Contains("LJV_META_VENDEDOR.PORC_PARTICIPACAO")) {
                    excludedFilters.Add("LjvMetaVendedor|PorcParticipacao");
                    excludedFilters.Add("LjvMetaVendedor|LJV_META_VENDEDOR.PORC_PARTICIPACAO");
                }
            }
            // The list may hold duplicates only if the context's disabled lists repeat a column;
            // it is never empty, because of the six fixed entries.
            return excludedFilters;
        }
        
        /// <summary>
        /// Stores a serialized search definition in the web cache under the Guid's string form, so
        /// the ById methods can run it later by id alone.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        
        /// <summary>
        /// Removes the cached definition; later ById calls with this id then get a null definition.
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario> GetLjvMetaCenarioByEntitySearchId(Guid entitySearchId) {
            // A missing or non-string cache entry becomes null through the as cast, and null is
            // passed on as the serialized search.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvMetaCenarioByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo> GetLjvMetaPeriodoByEntitySearchId(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvMetaPeriodoByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor> GetLjvMetaValorByEntitySearchId(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvMetaValorByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor> GetLjvMetaVendedorByEntitySearchId(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvMetaVendedorByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// With a null definition from the cache, the search list is empty and the query falls back
        /// to the "true" condition, returning every scenario the caller is allowed to read.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario> GetLjvMetaCenarioByEntitySearchIdNoAssociations(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvMetaCenarioByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo> GetLjvMetaPeriodoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvMetaPeriodoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor> GetLjvMetaValorByEntitySearchIdNoAssociations(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvMetaValorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor> GetLjvMetaVendedorByEntitySearchIdNoAssociations(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvMetaVendedorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Turns the example entity's values into a search list, serializes it and hands it to the
        /// string-based query, so the search makes a full serialization round trip.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario> GetLjvMetaCenarioByExample(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjvMetaCenarioByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo> GetLjvMetaPeriodoByExample(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjvMetaPeriodoByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor> GetLjvMetaValorByExample(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjvMetaValorByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor> GetLjvMetaVendedorByExample(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjvMetaVendedorByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Same round trip, ending in the query that projects the scenario without associations.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario> GetLjvMetaCenarioByExampleNoAssociations(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjvMetaCenarioByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo> GetLjvMetaPeriodoByExampleNoAssociations(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjvMetaPeriodoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor> GetLjvMetaValorByExampleNoAssociations(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjvMetaValorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor> GetLjvMetaVendedorByExampleNoAssociations(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjvMetaVendedorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Builds a Field IdMetaCenario, Operator "==", Value triple. The query goes through the
        /// guarded search method, so authorization and excluded filters apply, and the first row
        /// found or null is returned.
        /// </summary>
        [Ignore()]
        public Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario GetLjvMetaCenarioByKey(int idMetaCenario) {
            var entitySearch = new List<EntitySearch>();
            entitySearch.Add(new EntitySearch("LjvMetaCenario"));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaCenario"));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The id is stored as an object value and serialized with the search, then read back
            // on the other side.
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMetaCenario));
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault runs the query at once, unlike the IQueryable methods, and returns
            // null when no row matches.
            return GetLjvMetaCenarioByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Same key lookup for periods, by IdMetaPeriodo.
        /// </summary>
        [Ignore()]
        public Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo GetLjvMetaPeriodoByKey(int idMetaPeriodo) {
            var entitySearch = new List<EntitySearch>();
            entitySearch.Add(new EntitySearch("LjvMetaPeriodo"));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaPeriodo"));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMetaPeriodo));
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvMetaPeriodoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        [Ignore()]
        public Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor GetLjvMetaValorByKey(int idMetaValor) {
            var entitySearch = new List<EntitySearch>();
            entitySearch.Add(new EntitySearch("LjvMetaValor"));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaValor"));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMetaValor));
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvMetaValorByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// The seller key is a long, while the other three levels use int keys.
        /// </summary>
        [Ignore()]
        public Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor GetLjvMetaVendedorByKey(long idMetaVendedor) {
            var entitySearch = new List<EntitySearch>();
            entitySearch.Add(new EntitySearch("LjvMetaVendedor"));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaVendedor"));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch[0].Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMetaVendedor));
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvMetaVendedorByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Runs a filtered scenario query. The serialized search is deserialized, pruned by the
        /// excluded filters and mapped to data keys, then converted into an Entity SQL condition
        /// with parameters, and an optional jEntitySearch condition is ANDed on.
        /// </summary>
        [LjvMetaCenarioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario> GetLjvMetaCenarioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenarioQueryCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvMetaCenarioByEntitySearchNoAssociations")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // A null or empty string yields an empty search list rather than an error.
            List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Runs before field replacement, so expressions for excluded columns are gone before
            // any condition is generated.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var edmEntityNames = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario));
            // Appends the generated condition text to condition and its values to parameters; the
            // empty fourth argument is passed unchanged.
            DbContextExtensions.GetEntityQueryExpression(edmEntityNames, ref condition, parameters, "");
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The jEntitySearch condition is converted with the same parameters list, so its
                // parameters sit after those already added.
                var jEntitySearchCondition = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Conditions A and B combine to "A And B"; if A is empty the result is just B, and
                // an empty B leaves A unchanged.
                if (!jEntitySearchCondition.IsNullOrEmpty()) condition = condition + (condition.IsNullOrEmpty() ? "" : " And ") + jEntitySearchCondition;
            }
            // With no filters at all, the literal condition "true" makes the dynamic Where keep
            // every row.
            if (condition.IsNullOrEmpty()) condition = "true";
            var entities = DbContext.LJV_META_CENARIO.Where(condition, parameters.ToArray())
                .Select(entity0 => new  {
                    entity0, 
                    entity0Al1 = entity0.TBC_GRUPO_ECONOMICO})
                .Select(joined => new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario {
                    DataCadastro = joined.entity0.DATA_CADASTRO, 
                    DescCenario = joined.entity0.DESC_CENARIO, 
                    IdGpecon = ((System.Nullable<int>)(joined.entity0Al1.ID_GPECON)), 
                    IdMetaCenario = joined.entity0.ID_META_CENARIO, 
                    IndicaPrincipal = joined.entity0.INDICA_PRINCIPAL, 
                    LxStatusCenario = joined.entity0.LX_STATUS_CENARIO, 
                    LxStatusCenarioName = (joined.entity0.LX_STATUS_CENARIO == 2 ? "Ativo" : (joined.entity0.LX_STATUS_CENARIO == 1 ? "Em Elaboração" : (joined.entity0.LX_STATUS_CENARIO == 3 ? "Inativo" : ""))), 
                    ObsCenario = joined.entity0.OBS_CENARIO});
            // Unlike the unfiltered variant, the hook here receives the parsed search list.
            Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario.OnSearching(ref entities, true, entitySearchList);
            return entities;
        }
        
        /// <summary>
        /// Applies DataGeracaoInicialOriginal comparisons from LjvMetaPeriodo searches to an
        /// already projected query, since that property is filtered here and not through the Entity
        /// SQL condition.
        /// </summary>
        [Ignore()]
        private void SetLjvMetaPeriodoBusinessFilter(ref IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo> query, List<EntitySearch> entitySearchList) {
            // An empty search list leaves the query as it is.
            if (entitySearchList.Count > 0) {
                foreach (var ljvMetaPeriodoBusinessFilterEntity in entitySearchList.Where(e => e.EntityName == "LjvMetaPeriodo")) {
                    // Matches Field expressions whose value is DataGeracaoInicialOriginal or null;
                    // both filter the same DataGeracaoInicialOriginal property.
                    foreach (var ljvMetaPeriodoBusinessFilterEntityExpressionField in ljvMetaPeriodoBusinessFilterEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataGeracaoInicialOriginal" || e.Value.ToString() == "null"))) {
                        // IndexOf returns the first equal expression, which is where the Operator
                        // and Value are looked for.
                        var index = ljvMetaPeriodoBusinessFilterEntity.Expressions.IndexOf(ljvMetaPeriodoBusinessFilterEntityExpressionField);
                        // The Field needs an Operator right after it and a Value two places on;
                        // for example [Field, Operator "!=", Value d] at positions 0 to 2 passes
                        // because 0+2 < 3.
                        if (index + 2 < ljvMetaPeriodoBusinessFilterEntity.Expressions.Count && ljvMetaPeriodoBusinessFilterEntity.Expressions[index + 1].Name == "Operator" && ljvMetaPeriodoBusinessFilterEntity.Expressions[index + 2].Name == "Value") {
                            var ljvMetaPeriodoBusinessFilterEntityExpressionOperator = ljvMetaPeriodoBusinessFilterEntity.Expressions[index + 1].Value.ToString();
                            var ljvMetaPeriodoBusinessFilterEntityExpressionValue = ljvMetaPeriodoBusinessFilterEntity.Expressions[index + 2].Value;
                            // An empty value adds no filter for this triple.
                            if (ljvMetaPeriodoBusinessFilterEntityExpressionValue.IsNullOrEmpty()) continue;
                            // Only "==" and "!=" add a Where; any other operator is ignored.
                            switch (ljvMetaPeriodoBusinessFilterEntityExpressionOperator) {
                                case "==":
                                    // The value is cast to DateTime?, so a value of another type
                                    // throws InvalidCastException.
                                    var DataGeracaoInicialOriginalEqual = (System.Nullable<System.DateTime>)ljvMetaPeriodoBusinessFilterEntityExpressionValue;
                                    query = query.Where(r => r.DataGeracaoInicialOriginal == DataGeracaoInicialOriginalEqual);
                                    break;
                                case "!=":
                                    var DataGeracaoInicialOriginalDiff = (System.Nullable<System.DateTime>)ljvMetaPeriodoBusinessFilterEntityExpressionValue;
                                    query = query.Where(r => r.DataGeracaoInicialOriginal != DataGeracaoInicialOriginalDiff);
                                    break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs a paged scenario query with the same filter pipeline and authorization as the
        /// unpaged search.
        /// </summary>
        [LjvMetaCenarioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario> GetPagedLjvMetaCenario(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenarioQueryCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLjvMetaCenario")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var edmEntityNames = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario));
            DbContextExtensions.GetEntityQueryExpression(edmEntityNames, ref condition, parameters, "");
            if (!jEntitySearch.IsNullOrEmpty()) {
                var jEntitySearchCondition = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jEntitySearchCondition.IsNullOrEmpty()) condition = condition + (condition.IsNullOrEmpty() ? "" : " And ") + jEntitySearchCondition;
            }
            if (condition.IsNullOrEmpty()) condition = "true";
            // Rows are ordered by ID_META_CENARIO before Skip and Take so that pages are stable;
            // for example skip 20 and take 10 return the 21st to 30th scenarios by id.
            var entities = DbContext.LJV_META_CENARIO.Where(condition, parameters.ToArray())
                .Select(entity0 => new  {
                    entity0, 
                    entity0Al1 = entity0.TBC_GRUPO_ECONOMICO})
                .OrderBy(joined => joined.entity0.ID_META_CENARIO)
                .Select(joined => new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario {
                    DataCadastro = joined.entity0.DATA_CADASTRO, 
                    DescCenario = joined.entity0.DESC_CENARIO, 
                    IdGpecon = ((System.Nullable<int>)(joined.entity0Al1.ID_GPECON)), 
                    IdMetaCenario = joined.entity0.ID_META_CENARIO, 
                    IndicaPrincipal = joined.entity0.INDICA_PRINCIPAL, 
                    LxStatusCenario = joined.entity0.LX_STATUS_CENARIO, 
                    LxStatusCenarioName = (joined.entity0.LX_STATUS_CENARIO == 2 ? "Ativo" : (joined.entity0.LX_STATUS_CENARIO == 1 ? "Em Elaboração" : (joined.entity0.LX_STATUS_CENARIO == 3 ? "Inativo" : ""))), 
                    ObsCenario = joined.entity0.OBS_CENARIO}).Skip(skip).Take(take);
            // The hook receives the query after paging, so anything it adds applies within the
            // page, not before it.
            Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario.OnSearching(ref entities, true, entitySearchList);
            return entities;
        }
        
        /// <summary>
        /// Counts scenarios matching the serialized search through the same excluded-filter and
        /// data-key steps as the queries. It takes no jEntitySearch and runs no OnSearching hook.
        /// </summary>
        [Ignore()]
        public int GetLjvMetaCenarioCounting(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var edmEntityNames = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario));
            DbContextExtensions.GetEntityQueryExpression(edmEntityNames, ref condition, parameters);
            if (condition.IsNullOrEmpty()) condition = "true";
            // The joined row is projected to a constant before Count, so the count runs in the
            // database and no entity is built.
            var entities = DbContext.LJV_META_CENARIO.Where(condition, parameters.ToArray())
                .Select(entity => new  {
                    entity, 
                    entityAl1 = entity.TBC_GRUPO_ECONOMICO})
                .Select(joined => 1)
                .Count();
            return entities;
        }
        
        /// <summary>
        /// Called by the base Submit pipeline for each scenario entry marked Update; it stages the
        /// change on the context, and saving happens later in PersistChangeSet.
        /// </summary>
        [LjvMetaCenarioUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvMetaCenario(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenarioUpdateCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvMetaCenario")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // No original entity and no parent are passed for the top-level scenario.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Stages an insert of the scenario on the context after the same authorization guard.
        /// </summary>
        [LjvMetaCenarioInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvMetaCenario(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenarioInsertCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvMetaCenario")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Stages a delete of the scenario. Its direct periods skip their own ApplyChanges in this
        /// batch because of the parent check in their methods.
        /// </summary>
        [LjvMetaCenarioDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvMetaCenario(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenarioDeleteCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvMetaCenario")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
        
        /// <summary>
        /// Stages a period update, passing its scenario as the parent argument.
        /// </summary>
        [LjvMetaPeriodoUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvMetaPeriodo(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodoUpdateCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvMetaPeriodo")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Skips the period when its own scenario is being deleted in the current change set,
            // leaving it to the parent's delete. It still applies when the scenario is null or
            // when the method is called outside a submit, where ChangeSet is null.
            if (!(entity.LjvMetaCenario != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvMetaCenario) == ChangeOperation.Delete)) {
                    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvMetaCenario);
            }
        }
        
        /// <summary>
        /// Same parent-deletion rule as the update: the insert is skipped when the scenario is
        /// being deleted in this change set.
        /// </summary>
        [LjvMetaPeriodoInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvMetaPeriodo(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodoInsertCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvMetaPeriodo")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            if (!(entity.LjvMetaCenario != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvMetaCenario) == ChangeOperation.Delete)) {
                    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvMetaCenario);
            }
        }
        
        /// <summary>
        /// Same parent-deletion rule, so deleting a scenario and one of its periods in one batch
        /// applies only the scenario's delete here.
        /// </summary>
        [LjvMetaPeriodoDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvMetaPeriodo(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodo entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaPeriodoDeleteCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvMetaPeriodo")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            if (!(entity.LjvMetaCenario != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvMetaCenario) == ChangeOperation.Delete)) {
                    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvMetaCenario);
            }
        }
        
        /// <summary>
        /// Stages a value update with its period as the parent argument.
        /// </summary>
        [LjvMetaValorUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvMetaValor(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValorUpdateCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvMetaValor")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Only the direct parent is checked: a value is skipped when its period is deleted in
            // this change set, but not when only the scenario above it is.
            if (!(entity.LjvMetaPeriodo != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvMetaPeriodo) == ChangeOperation.Delete)) {
                    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvMetaPeriodo);
            }
        }
        
        /// <summary>
        /// Same direct-parent rule, checked against the value's period.
        /// </summary>
        [LjvMetaValorInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvMetaValor(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValorInsertCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvMetaValor")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            if (!(entity.LjvMetaPeriodo != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvMetaPeriodo) == ChangeOperation.Delete)) {
                    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvMetaPeriodo);
            }
        }
        
        /// <summary>
        /// Same direct-parent rule, checked against the value's period.
        /// </summary>
        [LjvMetaValorDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvMetaValor(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValor entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaValorDeleteCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvMetaValor")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            if (!(entity.LjvMetaPeriodo != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvMetaPeriodo) == ChangeOperation.Delete)) {
                    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvMetaPeriodo);
            }
        }

        /// <summary>
        /// Stages a seller update with its value as the parent argument.
        /// </summary>
        [LjvMetaVendedorUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvMetaVendedor(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedorUpdateCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvMetaVendedor")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Skips the seller only when its own value is deleted in this change set; deletions
            // higher up do not stop it.
            if (!(entity.LjvMetaValor != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvMetaValor) == ChangeOperation.Delete)) {
                    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvMetaValor);
            }
        }
        
        /// <summary>
        /// Same direct-parent rule, checked against the seller's value.
        /// </summary>
        [LjvMetaVendedorInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvMetaVendedor(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedorInsertCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvMetaVendedor")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            if (!(entity.LjvMetaValor != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvMetaValor) == ChangeOperation.Delete)) {
                    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvMetaValor);
            }
        }
        
        /// <summary>
        /// Same direct-parent rule, checked against the seller's value.
        /// </summary>
        [LjvMetaVendedorDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvMetaVendedor(Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedor entity) {
            var secureAttribute = new Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaVendedorDeleteCustomAuthorizationAutoAttribute();
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvMetaVendedor")) {
                    var autho = secureAttribute.Authorize(this);
                    if (autho != AuthorizationResult.Allowed) throw new DomainException(autho.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // When the value is being deleted, this seller's delete is left to the value's own
            // handling.
            if (!(entity.LjvMetaValor != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvMetaValor) == ChangeOperation.Delete)) {
                    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvMetaValor);
            }
        }
    }
}
