/*
 * Serves price-remark staging batches (PrdRemarcacaoStg) and their SKU rows (PrdSkuRemarcacaoStg)
 * to clients as a RIA domain service backed by an Entity Framework context that is created on
 * first use. The read methods deserialize a saved entity search, merge in fixed excluded filters
 * and an optional JSON filter to form one filter string with parameters, and return deferred
 * queries. SKU queries only ever return rows whose status flag is true. Writes go through Submit,
 * which first drops SKU entries that were sent without associations. It then lets the base service
 * dispatch to the Insert/Update/Delete methods and save inside a ReadCommitted transaction scope
 * (none for SQLite), and records temporary-to-real key mappings when SaveEntities asks for them.
 * All six write methods and most entity queries run the same authorization guard, and a successful
 * check sets IsSecure for the rest of the instance's life.
 */
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Reflection;
using System.Data.Entity.Core.Objects;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewReprocessamentoRemarcacaoPrecoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ReprocessamentoRemarcacaoPrecoDomainService : DomainService, IDataServiceContext
    {
        #region Fields
        /// <summary>
        /// Set after the first run of Initialize(context), so later calls on the same instance do
        /// nothing; nothing in this class resets it.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroOperacional constructor when DbContext first builds the context;
        /// the parameterless and headers-only constructors leave it as an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so a helper resolved by any instance of this service is reused by every other
        /// instance.
        /// </summary>
        private static ISecurityHelper _securityHelper = null;
        private bool _hasGpeconControl = false;
        /// <summary>
        /// Created on first read of DbContext unless a context was handed to a constructor; in
        /// either case Dispose releases it.
        /// </summary>
        private BeltaroOperacional _dbContext = null;

        /// <summary>
        /// Shared marker arrays handed out by the meta-condition lines in the search methods: the
        /// one-element {true} array means the condition holds and the empty array means it does
        /// not. Every search call reuses these same two instances instead of allocating new ones.
        /// </summary>
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while SaveEntities runs Submit; Submit reads it to snapshot key values before
        /// saving and to append DataKeyMapping entries after saving.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities. It is cleared at the start of each
        /// SaveEntities call, so a caller that keeps the returned list sees it emptied by the next
        /// call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set as it stands after AdjustHierarchyForSaving; Submit stores it
        /// before validation and GetChangeSet returns it until the next Submit replaces it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet while base.Submit runs, then completed and disposed by
        /// Submit; it stays null when the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Once any authorization guard sets this to true, every later guard on this instance is
        /// skipped, whatever the method or entity. A caller can also set it in advance so that no
        /// guard runs.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Forwarded both to the context constructor and to every SecurityHelper call; it is null
        /// when a constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [IgnoreAttribute]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The lookup runs only while the cached helper is null, so a failed lookup is
                // retried on the next access instead of being remembered.
                if (_securityHelper == null)
                {
                    try
                    {
                        // Asks ImplementationHelper for an ISecurityHelper instance using these
                        // two names. Any exception is swallowed and leaves the field null, which
                        // is why the CurrentId helpers test the result with IsNull before using
                        // it.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Reports only the value that DbContext computes when it builds its own context. Reading
        /// it before the context has been accessed returns false.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Built from the stored connection string and headers. CommandTimeout is then
                    // raised to 180 seconds for every command this context runs.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // The service has Gpecon control only when the company id is positive and the
                    // user is either not multi-company or is working in a company other than the
                    // Beltaro id. Example: IsUserMultiGpecon true, IdGpecon 5, IdBeltaro 5 gives
                    // false; IdGpecon 7 gives true. This is computed once, when the context is
                    // first created here, so a context passed to the constructor leaves it false.
                    this._hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }
        /// <summary>
        /// Returns the full name of the assembly that defines the BeltaroOperacional model type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Reading this property creates the context if it does not exist yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Starts with an empty connection string, no context and no headers; the context is later
        /// built from these stored values.
        /// </summary>
        public ReprocessamentoRemarcacaoPrecoDomainService() : this("", null, null)
        {
        }

        public ReprocessamentoRemarcacaoPrecoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public ReprocessamentoRemarcacaoPrecoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// The given context is used as it is. The 180-second timeout and the Gpecon computation in
        /// DbContext are never applied to it, and Dispose still disposes it because it sits in the
        /// same field.
        /// </summary>
        public ReprocessamentoRemarcacaoPrecoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// All other constructors chain here. Nothing touches the database until DbContext is first
        /// read.
        /// </summary>
        public ReprocessamentoRemarcacaoPrecoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion

        #region Custom Insert/Update/Delete

        /// <summary>
        /// Same as the two-argument overload with key mapping turned on.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // For an empty input it returns null rather than an empty list, and it neither
            // initializes nor submits anything.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();

            // Clearing the list first means the result holds only the mappings from this submit.
            // The flag stays on for this single Submit, which snapshots keys before saving and
            // records mappings after saving.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            // Returns the service's own list instance, with one mapping for each entry whose key
            // string was non-empty both before and after the save.
            return _keyMappings;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Runs LINQ Count on the query; the base service uses this override when a client asks for
        /// a total count.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        /// <summary>
        /// Only the first call on an instance does any work. Later calls are ignored, including
        /// calls from SubmitData that pass a different context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Setting AuthorizationContext lets the guards in the query and write methods
                // compare against the running operation's name; while it is null, every guard
                // evaluates its attribute directly. The next statement reads DbContext, so the
                // context is created here, with proxy creation off so loaded entities are plain
                // instances and not dynamic proxies.
                AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the set stored by the latest Submit, after hierarchy adjustment; it is null
        /// before any Submit has run.
        /// </summary>
        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Reads the field rather than DbContext, so when no context was ever created
                // nothing is saved and true is still returned.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure becomes a DomainException whose text GetCompleteMessage builds
                // from the exception with this prefix, so the failure reaches the client as a
                // domain error.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            // Reached only when saving did not throw; the method never returns false.
            return true;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the context only when disposing is true and a context exists, including a
        /// context that was passed to a constructor.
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
        #endregion

        #region ME_METHODS

        /// <summary>
        /// Same as DbContext: the context is created on the first call.
        /// </summary>
        [IgnoreAttribute]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Passes the change to the entity's ApplyChanges together with this service's context and
        /// no parent entity. Pair it with SaveCustomChanges, which calls SaveChanges.
        /// </summary>
        [IgnoreAttribute]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when no security helper could be resolved or when the helper has no id for
        /// this connection and these headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Falls back the same way as CurrentIdBeltaro: 0 when the helper is missing or returns
        /// null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Returns an empty array instead of null in both fallback cases, so callers can enumerate
        /// the result directly.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull()) return new int[] { };
            var currentBrands = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return currentBrands ?? new int[] { };
        }

        /// <summary>
        /// Wraps a single change in a change set with entry id 0 and submits it at once through
        /// Submit, so hierarchy adjustment, the transaction scope and the hooks all apply.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by member name with Enum.Parse, for
            // example Insert to Insert. The two enums must share the name, or Enum.Parse throws
            // ArgumentException before anything is submitted.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]{new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                      {
                          HasMemberChanges = true
                      }};

            // A null context falls back to the parameterless Initialize. Otherwise
            // Initialize(context) runs, which does nothing when this instance is already
            // initialized.
            if (context == null) this.Initialize(); else Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Each entry id is the change's position in the list, so ids are unique within the
            // set: three changes get ids 0, 1 and 2.
            for (int nRecord = 0; nRecord < entityChanges.Count; nRecord++)
            {
                changeSetEntries.Add(new ChangeSetEntry(nRecord, entityChanges[nRecord].Entity, entityChanges[nRecord].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[nRecord].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            if (context == null) this.Initialize(); else Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves the context directly, outside Submit, so no transaction scope, hierarchy
        /// adjustment or hooks take part.
        /// </summary>
        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
    #endregion

    #region Events

        /// <summary>
        /// Submit returns false without saving when this returns false. As written it returns true,
        /// so Submit always continues.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called by Submit after key values are snapshotted and just before base.Submit runs.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after OnSavedChanges, outside the transaction scope. It runs for every
        /// Submit that did not throw, including one whose change set has errors.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            
                    foreach (var entry in changeSet.ChangeSetEntries)
        {
        }
        }

        /// <summary>
        /// Runs after the transaction scope has been disposed, so nothing done here is part of the
        /// saved transaction.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before
        /// SaveChanges, so work done here runs inside the scope.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only when the change set has no errors, after keys are refreshed and mappings
        /// recorded, and just before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
                }

        /// <summary>
        /// Reshapes the incoming set before Submit processes it. Parent batches sent without
        /// associations get their own adjustment, and SKU entries sent without associations are
        /// taken out of the set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hasChanges = false;

            #region PrdRemarcacaoStg

            // The exact type-name test excludes subclasses of PrdRemarcacaoStg. Only entries sent
            // without associations are passed to the entity's own AdjustHierarchyForSaving, which
            // receives the whole change set.
            List<ChangeSetEntry> changeSetEntries_PrdRemarcacaoStg = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdRemarcacaoStg && e.Entity.GetType().Name == "PrdRemarcacaoStg" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry_PrdRemarcacaoStg in changeSetEntries_PrdRemarcacaoStg)
                if (((PrdRemarcacaoStg)entry_PrdRemarcacaoStg.Entity).AdjustHierarchyForSaving(entry_PrdRemarcacaoStg, changeSet))
                {
                    // hasChanges only ever moves from false to true, so one adjusted parent is
                    // enough to trigger the rebuild below.
                    if (!hasChanges) hasChanges = true;
                }

            #endregion PrdRemarcacaoStg

            #region PrdSkuRemarcacaoStg

            // This filter is evaluated after the parent loop, so it sees the entries as the parent
            // adjustment left them. SKU entries that carry associations keep their operation and
            // reach the SKU Insert/Update/Delete methods.
            List<ChangeSetEntry> changeSetEntries_PrdSkuRemarcacaoStg = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuRemarcacaoStg && e.Entity.GetType().Name == "PrdSkuRemarcacaoStg" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry_PrdSkuRemarcacaoStg in changeSetEntries_PrdSkuRemarcacaoStg)
            {
                // Marking an entry None removes it from the rebuilt set. Example: a set with one
                // parent update and two SKU updates sent without associations leaves only the
                // parent entry.
                entry_PrdSkuRemarcacaoStg.Operation = DomainOperation.None;
                if (!hasChanges) hasChanges = true;
            }

            #endregion PrdSkuRemarcacaoStg

            // The set is rebuilt only when something changed, and the rebuild drops every None
            // entry, including any that arrived as None. Otherwise the original set object is
            // returned unchanged.
            if (hasChanges) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// The steps run in this order: adjust the set, store it, validate, snapshot keys, run the
        /// saving hook, then base.Submit with persistence. After that it refreshes and maps keys,
        /// completes the scope, disposes the scope, and finally runs the post-save hooks.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool success = false;
            Dictionary<object, object> enqueuedEntities;
            try
            {
                // The adjusted set replaces the argument, so every later step, base.Submit
                // included, works on the set without the SKU entries that lacked associations.
                changeSet = AdjustHierarchyForSaving(changeSet);
                this.currentChangeSet = changeSet;
                // Returning false here still runs the finally block, but it skips OnSavedChanges
                // and SaveMedia because those come after the try statement.
                if (!this.OnValidatingChanges(changeSet)) return false;

                enqueuedEntities = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key properties come from the entity's type; a type with no key
                        // properties uses its EntityUniqueKey property instead.
                        List<string> propNames = entry.Entity.GetType().GetKeyProperties();
                        if (propNames.Count == 0) propNames.Add("EntityUniqueKey");
                        // Values are joined with ":::", so keys 5 and 7 give "5:::7", while a
                        // single null key gives an empty string and is not recorded. Taken before
                        // saving, so for an insert this is the key the entity held before the
                        // database assigned one.
                        string propertyKeyValue = string.Join(":::", propNames.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Dictionary.Add throws if this entity is already a key, and the catch
                        // below turns that into a DomainException.
                        if (!propertyKeyValue.IsNullOrEmpty()) enqueuedEntities.Add(entry.Entity, propertyKeyValue);
                    }
                }

                this.OnSavingChanges(changeSet);

                // base.Submit runs the framework's authorization, validation and the
                // Insert/Update/Delete methods. When those succeed it calls PersistChangeSet,
                // which opens the scope and saves.
                success = base.Submit(changeSet);
                // When the set has errors, no keys are refreshed, no mappings are recorded and the
                // scope is not completed, so disposing the scope in finally rolls the transaction
                // back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys runs on inserted Beltaro entities before the key string is
                        // rebuilt below, so the mapping reads whatever keys RefreshKeys leaves on
                        // the entity.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities whose key was snapshotted before saving get a mapping.
                        if (this._controlKeyMapping && enqueuedEntities.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> propNames = entityType.GetKeyProperties();
                            if (propNames.Count == 0) propNames.Add("EntityUniqueKey");
                            string propertyKeyValue = string.Join(":::", propNames.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!propertyKeyValue.IsNullOrEmpty())
                            {
                                // Mapping rules: an insert maps the pre-save key to the post-save
                                // key, for example TempValue "-1" and RealValue "42". A delete
                                // gets a null RealValue, and any other operation maps the current
                                // key to itself.
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : propertyKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? enqueuedEntities[entry.Entity].ToString() : propertyKeyValue
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Completing inside the try means the commit happens when finally disposes the
                    // scope. For SQLite the field is null and SaveChanges has already committed on
                    // its own.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }

            }
            catch (Exception ex)
            {
                // The new exception keeps only the message and the inner exception; the caught
                // exception itself is not attached.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs after success, errors and exceptions alike. Disposing an uncompleted scope
                // rolls it back, and clearing the field lets the next PersistChangeSet open a
                // fresh scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These two run after the transaction has ended, whether or not the set has errors.
            // They are skipped when an exception was thrown or validation returned false.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            // The result is what base.Submit returned, not the outcome of the change-set error
            // check.
            return success;
        }

        /// <summary>
        /// Called by base.Submit. With TransactionScopeOption.Required, SaveChanges joins an
        /// ambient transaction when one exists and otherwise starts a new one at ReadCommitted
        /// isolation.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // ProviderName is compared with "SQLite" exactly; every other provider gets a scope.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(ChangeSet);
            // Its true result is what base.Submit receives; a save failure surfaces as a
            // DomainException instead of a false result.
            return this.InvokeSaveChanges();
        }

       
        #endregion //Events

        /// <summary>
        /// Passes no saved search and no value filter to the general lookup.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdRemarcacao> GetAllLookUpPrdRemarcacao()
        {
            return GetLookUpPrdRemarcacao(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// The value argument is empty here, so no field test is added and only the saved search,
        /// if any, filters the rows; propertyName alone has no effect.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdRemarcacao> GetLookUpPrdRemarcacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdRemarcacao(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a filtered PRD_REMARCACAO query, projected to the lookup type, from an optional
        /// saved search plus an optional single field test.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdRemarcacao> GetLookUpPrdRemarcacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            // Without a saved search, a fresh search for PRD_REMARCACAO is created; in both cases
            // EntityName is overwritten on the next line.
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch() { EdmEntityName = "PRD_REMARCACAO" };

            entitySearch.EntityName = "LookUpPrdRemarcacao";

            // The value is deserialized only when both propertyName and the serialized value are
            // given; otherwise it stays null and no field test is added.
            object entitySearchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!entitySearchValue.IsNullOrEmpty())
            {
                // An "&&" condition joins the new field test to any existing expressions. Example:
                // propertyName "DescRemarcacao" with value "%PROMO%" adds Field, Operator "Like"
                // and Value, whereas the number 10 would get "==".
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (entitySearchValue != null && entitySearchValue is string && ((string)entitySearchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", entitySearchValue));
            }

            string metaExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchAux = new List<EntitySearch>();
                entitySearchAux.Add(entitySearch);

                // Property names are translated with ReplaceFieldToFilterDataKey against the
                // lookup type, then turned into a filter string and the matching parameters.
                List<EntitySearch> expressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchAux, typeof(LookUpPrdRemarcacao), true);
                expressions.GetEntityQueryExpression(ref metaExpression, objectParameters);
            }

            // "true" stands in for no filter, so the Where call below always receives a valid
            // expression.
            if (metaExpression.IsNullOrEmpty()) metaExpression = "true";

            // The query is returned without running. The projection keeps only the id and the
            // description, so later filtering by the caller can only use those two members.
            IQueryable<LookUpPrdRemarcacao> linqQuery = DbContext.PRD_REMARCACAO.Where(metaExpression, objectParameters.ToArray())
               .Select<PRD_REMARCACAO, LookUpPrdRemarcacao>(entity => new LookUpPrdRemarcacao()
               {
                   IdRemarcacao = entity.ID_REMARCACAO,
                   DescRemarcacao = entity.DESC_REMARCACAO
               }
               );


            return linqQuery;
        }

        /// <summary>
        /// Passes no saved search and no value filter to the table-price lookup.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return GetLookUpPrdTabelaPreco(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// With the value argument empty, only the saved search, if any, restricts the rows.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdTabelaPreco(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same steps as the PRD_REMARCACAO lookup against PRD_TABELA_PRECO; the
        /// projection keeps code, description and id.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" };

            entitySearch.EntityName = "LookUpPrdTabelaPreco";

            object entitySearchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!entitySearchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (entitySearchValue != null && entitySearchValue is string && ((string)entitySearchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", entitySearchValue));
            }

            string metaExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchAux = new List<EntitySearch>();
                entitySearchAux.Add(entitySearch);

                List<EntitySearch> expressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchAux, typeof(LookUpPrdTabelaPreco), true);
                expressions.GetEntityQueryExpression(ref metaExpression, objectParameters);
            }

            if (metaExpression.IsNullOrEmpty()) metaExpression = "true";

            IQueryable<LookUpPrdTabelaPreco> linqQuery = DbContext.PRD_TABELA_PRECO.Where(metaExpression, objectParameters.ToArray())
               .Select<PRD_TABELA_PRECO, LookUpPrdTabelaPreco>(entity => new LookUpPrdTabelaPreco()
               {
                   CodTabelaPreco = entity.COD_TABELA_PRECO,
                   DescTabelaPreco = entity.DESC_TABELA_PRECO,
                   IdTabPreco = entity.ID_TAB_PRECO
               }
               );


            return linqQuery;
        }

        /// <summary>
        /// Delegates to EntityFilterHelper with this service's context, creating the context if
        /// needed.
        /// </summary>
        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the result of GetMetaDataObject, with removeParentComposition left at false.
        /// </summary>
        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> BeltaroEntityReferenceInfos = new List<BeltaroEntityReferenceInfo>();

            // Asking for the parent type returns two entries, the parent and then the SKU child.
            // Asking for the child type returns only the child, and any other name returns an
            // empty list.
            if (entityName.InList("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg"))
            {
                // Type.GetType is given a name with no assembly part, so it finds the type only in
                // the calling assembly or in mscorlib.
                BeltaroEntityReferenceInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdRemarcacaoStg",
                    NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdRemarcacaoStg",
                    ClearMethodName = "ClearPrdRemarcacaoStg",
                    QueryMethodName = "GetPagedPrdRemarcacaoStg",
                    CountingMethodName = "GetPrdRemarcacaoStgCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg", "Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg"))
            {
                BeltaroEntityReferenceInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdSkuRemarcacaoStg",
                    NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco",
                    HasQuickSearch = false,
                    ParentClassName = "PrdRemarcacaoStg",
                    DisplayName = "Itens com Erro",
                    ClearMethodName = "ClearPrdSkuRemarcacaoStg",
                    QueryMethodName = "GetPagedPrdSkuRemarcacaoStg",
                    CountingMethodName = "GetPrdSkuRemarcacaoStgCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg").GetFunctionalPoints(false, forceAll)
                });
            }
            return BeltaroEntityReferenceInfos;
        }

        /// <summary>
        /// Returns a two-element array: a client name and the text of the embedded resource that
        /// the erp flag selects.
        /// </summary>
        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[]
                {
                     "OperacionalArtigoPreco_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[]
                {
                     "OperacionalArtigoPreco_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                };
            }
        }
        
        /// <summary>
        /// Same shape as GetClientDomains, but it uses the service resources for the ERP and the
        /// non-ERP client.
        /// </summary>
        [IgnoreAttribute]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[]
                {
                     "OperacionalArtigoPreco_ReprocessamentoRemarcacaoPrecoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ReprocessamentoRemarcacaoPrecoClientErpService.res", Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[]
                {
                     "OperacionalArtigoPreco_reprocessamentoRemarcacaoPrecoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.reprocessamentoRemarcacaoPrecoService.res", Assembly.GetExecutingAssembly())
                };
            }
        }
        
        /// <summary>
        /// Both branches return an empty array, whatever entity name is given.
        /// </summary>
        [IgnoreAttribute]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[]
                {

                };
            }
            else
            {
                return new string[]
                {

                };
            }
        }

        /// <summary>
        /// Returns an empty array for either flag value and any entity name.
        /// </summary>
        [IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[]
                {

                };
            }
            else
            {
                return new string[]
                {

                };
            }
        }

        #region PrdRemarcacaoStg

        /// <summary>
        /// Builds a blank template: one PrdRemarcacaoStg holding one blank SKU child, for a client
        /// that needs an empty structure to fill in.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<PrdRemarcacaoStg> ClearPrdRemarcacaoStg()
        {
            List<PrdRemarcacaoStg> PrdRemarcacaoStgList = new List<PrdRemarcacaoStg>();
            PrdRemarcacaoStgList.Add(new PrdRemarcacaoStg());
            PrdRemarcacaoStgList[0].PrdSkuRemarcacaoStgList = new List<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg>();
            ((List<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg>)PrdRemarcacaoStgList[0].PrdSkuRemarcacaoStgList).Add(new Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg());
            return PrdRemarcacaoStgList;
        }

        [PrdRemarcacaoStgQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStg()
        {
            // The check is skipped when IsSecure is already set, or when an AuthorizationContext
            // exists and the running operation is this method, in which case the framework has
            // already evaluated the attribute above. In every other case, such as a call from
            // server code or from another operation, the attribute is evaluated here: a denial
            // throws with its message, and success sets IsSecure.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPrdRemarcacaoStg")))
            {
                AuthorizationResult result1 = new PrdRemarcacaoStgQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed)
                    throw new DomainException(result1.ErrorMessage);
                IsSecure = true;
            }
            // OnSearchingReplacement builds the base query with no filter string, no parameters
            // and no search; the identity Select leaves the rows unchanged.
            var result = PrdRemarcacaoStg.OnSearchingReplacement(this.DbContext, null, null, null).Select<PrdRemarcacaoStg, PrdRemarcacaoStg>(entity0 => entity0); 
            return result;
        }

        [PrdSkuRemarcacaoStgQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStg()
        {
            // Same guard as GetPrdRemarcacaoStg, keyed on this method's name and evaluated with
            // the SKU query attribute.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPrdSkuRemarcacaoStg")))
            {
                AuthorizationResult result2 = new PrdSkuRemarcacaoStgQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result2 != AuthorizationResult.Allowed)
                    throw new DomainException(result2.ErrorMessage);
                IsSecure = true;
            }

            // Each SKU row is paired with its parent batch, so IdRemarcacaoStg comes from the
            // parent. Only rows whose status flag is true are returned.
            var entity01 = this.DbContext.PRD_SKU_REMARCACAO_STG.Select(entity0 => new { entity0, entity0Al1 = entity0.PRD_REMARCACAO_STG }).Where(row => row.entity0.STATUS_REMARCACAO_STG == true).Select(row => new Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg()
            {
                CodArtigo = row.entity0.COD_ARTIGO,
                CodSku = row.entity0.COD_SKU,
                IdPrdSkuRemarcacaoStg = row.entity0.ID_PRD_SKU_REMARCACAO_STG,
                IdRemarcacaoStg = row.entity0Al1.ID_REMARCACAO_STG,
                LogRemarcacaoStg = row.entity0.LOG_REMARCACAO_STG,
                Preco = row.entity0.PRECO,
                PrecoOriginal = row.entity0.PRECO_ORIGINAL,
                StatusRemarcacaoStg = row.entity0.STATUS_REMARCACAO_STG
            }
           ); 

            return entity01;
        }

        [PrdRemarcacaoStgQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStgNoAssociations()
        {
            // Same body as GetPrdRemarcacaoStg; only the operation name checked by the guard
            // differs.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPrdRemarcacaoStgNoAssociations")))
            {
                AuthorizationResult result3 = new PrdRemarcacaoStgQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result3 != AuthorizationResult.Allowed)
                    throw new DomainException(result3.ErrorMessage);
                IsSecure = true;
            }
            var result = PrdRemarcacaoStg.OnSearchingReplacement(this.DbContext, null, null, null).Select<PrdRemarcacaoStg, PrdRemarcacaoStg>(entity0 => entity0); 
            return result;
        }

        [PrdSkuRemarcacaoStgQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgNoAssociations()
        {
            // Same query as GetPrdSkuRemarcacaoStg, with the guard keyed on this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPrdSkuRemarcacaoStgNoAssociations")))
            {
                AuthorizationResult result4 = new PrdSkuRemarcacaoStgQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result4 != AuthorizationResult.Allowed)
                    throw new DomainException(result4.ErrorMessage);
                IsSecure = true;
            }

            var entity01 = this.DbContext.PRD_SKU_REMARCACAO_STG.Select(entity0 => new { entity0, entity0Al1 = entity0.PRD_REMARCACAO_STG }).Where(row => row.entity0.STATUS_REMARCACAO_STG == true).Select(row => new Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg()
            {
                CodArtigo = row.entity0.COD_ARTIGO,
                CodSku = row.entity0.COD_SKU,
                IdPrdSkuRemarcacaoStg = row.entity0.ID_PRD_SKU_REMARCACAO_STG,
                IdRemarcacaoStg = row.entity0Al1.ID_REMARCACAO_STG,
                LogRemarcacaoStg = row.entity0.LOG_REMARCACAO_STG,
                Preco = row.entity0.PRECO,
                PrecoOriginal = row.entity0.PRECO_ORIGINAL,
                StatusRemarcacaoStg = row.entity0.STATUS_REMARCACAO_STG
            }
           ); 

            return entity01;
        }
        
        /// <summary>
        /// Lists the filters to exclude, as "Entity|Property" and "Entity|TABLE.COLUMN" strings,
        /// which the search methods pass to AdjustExcludedFilters.
        /// </summary>
        private List<String> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            // The Usuario filter is excluded from every search, in both its property form and its
            // column form.
            excludedFilters.Add("PrdRemarcacaoStg|Usuario");
            excludedFilters.Add("PrdRemarcacaoStg|PRD_REMARCACAO_STG.USUARIO");

            // Asks the context which columns of this table have filtering disabled; each known
            // column adds both forms. Example: "PRD_REMARCACAO_STG.ID_LOTE" adds
            // "PrdRemarcacaoStg|IdLote" and "PrdRemarcacaoStg|PRD_REMARCACAO_STG.ID_LOTE".
            string[] excludedPrdRemarcacaoStg = GetEDM().GetFilteringDisabledList("PRD_REMARCACAO_STG");
            if (excludedPrdRemarcacaoStg.Length > 0)
            {
				// Column names must match exactly, case included; a listed column that is not
				// tested below adds nothing.
				if (excludedPrdRemarcacaoStg.Contains("PRD_REMARCACAO_STG.DATA_CRIACAO"))
				{
					excludedFilters.Add("PrdRemarcacaoStg|DataCriacao");
					excludedFilters.Add("PrdRemarcacaoStg|PRD_REMARCACAO_STG.DATA_CRIACAO");
				}
				if (excludedPrdRemarcacaoStg.Contains("PRD_REMARCACAO_STG.ID_GPECON"))
				{
					excludedFilters.Add("PrdRemarcacaoStg|IdGpecon");
					excludedFilters.Add("PrdRemarcacaoStg|PRD_REMARCACAO_STG.ID_GPECON");
				}
				if (excludedPrdRemarcacaoStg.Contains("PRD_REMARCACAO_STG.ID_LOTE"))
				{
					excludedFilters.Add("PrdRemarcacaoStg|IdLote");
					excludedFilters.Add("PrdRemarcacaoStg|PRD_REMARCACAO_STG.ID_LOTE");
				}
				if (excludedPrdRemarcacaoStg.Contains("PRD_REMARCACAO_STG.ID_REMARCACAO_STG"))
				{
					excludedFilters.Add("PrdRemarcacaoStg|IdRemarcacaoStg");
					excludedFilters.Add("PrdRemarcacaoStg|PRD_REMARCACAO_STG.ID_REMARCACAO_STG");
				}
				if (excludedPrdRemarcacaoStg.Contains("PRD_REMARCACAO_STG.ID_REMARCACAO_STG_ORIGEM"))
				{
					excludedFilters.Add("PrdRemarcacaoStg|IdRemarcacaoStgOrigem");
					excludedFilters.Add("PrdRemarcacaoStg|PRD_REMARCACAO_STG.ID_REMARCACAO_STG_ORIGEM");
				}
				if (excludedPrdRemarcacaoStg.Contains("PRD_REMARCACAO_STG.LOG_ERRO"))
				{
					excludedFilters.Add("PrdRemarcacaoStg|LogErro");
					excludedFilters.Add("PrdRemarcacaoStg|PRD_REMARCACAO_STG.LOG_ERRO");
				}
				if (excludedPrdRemarcacaoStg.Contains("PRD_REMARCACAO_STG.STATUS_PROCESSAMENTO"))
				{
					excludedFilters.Add("PrdRemarcacaoStg|StatusProcessamento");
					excludedFilters.Add("PrdRemarcacaoStg|PRD_REMARCACAO_STG.STATUS_PROCESSAMENTO");
				}
            }
                

            // The SKU table is handled the same way: "PRD_SKU_REMARCACAO_STG.PRECO" adds
            // "PrdSkuRemarcacaoStg|Preco" and "PrdSkuRemarcacaoStg|PRD_SKU_REMARCACAO_STG.PRECO".
            string[] excludedPrdSkuRemarcacaoStg = GetEDM().GetFilteringDisabledList("PRD_SKU_REMARCACAO_STG");
            if (excludedPrdSkuRemarcacaoStg.Length > 0)
            {
				if (excludedPrdSkuRemarcacaoStg.Contains("PRD_SKU_REMARCACAO_STG.COD_ARTIGO"))
				{
					excludedFilters.Add("PrdSkuRemarcacaoStg|CodArtigo");
					excludedFilters.Add("PrdSkuRemarcacaoStg|PRD_SKU_REMARCACAO_STG.COD_ARTIGO");
				}
				if (excludedPrdSkuRemarcacaoStg.Contains("PRD_SKU_REMARCACAO_STG.COD_SKU"))
				{
					excludedFilters.Add("PrdSkuRemarcacaoStg|CodSku");
					excludedFilters.Add("PrdSkuRemarcacaoStg|PRD_SKU_REMARCACAO_STG.COD_SKU");
				}
				if (excludedPrdSkuRemarcacaoStg.Contains("PRD_SKU_REMARCACAO_STG.ID_PRD_SKU_REMARCACAO_STG"))
				{
					excludedFilters.Add("PrdSkuRemarcacaoStg|IdPrdSkuRemarcacaoStg");
					excludedFilters.Add("PrdSkuRemarcacaoStg|PRD_SKU_REMARCACAO_STG.ID_PRD_SKU_REMARCACAO_STG");
				}
				if (excludedPrdSkuRemarcacaoStg.Contains("PRD_SKU_REMARCACAO_STG.LOG_REMARCACAO_STG"))
				{
					excludedFilters.Add("PrdSkuRemarcacaoStg|LogRemarcacaoStg");
					excludedFilters.Add("PrdSkuRemarcacaoStg|PRD_SKU_REMARCACAO_STG.LOG_REMARCACAO_STG");
				}
				if (excludedPrdSkuRemarcacaoStg.Contains("PRD_SKU_REMARCACAO_STG.PRECO"))
				{
					excludedFilters.Add("PrdSkuRemarcacaoStg|Preco");
					excludedFilters.Add("PrdSkuRemarcacaoStg|PRD_SKU_REMARCACAO_STG.PRECO");
				}
				if (excludedPrdSkuRemarcacaoStg.Contains("PRD_SKU_REMARCACAO_STG.PRECO_ORIGINAL"))
				{
					excludedFilters.Add("PrdSkuRemarcacaoStg|PrecoOriginal");
					excludedFilters.Add("PrdSkuRemarcacaoStg|PRD_SKU_REMARCACAO_STG.PRECO_ORIGINAL");
				}
				if (excludedPrdSkuRemarcacaoStg.Contains("PRD_SKU_REMARCACAO_STG.STATUS_REMARCACAO_STG"))
				{
					excludedFilters.Add("PrdSkuRemarcacaoStg|StatusRemarcacaoStg");
					excludedFilters.Add("PrdSkuRemarcacaoStg|PRD_SKU_REMARCACAO_STG.STATUS_REMARCACAO_STG");
				}
            }

            // The list is rebuilt on every call, so each search asks the context for both disabled
            // lists again.
            return excludedFilters;
        }

        [IgnoreAttribute]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the id's string form, so a later ByEntitySearchId
            // call can find it; the 8 is passed to WebCacheHelper as it is.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [IgnoreAttribute]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, lookups with this id find no cached search.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [IgnoreAttribute]
        public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStgByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, yields null, which the called method
            // treats as no saved search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdRemarcacaoStgByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup for the SKU search; a missing entry again means no saved search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuRemarcacaoStgByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStgByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdRemarcacaoStgByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStgByExample(PrdRemarcacaoStg entity)
        {
            // ReadQueryFromEntityObject turns the example entity's values into search expressions.
            // These are serialized and sent through the string-based search, so the same guard and
            // filters apply.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdRemarcacaoStgByEntitySearch(serializedEntitySearch);
        }
        

        [IgnoreAttribute]
        public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgByExample(PrdSkuRemarcacaoStg entity)
        {
            // Same route for a SKU example entity; the result is still limited to rows whose
            // status flag is true.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdSkuRemarcacaoStgByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStgByExampleNoAssociations(PrdRemarcacaoStg entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdRemarcacaoStgByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgByExampleNoAssociations(PrdSkuRemarcacaoStg entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public PrdRemarcacaoStg GetPrdRemarcacaoStgByKey(int idRemarcacaoStg)
        {
            // Builds a single "IdRemarcacaoStg == key" search and runs it through the
            // no-associations search. FirstOrDefault executes the query at once and returns null
            // when no row has that id.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch expressions = new EntitySearch("PrdRemarcacaoStg");
            expressions.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdRemarcacaoStg"));
            expressions.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            expressions.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idRemarcacaoStg));
            entitySearch.Add(expressions);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetPrdRemarcacaoStgByEntitySearchNoAssociations(serializedEntitySearch).Select<PrdRemarcacaoStg, PrdRemarcacaoStg>(r => r).FirstOrDefault<PrdRemarcacaoStg>();
        }

        [IgnoreAttribute]
        public PrdSkuRemarcacaoStg GetPrdSkuRemarcacaoStgByKey(int idPrdSkuRemarcacaoStg)
        {
            // Same pattern on IdPrdSkuRemarcacaoStg. A SKU row whose status flag is not true is
            // never found, because the search it uses returns only status-true rows.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch expressions = new EntitySearch("PrdSkuRemarcacaoStg");
            expressions.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrdSkuRemarcacaoStg"));
            expressions.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            expressions.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPrdSkuRemarcacaoStg));
            entitySearch.Add(expressions);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(serializedEntitySearch).Select<PrdSkuRemarcacaoStg, PrdSkuRemarcacaoStg>(r => r).FirstOrDefault<PrdSkuRemarcacaoStg>();
        }
        [PrdRemarcacaoStgQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStgByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard as GetPrdRemarcacaoStg, keyed on this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPrdRemarcacaoStgByEntitySearch")))
            {
                AuthorizationResult result5 = new PrdRemarcacaoStgQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result5 != AuthorizationResult.Allowed)
                    throw new DomainException(result5.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty serialized search becomes an empty list, leaving only the fixed
            // exclusions and the JSON filter to restrict the rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // GetValidProperties supplies the names used below. The loop replaces
            // "StatusProcessamentoName" with the result of Left on the "#"-suffixed name, and the
            // status conditions accept either name.
            String[] validProperties =  EntitySearch.GetValidProperties(entitySearch);

            String[] metaStatusProcessamentoName = new String[]{"StatusProcessamentoName"};
            for (int i = 0; i < validProperties.Length; i++)
            {
                if (metaStatusProcessamentoName.Contains(validProperties[i])) validProperties[i] = (validProperties[i] + "#").Left("Name#");
			}
            
			// The two arrays in each pair are complementary. The first gets the shared {true}
			// array when no properties are listed or its property is listed, and the second gets
			// it otherwise. Example: with only "IdLote" listed, the Origem2 many-to-one and every
			// other one-to-many get {true}, and the rest get the empty array.
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_Loja = ((validProperties.Length == 0 || validProperties.Contains("CodTabelaPreco"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_Loja = (!((validProperties.Length == 0 || validProperties.Contains("CodTabelaPreco")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_Gpecon = ((validProperties.Length == 0 || validProperties.Contains("DataCriacao"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_Gpecon = (!((validProperties.Length == 0 || validProperties.Contains("DataCriacao")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacao = ((validProperties.Length == 0 || validProperties.Contains("DescRemarcacao"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacao = (!((validProperties.Length == 0 || validProperties.Contains("DescRemarcacao")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem = ((validProperties.Length == 0 || validProperties.Contains("DescTabelaPreco"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem = (!((validProperties.Length == 0 || validProperties.Contains("DescTabelaPreco")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_TabPreco = ((validProperties.Length == 0 || validProperties.Contains("IdGpecon"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_TabPreco = (!((validProperties.Length == 0 || validProperties.Contains("IdGpecon")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem2 = ((validProperties.Length == 0 || validProperties.Contains("IdLote"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem2 = (!((validProperties.Length == 0 || validProperties.Contains("IdLote")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_Lote = ((validProperties.Length == 0 || validProperties.Contains("IdRemarcacao"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_Lote = (!((validProperties.Length == 0 || validProperties.Contains("IdRemarcacao")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdSkuRemarcacaoStg_PrdRemarcacaoStg = ((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStg"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdSkuRemarcacaoStg_PrdRemarcacaoStg = (!((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStg")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStg = ((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStgOrigem"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStg = (!((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStgOrigem")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem3 = ((validProperties.Length == 0 || validProperties.Contains("IdTabPreco"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem3 = (!((validProperties.Length == 0 || validProperties.Contains("IdTabPreco")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_ErrorLog = ((validProperties.Length == 0 || validProperties.Contains("LogErro"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdSkuRemarcacaoStg_ErrorLog = (!((validProperties.Length == 0 || validProperties.Contains("LogErro")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_BatchStatus = ((validProperties.Length == 0 || validProperties.Contains("StatusProcessamento") || validProperties.Contains("StatusProcessamentoName"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_BatchStatus = (!((validProperties.Length == 0 || validProperties.Contains("StatusProcessamento") || validProperties.Contains("StatusProcessamentoName")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_User = ((validProperties.Length == 0 || validProperties.Contains("Usuario"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_User = (!((validProperties.Length == 0 || validProperties.Contains("Usuario")))) ? _trueMetaCondition : _falseMetaCondition;

            string metaExpression = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Inclui filtros fixos
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // Field names are translated against PrdRemarcacaoStg before the filter string and its
            // parameters are produced.
            List<EntitySearch> expressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdRemarcacaoStg), true);
            expressions.GetEntityQueryExpression(ref metaExpression, objectParameters);

            // The JSON filter adds its parameters to the same list and is joined with " And ".
            // Filters "A" and "B" give "A And B", while an empty first filter gives just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!jsonEntitySql.IsNullOrEmpty()) metaExpression = metaExpression + (metaExpression.IsNullOrEmpty() ? "" : " And ") + jsonEntitySql;
            }

            // "true" keeps the query unfiltered when neither source produced a condition.
            if (metaExpression.IsNullOrEmpty()) metaExpression = "true";

            // OnSearchingReplacement receives the filter string, its parameters and the parsed
            // search, and builds the batch query from them; the identity Select changes nothing.
            var entity01 = PrdRemarcacaoStg.OnSearchingReplacement(this.DbContext, metaExpression, objectParameters, entitySearch).Select<PrdRemarcacaoStg, PrdRemarcacaoStg>(entity0 => entity0); 

            return entity01;
        
        }
        [PrdSkuRemarcacaoStgQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard as GetPrdSkuRemarcacaoStg, keyed on this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPrdSkuRemarcacaoStgByEntitySearch")))
            {
                AuthorizationResult result6 = new PrdSkuRemarcacaoStgQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result6 != AuthorizationResult.Allowed)
                    throw new DomainException(result6.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty serialized search becomes an empty list, as in the batch search.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string metaExpression = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Inclui filtros fixos
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // Field names are translated against PrdSkuRemarcacaoStg; a JSON filter, when given,
            // is joined with " And " exactly as in the batch search.
            List<EntitySearch> expressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdSkuRemarcacaoStg), true);
            expressions.GetEntityQueryExpression(ref metaExpression, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!jsonEntitySql.IsNullOrEmpty()) metaExpression = metaExpression + (metaExpression.IsNullOrEmpty() ? "" : " And ") + jsonEntitySql;
            }

            if (metaExpression.IsNullOrEmpty()) metaExpression = "true";

            // The filter string applies to the raw PRD_SKU_REMARCACAO_STG rows, before the parent
            // pairing and the status-true filter.
            var entity01 = this.DbContext.PRD_SKU_REMARCACAO_STG.Where(metaExpression, objectParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.PRD_REMARCACAO_STG }).Where(row => row.entity0.STATUS_REMARCACAO_STG == true).Select(row => new Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg()
            {
                CodArtigo = row.entity0.COD_ARTIGO,
                CodSku = row.entity0.COD_SKU,
                IdPrdSkuRemarcacaoStg = row.entity0.ID_PRD_SKU_REMARCACAO_STG,
                IdRemarcacaoStg = row.entity0Al1.ID_REMARCACAO_STG,
                LogRemarcacaoStg = row.entity0.LOG_REMARCACAO_STG,
                Preco = row.entity0.PRECO,
                PrecoOriginal = row.entity0.PRECO_ORIGINAL,
                StatusRemarcacaoStg = row.entity0.STATUS_REMARCACAO_STG
            }
           ); 

            return entity01;
        }

        [PrdRemarcacaoStgQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<PrdRemarcacaoStg> GetPrdRemarcacaoStgByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps as GetPrdRemarcacaoStgByEntitySearch; only the operation name checked by
            // the guard differs.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPrdRemarcacaoStgByEntitySearchNoAssociations")))
            {
                AuthorizationResult result7 = new PrdRemarcacaoStgQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result7 != AuthorizationResult.Allowed)
                    throw new DomainException(result7.ErrorMessage);
                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String[] validProperties =  EntitySearch.GetValidProperties(entitySearch);

            String[] metaStatusProcessamentoName = new String[]{"StatusProcessamentoName"};
            for (int i = 0; i < validProperties.Length; i++)
            {
                if (metaStatusProcessamentoName.Contains(validProperties[i])) validProperties[i] = (validProperties[i] + "#").Left("Name#");
			}
            
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_Loja = ((validProperties.Length == 0 || validProperties.Contains("CodTabelaPreco"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_Loja = (!((validProperties.Length == 0 || validProperties.Contains("CodTabelaPreco")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_Gpecon = ((validProperties.Length == 0 || validProperties.Contains("DataCriacao"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_Gpecon = (!((validProperties.Length == 0 || validProperties.Contains("DataCriacao")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacao = ((validProperties.Length == 0 || validProperties.Contains("DescRemarcacao"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacao = (!((validProperties.Length == 0 || validProperties.Contains("DescRemarcacao")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem = ((validProperties.Length == 0 || validProperties.Contains("DescTabelaPreco"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem = (!((validProperties.Length == 0 || validProperties.Contains("DescTabelaPreco")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_TabPreco = ((validProperties.Length == 0 || validProperties.Contains("IdGpecon"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_TabPreco = (!((validProperties.Length == 0 || validProperties.Contains("IdGpecon")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem2 = ((validProperties.Length == 0 || validProperties.Contains("IdLote"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem2 = (!((validProperties.Length == 0 || validProperties.Contains("IdLote")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_Lote = ((validProperties.Length == 0 || validProperties.Contains("IdRemarcacao"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_Lote = (!((validProperties.Length == 0 || validProperties.Contains("IdRemarcacao")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdSkuRemarcacaoStg_PrdRemarcacaoStg = ((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStg"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdSkuRemarcacaoStg_PrdRemarcacaoStg = (!((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStg")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStg = ((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStgOrigem"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStg = (!((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStgOrigem")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem3 = ((validProperties.Length == 0 || validProperties.Contains("IdTabPreco"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem3 = (!((validProperties.Length == 0 || validProperties.Contains("IdTabPreco")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_ErrorLog = ((validProperties.Length == 0 || validProperties.Contains("LogErro"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdSkuRemarcacaoStg_ErrorLog = (!((validProperties.Length == 0 || validProperties.Contains("LogErro")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_BatchStatus = ((validProperties.Length == 0 || validProperties.Contains("StatusProcessamento") || validProperties.Contains("StatusProcessamentoName"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_BatchStatus = (!((validProperties.Length == 0 || validProperties.Contains("StatusProcessamento") || validProperties.Contains("StatusProcessamentoName")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_User = ((validProperties.Length == 0 || validProperties.Contains("Usuario"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_User = (!((validProperties.Length == 0 || validProperties.Contains("Usuario")))) ? _trueMetaCondition : _falseMetaCondition;

            string metaExpression = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Inclui filtros fixos
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            List<EntitySearch> expressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdRemarcacaoStg), true);
            expressions.GetEntityQueryExpression(ref metaExpression, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!jsonEntitySql.IsNullOrEmpty()) metaExpression = metaExpression + (metaExpression.IsNullOrEmpty() ? "" : " And ") + jsonEntitySql;
            }

            if (metaExpression.IsNullOrEmpty()) metaExpression = "true";

            var entity01 = PrdRemarcacaoStg.OnSearchingReplacement(this.DbContext, metaExpression, objectParameters, entitySearch).Select<PrdRemarcacaoStg, PrdRemarcacaoStg>(entity0 => entity0); 
            return entity01;

        }

        [PrdSkuRemarcacaoStgQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps as GetPrdSkuRemarcacaoStgByEntitySearch, with the guard keyed on this
            // method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations")))
            {
                AuthorizationResult result8 = new PrdSkuRemarcacaoStgQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result8 != AuthorizationResult.Allowed)
                    throw new DomainException(result8.ErrorMessage);
                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string metaExpression = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Inclui filtros fixos
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            List<EntitySearch> expressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdSkuRemarcacaoStg), true);
            expressions.GetEntityQueryExpression(ref metaExpression, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!jsonEntitySql.IsNullOrEmpty()) metaExpression = metaExpression + (metaExpression.IsNullOrEmpty() ? "" : " And ") + jsonEntitySql;
            }

            if (metaExpression.IsNullOrEmpty()) metaExpression = "true";

            var entity01 = this.DbContext.PRD_SKU_REMARCACAO_STG.Where(metaExpression, objectParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.PRD_REMARCACAO_STG }).Where(row => row.entity0.STATUS_REMARCACAO_STG == true).Select(row => new Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg()
            {
                CodArtigo = row.entity0.COD_ARTIGO,
                CodSku = row.entity0.COD_SKU,
                IdPrdSkuRemarcacaoStg = row.entity0.ID_PRD_SKU_REMARCACAO_STG,
                IdRemarcacaoStg = row.entity0Al1.ID_REMARCACAO_STG,
                LogRemarcacaoStg = row.entity0.LOG_REMARCACAO_STG,
                Preco = row.entity0.PRECO,
                PrecoOriginal = row.entity0.PRECO_ORIGINAL,
                StatusRemarcacaoStg = row.entity0.STATUS_REMARCACAO_STG
            }
           ); 

            return entity01;
        }

        /// <summary>
        /// Rows are ordered by batch id before skip and take are applied, so pages are stable.
        /// </summary>
        [PrdRemarcacaoStgQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<PrdRemarcacaoStg> GetPagedPrdRemarcacaoStg(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedPrdRemarcacaoStg")))
            {
                AuthorizationResult result10 = new PrdRemarcacaoStgQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result10 != AuthorizationResult.Allowed)
                    throw new DomainException(result10.ErrorMessage);
                IsSecure = true;
            }

            // The filter is built the same way as in GetPrdRemarcacaoStgByEntitySearch; only the
            // paging at the end differs.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String[] validProperties =  EntitySearch.GetValidProperties(entitySearch);

            String[] metaStatusProcessamentoName = new String[]{"StatusProcessamentoName"};
            for (int i = 0; i < validProperties.Length; i++)
            {
                if (metaStatusProcessamentoName.Contains(validProperties[i])) validProperties[i] = (validProperties[i] + "#").Left("Name#");
			}
            
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_Loja = ((validProperties.Length == 0 || validProperties.Contains("CodTabelaPreco"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_Loja = (!((validProperties.Length == 0 || validProperties.Contains("CodTabelaPreco")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_Gpecon = ((validProperties.Length == 0 || validProperties.Contains("DataCriacao"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_Gpecon = (!((validProperties.Length == 0 || validProperties.Contains("DataCriacao")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacao = ((validProperties.Length == 0 || validProperties.Contains("DescRemarcacao"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacao = (!((validProperties.Length == 0 || validProperties.Contains("DescRemarcacao")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem = ((validProperties.Length == 0 || validProperties.Contains("DescTabelaPreco"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem = (!((validProperties.Length == 0 || validProperties.Contains("DescTabelaPreco")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_TabPreco = ((validProperties.Length == 0 || validProperties.Contains("IdGpecon"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_TabPreco = (!((validProperties.Length == 0 || validProperties.Contains("IdGpecon")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem2 = ((validProperties.Length == 0 || validProperties.Contains("IdLote"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem2 = (!((validProperties.Length == 0 || validProperties.Contains("IdLote")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_Lote = ((validProperties.Length == 0 || validProperties.Contains("IdRemarcacao"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_Lote = (!((validProperties.Length == 0 || validProperties.Contains("IdRemarcacao")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdSkuRemarcacaoStg_PrdRemarcacaoStg = ((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStg"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdSkuRemarcacaoStg_PrdRemarcacaoStg = (!((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStg")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStg = ((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStgOrigem"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStg = (!((validProperties.Length == 0 || validProperties.Contains("IdRemarcacaoStgOrigem")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem3 = ((validProperties.Length == 0 || validProperties.Contains("IdTabPreco"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_PrdRemarcacaoStgOrigem3 = (!((validProperties.Length == 0 || validProperties.Contains("IdTabPreco")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_ErrorLog = ((validProperties.Length == 0 || validProperties.Contains("LogErro"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdSkuRemarcacaoStg_ErrorLog = (!((validProperties.Length == 0 || validProperties.Contains("LogErro")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_BatchStatus = ((validProperties.Length == 0 || validProperties.Contains("StatusProcessamento") || validProperties.Contains("StatusProcessamentoName"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_BatchStatus = (!((validProperties.Length == 0 || validProperties.Contains("StatusProcessamento") || validProperties.Contains("StatusProcessamentoName")))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] manyToOneMetaCondition_PrdRemarcacaoStg_User = ((validProperties.Length == 0 || validProperties.Contains("Usuario"))) ? _trueMetaCondition : _falseMetaCondition;
			bool[] oneToManyMetaCondition_PrdRemarcacaoStg_User = (!((validProperties.Length == 0 || validProperties.Contains("Usuario")))) ? _trueMetaCondition : _falseMetaCondition;

            string metaExpression = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Inclui filtros fixos
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            List<EntitySearch> expressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdRemarcacaoStg), true);
            expressions.GetEntityQueryExpression(ref metaExpression, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!jsonEntitySql.IsNullOrEmpty()) metaExpression = metaExpression + (metaExpression.IsNullOrEmpty() ? "" : " And ") + jsonEntitySql;
            }

            if (metaExpression.IsNullOrEmpty()) metaExpression = "true";

            var entity01 = PrdRemarcacaoStg.OnSearchingReplacement(this.DbContext, metaExpression, objectParameters, entitySearch).Select<PrdRemarcacaoStg, PrdRemarcacaoStg>(entity0 => entity0); 

            // Example: skip 20 and take 10 return the 21st to 30th matching batches, and take 0
            // returns nothing.
            return entity01.OrderBy(row => row.IdRemarcacaoStg).Skip<PrdRemarcacaoStg>(skip).Take<PrdRemarcacaoStg>(take);
        }

        [PrdSkuRemarcacaoStgQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<PrdSkuRemarcacaoStg> GetPagedPrdSkuRemarcacaoStg(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedPrdSkuRemarcacaoStg")))
            {
                AuthorizationResult result11 = new PrdSkuRemarcacaoStgQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result11 != AuthorizationResult.Allowed)
                    throw new DomainException(result11.ErrorMessage);
                IsSecure = true;
            }

            // The filter is built the same way as in GetPrdSkuRemarcacaoStgByEntitySearch, JSON
            // filter included.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string metaExpression = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Inclui filtros fixos
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            List<EntitySearch> expressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdSkuRemarcacaoStg), true);
            expressions.GetEntityQueryExpression(ref metaExpression, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!jsonEntitySql.IsNullOrEmpty()) metaExpression = metaExpression + (metaExpression.IsNullOrEmpty() ? "" : " And ") + jsonEntitySql;
            }

            if (metaExpression.IsNullOrEmpty()) metaExpression = "true";

            // Rows are ordered by SKU row id, and Skip and Take come after the status-true filter,
            // so pages count only status-true rows. Skip 50 with take 25 returns the 51st to 75th
            // such rows.
            var entity01 = this.DbContext.PRD_SKU_REMARCACAO_STG.Where(metaExpression, objectParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.PRD_REMARCACAO_STG }).OrderBy(row => row.entity0.ID_PRD_SKU_REMARCACAO_STG).Where(row => row.entity0.STATUS_REMARCACAO_STG == true).Select(row => new Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg()
            {
                CodArtigo = row.entity0.COD_ARTIGO,
                CodSku = row.entity0.COD_SKU,
                IdPrdSkuRemarcacaoStg = row.entity0.ID_PRD_SKU_REMARCACAO_STG,
                IdRemarcacaoStg = row.entity0Al1.ID_REMARCACAO_STG,
                LogRemarcacaoStg = row.entity0.LOG_REMARCACAO_STG,
                Preco = row.entity0.PRECO,
                PrecoOriginal = row.entity0.PRECO_ORIGINAL,
                StatusRemarcacaoStg = row.entity0.STATUS_REMARCACAO_STG
            }
           ).Skip<PrdSkuRemarcacaoStg>(skip).Take<PrdSkuRemarcacaoStg>(take); 

            return entity01;
        }

        [IgnoreAttribute]
        public int GetPrdSkuRemarcacaoStgCounting(string serializedEntitySearch)
        {
            // Takes no JSON filter, so it counts the rows that match the saved search, the fixed
            // exclusions and the status flag; the count runs immediately.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string metaExpression = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Inclui filtros fixos
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            List<EntitySearch> expressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdSkuRemarcacaoStg), true);
            expressions.GetEntityQueryExpression(ref metaExpression, objectParameters);

            if (metaExpression.IsNullOrEmpty()) metaExpression = "true";

            // Uses the same filter chain as the paged SKU query without Skip and Take; Select(row
            // => 1) keeps only what the count needs.
            var entity01 = this.DbContext.PRD_SKU_REMARCACAO_STG.Where(metaExpression, objectParameters.ToArray()).Select(entity => new { entity, entityAl1 = entity.PRD_REMARCACAO_STG }).Where(row => row.entity.STATUS_REMARCACAO_STG == true).Select(row => 1).Count(); 

            return entity01;
        }

        [PrdRemarcacaoStgUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdatePrdRemarcacaoStg(PrdRemarcacaoStg entity)
        {
            // base.Submit calls this for each batch update in the set. It can also be called
            // directly, in which case the guard evaluates the update attribute.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdatePrdRemarcacaoStg")))
            {
                AuthorizationResult result12 = new PrdRemarcacaoStgUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result12 != AuthorizationResult.Allowed)
                    throw new DomainException(result12.ErrorMessage);
                IsSecure = true;
            }

            // Passes no original and no parent entity; when called inside Submit, the change is
            // saved later by PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [PrdRemarcacaoStgInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertPrdRemarcacaoStg(PrdRemarcacaoStg entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertPrdRemarcacaoStg")))
            {
                AuthorizationResult result13 = new PrdRemarcacaoStgInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result13 != AuthorizationResult.Allowed)
                    throw new DomainException(result13.ErrorMessage);
                IsSecure = true;
            }

            // Submit snapshots keys before this runs and reads them again after saving, which is
            // how a key mapping pairs the temporary id with the saved one.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [PrdRemarcacaoStgDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeletePrdRemarcacaoStg(PrdRemarcacaoStg entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeletePrdRemarcacaoStg")))
            {
                AuthorizationResult result14 = new PrdRemarcacaoStgDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result14 != AuthorizationResult.Allowed)
                    throw new DomainException(result14.ErrorMessage);
                IsSecure = true;
            }

            // An entity deleted here gets a null RealValue in its key mapping.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        #endregion PrdRemarcacaoStg

        #region PrdSkuRemarcacaoStg

        /// <summary>
        /// Blank single-row template for the SKU entity on its own, with no parent.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<PrdSkuRemarcacaoStg> ClearPrdSkuRemarcacaoStg()
        {
            List<PrdSkuRemarcacaoStg> PrdSkuRemarcacaoStgList = new List<PrdSkuRemarcacaoStg>();
            PrdSkuRemarcacaoStgList.Add(new PrdSkuRemarcacaoStg());
            return PrdSkuRemarcacaoStgList;
        }

        [PrdSkuRemarcacaoStgUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdatePrdSkuRemarcacaoStg(PrdSkuRemarcacaoStg entity)
        {
            // Inside Submit, only SKU entries sent with associations reach this method, because
            // the others are removed by AdjustHierarchyForSaving.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdatePrdSkuRemarcacaoStg")))
            {
                AuthorizationResult result15 = new PrdSkuRemarcacaoStgUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result15 != AuthorizationResult.Allowed)
                    throw new DomainException(result15.ErrorMessage);
                IsSecure = true;
            }

            // When the parent batch is being deleted in the current change set, the update is
            // skipped and nothing is applied; otherwise it is applied with the parent passed in.
            // Example: a parent Delete and a child Update in one submit apply only the parent's
            // change.
            if (!entity.PrdRemarcacaoStg.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PrdRemarcacaoStg) == ChangeOperation.Delete)
            {
            }
            else
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.PrdRemarcacaoStg);
            }
        }

        [PrdSkuRemarcacaoStgInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertPrdSkuRemarcacaoStg(PrdSkuRemarcacaoStg entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertPrdSkuRemarcacaoStg")))
            {
                AuthorizationResult result16 = new PrdSkuRemarcacaoStgInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result16 != AuthorizationResult.Allowed)
                    throw new DomainException(result16.ErrorMessage);
                IsSecure = true;
            }

            // Uses the same parent-delete test as the update, so an insert under a parent that is
            // being deleted is ignored.
            if (!entity.PrdRemarcacaoStg.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PrdRemarcacaoStg) == ChangeOperation.Delete)
            {
            }
            else
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.PrdRemarcacaoStg);
            }
        }

        [PrdSkuRemarcacaoStgDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeletePrdSkuRemarcacaoStg(PrdSkuRemarcacaoStg entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeletePrdSkuRemarcacaoStg")))
            {
                AuthorizationResult result17 = new PrdSkuRemarcacaoStgDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result17 != AuthorizationResult.Allowed)
                    throw new DomainException(result17.ErrorMessage);
                IsSecure = true;
            }

            // A child delete under a parent that is being deleted is skipped as well, so nothing
            // is applied for the child in that case.
            if (!entity.PrdRemarcacaoStg.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PrdRemarcacaoStg) == ChangeOperation.Delete)
            {
            }
            else
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.PrdRemarcacaoStg);
            }
        }
        #endregion PrdSkuRemarcacaoStg
    }
}
