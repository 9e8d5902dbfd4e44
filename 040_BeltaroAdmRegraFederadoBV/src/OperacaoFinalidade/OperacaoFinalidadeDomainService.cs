/*
 * Serves LcfOperacaoFinalidade records and their LcfOperacaoRelacionada children as a RIA Services
 * domain service over a BeltaroFederado Entity Framework context that is created on first use. It
 * also answers filtered lookup queries and hands out client metadata and resources. Writes arrive
 * through SaveEntities or SubmitData, which build ChangeSetEntry lists and call Submit. Submit
 * prunes the hierarchy, records pre-save keys and runs entity hooks, then lets base.Submit
 * authorize, call the Insert/Update/Delete methods below and finally call PersistChangeSet.
 * PersistChangeSet opens the TransactionScope kept in a field and saves the context; Submit
 * completes that scope only when the change set has no errors and disposes it in its finally
 * block. Key-mapping state, the current change set, the scope and IsSecure are instance fields
 * that these steps read and write in turn.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using System.Transactions;

    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    using Beltaro.Data;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewOperacaoFinalidadeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class OperacaoFinalidadeDomainService : DomainService, IDataServiceContext
    {
        #region Numeração de consultas (temporário)

        private bool[] _trueMetaCondition = new[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        #endregion

        #region Key mapping

        /// <summary>
        /// True only while SaveEntities runs its Submit; Submit reads it to decide whether to
        /// record pre-save keys and build DataKeyMapping entries.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list instance; the next
        /// SaveEntities call clears it before reuse, which also empties any list an earlier caller
        /// still holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #endregion

        /// <summary>
        /// Makes Initialize(DomainServiceContext) run its body once per instance; later calls,
        /// including those from SubmitData, do nothing.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to BeltaroFederado only when DbContext creates the context itself; the
        /// parameterless and headers-only constructors store an empty string here.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Static, so one loaded helper is shared by every instance in the process; it is filled on
        /// demand by the SecurityHelper property.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        #region DbContext Creation
        /// <summary>
        /// Holds the change set as returned by AdjustHierarchyForSaving, assigned in each Submit;
        /// it stays null until the first Submit and is never reset afterwards.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit. Submit completes it on success, then
        /// disposes and clears it in its finally block. It stays null for SQLite providers.
        /// </summary>
        private TransactionScope transactionScope = null;

        private bool _hasGpeconControl;

        private BeltaroFederado _dbContext;
        /// <summary>
        /// Creates the context on first access, so any member that reads DbContext, GetEDM or
        /// Database may open it; a context handed to the constructor is returned as is.
        /// </summary>
        protected BeltaroFederado DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Uses the stored connection string and request headers. The next line sets a
                    // 180 second command timeout on the underlying ObjectContext, and it applies
                    // only to contexts created here.
                    _dbContext = new BeltaroFederado(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Computed only when the context is created here. A context passed to the
                    // constructor skips this block, so HasGpeconControl then stays false. The flag
                    // is true when IdGpecon is positive and either the user is not multi-gpecon or
                    // IdGpecon differs from IdBeltaro. With a multi-gpecon user, IdGpecon 5 and
                    // IdBeltaro 5 it is false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Set to true by the first Insert/Update/Delete method whose explicit authorization check
        /// passes; while it is true, those methods skip the explicit check for the rest of this
        /// instance's life.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the context constructor and to each SecurityHelper lookup; it is null when a
        /// constructor without headers is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Resolves the helper by name through ImplementationHelper on first use. Any exception
        /// during loading is swallowed and the field stays null, so the next access tries again;
        /// the callers below check for null and fall back to 0 or an empty array.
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
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Meaningful only after DbContext has created the context itself; before that, or with a
        /// context from the constructor, it returns false.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Full name of the assembly that defines BeltaroFederado, read by reflection without
        /// touching the context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroFederado).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context through DbContext if none exists yet.
        /// </summary>
        public Database Database
        {
            get { return this.DbContext.Database; }
        }

        /// <summary>
        /// Each shorter constructor forwards to the three-argument one, filling in an empty
        /// connection string and a null context or null headers.
        /// </summary>
        public OperacaoFinalidadeDomainService(): this("", null, null)
        {
        }

        public OperacaoFinalidadeDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public OperacaoFinalidadeDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public OperacaoFinalidadeDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the arguments; no context is opened here. A supplied dataContext is disposed
        /// by this service's Dispose in the same way as one it created.
        /// </summary>
        public OperacaoFinalidadeDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        #endregion

        #region Submit Changes To Database

        /// <summary>
        /// Key mapping is on by default, so the returned list describes the keys of each saved
        /// entity.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no entries, and then skips
        /// Initialize and Submit. Otherwise it clears the shared key-mapping list, sets the flag
        /// for the duration of Submit and returns the filled list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));

            // Reached only when Submit returns normally; if Submit throws, the flag keeps its
            // value until the next SaveEntities call assigns it.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs Count on the query itself, so total counts come from executing the query against
        /// the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs its body once per instance, guarded by _isInitialized.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Proxy creation is turned off next, which reads DbContext and so creates the
                // context if needed. With proxies off, entities loaded by the context are
                // instances of their declared classes rather than generated subclasses.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Get the latest ChangeSet used in a submit operation.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the adjusted set from the last Submit. This can be a new ChangeSet without
            // the entries that AdjustHierarchyForSaving marked None, not the one the caller
            // passed.
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only if a context exists; with none it does nothing and still returns true. Any
        /// failure becomes a DomainException built from the full message chain, so callers see a
        /// single exception type.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created here or supplied to the constructor.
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

        #region CRUD Data Access Operations

        #region Generic DbContext service methods

        /// <summary>
        /// Returns the shared context and creates it on the first call; tracked changes made
        /// through it are written by the next SaveChanges this instance runs.
        /// </summary>
        [Ignore]
        public BeltaroFederado GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Applies one entity's change to the context without saving. Pair it with
        /// SaveCustomChanges to write it, which goes around Submit, its hooks and the transaction
        /// scope.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the helper could not be loaded or reports no value.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Returns an empty array, never null, when the helper is missing or returns null.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[] { };

            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[] { };
        }

        /// <summary>
        /// Method to request Change 
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Wraps the single change as entry id 0. The ChangeOperation is mapped to
            // DomainOperation by its name, so Enum.Parse throws ArgumentException for a name that
            // DomainOperation lacks. HasMemberChanges is forced to true.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // Without a context the parameterless Initialize is used; either way, initialization
            // happens before Submit.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0)
                return;

            var entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions 0 to Count minus 1, and each operation is
                // mapped by name as in the single-entity overload.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entries));
        }

        #endregion

        #region Generic Save Changes methods

        /// <summary>
        /// Writes whatever the context is tracking outside Submit, so there is no hierarchy
        /// adjustment, no entity hook and no transaction scope from PersistChangeSet.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Always true, so Submit never stops at this validation step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Calls the hook of every root entity first and then every child entity, passing each
        /// one's operation in the change set. Submit runs this before base.Submit. Here `is` also
        /// accepts subclasses, unlike the exact name test in AdjustHierarchyForSaving.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfOperacaoFinalidade))
            {
                ((LcfOperacaoFinalidade)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfOperacaoRelacionada))
            {
                ((LcfOperacaoRelacionada)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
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

        #endregion

        #region Change Set Data Save

        /// <summary>
        /// Hands each root entry to the entity's own AdjustHierarchyForSaving and sets child
        /// entries to None, then rebuilds the set without entries whose operation is None. Only
        /// entries whose runtime type name matches exactly and that carry no association data are
        /// touched. Example: a root insert plus two child updates without associations leaves both
        /// children at None and sets the flag, so the returned set drops both child entries.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool saveMarked = false;

            // The exact type name test leaves out subclasses that the `is` check alone would
            // accept.
            var rootEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfOperacaoFinalidade && e.Entity.GetType().Name == "LcfOperacaoFinalidade" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in rootEntries)
                if (((LcfOperacaoFinalidade)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (!saveMarked) saveMarked = true;

            var detailEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfOperacaoRelacionada && e.Entity.GetType().Name == "LcfOperacaoRelacionada" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in detailEntries)
            {
                // Marked None so the rebuild below drops the entry; child entries that carry
                // association data keep their operation.
                entry.Operation = DomainOperation.None;
                if (!saveMarked) saveMarked = true;
            }

            // The set is rebuilt only when something was marked; otherwise the original object
            // comes back unchanged, including any entries that were already None.
            if (saveMarked)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Adjusts the set, optionally records keys, runs entity hooks, then lets base.Submit
        /// authorize, validate, call the CUD methods and call PersistChangeSet. Keys are refreshed,
        /// mappings recorded and the scope completed only on success. Returns base.Submit's result,
        /// or false when validation declines.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Both the local variable and the field take the adjusted set, so everything below
                // and GetChangeSet use it.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Pre-save key strings by entity, used to report the key an inserted entity had
                // before saving.
                var commitedEntitysKeys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Entities with no declared key properties fall back to the
                        // EntityUniqueKey property.
                        var keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");
                        // Key values are joined by ':::', so key values 7 and 3 give '7:::3'.
                        string entryKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Empty key strings are skipped. An entity that appears twice makes Add
                        // throw, and that surfaces as a DomainException from the catch below.
                        if (!entryKey.IsNullOrEmpty())
                            commitedEntitysKeys.Add(entry.Entity, entryKey);
                    }
                }

                // Hooks run before base.Submit, so anything they change on the entities is what
                // gets authorized and saved.
                OnSavingChanges(changeSet);
                // base.Submit calls the Insert, Update and Delete methods below and then
                // PersistChangeSet, which creates the transaction scope.
                result = base.Submit(changeSet);

                // With errors, nothing below runs and the scope is never completed, so disposing
                // it in finally rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted entities get RefreshKeys, and this happens before their
                        // keys are read again for the mapping.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities whose pre-save key was recorded get a mapping.
                        if (_controlKeyMapping && commitedEntitysKeys.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            var keys = type.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");
                            string entryKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!entryKey.IsNullOrEmpty())
                            {
                                // Deleted entities report a null RealValue. Inserts report the
                                // pre-save key as TempValue; other operations report the current
                                // key in both fields. Example: an insert recorded as '0' that
                                // reads '42' after RefreshKeys maps TempValue '0' to RealValue
                                // '42'.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entryKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)commitedEntitysKeys[entry.Entity] : entryKey
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // The scope is null for SQLite or when PersistChangeSet never ran; completing
                    // it makes the dispose in finally commit.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Rewrapped with only the message and the inner exception, so a DomainException
                // thrown by InvokeSaveChanges is wrapped a second time.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposes any pending scope and clears the field so the next PersistChangeSet
                // starts with a new one; without Complete, the dispose rolls back.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the scope is disposed and only when no exception was thrown, even if
            // the change set has errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Called by base.Submit after the CUD methods have applied changes to the context. The
        /// scope joins any ambient transaction (Required) with read-committed isolation and is kept
        /// in the field so Submit can complete and dispose it; SQLite providers get no scope.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = (GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            // OnTransactingChanges runs inside the new scope, before SaveChanges.
            OnTransactingChanges(this.ChangeSet);
            var changes = this.InvokeSaveChanges();
            return changes;
        }

        #endregion

        #endregion

        #region Generic Methodsregion
        /// <summary>
        /// Empty arguments mean no filter, so every row is projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return this.GetLookUpLcfFinalidade(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters by the serialized search only; no single property condition is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds an EntitySearch from the serialized text or a fresh one for LCF_FINALIDADE,
        /// optionally appends one Field/Operator/Value condition, turns it into a where clause with
        /// parameters, and returns an unexecuted projection into LookUpLcfFinalidade. The query
        /// runs when enumerated, so the context must still be open at that time.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_FINALIDADE" };

            // Set after deserializing, so it always overrides any entity name carried by the
            // serialized search.
            entitySearch.EntityName = "LookUpLcfFinalidade";
            // A value is read only when both a property name and a serialized value are given.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // The new condition is joined with '&&' only when the search already has
                // expressions.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing '%' uses Like; for example 'AB%' gives Like and 'AB'
                // gives ==. Non-string values always use ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // Field names are mapped for LookUpLcfFinalidade before the clause is built; the
                // generated clause refers to the row as 'it'.
                var entitySearchsAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfFinalidade), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchsAux, ref whereClause, parameters, "", "it");
            }

            // With no filter, the clause becomes the literal 'true', which matches all rows.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            return (from entity in this.DbContext.LCF_FINALIDADE.Where(whereClause, parameters.ToArray())
                    select new LookUpLcfFinalidade()
                    {
                        IdFinalidade = entity.ID_FINALIDADE,
                        DescFinalidade = entity.DESC_FINALIDADE
                    });
        }

        /// <summary>
        /// Empty arguments mean no filter, so every row of LCF_OPERACAO is projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return this.GetLookUpLcfOperacao(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfOperacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpLcfFinalidade, over LCF_OPERACAO, projecting IdOperacao and
        /// DescOperacao.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO" };

            entitySearch.EntityName = "LookUpLcfOperacao";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                var entitySearchsAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfOperacao), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchsAux, ref whereClause, parameters, "", "it");
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            return (from entity in this.DbContext.LCF_OPERACAO.Where(whereClause, parameters.ToArray())
                    select new LookUpLcfOperacao()
                    {
                        IdOperacao = entity.ID_OPERACAO,
                        DescOperacao = entity.DESC_OPERACAO
                    });
        }

        /// <summary>
        /// Empty arguments mean no filter, so every row of LCF_OPERACAO_FINALIDADE is projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpLcfFinalidade, over LCF_OPERACAO_FINALIDADE, projecting the
        /// description and the id into the properties suffixed with 1.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };

            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                var entitySearchsAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfOperacaoFinalidade), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchsAux, ref whereClause, parameters, "", "it");
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            return (from entity in this.DbContext.LCF_OPERACAO_FINALIDADE.Where(whereClause, parameters.ToArray())
                    select new LookUpLcfOperacaoFinalidade()
                    {
                        DescOperacaoFinalidade1 = entity.DESC_OPERACAO_FINALIDADE,
                        IdOperacaoFinalidade1 = entity.ID_OPERACAO_FINALIDADE
                    });
        }

        #endregion

        #region Method Meta Data
        /// <summary>
        /// Delegates to EntityFilterHelper with the context, creating the context if needed.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list from GetMetaDataObject, with removeParentComposition left at false.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// For the root entity name this returns two entries, the root and then the child. For the
        /// child name it returns only the child entry, and any other name gives an empty list.
        /// Example: with removeParentComposition false, the child's ClassName is
        /// 'LcfOperacaoRelacionadaParentComposition' and its counting method is
        /// 'GetLcfOperacaoRelacionadaParentCompositionCounting'.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new[] { "Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade" }))
                metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "LcfOperacaoFinalidade", NameSpace = "Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade", HasQuickSearch = false, ParentClassName = (string)null, DisplayName = "LcfOperacaoFinalidade", ClearMethodName = "ClearLcfOperacaoFinalidade", QueryMethodName = "GetPagedLcfOperacaoFinalidade", CountingMethodName = "GetLcfOperacaoFinalidadeCounting", EdmEntityName = Type.GetType("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade").GetFunctionalPoints(false, forceAll) });
            // The suffix also picks the type whose functional points fill Properties, while
            // EdmEntityName always comes from the unsuffixed child type.
            if (entityName.InList(new[] { "Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", "Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoRelacionada" }))
                metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "LcfOperacaoRelacionada" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade", HasQuickSearch = false, ParentClassName = "LcfOperacaoFinalidade", DisplayName = "LcfOperacaoRelacionada", ClearMethodName = "ClearLcfOperacaoRelacionada" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLcfOperacaoRelacionada" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLcfOperacaoRelacionada" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = Type.GetType("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoRelacionada").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoRelacionada" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll) });

            return metaData;
        }

        /// <summary>
        /// Returns a name followed by the text of an embedded resource in this assembly, and the
        /// flag picks the ERP or the mobile resource.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if(erp)
            {
                return new string[] { "AdmRegraFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmRegraFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same shape as GetClientDomains: a service name plus the content of the matching embedded
        /// resource.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if(erp)
            {
                return new string[] { "AdmRegraFederado_OperacaoFinalidadeClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.OperacaoFinalidadeClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmRegraFederado_operacaoFinalidadeService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.operacaoFinalidadeService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Both branches return an empty array, whatever the entity name.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if(erp)
            {
                string[] resources = new string[] { };
                return resources;
            }
            else
            {
                string[] resources = new string[] { };
                return resources;
            }
        }

        /// <summary>
        /// Both branches return an empty array, whatever the entity name.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if(erp)
            {
                string[] resources = new string[] { };
                return resources;
            }
            else
            {
                string[] resources = new string[] { };
                return resources;
            }
        }

        #endregion
          
        #region Generated CRUD Methods

        #region LcfOperacaoFinalidade

        /// <summary>
        /// Not a service method, should be use to create a new clean entity instance
        /// </summary>
        [Ignore]
        public IEnumerable<LcfOperacaoFinalidade> ClearLcfOperacaoFinalidade()
        {
            // Returns one new root built with the false constructor argument, holding a child list
            // with one new empty child, so a client receives a single record with one detail row.
            var entities = new List<LcfOperacaoFinalidade>();
            entities.Add(new LcfOperacaoFinalidade(false));
        		entities[0].LcfOperacaoRelacionadaList = new List<LcfOperacaoRelacionada>();
			((List<LcfOperacaoRelacionada>)entities[0].LcfOperacaoRelacionadaList).Add(new LcfOperacaoRelacionada());

            return entities;
        }

        /// <summary>
        /// For each column that the context reports as filter-disabled, adds two entries,
        /// 'Class|Property' and 'Class|TABLE.COLUMN'. Example: a disabled
        /// LCF_OPERACAO_FINALIDADE.INATIVO adds 'LcfOperacaoFinalidade|Inativo' and
        /// 'LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.INATIVO'. Columns not named here are
        /// ignored.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var exclude = new List<string>();
			string[] removedFields = this.GetEDM().GetFilteringDisabledList("LCF_OPERACAO_FINALIDADE");
			if (removedFields.Length > 0)
			{
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE"))
				{
					exclude.Add("LcfOperacaoFinalidade|DescOperacaoFinalidade");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE"))
				{
					exclude.Add("LcfOperacaoFinalidade|IdOperacaoFinalidade");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.INATIVO"))
				{
					exclude.Add("LcfOperacaoFinalidade|Inativo");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.INATIVO");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.INDICA_ABATE_SALDO_RETORNAR"))
				{
					exclude.Add("LcfOperacaoFinalidade|IndicaAbateSaldoRetornar");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.INDICA_ABATE_SALDO_RETORNAR");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR"))
				{
					exclude.Add("LcfOperacaoFinalidade|IndicaComplementar");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.INDICA_COMPOE_CUSTO"))
				{
					exclude.Add("LcfOperacaoFinalidade|IndicaCompoeCusto");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.INDICA_COMPOE_CUSTO");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO"))
				{
					exclude.Add("LcfOperacaoFinalidade|IndicaFinanceiro");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.INDICA_MOV_AUTOMATICO"))
				{
					exclude.Add("LcfOperacaoFinalidade|IndicaMovAutomatico");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.INDICA_MOV_AUTOMATICO");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.INDICA_ROMANEIO_SIMBOLICO"))
				{
					exclude.Add("LcfOperacaoFinalidade|IndicaRomaneioSimbolico");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.INDICA_ROMANEIO_SIMBOLICO");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.INDICA_TOTAL_NF"))
				{
					exclude.Add("LcfOperacaoFinalidade|IndicaTotalNf");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.INDICA_TOTAL_NF");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE"))
				{
					exclude.Add("LcfOperacaoFinalidade|LxFatorStkMovQtde");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR"))
				{
					exclude.Add("LcfOperacaoFinalidade|LxFatorStkMovValor");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF"))
				{
					exclude.Add("LcfOperacaoFinalidade|LxFinalidadeEmissaoNf");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK"))
				{
					exclude.Add("LcfOperacaoFinalidade|LxPropriedadeStk");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO"))
				{
					exclude.Add("LcfOperacaoFinalidade|LxTipoNfRelacao");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO"))
				{
					exclude.Add("LcfOperacaoFinalidade|LxTipoOperacao");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO");
				}
				if (removedFields.Contains("LCF_OPERACAO_FINALIDADE.UI_CLASSE_NOME"))
				{
					exclude.Add("LcfOperacaoFinalidade|UiClasseNome");
					exclude.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.UI_CLASSE_NOME");
				}
			}
			// The child table is checked the same way; only its key column is mapped.
			removedFields = this.GetEDM().GetFilteringDisabledList("LCF_OPERACAO_RELACIONADA");
			if (removedFields.Length > 0)
			{
				if (removedFields.Contains("LCF_OPERACAO_RELACIONADA.ID_OPERACAO_RELACIONADA"))
				{
					exclude.Add("LcfOperacaoRelacionada|IdOperacaoRelacionada");
					exclude.Add("LcfOperacaoRelacionada|LCF_OPERACAO_RELACIONADA.ID_OPERACAO_RELACIONADA");
				}
			}
            return exclude;
        }

		#region Extra entitysearch methods

        /// <summary>
        /// Stores the search definition in the web cache under the id's string form, for the ById
        /// query methods to read back.
        /// </summary>
        [Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

		/// <summary>
		/// Drops the cached definition, so later ById lookups with this id get null.
		/// </summary>
		[Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

		[Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchId(Guid entitySearchId)
        {
			// A missing or non-string cache entry yields null, which is passed on as the search
			// definition.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfOperacaoFinalidadeByEntitySearch(searchDefinition);
        }

		[Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// Same cache read as above, but queried through the variant without associations.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(searchDefinition);
        }

		/// <summary>
		/// Builds the search from the entity object, serializes it and reuses the serialized-search
		/// query that includes associations.
		/// </summary>
		[Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByExample(LcfOperacaoFinalidade entity)
        {
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySeachSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			
            return this.GetLcfOperacaoFinalidadeByEntitySearch(entitySeachSerialized);
        }
		
		/// <summary>
		/// Same as GetLcfOperacaoFinalidadeByExample, but through the variant without associations.
		/// </summary>
		[Ignore]
		public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByExampleNoAssociations(LcfOperacaoFinalidade entity)
		{
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySeachSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

			return this.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(entitySeachSerialized);
		}

		/// <summary>
		/// Builds a single 'IdOperacaoFinalidade == id' condition, serializes it, queries without
		/// associations and returns the first match, or null when there is none.
		/// </summary>
		[Ignore]
		public LcfOperacaoFinalidade GetLcfOperacaoFinalidadeByKey(int idOperacaoFinalidade)
		{
			var searchDefinition = new List<EntitySearch>();

			EntitySearch entitySearch = new EntitySearch("LcfOperacaoFinalidade");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoFinalidade"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoFinalidade));
			searchDefinition.Add(entitySearch);

			string entitySeachSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

			return this.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(entitySeachSerialized).Select(r => r).FirstOrDefault();
		}

		#endregion

        [LcfOperacaoFinalidadeUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLcfOperacaoFinalidade(LcfOperacaoFinalidade entity)
        {
            // The explicit check runs only when the instance is not yet secure and the call is not
            // the framework's own operation of this name, for example when reached through
            // SubmitData. Inside that operation, the framework enforces the attribute above.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfOperacaoFinalidade"))
            {
                var authorizationResult = new LcfOperacaoFinalidadeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the instance secure, so later CUD calls on it skip this check.
                this.IsSecure = true;
            }

            // No original entity is passed, so the entity is applied as a whole update to the
            // context and written later by PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [LcfOperacaoFinalidadeInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLcfOperacaoFinalidade(LcfOperacaoFinalidade entity)
        {
            // Same authorization rule as UpdateLcfOperacaoFinalidade, keyed on the insert
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfOperacaoFinalidade"))
            {
                var authorizationResult = new LcfOperacaoFinalidadeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Adds the entity to the context as an insert; the key is read again after saving
            // through RefreshKeys in Submit.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [LcfOperacaoFinalidadeDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLcfOperacaoFinalidade(LcfOperacaoFinalidade entity)
		{
            // Same authorization rule, keyed on the delete operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfOperacaoFinalidade"))
            {
                var authorizationResult = new LcfOperacaoFinalidadeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        #endregion

        #region LcfOperacaoRelacionada

        /// <summary>
        /// Not a service method, should be use to create a new clean entity instance
        /// </summary>
        [Ignore]
        public IEnumerable<LcfOperacaoRelacionada> ClearLcfOperacaoRelacionada()
        {
            // Returns a single new child with no parent set.
            var entities = new List<LcfOperacaoRelacionada>();
            entities.Add(new LcfOperacaoRelacionada());

            return entities;
        }

		#region Extra entitysearch methods

        [Ignore]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaByEntitySearchId(Guid entitySearchId)
        {
			// A missing cache entry passes null on as the search definition.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfOperacaoRelacionadaByEntitySearch(searchDefinition);
        }

		[Ignore]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// Same cache read, queried without associations.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(searchDefinition);
        }

		[Ignore]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaByExample(LcfOperacaoRelacionada entity)
        {
			// Builds the search from the child entity object and queries with associations.
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySeachSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			
            return this.GetLcfOperacaoRelacionadaByEntitySearch(entitySeachSerialized);
        }
		
		[Ignore]
		public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaByExampleNoAssociations(LcfOperacaoRelacionada entity)
		{
			// Same as the example query above, but without associations.
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySeachSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

			return this.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(entitySeachSerialized);
		}

		/// <summary>
		/// Builds a single 'IdOperacaoRelacionada == id' condition and returns the first match
		/// without associations, or null.
		/// </summary>
		[Ignore]
		public LcfOperacaoRelacionada GetLcfOperacaoRelacionadaByKey(int idOperacaoRelacionada)
		{
			var searchDefinition = new List<EntitySearch>();

			EntitySearch entitySearch = new EntitySearch("LcfOperacaoRelacionada");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoRelacionada"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoRelacionada));
			searchDefinition.Add(entitySearch);

			string entitySeachSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

			return this.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(entitySeachSerialized).Select(r => r).FirstOrDefault();
		}

		#endregion

        [LcfOperacaoRelacionadaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLcfOperacaoRelacionada(LcfOperacaoRelacionada entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfOperacaoRelacionada"))
            {
                var authorizationResult = new LcfOperacaoRelacionadaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Skips the child when its parent is being deleted in the current change set. It
            // applies the child when there is no parent, no change set (a call outside Submit) or
            // any other parent operation, and passes the parent as the last argument to
            // ApplyChanges.
            if (entity.LcfOperacaoFinalidade.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LcfOperacaoFinalidade) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LcfOperacaoFinalidade == null ? null : entity.LcfOperacaoFinalidade);
            }
        }

        [LcfOperacaoRelacionadaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLcfOperacaoRelacionada(LcfOperacaoRelacionada entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfOperacaoRelacionada"))
            {
                var authorizationResult = new LcfOperacaoRelacionadaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Same parent-delete rule as UpdateLcfOperacaoRelacionada, applied to inserts.
            if (entity.LcfOperacaoFinalidade.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LcfOperacaoFinalidade) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LcfOperacaoFinalidade == null ? null : entity.LcfOperacaoFinalidade);
            }
        }

        [LcfOperacaoRelacionadaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLcfOperacaoRelacionada(LcfOperacaoRelacionada entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfOperacaoRelacionada"))
            {
                var authorizationResult = new LcfOperacaoRelacionadaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Same rule for deletes: a child whose parent is deleted in this change set is not
            // applied separately.
            if (entity.LcfOperacaoFinalidade.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LcfOperacaoFinalidade) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LcfOperacaoFinalidade == null ? null : entity.LcfOperacaoFinalidade);
            }
        }

        #endregion

        #endregion
    }
}
