/*
 * Provides a domain service over an Entity Framework context for dashboard goal data: filtered
 * lookup queries over the LJV_META_CENARIO and LJV_META_PERIODO tables, metadata and embedded
 * client script resources, and authorization-gated operations for WFinMetas. The context is
 * created lazily from the connection string and headers, or supplied by a caller, and queries and
 * saves share it. Saves go through Submit, which runs the base domain service pipeline. That
 * pipeline calls PersistChangeSet, which opens a transaction scope that Submit completes on
 * success and always disposes. When SaveEntities switches key mapping on, Submit records each
 * entity's key before and after the save so callers can map temporary keys to stored ones.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardMetas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Linq.Expressions;
    
    using System.Data.Entity;
    using System.Transactions;

    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    /// <summary>
    /// EnableClientAccess makes the public operations below visible to domain service clients;
    /// members marked Ignore are kept out of that surface.
    /// </summary>
    [EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewDashboardMetasDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]

    public class DashboardMetasDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Guards Initialize(context) so base initialization, the authorization context and the
        /// proxy setting are applied once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the lazily built context; it is empty when a constructor without a connection
        /// string was used.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one helper instance is shared by every service instance once it has been
        /// resolved.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        private BeltaroOperacional _dbContext;

        #region Properties

        /// <summary>
        /// Once true, the explicit authorization blocks in the WFinMetas operations are skipped for
        /// the rest of this instance's life; each block sets it after a successful check.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Request headers handed both to the context constructor and to the security helper
        /// lookups.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            // Resolves the helper by name on first use. If resolution throws, the exception is
            // swallowed and the field stays null, so the next access tries again and callers must
            // handle a null result.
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

        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Lazily creates the shared context on first access. Any member that touches this
        /// property, including Initialize(context) and Database, forces that creation.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // ObjectContext.CommandTimeout is in seconds, so each command issued through
                    // this context may run up to three minutes.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // The user has GPECON control only when IdGpecon is positive and, for
                    // multi-GPECON users, IdGpecon differs from IdBeltaro. The value is computed
                    // only when the context is first created here. A context passed into the
                    // constructor skips this step, so HasGpeconControl stays false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
                }
                // A context passed to the constructor is returned as is, without the timeout being
                // set here.
                return _dbContext;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Returns the full display name of the assembly that holds the BeltaroOperacional model
        /// type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Exposes the Entity Framework Database of the shared context, creating the context if it
        /// does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// The parameterless, connection-string-only and headers-only constructors all chain to the
        /// full constructor with a null context, so the context is built lazily on first use.
        /// </summary>
        public DashboardMetasDomainService(): this(string.Empty, null, null) { }
        
        public DashboardMetasDomainService(string connectionString): this(connectionString, null, null) { }
        
        public DashboardMetasDomainService(Dictionary<string, string> headers): this(string.Empty, null, headers) { }

        /// <summary>
        /// Supplying a context skips lazy creation; that context is then disposed by this service
        /// in Dispose.
        /// </summary>
        public DashboardMetasDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers): this(string.Empty, dataContext, headers) { }
        
        public DashboardMetasDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion

        #region Save Methods


        #region "Métodos Insert, Update e Delete"


        private bool[] _trueMetaCondition = new bool[] {true };
        private bool[] _falseMetaCondition = new bool[] { };

/// <summary>
/// Set only while SaveEntities runs Submit; when false, Submit does not collect temporary or real
/// key values.
/// </summary>
bool _controlKeyMapping = false;
/// <summary>
/// One list reused across calls: SaveEntities clears it at the start and returns this same
/// instance, so a caller holding a previous result sees it cleared by the next call.
/// </summary>
List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

/// <summary>
/// Holds the change set of the latest Submit call and stays null until the first submit;
/// GetChangeSet returns it.
/// </summary>
ChangeSet currentChangeSet = null;

            /// <summary>
            /// Convenience overload that always turns key mapping on.
            /// </summary>
            [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is not
            // called.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // Submit drives the whole save; the entries' key mappings are appended to _keyMappings
            // during it.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs the count against the query provider, so for an Entity Framework query it becomes a
        /// COUNT statement on the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
			
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // A second call with a different context does nothing, so the first context given is
            // the one kept.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context is built after base initialization because it depends
                // on the service context just set.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                
                // Disabling proxy creation above also forces the lazy context to be created here,
                // which computes HasGpeconControl.
                _isInitialized = true;
            }
        }
#endregion

            [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        /// <summary>
        /// Saves only if the context already exists; if nothing created it, no save runs and the
        /// method still returns true.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null) _dbContext.SaveChanges();      
            }
			catch (Exception ex)
			{			
				// Any save failure is rethrown as a DomainException whose message is built from
				// the full exception chain with the given prefix.
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:")); 
			}

            return true;
        }

        /// <summary>
        /// The context is disposed whether this service created it or received it in the
        /// constructor, so a caller must not use a supplied context after disposing the service.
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
        /// Returns the shared context, creating it on first use.
        /// </summary>
        [Ignore()]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Delegates to the entity's own ApplyChanges against the shared context; nothing is saved
        /// until SaveCustomChanges or a submit persists it.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be resolved or when it reports no value.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
#pragma warning disable CS0618 // Type or member is obsolete
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
#pragma warning restore CS0618 // Type or member is obsolete
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Wraps one entity change into a single-entry change set with id 0 and submits it.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped by name from ChangeOperation to DomainOperation with
            // Enum.Parse, which throws ArgumentException if a name has no match. HasMemberChanges
            // is forced true so the entry is treated as changed.
            ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){ HasMemberChanges = true } };
            // With a null context the service is initialized without one; otherwise
            // Initialize(context) runs, which is a no-op if this instance was already initialized.
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization and before any submit.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, so the first change gets 0, the second 1, and
                // so on; operations are mapped by name as in the single-entity overload.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Persists whatever AddCustomChanges applied to the shared context, outside Submit and
            // without the transaction scope that PersistChangeSet opens.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Always passes, so Submit never stops at the validation step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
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

        /// <summary>
        /// Returns the change set unchanged; Submit stores whatever this returns as the current
        /// change set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Order of steps: adjust and store the change set, validate, capture temporary keys, run
        /// the base pipeline (which calls PersistChangeSet), refresh keys and record mappings, then
        /// complete the transaction. The scope is always disposed in finally, and the post-save
        /// hooks run only when no exception escaped.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) return false;

                // Maps each entity object to its pre-save key string so the value can be compared
                // with the post-save key for inserts.
                Dictionary<object, object> tempMappingValues = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Multiple key values are joined with ":::". For example, key properties
                        // IdA=0 and IdB=5 give "0:::5". An entity type with no key properties
                        // falls back to its EntityUniqueKey property.
                        List<string> keyProperties = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        string tempValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // A single key property whose value is null joins to an empty string and
                        // is not recorded. An entity that compares equal to one already added
                        // makes Add throw, which surfaces below as a DomainException.
                        if (!tempValue.IsNullOrEmpty()) tempMappingValues.Add(entry.Entity, tempValue);
                    }
                }

                OnSavingChanges(changeSet);

                // The base pipeline authorizes, validates and executes each entry through the
                // Insert, Update and Delete methods, then calls PersistChangeSet; the result is
                // false when the change set ends with errors.
                result = base.Submit(changeSet);

                // Keys are refreshed and mappings recorded only when the whole change set
                // succeeded; otherwise the transaction is not completed, so disposal in finally
                // rolls it back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so database-generated values are
                        // visible before the real key string is read below.
                        if (entry.Entity is Entity && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)) ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && tempMappingValues.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<string> keyProperties = ObjectExtension.GetKeyProperties(entityType);
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            // Built the same way as the temporary value. For example, an insert
                            // that started as "0:::5" and got IdA=17 yields RealValue "17:::5" and
                            // TempValue "0:::5".
                            string realValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realValue.IsNullOrEmpty())
                            {
                                // For a delete, RealValue is null and TempValue is the current
                                // key; for an update, both hold the current key string.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tempMappingValues[entry.Entity].ToString() : realValue
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Completing the scope commits the save done in PersistChangeSet; the scope is
                    // null when the provider is SQLite.
                    if (!this.transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a DomainException thrown inside, is rethrown as a new
                // DomainException carrying only the message and the inner exception of what was
                // caught.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed and cleared on every path, so the next Submit starts
                // without a leftover transaction.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // These hooks are reached only when the try block finished without throwing, including
            // when the change set had errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Created in PersistChangeSet and owned by Submit, which completes and disposes it; it is
        /// null between submits.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Called by the base Submit pipeline after the entries have been executed against the
        /// context.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Non-SQLite providers get a Required scope with ReadCommitted isolation, so the
            // SaveChanges call below enlists in it and commits only when Submit completes the
            // scope.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" 
                                ? null 
                                : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);            

            // Save failures throw from InvokeSaveChanges as a DomainException, which Submit then
            // wraps again.
            bool result = InvokeSaveChanges();

            return result;
        }

        #region Métodos CORE

        #region Query: GetAllLookUpLjvMetaCenario e overload


        /// <summary>
        ///     Uses [Supplement Method] with the full query by EntitySearch object to recover all objects
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario()
        {
            // Empty property name, value and search make the filter expression default to "true",
            // so every LJV_META_CENARIO row is returned.
            return GetLookUpLjvMetaCenario(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        ///     Uses [Supplement Method] with the query by EntitySearch object to recover objects
        /// </summary>
        /// <param name="serializedEntitySearch">
        ///     [In] Serialized EntitySearch object, leave null in case of not use
        /// </param>
        [Ignore()]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is passed as empty, so propertyName has no effect here and only
            // the serialized search filters rows.
            return GetLookUpLjvMetaCenario(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search a fresh search is made that targets the LJV_META_CENARIO
            // table; in both cases EntityName is then forced to the lookup type's name.
            EntitySearch entityFilter = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_META_CENARIO"};
            entityFilter.EntityName = "LookUpLjvMetaCenario";

            // A property filter is built only when both the name and a serialized value are given.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing search gets an "&&" condition first so the new Field, Operator,
                // Value triple is ANDed with it. For example, propertyName "DescCenario" with
                // value "Ana%" adds Field DescCenario, Operator Like, Value "Ana%"; a value
                // without "%" uses "==".
                if (entityFilter.Expressions.Count > 0) entityFilter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityFilter.Expressions.Add(new EntitySearchExpression("Field", propertyName));   
				entityFilter.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entityFilter.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entityFilter.Expressions.Count > 0)
            {
                var entityFilterList = new List<EntitySearch>();
                entityFilterList.Add(entityFilter);
                // The search is passed through ReplaceFieldToFilterDataKey for the lookup type
                // before it is turned into a query string and its ObjectParameter values.
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entityFilterList, typeof(LookUpLjvMetaCenario), true);
                
                //Convert all EntitySearch to query parameters
                entitySearchList.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            // An empty expression becomes "true", so the string-based Where matches every row when
            // there is no filter.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            // The projection is composed on the query and runs in the database when enumerated,
            // returning only the id, description and principal flag columns.
            return DbContext.LJV_META_CENARIO.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpLjvMetaCenario (){IdMetaCenario = entity.ID_META_CENARIO, DescCenario = entity.DESC_CENARIO, IndicaPrincipal = entity.INDICA_PRINCIPAL});;
        }
        #endregion Query: GetAllLookUpLjvMetaCenario e overload

        #region Query: GetAllLookUpLjvMetaPeriodo e overload

        /// <summary>
        ///     Uses [Supplement Method] with the full query by EntitySearch object to recover all objects
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvMetaPeriodo> GetAllLookUpLjvMetaPeriodo()
        {
            // Empty arguments make the expression "true", so every LJV_META_PERIODO row is
            // returned.
            return GetLookUpLjvMetaPeriodo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        ///     Uses [Supplement Method] with the query by EntitySearch object to recover objects
        /// </summary>
        /// <param name="serializedEntitySearch">
        ///     [In] Serialized EntitySearch object, leave null in case of not use
        /// </param>
        [Ignore()]
        public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is passed as empty, so only the serialized search filters rows
            // and propertyName has no effect.
            return GetLookUpLjvMetaPeriodo(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search a fresh one targets the LJV_META_PERIODO table;
            // EntityName is always overwritten with the lookup type's name.
            EntitySearch entityFilter = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_META_PERIODO"};
            entityFilter.EntityName = "LookUpLjvMetaPeriodo";

            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // As in the cenario lookup, a string value containing "%" selects Like, and any
                // other value selects "==", ANDed with existing expressions.
                if (entityFilter.Expressions.Count > 0) entityFilter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityFilter.Expressions.Add(new EntitySearchExpression("Field", propertyName));   
				entityFilter.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entityFilter.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entityFilter.Expressions.Count > 0)
            {
                var entityFilterList = new List<EntitySearch>();
                entityFilterList.Add(entityFilter);
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entityFilterList, typeof(LookUpLjvMetaPeriodo), true);
                
                //Convert all EntitySearch to query parameters
                entitySearchList.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            // No expressions leave the query string empty, and "true" then selects all rows.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            // The projection reads the scenario id and the store id, code and description through
            // the period's LJV_META_CENARIO and LJV_LOJA navigations, so these become joins in the
            // generated SQL.
            return DbContext.LJV_META_PERIODO.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpLjvMetaPeriodo (){IdMetaCenario = entity.LJV_META_CENARIO.ID_META_CENARIO, IdMetaPeriodo = entity.ID_META_PERIODO, IdLoja = entity.LJV_LOJA.ID_LOJA, DescMetaPeriodo = entity.DESC_META_PERIODO, CodLoja = entity.LJV_LOJA.COD_LOJA, DescLoja = entity.LJV_LOJA.DESC_LOJA, DataGeracaoInicial = entity.DATA_GERACAO_INICIAL, DataGeracaoFinal = entity.DATA_GERACAO_FINAL});;
        }
        #endregion Query: GetAllLookUpLjvMetaPeriodo e overload

        #region Metodos necessários

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the shared context, creating it if needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list that GetMetaDataObject builds, using the default
            // removeParentComposition value.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]		
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> objectList = new List<BeltaroEntityReferenceInfo>();

            // Only the full WFinMetas type name matches; any other name returns an empty list.
            if (entityName.InList("Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas"))
            {
			    // Type.GetType with a namespace-qualified name and no assembly name searches only
			    // the calling assembly and the core library, so WFinMetas must live in this
			    // assembly for the EDM name and properties to resolve.
			    objectList.Add(new BeltaroEntityReferenceInfo { ClassName = "WFinMetas", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DashboardMetas", HasQuickSearch = false, ParentClassName = null, DisplayName = "WFinMetas", ClearMethodName = "ClearWFinMetas", QueryMethodName = "GetPagedWFinMetas", CountingMethodName = "GetWFinMetasCounting", EdmEntityName = Type.GetType(@"Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas").GetFunctionalPointOfType("EdmEntityName"), Properties = (Type.GetType(@"Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas")).GetFunctionalPoints(false, forceAll) });
            }

            return objectList;
        }

        #region Recovering JS files

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // The result is a two-element array: a client-side name followed by the text of
                // the embedded resource read from this assembly; erp selects which resource.
                return new string[] { "AdmFinConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmFinConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]        
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same two-element shape as GetClientDomains: a name, then the embedded service
                // script for the ERP or mobile client.
                return new string[] { "AdmFinConsulta_DashboardMetasClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.DashboardMetasClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmFinConsulta_dashboardMetasService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.dashboardMetasService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        [Ignore()]        
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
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
        #endregion

        #region WFinMetas CORE Methods

        #region ClearWFinMetas



        [Ignore()]
        public IEnumerable<WFinMetas> ClearWFinMetas()
        {
            // Returns a one-element list holding a WFinMetas built with false.
            List<WFinMetas> newNFinMetas = new List<WFinMetas>();
            newNFinMetas.Add(new WFinMetas(false));
            return newNFinMetas;
        }


        #endregion

        #region GetWFinMetas e overload


        [WFinMetasQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IEnumerable<WFinMetas> GetWFinMetas()
        {
            // The explicit check runs only when no earlier check succeeded on this instance and
            // this method is not the current domain operation, as when it is called from another
            // method or outside a service context. In that case the attribute's Authorize runs
            // here, and a denial throws with its error message.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWFinMetas")))
            {
                 AuthorizationResult result = new WFinMetasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            IEnumerable<WFinMetas> entityList = new List<WFinMetas>();

            return entityList;
        }

        [WFinMetasQueryCustomAuthorizationAuto()]
        [Ignore()]			
        public IEnumerable<WFinMetas> GetWFinMetasNoAssociations()
        {
            // Same explicit authorization rule as GetWFinMetas, keyed on this method's operation
            // name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWFinMetasNoAssociations")))
            {
                 AuthorizationResult result = new WFinMetasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            IEnumerable<WFinMetas> entityList = new List<WFinMetas>();

            return entityList;
        }

        /// <summary>
        /// Returns "entity|field" strings in list order.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedList = new List<string>();
            excludedList.Add("WFinMetas|IdLoja");
            excludedList.Add("WFinMetas|0");
            excludedList.Add("WFinMetas|IdMetaCenario");
            excludedList.Add("WFinMetas|0");

            return excludedList;
        }

        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search in the web cache under the GUID's string form, so
            // GetWFinMetasByEntitySearchId can read it back later by the same id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore()]
        public IEnumerable<WFinMetas> GetWFinMetasByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null through the "as" cast, which the
            // search method treats as an empty search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetWFinMetasByEntitySearch(searchDefinition, string.Empty);
        }

        [Ignore()]
        public IEnumerable<WFinMetas> GetWFinMetasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetWFinMetasByEntitySearchNoAssociations(searchDefinition, string.Empty);
        }

        [Ignore()]
        public IEnumerable<WFinMetas> GetWFinMetasByExample(WFinMetas entity)
        {
            // Builds search expressions from the example entity's values and serializes them,
            // because the search method takes the serialized form and deserializes it again.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWFinMetasByEntitySearch(serializedEntitySearch, string.Empty);
        }

        [Ignore()]
        public IEnumerable<WFinMetas> GetWFinMetasByExampleNoAssociations(WFinMetas entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWFinMetasByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Builds one Field IdMeta, Operator "==", Value idMeta search. FirstOrDefault returns null
        /// when nothing matches.
        /// </summary>
        [Ignore()]
        public WFinMetas GetWFinMetasByKey(int idMeta)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("WFinMetas");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMeta"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMeta));
            entitySearchList.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWFinMetasByEntitySearchNoAssociations(serializedEntitySearch, string.Empty).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        ///     Uses [Supplement Method] with the query by EntitySearch object to recover objects
        /// </summary>
        /// <param name="serializedEntitySearch">
        ///     [In] Serialized EntitySearch object, leave null in case of not use
        /// </param>				
        [WFinMetasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<WFinMetas> GetWFinMetasByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization follows the same rule as GetWFinMetas, keyed on this method's
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWFinMetasByEntitySearch")))
            {
                 AuthorizationResult result = new WFinMetasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            // A null or empty serialized search becomes an empty list rather than a
            // deserialization call.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<WFinMetas> entityList = new List<WFinMetas>();

            return entityList;
        }

        /// <summary>
        ///     Uses [Supplement Method] with the query by EntitySearch object to recover objects
        /// </summary>
        /// <param name="serializedEntitySearch">
        ///     [In] Serialized EntitySearch object, leave null in case of not use
        /// </param>				
        [WFinMetasQueryCustomAuthorizationAuto()]
        [Ignore()]			
        public IEnumerable<WFinMetas> GetWFinMetasByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same explicit authorization rule, keyed on GetWFinMetasByEntitySearchNoAssociations.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWFinMetasByEntitySearchNoAssociations")))
            {
                 AuthorizationResult result = new WFinMetasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<WFinMetas> entityList = new List<WFinMetas>();

            return entityList;
        }

        /// <summary>
        /// Scans WFinMetas searches for Field, Operator, Value triples and narrows the query by
        /// reference, each match adding another Where, so several matches are ANDed together.
        /// </summary>
        [Ignore()]
        private void SetWFinMetasBusinessFilter(ref IQueryable<WFinMetas> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int exprIndex;
                string exprOperator;
                object exprValue;
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "WFinMetas"))
                {
                    // Field expressions named "IdLoja" or "0" select the store filter.
                    foreach (EntitySearchExpression exprField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        exprIndex = entitySearch.Expressions.IndexOf(exprField);
                        // A triple is read only when two more expressions follow the field and
                        // they are named Operator and Value in that order; otherwise the field is
                        // skipped.
                        if (exprIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[exprIndex + 1].Name == "Operator" && entitySearch.Expressions[exprIndex + 2].Name == "Value")
                            {
                                exprOperator = entitySearch.Expressions[exprIndex + 1].Value.ToString();
                                exprValue = entitySearch.Expressions[exprIndex + 2].Value;

                                // An empty value skips filtering. The value is unboxed with a cast
                                // to int, so a boxed value of any other type throws
                                // InvalidCastException.
                                if (!exprValue.IsNullOrEmpty())
                                {
                                // Operators other than the six comparisons listed leave the query
                                // unchanged. Each case copies the value into its own local so the
                                // lambda captures a fixed value.
                                switch (exprOperator)
                                {
                                     case "==": { int TmpIdLoja1 = (int)exprValue; query = query.Where(r => r.IdLoja == TmpIdLoja1); break; }
                                     case "!=": { int TmpIdLoja2 = (int)exprValue; query = query.Where(r => r.IdLoja != TmpIdLoja2); break; }
                                     case "<": { int TmpIdLoja3 = (int)exprValue; query = query.Where(r => r.IdLoja < TmpIdLoja3); break; }
                                     case "<=": { int TmpIdLoja4 = (int)exprValue; query = query.Where(r => r.IdLoja <= TmpIdLoja4); break; }
                                     case ">": { int TmpIdLoja5 = (int)exprValue; query = query.Where(r => r.IdLoja > TmpIdLoja5); break; }
                                     case ">=": { int TmpIdLoja6 = (int)exprValue; query = query.Where(r => r.IdLoja >= TmpIdLoja6); break; }
                                }
								}
                            }						
                        }
                    }
                    // The same triple pattern is applied to fields named "IdMetaCenario" or "0",
                    // filtering on the scenario id.
                    foreach (EntitySearchExpression exprField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdMetaCenario" || e.Value.ToString() == "0")))
                    {
                        exprIndex = entitySearch.Expressions.IndexOf(exprField);
                        if (exprIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[exprIndex + 1].Name == "Operator" && entitySearch.Expressions[exprIndex + 2].Name == "Value")
                            {
                                exprOperator = entitySearch.Expressions[exprIndex + 1].Value.ToString();
                                exprValue = entitySearch.Expressions[exprIndex + 2].Value;

                                if (!exprValue.IsNullOrEmpty())
                                {
                                switch (exprOperator)
                                {
                                     case "==": { int TmpIdMetaCenario1 = (int)exprValue; query = query.Where(r => r.IdMetaCenario == TmpIdMetaCenario1); break; }
                                     case "!=": { int TmpIdMetaCenario2 = (int)exprValue; query = query.Where(r => r.IdMetaCenario != TmpIdMetaCenario2); break; }
                                     case "<": { int TmpIdMetaCenario3 = (int)exprValue; query = query.Where(r => r.IdMetaCenario < TmpIdMetaCenario3); break; }
                                     case "<=": { int TmpIdMetaCenario4 = (int)exprValue; query = query.Where(r => r.IdMetaCenario <= TmpIdMetaCenario4); break; }
                                     case ">": { int TmpIdMetaCenario5 = (int)exprValue; query = query.Where(r => r.IdMetaCenario > TmpIdMetaCenario5); break; }
                                     case ">=": { int TmpIdMetaCenario6 = (int)exprValue; query = query.Where(r => r.IdMetaCenario >= TmpIdMetaCenario6); break; }
                                }
								}
                            }						
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Query recover the collection of objects by paging
        /// </summary>
        /// <param name="serializedEntitySearch">
        ///     [In] Serialized EntitySearch object, leave null in case of not use
        /// </param>
        /// <param name="skip">
        ///     [In] Page Number
        /// </param>
        /// <param name="take">
        ///     [In] Page Size
        /// </param>
        /// <param name="jEntitySearch">
        ///     [In] JSON EntitySearch object, leave null in case of not use
        /// </param>				
        [WFinMetasQueryCustomAuthorizationAuto()]
        [Ignore()]			
        public IEnumerable<WFinMetas> GetPagedWFinMetas(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorization follows the same explicit rule, keyed on GetPagedWFinMetas.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedWFinMetas")))
            {
                 AuthorizationResult result = new WFinMetasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
            // The serialized search is deserialized into a list, and an empty input yields an
            // empty list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<WFinMetas> entityList = new List<WFinMetas>();

            return entityList;
        }


        [Ignore()]
        public int GetWFinMetasCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion

        #region UpdateWFinMetas

        /// <summary>
        /// The framework calls this for WFinMetas update entries during Submit; the explicit check
        /// runs only when it is not the current operation.
        /// </summary>
        [WFinMetasUpdateCustomAuthorizationAuto()]			
        [Update]
        public void UpdateWFinMetas(WFinMetas entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateWFinMetas")))
            {
                 AuthorizationResult result = new WFinMetasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
        }

        #endregion

        #region InsertWFinMetas

        /// <summary>
        /// Called for WFinMetas insert entries during Submit, gated by the insert authorization
        /// attribute.
        /// </summary>
        [WFinMetasInsertCustomAuthorizationAuto()]			
        [Insert]
        public void InsertWFinMetas(WFinMetas entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertWFinMetas")))
            {
                 AuthorizationResult result = new WFinMetasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
        }

        #endregion

        #region DeleteWFinMetas

        /// <summary>
        /// Called for WFinMetas delete entries during Submit, gated by the delete authorization
        /// attribute.
        /// </summary>
        [WFinMetasDeleteCustomAuthorizationAuto()]			
        [Delete]
        public void DeleteWFinMetas(WFinMetas entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteWFinMetas")))
            {
                 AuthorizationResult result = new WFinMetasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }
        }



        #endregion
        #endregion
        #endregion
        #endregion
    }
}
#pragma warning restore 1591
