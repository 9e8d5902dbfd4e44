/*
 * Hosts the grouping screen's RIA domain service, which holds a lazily created Entity Framework
 * context, turns incoming change sets into context changes, saves them in one transaction and can
 * report temporary-to-real key mappings. Submit rewrites the change set to drop bare SKU entries,
 * captures temporary keys, runs the SKU saving hook and calls base.Submit. The framework then runs
 * the Insert, Update and Delete methods per entry and calls PersistChangeSet, which opens the
 * transaction scope and saves. Submit commits that scope only when no entry has errors and
 * disposes it in every case. Lookups, metadata, client resources and cached search ids serve the
 * client, and IsSecure, once set, skips later authorization gates on the instance.
 */
namespace Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewAgrupadorRegraLocalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class AgrupadorRegraLocalDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so base initialization, the authorization
        /// context and the proxy setting are applied once per instance.
        /// </summary>
        private bool _isInitialized = false;
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Set by SaveEntities for the length of one Submit. While it is true, Submit records a
        /// DataKeyMapping for each entry with a non-empty key.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Used only when DbContext creates the context itself. The parameterless and header-only
        /// constructors pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Filled only inside Submit while _controlKeyMapping is set, and handed out by
        /// SaveEntities.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Null until the first Submit on this instance.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Exists only from PersistChangeSet, inside base.Submit, until the finally block of
        /// Submit.
        /// </summary>
        private TransactionScope transactionScope = null;
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Computed when a context becomes available: in the constructor for an injected context,
        /// or in DbContext for one created lazily. It is false until then.
        /// </summary>
        bool _hasGpeconControl;
        /// <summary>
        /// While true, every authorization gate in the service is skipped. The gates set it after
        /// their first successful check, so it stays true for the rest of the instance's life
        /// unless a caller clears it.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the context and to each SecurityHelper call. It is null when a constructor
        /// without headers is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The helper is resolved once per process and cached in a static field; if
                // resolution throws, it stays null and is retried on the next access.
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
        /// Reads only the cached field and does not create the context, so without an injected
        /// context it stays false until something has touched DbContext.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                // The context is created lazily on first use unless one was passed to the
                // constructor; the timeout is set only for contexts created here, not for injected
                // ones.
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control applies when the economic group id is positive and either the
                    // user is not multi-group or the group differs from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly holding the context type, including
        /// version and culture.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        /// <summary>
        /// Reading this creates the context if none exists yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Every constructor chains to the three-argument one. An empty connection string and a
        /// null context mean the context is built later, on first use of DbContext.
        /// </summary>
        public AgrupadorRegraLocalDomainService()
            : this("", null, null)
        {
        }

        public AgrupadorRegraLocalDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public AgrupadorRegraLocalDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public AgrupadorRegraLocalDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// An injected context is kept as given, and Dispose releases it like a created one, since
        /// Dispose disposes whatever _dbContext holds.
        /// </summary>
        public AgrupadorRegraLocalDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
            // The Gpecon flag is computed here only for an injected context; a lazily created one
            // gets it in DbContext.
            if (_dbContext != null)
                _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;


        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // This overload turns key mapping on.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // both.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            // Mappings from a previous call are cleared and the same list instance is returned, so
            // callers that keep it across calls will see it change.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // The boolean result of Submit is not checked. When an entry has errors no mapping is
            // recorded, so the returned list is empty.
            this.Submit(new ChangeSet(changeSetEntries));
            // Key mapping is switched off again so a later direct Submit does not collect
            // mappings; if Submit throws, the flag stays set until the next SaveEntities call
            // resets it.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // The count is executed in the database by LINQ to Entities rather than by loading the
            // rows.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs once per instance; later calls with another context are ignored,
            // so the first context's authorization context is the one kept.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Without an authorization context, every gate treats each call as a direct one
                // and runs its attribute check.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                // Touching DbContext here creates the context if needed, so initialization also
                // computes the Gpecon flag.
                var thisContext = (System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext;
                // Proxy creation is turned off so entities materialised by this context are plain
                // types rather than dynamic proxies.
                thisContext.ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                this._isInitialized = true;
            }
        }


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
                // Nothing is saved when no context was ever created or passed in, and true is
                // still returned.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (System.Exception e)
            {
                // The database error is rethrown as a DomainException whose message is built from
                // the full exception chain with this prefix.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is released only on a managed dispose, and it is released even when
                // the caller injected it.
                if (this._dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            // Returns the same object as DbContext and creates it on first use. The expression
            // builders, the metadata and PersistChangeSet all read it.
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the context with no parent entity. Nothing is written until
            // SaveCustomChanges or a Submit saves the context.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        int CurrentIdBeltaro(string connection)
        {
            // Without a security helper the id falls back to 0, as it also does when the helper
            // returns null.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Falls back to 0 in the same two cases as CurrentIdBeltaro.
        /// </summary>
        int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        int[] CurrentIdFiliais()
        {
            // An empty array, never null, is returned when there is no helper or no brand info.
            if (SecurityHelper.IsNull()) return new int[0];
            var result = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return result ?? new int[0];
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The single entry gets id 0 and is flagged as having member changes; the operation is
            // mapped by name, so ChangeOperation and DomainOperation must share member names or
            // Enum.Parse throws.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] {
            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            {  HasMemberChanges = true }
            };

            // A null context uses the argument-less Initialize. A given context is passed on, but
            // it is ignored if this instance was already initialized.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            // The result of Submit is discarded, so callers see failures only as the
            // DomainException Submit throws and never as a false result.
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so the service is left untouched.
            if (entityChanges.Count == 0)
                return;
            var changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list order, starting at 0.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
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

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges applied, outside Submit and without the transaction
            // scope that PersistChangeSet opens; save errors come back as DomainException.
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// If this returned false, Submit would return false before any entry is executed or any
        /// transaction is opened.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Only LcfAgrupadorRegraLocalPrd entries get their OnSavingChanges hook, which runs before
            // base.Submit and so before any database write.
            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd))
            {
              ((Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd)item.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(item.Entity));
            }
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var item in changeSet.ChangeSetEntries)
            {



            }

        }

        /// <summary>
        /// Hook order within one Submit: OnTransactingChanges runs in PersistChangeSet after the
        /// scope opens and before SaveChanges, OnTransactedChanges runs in Submit before Complete,
        /// and OnSavedChanges runs after the scope has been disposed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var hasChange = false;
            // Only entries whose runtime type is exactly LcfAgrupadorRegraLocal (not a subclass) and that carry
            // no association data are handed to LcfAgrupadorRegraLocal.AdjustHierarchyForSaving, which may add or
            // alter entries in the same change set.
            var changeEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal && e.Entity.GetType().Name == "LcfAgrupadorRegraLocal" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var item in changeEntries)
                if (((Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal)item.Entity).AdjustHierarchyForSaving(item, changeSet))
                {
                    if (!hasChange) hasChange = true;
                }

            // Bare LcfAgrupadorRegraLocalPrd entries (exact type, no association data) are neutralised by setting
            // their operation to None; they are expected to be saved through their parent LcfAgrupadorRegraLocal
            // instead of on their own.
            var changeEntries02 = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd && e.Entity.GetType().Name == "LcfAgrupadorRegraLocalPrd" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var item in changeEntries02)
            {
                item.Operation = DomainOperation.None;
                if (!hasChange) hasChange = true;
            }
            
            // A new ChangeSet is built only when something changed, dropping every entry whose
            // operation is None; otherwise the caller's instance is returned untouched.
            if (hasChange)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;

            try
            {
                // The change set is rewritten before anything else so that validation, key capture
                // and the base submit all see the same filtered entries; currentChangeSet is kept
                // so GetChangeSet returns the set actually submitted.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // Stopping here leaves no transaction to clean up, because PersistChangeSet has
                // not run yet.
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Keyed by the entity object itself, so the later lookups match the same
                // instances. An entity appearing in two entries would make Add throw, and that
                // surfaces as a DomainException.
                var mappedKeys = new Dictionary<object, object>();

                // Temporary keys must be read before base.Submit, because inserts get their real
                // keys from the database and RefreshKeys overwrites them afterwards.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {

                        // Composite keys are joined with ":::" in key-property order, so a key of
                        // (7, "A") becomes "7:::A"; entities without key properties fall back to
                        // EntityUniqueKey.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        var mapKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Entities whose joined key is null or empty are not recorded, so they
                        // never produce a DataKeyMapping entry.
                        if (!mapKey.IsNullOrEmpty())
                            mappedKeys.Add(entry.Entity, mapKey);


                    }
                }

                // The SKU hooks run after key capture and before base.Submit, so they see
                // temporary keys and can still change entities before they are written.
                OnSavingChanges(changeSet);

                // base.Submit authorizes each entry, executes it through the matching Insert,
                // Update or Delete method, and then calls PersistChangeSet, which saves inside the
                // transaction scope.
                result = base.Submit(changeSet);

                // Key refresh, key mapping and the transaction commit only happen when the change
                // set has no errors; otherwise the scope is disposed uncommitted in finally and
                // rolls back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so the mapping below reads
                        // database-generated values rather than the temporary ones captured
                        // earlier.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping && mappedKeys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();

                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // The key is read again with the same ":::" join after RefreshKeys. An
                            // inserted entity captured as "0" could map here to "153", giving
                            // TempValue "0" and RealValue "153".
                            var entityKeyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!entityKeyValue.IsNullOrEmpty())
                            {
                                // For an insert TempValue is the pre-save key and RealValue the
                                // new one; for a delete RealValue is null; for an update both hold
                                // the current key.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)mappedKeys[entry.Entity] : entityKeyValue
                                });
                            }
                        }
                    }
                    // Runs before Complete, so any work done here is still inside the transaction.
                    OnTransactedChanges(changeSet);
                    // The transaction scope exists only for non-SQLite providers (see
                    // PersistChangeSet), so the null check covers the SQLite path.
                    if (!this.transactionScope.IsNull())
                        transactionScope.Complete();


                }

            }
            catch (Exception e)
            {
                // Any failure, including one from OnValidatingChanges or base.Submit, surfaces as
                // a DomainException carrying the original message and inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // The scope is always disposed and cleared here so a later Submit on the same
                // instance never reuses a completed or aborted transaction.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the transaction has been committed or rolled back and are skipped
            // when an exception was thrown above.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;

        }



        protected override bool PersistChangeSet()
        {
            // The scope is opened here, inside base.Submit, and completed or disposed later by
            // Submit; SQLite gets no ambient transaction at all.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // ChangeSet here is the set the framework is executing, which is the adjusted set
            // Submit passed to base.Submit.
            OnTransactingChanges(ChangeSet);
            // A save error comes back as a DomainException. Submit's catch wraps it again, and its
            // finally block then disposes the uncommitted scope.
            var result = InvokeSaveChanges();

            return result;
        }


        #region TbcBandeiraRede
        /// <summary>
        /// Empty name, value and search leave the filter as "true", so every TBC_BANDEIRA_REDE row
        /// is returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            return this.GetLookUpTbcBandeiraRede(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcBandeiraRede(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Merges an optional single-property filter with any serialized search. A string value
        /// containing %, such as "SUL%", uses Like, and any other value uses ==. The new
        /// expressions are joined to existing ones with &amp;&amp;.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no search, a new EntitySearch bound to TBC_BANDEIRA_REDE is used. A supplied
            // one keeps its own EdmEntityName but always gets this lookup's EntityName.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "TBC_BANDEIRA_REDE" };
            entitySearch.EntityName = "LookUpTbcBandeiraRede";
            // The value is deserialized only when both the property name and the value are
            // present; otherwise no extra expression is added.
            var propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var queryFilterWhere = string.Empty;
            var dbparameter = new List<ObjectParameter>();

            // Conversion runs only when there are expressions. Field names are mapped with the
            // lookup type first, then RemoveCompletelyExpressions is applied, then the clause is
            // built with alias "it".
            if (entitySearch.Expressions.Count > 0)
            {
                var queryList = new List<EntitySearch>();
                queryList.Add(entitySearch);
                List<EntitySearch> queryListConvert = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(LookUpTbcBandeiraRede));
                queryListConvert = EntitySearch.RemoveCompletelyExpressions(queryListConvert);
                DbContextExtensions.GetEntityQueryExpression(queryListConvert, ref queryFilterWhere, dbparameter, "", "it");
            }

            if (queryFilterWhere.IsNullOrEmpty()) queryFilterWhere = "true";

            // Only the key column is projected, so the lookup yields ids and no descriptions.
            var query = this.DbContext.TBC_BANDEIRA_REDE.Where(queryFilterWhere, dbparameter.ToArray())
                .Select(entity => new LookUpTbcBandeiraRede
                {
                    IdBandeiraRede = entity.ID_BANDEIRA_REDE,
                });


            return query;
        }
        #endregion

        #region TbcGrupoEconomico
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpTbcBandeiraRede over TBC_GRUPO_ECONOMICO, projecting only
        /// IdGpecon.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            var propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var queryFilterWhere = string.Empty;
            var dbparameter = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var queryList = new List<EntitySearch>();
                queryList.Add(entitySearch);
                List<EntitySearch> queryListConvert = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(LookUpTbcGrupoEconomico));
                queryListConvert = EntitySearch.RemoveCompletelyExpressions(queryListConvert);
                DbContextExtensions.GetEntityQueryExpression(queryListConvert, ref queryFilterWhere, dbparameter, "", "it");
            }

            if (queryFilterWhere.IsNullOrEmpty()) queryFilterWhere = "true";

            var query = this.DbContext.TBC_GRUPO_ECONOMICO.Where(queryFilterWhere, dbparameter.ToArray())
                .Select(entity => new LookUpTbcGrupoEconomico
                {
                    IdGpecon = entity.ID_GPECON,
                });


            return query;
        }
        #endregion

        #region PrdSkuProduto
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpTbcBandeiraRede over PRD_SKU_PRODUTO, projecting CodSku, DescSku
        /// and IdSku.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" };
            entitySearch.EntityName = "LookUpPrdSkuProduto";
            var propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var queryFilterWhere = string.Empty;
            var dbparameter = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var queryList = new List<EntitySearch>();
                queryList.Add(entitySearch);
                List<EntitySearch> queryListConvert = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(LookUpPrdSkuProduto));
                queryListConvert = EntitySearch.RemoveCompletelyExpressions(queryListConvert);
                DbContextExtensions.GetEntityQueryExpression(queryListConvert, ref queryFilterWhere, dbparameter, "", "it");
            }

            if (queryFilterWhere.IsNullOrEmpty()) queryFilterWhere = "true";

            var query = this.DbContext.PRD_SKU_PRODUTO.Where(queryFilterWhere, dbparameter.ToArray())
                .Select(entity => new LookUpPrdSkuProduto
                {
                    CodSku = entity.COD_SKU,
                    DescSku = entity.DESC_SKU,
                    IdSku = entity.ID_SKU,
                });


            return query;
        }
        #endregion


        /// <summary>
        /// Delegates to EntityFilterHelper with this service's EDM, passing parentDataPath through
        /// unchanged.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }


        /// <summary>
        /// Serializes GetMetaDataObject's list with removeParentComposition left false, so the SKU
        /// entry carries the ParentComposition names.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaDataBeltaroEntityReferenceInfo = new List<BeltaroEntityReferenceInfo>();
            // entityName must be a full type name. Any other name yields an empty list.
            if (entityName.InList("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal"))
            {
                metaDataBeltaroEntityReferenceInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfAgrupadorRegraLocal",
                    NameSpace = "Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LcfAgrupadorRegraLocal",
                    ClearMethodName = "ClearLcfAgrupadorRegraLocal",
                    QueryMethodName = "GetPagedLcfAgrupadorRegraLocal",
                    CountingMethodName = "GetLcfAgrupadorRegraLocalCounting",
                    EdmEntityName = typeof(LcfAgrupadorRegraLocal).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LcfAgrupadorRegraLocal).GetFunctionalPoints(false, forceAll)
                });
            }
            // LcfAgrupadorRegraLocalPrd metadata is also returned for LcfAgrupadorRegraLocal requests because it is the child
            // collection; by default the ParentComposition variant of names and type is used.
            if (entityName.InList("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", "Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd"))
            {
                // A grouping request returns two entries, grouping then SKU, and a SKU request
                // returns only the SKU entry. Type.GetType with no assembly name only searches the
                // calling assembly and mscorlib, so both SKU view types must be defined in this
                // assembly.
                metaDataBeltaroEntityReferenceInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfAgrupadorRegraLocalPrd" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal",
                    HasQuickSearch = false,
                    ParentClassName = "LcfAgrupadorRegraLocal",
                    DisplayName = "SKU",
                    ClearMethodName = "ClearLcfAgrupadorRegraLocalPrd" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLcfAgrupadorRegraLocalPrd" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLcfAgrupadorRegraLocalPrd" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(LcfAgrupadorRegraLocalPrd).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
            return metaDataBeltaroEntityReferenceInfo;
        }

        /// <summary>
        /// Returns a pair: a fixed key and the text of an embedded resource read from this
        /// assembly, with erp choosing which resource.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] { "OplArtigo_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplArtigo_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Returns the same key-and-resource pair shape as GetClientDomains, with erp choosing the
        /// resource.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "OplArtigo_AgrupadorRegraLocalClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.AgrupadorRegraLocalClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplArtigo_inativacaoSKULojaService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.inativacaoSKULojaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Both branches return an empty array, so no client factory is supplied for any entity.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }


        #region Clean Methods


        [Ignore]
        public IEnumerable<LcfAgrupadorRegraLocal> ClearLcfAgrupadorRegraLocal()
        {
            var list = new List<LcfAgrupadorRegraLocal>();
            // The cleared LcfAgrupadorRegraLocal comes with one empty LcfAgrupadorRegraLocalPrd child so the client starts with
            // a blank detail row.
            list.Add(new LcfAgrupadorRegraLocal() {LcfAgrupadorRegraLocalPrdList = new List<LcfAgrupadorRegraLocalPrd>() {new LcfAgrupadorRegraLocalPrd()}});
            return list;
        }

        /// <summary>
        /// Returns one blank SKU with no parent grouping set.
        /// </summary>
        [Ignore]
        public IEnumerable<LcfAgrupadorRegraLocalPrd> ClearLcfAgrupadorRegraLocalPrd()
        {
            var list = new List<LcfAgrupadorRegraLocalPrd>();
            list.Add(new LcfAgrupadorRegraLocalPrd() {});
            return list;
        }

        private List<string> GetExcludedFilters()
        {
            // Each column listed as filtering-disabled is reported twice, once as the entity
            // property and once as its data key, like the other domain services of this module.
            var result = new List<string>();
            // Disabled columns are matched as "TABLE.COLUMN". A listed
            // LCF_AGRUPADOR_REGRA_LOCAL.INATIVO yields "LcfAgrupadorRegraLocal|Inativo" and
            // "LcfAgrupadorRegraLocal|LCF_AGRUPADOR_REGRA_LOCAL.INATIVO".
            var mandatoryLcfAgrupadorRegraLocalFilters = GetEDM().GetFilteringDisabledList("LCF_AGRUPADOR_REGRA_LOCAL");
            foreach (var column in new[] { new[] { "CodAgrupadorRegraLocal", "COD_AGRUPADOR_REGRA_LOCAL" }, new[] { "DescAgrupadorRegraLocal", "DESC_AGRUPADOR_REGRA_LOCAL" }, new[] { "IdLcfAgrupadorRegraLocal", "ID_LCF_AGRUPADOR_REGRA_LOCAL" }, new[] { "Inativo", "INATIVO" }, new[] { "IdGpecon", "ID_GPECON" }, new[] { "IdBandeiraRede", "ID_BANDEIRA_REDE" } })
                if (mandatoryLcfAgrupadorRegraLocalFilters.Contains("LCF_AGRUPADOR_REGRA_LOCAL." + column[1]))
                {
                    result.Add("LcfAgrupadorRegraLocal|" + column[0]);
                    result.Add("LcfAgrupadorRegraLocal|LCF_AGRUPADOR_REGRA_LOCAL." + column[1]);
                }
            var mandatoryLcfAgrupadorRegraLocalPrdFilters = GetEDM().GetFilteringDisabledList("LCF_AGRUPADOR_REGRA_LOCAL_PRD");
            // Only these four SKU columns are checked, so a disabled column missing from this
            // array is never excluded.
            foreach (var column in new[] { new[] { "IdLcfAgrupadorRegraLocalPrd", "ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD" }, new[] { "IdLcfAgrupadorRegraLocal", "ID_LCF_AGRUPADOR_REGRA_LOCAL" }, new[] { "IdSku", "ID_SKU" }, new[] { "IdGpecon", "ID_GPECON" } })
                if (mandatoryLcfAgrupadorRegraLocalPrdFilters.Contains("LCF_AGRUPADOR_REGRA_LOCAL_PRD." + column[1]))
                {
                    result.Add("LcfAgrupadorRegraLocalPrd|" + column[0]);
                    result.Add("LcfAgrupadorRegraLocalPrd|LCF_AGRUPADOR_REGRA_LOCAL_PRD." + column[1]);
                }
            return result;
        }

        #endregion

        #region Convert EntitySearch to DB Expression
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is cached under the Guid's string form; a later lookup after
            // it expires or is removed passes null as the search definition.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired entry gives null, which the builder treats as no search, so
            // every row the gate allows is returned.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfAgrupadorRegraLocalByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfAgrupadorRegraLocalPrdByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalByExample(LcfAgrupadorRegraLocal entity)
        {
            // The search is read from the example entity's values and serialized into the same
            // form the search query expects.
            var resultList = EntitySearch.ReadQueryFromEntityObject(entity);
            var queryString = SerializationManager<List<EntitySearch>>.ObjectToString(resultList);

            return this.GetLcfAgrupadorRegraLocalByEntitySearch(queryString, "");
        }
        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdByExample(LcfAgrupadorRegraLocalPrd entity)
        {
            var resultList = EntitySearch.ReadQueryFromEntityObject(entity);
            var queryString = SerializationManager<List<EntitySearch>>.ObjectToString(resultList);

            return this.GetLcfAgrupadorRegraLocalPrdByEntitySearch(queryString, "");
        }

        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalByExampleNoAssociations(LcfAgrupadorRegraLocal entity)
        {
            var resultList = EntitySearch.ReadQueryFromEntityObject(entity);
            var queryString = SerializationManager<List<EntitySearch>>.ObjectToString(resultList);

            return this.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(queryString, "");
        }
        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdByExampleNoAssociations(LcfAgrupadorRegraLocalPrd entity)
        {
            var resultList = EntitySearch.ReadQueryFromEntityObject(entity);
            var queryString = SerializationManager<List<EntitySearch>>.ObjectToString(resultList);

            return this.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(queryString, "");
        }

        [Ignore]
        public LcfAgrupadorRegraLocal GetLcfAgrupadorRegraLocalByKey(int idLoja)
        {
            var queryExpression = new List<EntitySearch>();
            var stSearch = new EntitySearch("LcfAgrupadorRegraLocal");
            stSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
            stSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            stSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));
            queryExpression.Add(stSearch);
            var queryString = SerializationManager<List<EntitySearch>>.ObjectToString(queryExpression);
            // The key lookup goes through the generic search path with a single equality
            // expression and returns null when no row matches.
            return this.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(queryString, "").Select(r => r).FirstOrDefault();
        }
        [Ignore]
        public LcfAgrupadorRegraLocalPrd GetLcfAgrupadorRegraLocalPrdByKey(int idSkuLoja)
        {
            var queryExpression = new List<EntitySearch>();
            var stSearch = new EntitySearch("LcfAgrupadorRegraLocalPrd");
            stSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSkuLoja"));
            stSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            stSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSkuLoja));
            queryExpression.Add(stSearch);
            var queryString = SerializationManager<List<EntitySearch>>.ObjectToString(queryExpression);
            return this.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(queryString, "").Select(r => r).FirstOrDefault();
        }
        #endregion

        #region LcfAgrupadorRegraLocal

        [LcfAgrupadorRegraLocalUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLcfAgrupadorRegraLocal(LcfAgrupadorRegraLocal entity)
        {
            // The attribute check is repeated here only when the call did not arrive through the
            // RIA operation of the same name, such as from Submit on another entry or server code;
            // once it passes, IsSecure skips later checks on this instance.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfAgrupadorRegraLocal"))
            {
                var authResult = new LcfAgrupadorRegraLocalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // Only the change is applied to the context. Nothing is written until PersistChangeSet
            // saves.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [LcfAgrupadorRegraLocalInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLcfAgrupadorRegraLocal(LcfAgrupadorRegraLocal entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfAgrupadorRegraLocal"))
            {
                var authResult = new LcfAgrupadorRegraLocalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [LcfAgrupadorRegraLocalDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLcfAgrupadorRegraLocal(LcfAgrupadorRegraLocal entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfAgrupadorRegraLocal"))
            {
                var authResult = new LcfAgrupadorRegraLocalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // Deleting the grouping is what makes the SKU write methods below skip their own
            // changes in the same change set.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        #endregion LcfAgrupadorRegraLocal

        #region LcfAgrupadorRegraLocalPrd

        [LcfAgrupadorRegraLocalPrdUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLcfAgrupadorRegraLocalPrd(LcfAgrupadorRegraLocalPrd entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfAgrupadorRegraLocalPrd"))
            {
                var authResult = new LcfAgrupadorRegraLocalPrdUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // Child changes are skipped when their parent store is being deleted in the same
            // change set, leaving the parent delete to deal with them.
            if (entity.LcfAgrupadorRegraLocal.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LcfAgrupadorRegraLocal) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, (Entity)entity.LcfAgrupadorRegraLocal);
            }
        }

        [LcfAgrupadorRegraLocalPrdInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLcfAgrupadorRegraLocalPrd(LcfAgrupadorRegraLocalPrd entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfAgrupadorRegraLocalPrd"))
            {
                var authResult = new LcfAgrupadorRegraLocalPrdInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // When the SKU has no grouping reference the test passes and null is given as the
            // parent. Otherwise the insert is skipped only if that grouping is being deleted in
            // the current change set.
            if (entity.LcfAgrupadorRegraLocal.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LcfAgrupadorRegraLocal) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, (Entity)entity.LcfAgrupadorRegraLocal);
            }
        }

        [LcfAgrupadorRegraLocalPrdDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLcfAgrupadorRegraLocalPrd(LcfAgrupadorRegraLocalPrd entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfAgrupadorRegraLocalPrd"))
            {
                var authResult = new LcfAgrupadorRegraLocalPrdDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // Same parent-delete test as the SKU update and insert.
            if (entity.LcfAgrupadorRegraLocal.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LcfAgrupadorRegraLocal) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, (Entity)entity.LcfAgrupadorRegraLocal);
            }
        }
        #endregion LcfAgrupadorRegraLocalPrd







    }
}
