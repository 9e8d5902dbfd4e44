/*
 * Serves LnfNotaFiscalSaida records and their LnfNotaFiscalItemSaida, LnfNotaFiscalItemRateio and
 * LnfNotaFiscalRateio children through a WCF RIA DomainService backed by one lazily created Entity
 * Framework context. It also serves lookup queries over CTB_CENTRO_RESULTADO, FIN_CONTA,
 * TBC_FILIAL and LNF_NOTA_FISCAL_ITEM_RATEIO. Writes go through Submit: AdjustHierarchyForSaving
 * prunes the change set, optional key capture runs, then the framework pipeline calls the
 * Insert/Update/Delete methods and PersistChangeSet, which opens a TransactionScope and saves the
 * context. Submit then completes or drops that scope and calls the entity hooks. Reads turn an
 * EntitySearch expression list into a string predicate with parameters on that same context.
 */
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Adm.NF.BV.RateioNotaFiscalSaida
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRateioNotaFiscalSaidaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class RateioNotaFiscalSaidaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so base initialization, the authorization
        /// context and the proxy setting happen once per instance, even when SubmitData or
        /// SaveEntities call Initialize again on the same object.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Set only by the constructors and read once, when DbContext builds the context;
        /// CurrentIdBeltaro takes its own connection argument instead of this field.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Once true, every Insert/Update/Delete method below skips its manual authorization check.
        /// Those methods set it after one successful check, so a single Allowed result covers all
        /// later operations on this instance.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed both to the context constructor and to the SecurityHelper id lookups; it is null
        /// when a constructor without headers is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private bool _hasGpeconControl = false;

        /// <summary>
        /// Resolved on first use through ImplementationHelper. If that lookup throws, the exception
        /// is swallowed and the field stays null, so callers get null and the next access tries
        /// again; CurrentIdBeltaro and CurrentIdGpEcon check for that null before using it.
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
        /// Worked example of the rule set when the context is built: IdGpecon 7 and IdBeltaro 7
        /// give false for a multi-gpecon user and true for a single-gpecon user; IdGpecon 7 and
        /// IdBeltaro 3 give true either way; IdGpecon 0 gives false in every case.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Owned by this instance: Dispose disposes it, including a context handed to the
        /// constructor. It stays null until DbContext is first read, unless a context was passed
        /// in.
        /// </summary>
        private BeltaroAdministrativo _dbContext;
        /// <summary>
        /// Every query, change application and save in this service goes through this one instance,
        /// so they share a single change tracker. When a context is passed to the constructor, the
        /// creation block never runs and HasGpeconControl keeps its false default.
        /// </summary>
        protected BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The connection string and headers given to the constructor are used here for
                    // the first time.
                    _dbContext = new BeltaroAdministrativo(this.connectionString, Headers);
                    // ObjectContext.CommandTimeout is in seconds, so each command may run up to
                    // three minutes before it fails.
                    _dbContext.ObjectContext().CommandTimeout = 180;
                    // HasGpeconControl is computed only when the context is first created, so it
                    // reads false until DbContext has been accessed. It requires IdGpecon > 0. It
                    // also requires that the user is not multi-gpecon, or that IdGpecon differs
                    // from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that contains BeltaroAdministrativo, taken
        /// from the type itself and not from this service's assembly.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        #region IDataServiceContext Members
        /// <summary>
        /// Reading this forces DbContext to create the context if none exists yet.
        /// </summary>
        public Database Database { get { return this.DbContext.Database; } }

        /// <summary>
        /// Every constructor delegates to the three-argument one and fills what it lacks with an
        /// empty connection string, a null context or null headers.
        /// </summary>
        public RateioNotaFiscalSaidaDomainService() : this("", null, null) { }

        public RateioNotaFiscalSaidaDomainService(string connectionString) : this(connectionString, null, null) { }

        public RateioNotaFiscalSaidaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public RateioNotaFiscalSaidaDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        bool[] _trueMetaCondition = { true };
        bool[] _falseMetaCondition = { };
        /// <summary>
        /// True only while SaveEntities is inside Submit; it tells Submit to record key strings
        /// before saving and to fill _keyMappings afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Cleared at the start of each SaveEntities call and then returned to its caller, so the
        /// caller holds the same list object that the next SaveEntities call clears.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public RateioNotaFiscalSaidaDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Same as the two-argument overload with key mapping switched on.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null, not an empty list, for an empty input and does no initialization in that
        /// case. Otherwise it initializes, empties the mapping list, runs Submit with mapping on
        /// and returns the list. Errors recorded on the change set do not throw here; they only
        /// leave the list empty, because mappings are added only when HasError is false.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

        /// <summary>
        /// Counts by running the query's own Count, so the total reflects every filter the query
        /// already carries, including those from the lookup and search methods.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Reading DbContext here creates the context when none exists, which also sets
        /// HasGpeconControl. Proxy creation is switched off so entities loaded through this context
        /// are plain instances of their own classes rather than generated proxy subclasses.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // This result is what the Insert/Update/Delete methods test for null before
                // deciding whether to run their own authorization.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                DbContext.ObjectContext().ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set stored by the latest Submit, after AdjustHierarchyForSaving
        /// pruned it, or null when Submit has not yet run on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // A null field means nothing has touched the context yet, so there is nothing to
                // save and no context is created just to save it.
                if (this._dbContext != null) this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The DomainException text comes from GetCompleteMessage with this prefix; the
                // original exception object is not attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the held context on explicit disposal only, whether this service created it or
        /// received it, and then lets the base class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Public twin of DbContext, used by PersistChangeSet, GetExcludedFilters and
        /// GetBmEntityProperties; calling it creates the context if needed.
        /// </summary>
        [Ignore]
        public BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Lets callers apply one entity change to the context outside Submit. Nothing is written
        /// until SaveCustomChanges or a later save runs, so the two calls are meant to be paired in
        /// that order.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the helper could not be resolved or when it returns no id, so a caller
        /// cannot tell those cases apart from a real id of 0.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: 0 when there is no helper or it returns no id.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Wraps one entity into a one-entry change set with id 0 and sends it through Submit. The
        /// ChangeOperation is mapped to DomainOperation by name: ChangeOperation.Update becomes the
        /// string "Update" and parses to DomainOperation.Update. A name with no DomainOperation
        /// match makes Enum.Parse throw before anything is initialized or submitted.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // Uses the caller's DomainServiceContext when one is given; otherwise it falls back to
            // the parameterless Initialize.
            if (context == null) this.Initialize();
            else this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Returns without initializing when the list is empty. Entry ids are the list positions 0
        /// to n-1, so no two entries in one call share an id, and each operation is mapped by name
        /// as in the single-entity overload.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;
            var changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));

        }

        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called by Submit just before base.Submit. Each entry whose entity is an
        /// LnfNotaFiscalSaida, derived classes included, receives this service and its operation.
        /// Item and rateio entities get no call here.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalSaida))
            {
                ((LnfNotaFiscalSaida)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Runs after the transaction scope has been completed or disposed. It still runs when the
        /// change set carries errors; only an exception thrown inside Submit skips it.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalSaida))
            {
                ((LnfNotaFiscalSaida)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Drops or reshapes entries that arrive with neither current nor original association
        /// data. The GetType().Name tests limit each pass to instances whose runtime class name is
        /// exactly that type's, so derived classes pass the "is" test but are left as they are.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;
            // Change parent added without association to update
            var lnfNotaFiscalSaidaChangeSetEntryList = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalSaida && e.Entity.GetType().Name == "LnfNotaFiscalSaida" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // For a parent with no associations, the entity's own AdjustHierarchyForSaving decides
            // what to change; a true result only marks that the change set must be rebuilt at the
            // end.
            foreach (var changeSetEntry in lnfNotaFiscalSaidaChangeSetEntryList) if (((LnfNotaFiscalSaida)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                    if (!adjusted) adjusted = true;
                }
            // LnfNotaFiscalItemSaida not need to save without relation
            var lnfNotaFiscalItemSaidaChangeSetEntryList = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemSaida && e.Entity.GetType().Name == "LnfNotaFiscalItemSaida" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Child entries with no associations on either side are marked None here and removed
            // only when the set is rebuilt. Entries that are already None are excluded by the
            // query, so adjusted turns true only when at least one entry actually changes.
            foreach (var changeSetEntry in lnfNotaFiscalItemSaidaChangeSetEntryList)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted) adjusted = true;
            }
            // LnfNotaFiscalRateio not need to save without relation
            var lnfNotaFiscalRateioChangeSetEntryList = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalRateio && e.Entity.GetType().Name == "LnfNotaFiscalRateio" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var changeSetEntry in lnfNotaFiscalRateioChangeSetEntryList)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted) adjusted = true;
            }
            // LnfNotaFiscalItemRateio not need to save without relation
            var lnfNotaFiscalItemRateioChangeSetEntryList = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemRateio && e.Entity.GetType().Name == "LnfNotaFiscalItemRateio" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var changeSetEntry in lnfNotaFiscalItemRateioChangeSetEntryList)
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!adjusted) adjusted = true;
            }
            // The rebuild keeps only entries whose Operation is non-zero, which drops those set to
            // None above. Example: a parent insert plus two LnfNotaFiscalItemSaida entries without
            // associations yields a new set holding only the parent's entry, unless the parent's
            // own adjustment changed it. When nothing changed, the original set is returned as it
            // is.
            if (adjusted) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != 0));
            return changeSet;
        }
        /// <summary>
        /// Order matters: prune the set, capture key strings, call the entity pre-save hooks, run
        /// the framework pipeline (which calls the operation methods and then PersistChangeSet),
        /// refresh inserted keys and build mappings, complete the scope, dispose it, and only then
        /// run the post-save hooks. Any exception becomes a DomainException, and the scope is
        /// always disposed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Storing the pruned set lets GetChangeSet return exactly what was submitted, not
                // what the caller passed in.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) return false;
                var keyList = new Dictionary<object, string>();
                // Before saving, each entity's key property values are joined with ":::", falling
                // back to the EntityUniqueKey property when the type reports no keys. Example: an
                // insert whose only key IdNotaFiscalSaida is still 0 is stored as "0"; a two-part
                // key with values 5 and 7 becomes "5:::7".
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var properties = entry.Entity.GetType().GetKeyProperties();
                        if (properties.Count == 0) properties.Add("EntityUniqueKey");
                        var mapId = String.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // An empty string, such as a single key whose value is null, is not
                        // stored, so that entity gets no mapping later. Dictionary.Add throws for
                        // an entity equal to one already stored, and the catch below turns that
                        // into a DomainException.
                        if (!mapId.IsNullOrEmpty()) keyList.Add(entry.Entity, mapId);
                    }
                }
                OnSavingChanges(changeSet);
                // base.Submit runs the framework pipeline, which calls the Insert/Update/Delete
                // methods below and then PersistChangeSet. Validation or conflict errors recorded
                // on entries set HasError instead of reaching the catch.
                result = base.Submit(changeSet);
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities call RefreshKeys before the mapping below reads their
                        // key values, so realId is taken after that refresh.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Entity)entry.Entity).RefreshKeys();
                        // The key string is rebuilt the same way as before saving so both strings
                        // have one format. For inserts TempValue is the pre-save string and
                        // RealValue the refreshed one, for example "0" and "1234". Updates get the
                        // same string in both fields. Deletes get a null RealValue and the current
                        // key as TempValue.
                        if (_controlKeyMapping && keyList.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var properties = entityType.GetKeyProperties();
                            if (properties.Count == 0) properties.Add("EntityUniqueKey");
                            var realId = String.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realId.IsNullOrEmpty())
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realId,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keyList[entry.Entity] : realId
                                });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // The scope is completed only when no entry has errors. When HasError is set,
                    // the finally block disposes it without Complete, so its work is rolled back.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the caught exception's message and that
                // exception's inner exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and clearing the shared field means each Submit starts with no scope
                // until PersistChangeSet opens a new one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // This runs after the transaction has ended, so anything done here is outside it, and
            // it is skipped when an exception was thrown above.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Written by Submit and read by GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed and disposed by Submit
        /// afterwards. It is null for the SQLite provider, in which case both of those steps are
        /// skipped.
        /// </summary>
        TransactionScope transactionScope = null;
        /// <summary>
        /// Opens a Required scope at ReadCommitted, so it joins an ambient transaction if one
        /// exists, and saves inside it. The scope is left open on purpose for Submit to complete or
        /// abandon. OnTransactingChanges receives the framework's ChangeSet property here, not the
        /// field kept by Submit.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = (GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            bool result = InvokeSaveChanges();
            return result;
        }

        /// <summary>
        /// Passes empty name, value and search, so the predicate below becomes "true" and every row
        /// is returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetAllLookUpCtbCentroResultado()
        {
            return GetLookUpCtbCentroResultado(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Only the property name and search are passed; with no value no extra condition is added,
        /// but the name still reaches the method.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultadoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpCtbCentroResultado(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Returns CTB_CENTRO_RESULTADO rows projected to LookUpCtbCentroResultado. A serialized
        /// EntitySearch supplies the starting expressions, an optional name and value pair appends
        /// one more condition, and the combined expressions become a string predicate with
        /// parameters. The result is an unexecuted IQueryable on this service's context, so it must
        /// be enumerated before the service is disposed.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultado(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh one naming the EDM entity is created. In both
            // cases EntityName is overwritten, so the expressions are read against the lookup
            // type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? (new EntitySearch() { EdmEntityName = "CTB_CENTRO_RESULTADO" }) : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCtbCentroResultado";

            // The value is deserialized only when both the name and the serialized value are
            // non-empty; a name alone, as from the ByEntitySearch overload, adds no condition.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // && joins the new condition to any earlier expressions, so it narrows the search.
                // A string containing % switches the operator to Like: "%AB%" matches a pattern,
                // while 15 or "AB" test equality.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchConverted = new List<EntitySearch> { entitySearch };
                // The search goes through ReplaceFieldToFilterDataKey with the lookup type before
                // GetEntityQueryExpression fills the query string and parameter list.
                var entitySearchHasData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchConverted, typeof(LookUpCtbCentroResultado));
                DbContextExtensions.GetEntityQueryExpression(entitySearchHasData, ref query, parameters);
            }
            // "true" is the predicate used when there are no expressions, so no rows are filtered
            // out.
            if (query.IsNullOrEmpty()) query = "true";

            // Each lookup field is copied from the matching CTB_CENTRO_RESULTADO column.
            var resultList = DbContext.CTB_CENTRO_RESULTADO
                .Where(query, parameters.ToArray())
                .Select(entity => new LookUpCtbCentroResultado
                {
                    CodCentroResultado = entity.COD_CENTRO_RESULTADO,
                    DescCentroResultado = entity.DESC_CENTRO_RESULTADO,
                    IdCentroResultado = entity.ID_CENTRO_RESULTADO,
                    Inativo = entity.INATIVO,
                });

            return resultList;
        }

        [Ignore]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta()
        {
            // Passes empty name, value and search, so every FIN_CONTA row is returned.
            return GetLookUpFinConta(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpFinConta(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same search-building steps as the CTB_CENTRO_RESULTADO lookup, applied to FIN_CONTA and
        /// LookUpFinConta.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinConta> GetLookUpFinConta(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? (new EntitySearch() { EdmEntityName = "FIN_CONTA" }) : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFinConta";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchConverted = new List<EntitySearch> { entitySearch };
                var entitySearchHasData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchConverted, typeof(LookUpFinConta));
                DbContextExtensions.GetEntityQueryExpression(entitySearchHasData, ref query, parameters);
            }
            if (query.IsNullOrEmpty()) query = "true";

            // LxContaTipo is read through the FIN_CONTA_TIPO navigation as part of the same query.
            var resultList = DbContext.FIN_CONTA
                .Where(query, parameters.ToArray())
                .Select(entity => new LookUpFinConta
                {
                    ContaFinanceira = entity.CONTA_FINANCEIRA,
                    DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
                    IdContaFinanceira = entity.ID_CONTA_FINANCEIRA,
                    LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
                    Inativo = entity.INATIVO,
                });
            // When the property asked for is LxContaTipo, every other column is blanked and
            // Distinct collapses the rows. Example: accounts of type A, A and B give two rows, A
            // and B, each with Inativo false and IdContaFinanceira 0. This also happens through
            // the ByEntitySearch overload, since only the name is tested.
            if (new string[] { "LxContaTipo" }.InList(propertyName))
            {
                resultList = resultList.Select(r => new LookUpFinConta
                {
                    ContaFinanceira = "",
                    DescContaFinanceira = "",
                    IdContaFinanceira = 0,
                    LxContaTipo = r.LxContaTipo,
                    Inativo = false,
                }).Distinct();
            }

            return resultList;
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Passes empty name, value and search, so every TBC_FILIAL row is returned.
            return GetLookUpTbcFilial(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFilial(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same search-building steps applied to TBC_FILIAL and LookUpTbcFilial.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? (new EntitySearch() { EdmEntityName = "TBC_FILIAL" }) : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcFilial";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchConverted = new List<EntitySearch> { entitySearch };
                var entitySearchHasData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchConverted, typeof(LookUpTbcFilial));
                DbContextExtensions.GetEntityQueryExpression(entitySearchHasData, ref query, parameters);
            }
            if (query.IsNullOrEmpty()) query = "true";

            // IdMatrizContabil comes from the ID_FILIAL_PFJ of the row reached through the
            // MATRIZ_CONTABIL navigation, not from the branch's own id.
            var resultList = DbContext.TBC_FILIAL
                .Where(query, parameters.ToArray())
                .Select(entity => new LookUpTbcFilial
                {
                    IdMatrizContabil = entity.MATRIZ_CONTABIL.ID_FILIAL_PFJ,
                    CodigoFilial = entity.CODIGO_FILIAL,
                    NomeFilial = entity.NOME_FILIAL,
                    IdFilialPfj = entity.ID_FILIAL_PFJ,
                });
            // Asking for IdMatrizContabil reduces the result to one row per distinct
            // IdMatrizContabil, with the code and name blank and IdFilialPfj 0.
            if (new string[] { "IdMatrizContabil" }.InList(propertyName))
            {
                resultList = resultList.Select(r => new LookUpTbcFilial
                {
                    IdMatrizContabil = r.IdMatrizContabil,
                    CodigoFilial = "",
                    NomeFilial = "",
                    IdFilialPfj = 0,
                }).Distinct();
            }

            return resultList;
        }

        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetAllLookUpLnfNotaFiscalItemRateio()
        {
            // Passes empty name, value and search, so every LNF_NOTA_FISCAL_ITEM_RATEIO row is
            // returned.
            return GetLookUpLnfNotaFiscalItemRateio(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetLookUpLnfNotaFiscalItemRateioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLnfNotaFiscalItemRateio(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same search-building steps applied to LNF_NOTA_FISCAL_ITEM_RATEIO, whose projection
        /// draws from three related tables.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetLookUpLnfNotaFiscalItemRateio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? (new EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_ITEM_RATEIO" }) : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLnfNotaFiscalItemRateio";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchConverted = new List<EntitySearch> { entitySearch };
                var entitySearchHasData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchConverted, typeof(LookUpLnfNotaFiscalItemRateio));
                DbContextExtensions.GetEntityQueryExpression(entitySearchHasData, ref query, parameters);
            }
            if (query.IsNullOrEmpty()) query = "true";

            // TBC_FILIAL, FIN_CONTA and CTB_CENTRO_RESULTADO are read through navigation
            // properties, so the projection joins them inside one query.
            var resultList = DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO
                .Where(query, parameters.ToArray())
                .Select(entity => new LookUpLnfNotaFiscalItemRateio
                {
                    CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                    IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                    NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                    ContaFinanceira = entity.FIN_CONTA.CONTA_FINANCEIRA,
                    DescContaFinanceira = entity.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                    IdContaFinanceira = entity.FIN_CONTA.ID_CONTA_FINANCEIRA,
                    CodCentroResultado = entity.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO,
                    DescCentroResultado = entity.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO,
                    IdCentroResultado = entity.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO,
                    DataCompetencia = entity.DATA_COMPETENCIA,
                    IdNotaFiscalItemRateio = entity.ID_NOTA_FISCAL_ITEM_RATEIO,
                    PercRateio = entity.PERCENTUAL_RATEIO_ITEM,
                    ValorRateio = entity.VALOR_RATEIO_ITEM,
                });
            // Asking for any of the three branch fields keeps only those three and collapses the
            // rows to distinct branches. DataCompetencia is set to DateTime.MinValue and every
            // numeric field to 0, so these fields agree across rows and Distinct can merge them.
            if (new string[] { "CodigoFilial", "IdFilialPfj", "NomeFilial" }.InList(propertyName))
            {
                resultList = resultList.Select(r => new LookUpLnfNotaFiscalItemRateio
                {
                    CodigoFilial = r.CodigoFilial,
                    IdFilialPfj = r.IdFilialPfj,
                    NomeFilial = r.NomeFilial,
                    ContaFinanceira = "",
                    DescContaFinanceira = "",
                    IdContaFinanceira = 0,
                    CodCentroResultado = "",
                    DescCentroResultado = "",
                    IdCentroResultado = 0,
                    DataCompetencia = DateTime.MinValue,
                    IdNotaFiscalItemRateio = 0,
                    PercRateio = 0,
                    ValorRateio = 0,
                }).Distinct();
            }

            return resultList;
        }

        /// <summary>
        /// Delegates to EntityFilterHelper with this service's context, which is created if it does
        /// not exist yet.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes GetMetaDataObject's list with removeParentComposition left false, so the
        /// class and method names carry the ParentComposition suffix.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Picks entries by full type name. The LnfNotaFiscalSaida name returns all four entries in
        /// the order parent, item, item rateio, rateio. A child type's name returns only that
        /// child's entry, and any other name returns an empty list.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaDataObject = new List<BeltaroEntityReferenceInfo>();
            if (new String[] { "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalSaida" }.InList(entityName))
                metaDataObject.Add(new BeltaroEntityReferenceInfo() { ClassName = "LnfNotaFiscalSaida", NameSpace = "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida", HasQuickSearch = false, ParentClassName = null, DisplayName = "LnfNotaFiscalSaida", ClearMethodName = "ClearLnfNotaFiscalSaida", QueryMethodName = "GetPagedLnfNotaFiscalSaida", CountingMethodName = "GetLnfNotaFiscalSaidaCounting", EdmEntityName = typeof(Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalSaida).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalSaida).GetFunctionalPoints(false, forceAll) });
            // Unless removeParentComposition is true, the class name, the clear, query and count
            // method names and the type whose properties are read all gain a ParentComposition
            // suffix, for example GetPagedLnfNotaFiscalItemSaidaParentComposition. EdmEntityName
            // still comes from the unsuffixed type. Type.GetType gets a name without an assembly,
            // so the type must be found from the calling assembly.
            if (new String[] { "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemSaida" }.InList(entityName))
                metaDataObject.Add(new BeltaroEntityReferenceInfo() { ClassName = "LnfNotaFiscalItemSaida" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida", HasQuickSearch = false, ParentClassName = "LnfNotaFiscalSaida", DisplayName = "Item", ClearMethodName = "ClearLnfNotaFiscalItemSaida" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLnfNotaFiscalItemSaida" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLnfNotaFiscalItemSaida" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = typeof(Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemSaida).GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemSaida" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll) });
            // LnfNotaFiscalItemRateio is listed under LnfNotaFiscalItemSaida, while
            // LnfNotaFiscalRateio in the next entry sits directly under LnfNotaFiscalSaida.
            if (new String[] { "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemRateio" }.InList(entityName))
                metaDataObject.Add(new BeltaroEntityReferenceInfo() { ClassName = "LnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida", HasQuickSearch = false, ParentClassName = "LnfNotaFiscalItemSaida", DisplayName = "LnfNotaFiscalItemRateio", ClearMethodName = "ClearLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = typeof(Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemRateio).GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll) });
            if (new String[] { "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalRateio" }.InList(entityName))
                metaDataObject.Add(new BeltaroEntityReferenceInfo() { ClassName = "LnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Adm.NF.BV.RateioNotaFiscalSaida", HasQuickSearch = false, ParentClassName = "LnfNotaFiscalSaida", DisplayName = "Rateio", ClearMethodName = "ClearLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = typeof(Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalRateio).GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll) });
            return metaDataObject;
        }

        /// <summary>
        /// Returns a two-element array: a domain name, then the text of an embedded resource from
        /// this assembly. The flag picks the ERP resource or the mobile one.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same pair shape as GetClientDomains, naming the client service and carrying its embedded
        /// resource text.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "AdmNF_RateioNotaFiscalSaidaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.RateioNotaFiscalSaidaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmNF_rateioNotaFiscalSaidaService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.rateioNotaFiscalSaidaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {  };

            }
            else
            {
                return new string[] {  };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {  };

            }
            else
            {
                return new string[] {  };
            }
        }

        /// <summary>
        /// Builds a template tree: one LnfNotaFiscalSaida holding one LnfNotaFiscalItemSaida that
        /// holds one LnfNotaFiscalItemRateio, plus one LnfNotaFiscalRateio. Each list is created as
        /// List&lt;T&gt; just before use, which is what lets the casts that add to it succeed.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalSaida> ClearLnfNotaFiscalSaida()
        {
            var result = new List<LnfNotaFiscalSaida>();

            result.Add(new LnfNotaFiscalSaida());
            result[0].LnfNotaFiscalItemSaidaList = new List<LnfNotaFiscalItemSaida>();
            ((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList).Add(new LnfNotaFiscalItemSaida(false));
            ((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList)[0].LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>();
            ((List<LnfNotaFiscalItemRateio>)((List<LnfNotaFiscalItemSaida>)result[0].LnfNotaFiscalItemSaidaList)[0].LnfNotaFiscalItemRateioList).Add(new LnfNotaFiscalItemRateio());
            result[0].LnfNotaFiscalRateioList = new List<LnfNotaFiscalRateio>();
            ((List<LnfNotaFiscalRateio>)result[0].LnfNotaFiscalRateioList).Add(new LnfNotaFiscalRateio());
            return result;
        }

        /// <summary>
        /// Template of one LnfNotaFiscalItemSaida, built with the false constructor argument,
        /// holding one empty LnfNotaFiscalItemRateio.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemSaida> ClearLnfNotaFiscalItemSaida()
        {
            var result = new List<LnfNotaFiscalItemSaida>();

            result.Add(new LnfNotaFiscalItemSaida(false));
            result[0].LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>();
            ((List<LnfNotaFiscalItemRateio>)result[0].LnfNotaFiscalItemRateioList).Add(new LnfNotaFiscalItemRateio());
            return result;
        }

        /// <summary>
        /// Template holding one newly constructed LnfNotaFiscalItemRateio and nothing else.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemRateio> ClearLnfNotaFiscalItemRateio()
        {
            var result = new List<LnfNotaFiscalItemRateio>();

            result.Add(new LnfNotaFiscalItemRateio());
            return result;
        }

        /// <summary>
        /// Template holding one newly constructed LnfNotaFiscalRateio and nothing else.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalRateio> ClearLnfNotaFiscalRateio()
        {
            var result = new List<LnfNotaFiscalRateio>();

            result.Add(new LnfNotaFiscalRateio());
            return result;
        }

        /// <summary>
        /// Collects "Entity|Name" entries for columns the context reports as filter-disabled,
        /// adding both the property-name form and the TABLE.COLUMN form. Example: if
        /// LNF_NOTA_FISCAL_SAIDA.NF_NUMERO is disabled, both "LnfNotaFiscalSaida|NfNumero" and
        /// "LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.NF_NUMERO" are added. Disabled columns not
        /// named below are not added.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var result = new List<string>();
            // Each table's disabled list is read separately through GetEDM, and a table with an
            // empty list adds nothing.
            var fieldsLnfNotaFiscalSaidaDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_SAIDA");
            if (fieldsLnfNotaFiscalSaidaDisabled.Length > 0)
            {
                if (fieldsLnfNotaFiscalSaidaDisabled.Contains("LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO"))
                {
                    result.Add("LnfNotaFiscalSaida|DataEmissao");
                    result.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO");
                }
                if (fieldsLnfNotaFiscalSaidaDisabled.Contains("LNF_NOTA_FISCAL_SAIDA.DATA_ENTRADA_SAIDA"))
                {
                    result.Add("LnfNotaFiscalSaida|DataEntradaSaida");
                    result.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.DATA_ENTRADA_SAIDA");
                }
                if (fieldsLnfNotaFiscalSaidaDisabled.Contains("LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA"))
                {
                    result.Add("LnfNotaFiscalSaida|IdNotaFiscalSaida");
                    result.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA");
                }
                if (fieldsLnfNotaFiscalSaidaDisabled.Contains("LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE"))
                {
                    result.Add("LnfNotaFiscalSaida|NfDanfeChave");
                    result.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE");
                }
                if (fieldsLnfNotaFiscalSaidaDisabled.Contains("LNF_NOTA_FISCAL_SAIDA.NF_NUMERO"))
                {
                    result.Add("LnfNotaFiscalSaida|NfNumero");
                    result.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.NF_NUMERO");
                }
                if (fieldsLnfNotaFiscalSaidaDisabled.Contains("LNF_NOTA_FISCAL_SAIDA.NF_SERIE"))
                {
                    result.Add("LnfNotaFiscalSaida|NfSerie");
                    result.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.NF_SERIE");
                }
                if (fieldsLnfNotaFiscalSaidaDisabled.Contains("LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF"))
                {
                    result.Add("LnfNotaFiscalSaida|ValorTotalNf");
                    result.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF");
                }
            }
            // These two are added whatever the context reports; they are the same field names that
            // SetLnfNotaFiscalItemSaidaBusinessFilter matches when it filters ValorTotal.
            result.Add("LnfNotaFiscalItemSaida|ValorTotal");
            result.Add("LnfNotaFiscalItemSaida|0");
            var fieldsLnfNotaFiscalItemSaidaDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA");
            if (fieldsLnfNotaFiscalItemSaidaDisabled.Length > 0)
            {
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL"))
                {
                    result.Add("LnfNotaFiscalItemSaida|CodItemFiscal");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL"))
                {
                    result.Add("LnfNotaFiscalItemSaida|DescItemFiscal");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL"))
                {
                    result.Add("LnfNotaFiscalItemSaida|ExIdItemFiscal");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA"))
                {
                    result.Add("LnfNotaFiscalItemSaida|IdNotaFiscalItemSaida");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_TOTAL_NF"))
                {
                    result.Add("LnfNotaFiscalItemSaida|IndicaTotalNf");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_TOTAL_NF");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM"))
                {
                    result.Add("LnfNotaFiscalItemSaida|ValorAcrescimoItem");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF"))
                {
                    result.Add("LnfNotaFiscalItemSaida|ValorAcrescimoNf");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM"))
                {
                    result.Add("LnfNotaFiscalItemSaida|ValorDescontoItem");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF"))
                {
                    result.Add("LnfNotaFiscalItemSaida|ValorDescontoNf");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA"))
                {
                    result.Add("LnfNotaFiscalItemSaida|ValorDespesa");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE"))
                {
                    result.Add("LnfNotaFiscalItemSaida|ValorFrete");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO"))
                {
                    result.Add("LnfNotaFiscalItemSaida|ValorImpostoAgregado");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM"))
                {
                    result.Add("LnfNotaFiscalItemSaida|ValorItem");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM");
                }
                if (fieldsLnfNotaFiscalItemSaidaDisabled.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO"))
                {
                    result.Add("LnfNotaFiscalItemSaida|ValorSeguro");
                    result.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO");
                }
            }
            // LNF_NOTA_FISCAL_RATEIO and LNF_NOTA_FISCAL_ITEM_RATEIO follow the same pattern, with
            // their own DATA_COMPETENCIA, id, percentage and value columns.
            var fieldsLnfNotaFiscalRateioDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_RATEIO");
            if (fieldsLnfNotaFiscalRateioDisabled.Length > 0)
            {
                if (fieldsLnfNotaFiscalRateioDisabled.Contains("LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA"))
                {
                    result.Add("LnfNotaFiscalRateio|DataCompetencia");
                    result.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA");
                }
                if (fieldsLnfNotaFiscalRateioDisabled.Contains("LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO"))
                {
                    result.Add("LnfNotaFiscalRateio|IdNotaFiscalRateio");
                    result.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO");
                }
                if (fieldsLnfNotaFiscalRateioDisabled.Contains("LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO"))
                {
                    result.Add("LnfNotaFiscalRateio|PercentualRateio");
                    result.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO");
                }
                if (fieldsLnfNotaFiscalRateioDisabled.Contains("LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO"))
                {
                    result.Add("LnfNotaFiscalRateio|ValorRateio");
                    result.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO");
                }
            }
            var fieldsLnfNotaFiscalItemRateioDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_RATEIO");
            if (fieldsLnfNotaFiscalItemRateioDisabled.Length > 0)
            {
                if (fieldsLnfNotaFiscalItemRateioDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA"))
                {
                    result.Add("LnfNotaFiscalItemRateio|DataCompetencia");
                    result.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA");
                }
                if (fieldsLnfNotaFiscalItemRateioDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO"))
                {
                    result.Add("LnfNotaFiscalItemRateio|IdNotaFiscalItemRateio");
                    result.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO");
                }
                if (fieldsLnfNotaFiscalItemRateioDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM"))
                {
                    result.Add("LnfNotaFiscalItemRateio|PercentualRateioItem");
                    result.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM");
                }
                if (fieldsLnfNotaFiscalItemRateioDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM"))
                {
                    result.Add("LnfNotaFiscalItemRateio|ValorRateioItem");
                    result.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM");
                }
            }
            return result;
        }

        /// <summary>
        /// Stores the serialized search under the id's string form so the ByEntitySearchId methods
        /// can read it back; RemoveEntitySearchId deletes the same key.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks the search up by id; an entry that is missing, or that holds something other than
        /// a string, reaches GetLnfNotaFiscalSaidaByEntitySearch as null.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalSaidaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, handed to the item search; the id space is shared, so one stored
        /// search can be read by any of these methods.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemSaidaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, handed to the LnfNotaFiscalItemRateio search.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemRateioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, handed to the LnfNotaFiscalRateio search.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalRateioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup as above, but handed to the NoAssociations variant of the search.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Cache lookup handed to the NoAssociations item search.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Cache lookup handed to the NoAssociations LnfNotaFiscalItemRateio search.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Cache lookup handed to the NoAssociations LnfNotaFiscalRateio search.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfNotaFiscalRateioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Turns the example entity into search expressions through ReadQueryFromEntityObject, then
        /// serializes them, so an example query takes the same string-based path as a search sent
        /// by a client.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByExample(LnfNotaFiscalSaida entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalSaidaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same example-to-search conversion for LnfNotaFiscalItemSaida.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByExample(LnfNotaFiscalItemSaida entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalItemSaidaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same example-to-search conversion for LnfNotaFiscalItemRateio.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByExample(LnfNotaFiscalItemRateio entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalItemRateioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same example-to-search conversion for LnfNotaFiscalRateio.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByExample(LnfNotaFiscalRateio entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalRateioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Example-to-search conversion that ends in the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByExampleNoAssociations(LnfNotaFiscalSaida entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByExampleNoAssociations(LnfNotaFiscalItemSaida entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByExampleNoAssociations(LnfNotaFiscalItemRateio entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByExampleNoAssociations(LnfNotaFiscalRateio entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalRateioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Builds one search whose Field, Operator and Value expressions come in that order, for
        /// example IdNotaFiscalSaida == 42. It returns the first match from the NoAssociations
        /// query, or null when no row matches.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalSaida GetLnfNotaFiscalSaidaByKey(long idNotaFiscalSaida)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LnfNotaFiscalSaida");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalSaida"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalSaida));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same single-key search on IdNotaFiscalItemSaida; the result is null when no item has
        /// that id.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalItemSaida GetLnfNotaFiscalItemSaidaByKey(long idNotaFiscalItemSaida)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LnfNotaFiscalItemSaida");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalItemSaida"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemSaida));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same single-key search on IdNotaFiscalRateio.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalRateio GetLnfNotaFiscalRateioByKey(long idNotaFiscalRateio)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LnfNotaFiscalRateio");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalRateio"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalRateio));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalRateioByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same single-key search on IdNotaFiscalItemRateio.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalItemRateio GetLnfNotaFiscalItemRateioByKey(long idNotaFiscalItemRateio)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LnfNotaFiscalItemRateio");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalItemRateio"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemRateio));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }



        /// <summary>
        /// Adds ValorTotal conditions from LnfNotaFiscalItemSaida searches to the caller's query
        /// through the ref parameter, each as one more Where on top of what the query already has.
        /// Searches for other entity names are ignored.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemSaidaBusinessFilter(ref IQueryable<LnfNotaFiscalItemSaida> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                var lnfNotaFiscalItemSaidaEntitySearchList = entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemSaida");
                foreach (var entitySearch in lnfNotaFiscalItemSaidaEntitySearchList)
                {
                    // Matches Field expressions named ValorTotal or "0", the two names that
                    // GetExcludedFilters always lists for this entity.
                    var fieldExpressions =
                        entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field.ToString() && (e.Value.ToString() == "ValorTotal" || e.Value.ToString() == "0"));
                    foreach (var fieldExpression in fieldExpressions)
                    {
                        var searchIndex = entitySearch.Expressions.IndexOf(fieldExpression);
                        // The Operator and Value must be the next two expressions; a field too
                        // close to the end of the list is skipped.
                        if (searchIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[searchIndex + 1].Name == EntitySearchExpressionName.Operator.ToString() && entitySearch.Expressions[searchIndex + 2].Name == EntitySearchExpressionName.Value.ToString())
                            {
                                var operatorText = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                                var valueContent = entitySearch.Expressions[searchIndex + 2].Value;
                                // A null or empty value adds no condition for that field.
                                if (valueContent.IsNullOrEmpty()) continue;
                                Decimal? tmpValorTotal1;
                                Decimal? tmpValorTotal2;
                                Decimal? tmpValorTotal3;
                                Decimal? tmpValorTotal4;
                                Decimal? tmpValorTotal5;
                                Decimal? tmpValorTotal6;
                                // Each supported operator adds its own Where on ValorTotal, and an
                                // operator not listed here, such as Like, adds nothing. The cast
                                // unboxes the stored value, so it must hold a boxed decimal; a
                                // boxed int or a string makes it throw InvalidCastException.
                                // Example: Field ValorTotal, Operator ">=", Value 100m adds
                                // r.ValorTotal >= 100.
                                switch (operatorText)
                                {
                                    case "==":
                                        tmpValorTotal1 = (Decimal?)valueContent;
                                        query = query.Where(r => r.ValorTotal == tmpValorTotal1.Value);
                                        break;
                                    case "!=":
                                        tmpValorTotal2 = (Decimal?)valueContent;
                                        query = query.Where(r => r.ValorTotal != tmpValorTotal2.Value);
                                        break;
                                    case "<":
                                        tmpValorTotal3 = (Decimal?)valueContent;
                                        query = query.Where(r => r.ValorTotal < tmpValorTotal3.Value);
                                        break;
                                    case "<=":
                                        tmpValorTotal4 = (Decimal?)valueContent;
                                        query = query.Where(r => r.ValorTotal <= tmpValorTotal4.Value);
                                        break;
                                    case ">":
                                        tmpValorTotal5 = (Decimal?)valueContent;
                                        query = query.Where(r => r.ValorTotal > tmpValorTotal5.Value);
                                        break;
                                    case ">=":
                                        tmpValorTotal6 = (Decimal?)valueContent;
                                        query = query.Where(r => r.ValorTotal >= tmpValorTotal6.Value);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies an LnfNotaFiscalSaida update to the context; nothing is written until
        /// PersistChangeSet saves.
        /// </summary>
        [LnfNotaFiscalSaidaUpdateCustomAuthorizationAutoAttribute]
        [Update()]
        public void UpdateLnfNotaFiscalSaida(LnfNotaFiscalSaida entity)
        {
            // The manual check runs only while IsSecure is false and there is no
            // AuthorizationContext, no current operation, or a current operation with another
            // name. When it runs, a result other than Allowed throws with its message, and Allowed
            // sets IsSecure, so later calls on this instance skip it.
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalSaida")))
            {
                var securityResult = new LnfNotaFiscalSaidaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            // No original entity is passed, so the change is applied from the entity's current
            // values alone.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Applies an LnfNotaFiscalSaida insert after the same authorization rule as the update,
        /// with the operation name InsertLnfNotaFiscalSaida.
        /// </summary>
        [LnfNotaFiscalSaidaInsertCustomAuthorizationAutoAttribute]
        [Insert()]
        public void InsertLnfNotaFiscalSaida(LnfNotaFiscalSaida entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalSaida")))
            {
                var securityResult = new LnfNotaFiscalSaidaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Applies an LnfNotaFiscalSaida delete after the same authorization rule, with the
        /// operation name DeleteLnfNotaFiscalSaida.
        /// </summary>
        [LnfNotaFiscalSaidaDeleteCustomAuthorizationAutoAttribute]
        [Delete()]
        public void DeleteLnfNotaFiscalSaida(LnfNotaFiscalSaida entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalSaida")))
            {
                var securityResult = new LnfNotaFiscalSaidaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Applies an item update and passes the parent LnfNotaFiscalSaida along with it.
        /// </summary>
        [LnfNotaFiscalItemSaidaUpdateCustomAuthorizationAutoAttribute]
        [Update()]
        public void UpdateLnfNotaFiscalItemSaida(LnfNotaFiscalItemSaida entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemSaida")))
            {
                var securityResult = new LnfNotaFiscalItemSaidaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            // Skips the change when the parent LnfNotaFiscalSaida is marked Delete in the current
            // change set. It applies the change in every other case, including when there is no
            // parent or no change set. Example: deleting an LnfNotaFiscalSaida together with one
            // of its items leaves the item's own update unapplied.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) != ChangeOperation.Delete) entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
        }

        /// <summary>
        /// Applies an item insert after the same authorization rule, passing the parent along.
        /// </summary>
        [LnfNotaFiscalItemSaidaInsertCustomAuthorizationAutoAttribute]
        [Insert()]
        public void InsertLnfNotaFiscalItemSaida(LnfNotaFiscalItemSaida entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemSaida")))
            {
                var securityResult = new LnfNotaFiscalItemSaidaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            // An insert is also skipped when its parent is being deleted in the same change set.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) != ChangeOperation.Delete) entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
        }

        /// <summary>
        /// Applies an item delete after the same authorization rule, passing the parent along.
        /// </summary>
        [LnfNotaFiscalItemSaidaDeleteCustomAuthorizationAutoAttribute]
        [Delete()]
        public void DeleteLnfNotaFiscalItemSaida(LnfNotaFiscalItemSaida entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemSaida")))
            {
                var securityResult = new LnfNotaFiscalItemSaidaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            // An item delete is skipped when its parent is also marked Delete in this change set.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) != ChangeOperation.Delete) entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
        }

        /// <summary>
        /// Applies an LnfNotaFiscalItemRateio update, passing its parent LnfNotaFiscalItemSaida
        /// along.
        /// </summary>
        [LnfNotaFiscalItemRateioUpdateCustomAuthorizationAutoAttribute]
        [Update()]
        public void UpdateLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemRateio")))
            {
                var securityResult = new LnfNotaFiscalItemRateioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            // Only the direct parent LnfNotaFiscalItemSaida is tested, so this row is skipped when
            // its item is deleted in the same set, not merely when the top LnfNotaFiscalSaida is.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) != ChangeOperation.Delete) entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalItemSaida);
        }

        /// <summary>
        /// Applies an LnfNotaFiscalItemRateio insert after the same authorization rule, passing the
        /// parent item along.
        /// </summary>
        [LnfNotaFiscalItemRateioInsertCustomAuthorizationAutoAttribute]
        [Insert()]
        public void InsertLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemRateio")))
            {
                var securityResult = new LnfNotaFiscalItemRateioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            // The insert is skipped when the parent item is marked Delete in this change set.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) != ChangeOperation.Delete) entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalItemSaida);
        }

        /// <summary>
        /// Applies an LnfNotaFiscalItemRateio delete after the same authorization rule, passing the
        /// parent item along.
        /// </summary>
        [LnfNotaFiscalItemRateioDeleteCustomAuthorizationAutoAttribute]
        [Delete()]
        public void DeleteLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemRateio")))
            {
                var securityResult = new LnfNotaFiscalItemRateioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            // The delete is skipped when the parent item is itself marked Delete in this change
            // set.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida) != ChangeOperation.Delete) entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalItemSaida);
        }

        /// <summary>
        /// Applies an LnfNotaFiscalRateio update; unlike LnfNotaFiscalItemRateio, its parent is the
        /// LnfNotaFiscalSaida itself.
        /// </summary>
        [LnfNotaFiscalRateioUpdateCustomAuthorizationAutoAttribute]
        [Update()]
        public void UpdateLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalRateio")))
            {
                var securityResult = new LnfNotaFiscalRateioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            // The update is skipped when that LnfNotaFiscalSaida is marked Delete in the current
            // change set.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) != ChangeOperation.Delete) entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
        }

        /// <summary>
        /// Applies an LnfNotaFiscalRateio insert after the same authorization rule, passing the
        /// LnfNotaFiscalSaida along.
        /// </summary>
        [LnfNotaFiscalRateioInsertCustomAuthorizationAutoAttribute]
        [Insert()]
        public void InsertLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalRateio")))
            {
                var securityResult = new LnfNotaFiscalRateioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            // The insert is skipped when the parent LnfNotaFiscalSaida is being deleted in the
            // same change set.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) != ChangeOperation.Delete) entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
        }

        /// <summary>
        /// Applies an LnfNotaFiscalRateio delete after the same authorization rule, passing the
        /// LnfNotaFiscalSaida along.
        /// </summary>
        [LnfNotaFiscalRateioDeleteCustomAuthorizationAutoAttribute]
        [Delete()]
        public void DeleteLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
        {
            if ((!IsSecure) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalRateio")))
            {
                var securityResult = new LnfNotaFiscalRateioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed) throw new DomainException(securityResult.ErrorMessage);
                IsSecure = true;
            }
            // The delete is skipped when the parent LnfNotaFiscalSaida is also marked Delete in
            // this change set.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) != ChangeOperation.Delete) entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
        }

        #endregion
    }
}
