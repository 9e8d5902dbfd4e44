/*
 * Serves FinFeriado records and three read-only lookups (LookUpGeoMunicipio, LookUpGeoPais,
 * LookUpGeoUnidadeFederacao) through a WCF RIA Services domain service, on top of a lazily created
 * BeltaroFederado context. Writes enter through the framework's Submit, through SaveEntities or
 * through either SubmitData overload. All of them reach the overridden Submit, which calls
 * base.Submit. The base call runs PersistChangeSet, which opens a transaction, and then dispatches
 * to InsertFinFeriado, UpdateFinFeriado or DeleteFinFeriado before saving the context. After a
 * successful save, Submit refreshes inserted keys, records temporary-to-real key mappings when
 * asked, and completes the transaction. The instance holds per-call state: the context, the open
 * TransactionScope, the last change set, the key mapping list and the IsSecure flag.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Data.Entity.Core.EntityClient;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Transactions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Tools;


    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroFeriadoAdmDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class CadastroFeriadoAdmDomainService : DomainService, IDataServiceContext {
        private bool[] _trueMetaCondition = new bool[] {
				true
		};
        private bool[] _falseMetaCondition = new bool[] {
		};
        #region Inicializacao do DomainService

        /// <summary>
        /// Set by Initialize so that the framework setup, the authorization context and the proxy
        /// setting run only once per instance, even when SubmitData passes a context again.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl = false;
        /// <summary>
        /// Owned by this service: Dispose disposes it whether it was created here or passed into a
        /// constructor.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;

        /// <summary>
        /// Once any CRUD method has passed its explicit authorization check, this becomes true and
        /// stays true for the instance. Later calls to all three CRUD methods then skip that check.
        /// </summary>
        public bool IsSecure { get; set; } = false;
        /// <summary>
        /// Passed both to the context constructor and to the security helper when reading the
        /// current ids, so they travel with every database and identity lookup.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one resolved helper is shared by every instance. If creating it throws, the
        /// field stays null and creation is tried again on the next access. CurrentIdBeltaro and
        /// CurrentIdGpEcon then return 0.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper {
            get {
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Only computed when DbContext creates the context itself, so it reads false until
        /// DbContext is first touched. It also stays false for a context passed into a constructor.
        /// </summary>
        public bool HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }


        /// <summary>
        /// Creates the context on first access from the connection string and Headers held by the
        /// instance. Every later access returns that same context until the service is disposed.
        /// </summary>
        protected Beltaro.Federado.BM.BeltaroFederado DbContext {
            get {
                if (_dbContext == null) {
                    // The command timeout on the next line is in seconds, so queries and saves
                    // through this context may run up to three minutes before failing.
                    _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True when IdGpecon is positive and the user either is not multi-Gpecon or
                    // has an IdGpecon different from IdBeltaro. Example: multi-Gpecon with
                    // IdGpecon 5 and IdBeltaro 5 gives false, while single with IdGpecon 5 gives
                    // true.
                    _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon != _dbContext.IdBeltaro ||
                        !_dbContext.IsUserMultiGpecon) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName() {
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }


        public System.Data.Entity.Database Database {
            get {
                return ((System.Data.Entity.DbContext)DbContext).Database;
            }
        }

        /// <summary>
        /// The parameterless and headers-only constructors leave the connection string empty. Which
        /// database is then reached depends on how the context handles an empty string.
        /// </summary>
        public CadastroFeriadoAdmDomainService() {
            this.connectionString = "";
            _dbContext = null;
        }

        public CadastroFeriadoAdmDomainService(string connectionString) {
            this.connectionString = connectionString;
            Headers = null;
            _dbContext = null;
        }

        public CadastroFeriadoAdmDomainService(System.Collections.Generic.Dictionary<string, string> headers) {
            this.connectionString = "";
            Headers = headers;
            _dbContext = null;
        }

        /// <summary>
        /// A context passed here is used as is. Its CommandTimeout and the Gpecon flag are not set
        /// by DbContext, and it is disposed with this service.
        /// </summary>
        public CadastroFeriadoAdmDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, System.Collections.Generic.Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        public CadastroFeriadoAdmDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, System.Collections.Generic.Dictionary<string, string> headers) {
            this.connectionString = "";
            Headers = headers;
            _dbContext = dataContext;
        }

        #endregion

        #region SaveChanges

        /// <summary>
        /// True only while SaveEntities is running Submit. It decides whether Submit captures
        /// entity keys before saving and fills _keyMappings after saving.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// A single list reused by every SaveEntities call; it is cleared at the start of each
        /// call.
        /// </summary>
        private System.Collections.Generic.List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Método acionado pela metadata da entidade para executar o Submit
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore]
        public System.Collections.Generic.List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries) {
            // Key mapping is on by default, so callers of this overload always get a mapping list
            // back for a non-empty change set.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Método acionado pela metadata da entidade para executar o Submit
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <param name="ctrlKeyMapping"></param>
        /// <returns></returns>
        [Ignore]
        public System.Collections.Generic.List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0) return null;

            Beltaro.Data.ServiceExtensions.Initialize<CadastroFeriadoAdmDomainService>(this);
            // Because the same list instance is returned each time, clearing it here also empties
            // the list a caller got from an earlier SaveEntities call.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Holds one entry per saved entity whose key string was non-empty both before and
            // after the save.
            return _keyMappings;
        }

        /// <summary>
        /// Conta todas as entidades que satisfazem uma determinada consulta.
        /// </summary>
        /// <typeparam name="T">O tipo de entidade sendo filtrada.</typeparam>
        /// <param name="query">A consulta a ser utilizada para filtrar as entidades.</param>
        /// <returns>O número de elementos na consulta.</returns>
        protected override int Count<T>(IQueryable<T> query) {
            // Runs the count against the store for the filtered query, so paging totals reflect
            // the same filter as the page itself.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context) {
            // After the first call, later calls, such as from SubmitData with a non-null context,
            // keep the first context and authorization context.
            if (!_isInitialized) {
                base.Initialize(context);
                // Touching DbContext on the next line creates the context if needed. Turning proxy
                // creation off means entities are materialized as plain instances.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet() {
            // Returns null until Submit has run at least once, and afterwards the change set from
            // the most recent Submit.
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges() {

            try {
                // When no context was ever created, nothing is saved and the method still returns
                // true.
                _dbContext?.SaveChanges();
            } catch (Exception ex) {
                // Save failures reach callers as a DomainException whose text begins with the
                // given prefix and, through GetCompleteMessage, the exception's message chain.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context even when it came from a constructor, so a caller must not keep
        /// using a context it handed to this service after disposing it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_dbContext != null) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM() {
            return DbContext;
        }

        /// <summary>
        ///  Public method for adding custom changes
        /// </summary>
        /// <param name="changedEntity">The entity instance.</param>
        /// <param name="originalEntity">The original.</param>
        /// <param name="operation">The operation.</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // Only stages the change in the context; nothing is written until SaveCustomChanges or
            // a Submit saves the context.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection) {
            // Returns 0 both when the helper could not be created and when it reports no current
            // id.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        ///  Public method for save data.
        /// </summary>
        /// <param name="context">Database context to save the data, if null, the current context will keep the data.</param>
        /// <param name="changedEntity">The entity instance.</param>
        /// <param name="originalEntity">The original.</param>
        /// <param name="operation">The operation.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {

            // The operation is converted by name, so it must have a member with the same name in
            // DomainOperation or Enum.Parse throws. The single entry gets id 0 and is flagged as
            // having member changes.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // With a null context the service is set up through ServiceExtensions.Initialize.
            // Otherwise the given context initializes it, subject to the once-only guard.
            if (context == null)
                Beltaro.Data.ServiceExtensions.Initialize<CadastroFeriadoAdmDomainService>(this);
            else
                Initialize(context);

            Submit(new ChangeSet(entries));
        }

        /// <summary>
        ///  Public method for save changeset data.
        /// </summary>
        /// <param name="context">Database context to save the data, if null, the current context will keep the data.</param>
        /// <param name="entityChanges">The changedset data</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {

            // An empty list returns before any initialization or submit takes place.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++) {
                // Entry ids follow list positions 0, 1, 2, and so on, and each operation is
                // converted by name as in the single-entity overload.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                Beltaro.Data.ServiceExtensions.Initialize<CadastroFeriadoAdmDomainService>(this);
            else
                Initialize(context);

            Submit(new ChangeSet(entries));
        }

        /// <summary>
        ///  Public method for save data.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges() {
            // Saves whatever AddCustomChanges or other callers staged in the context, with the
            // same exception wrapping as a normal submit.
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) {
            // Runs before base.Submit, so each FinFeriado entity can react to its own insert,
            // update or delete before the operation methods apply it to the context. Entities of
            // other types are not called.
            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado)) {
                ((Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado)item.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(item.Entity));
            }
        }

        private void SaveMedia(ChangeSet changeSet) {
            foreach (var entry in changeSet.ChangeSetEntries) {

            }
        }

        private void OnSavedChanges(ChangeSet changeSet) {
        }

        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;

        }

        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, completed by Submit only after a save
        /// without errors, and always disposed and reset in Submit's finally block.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Also read by GetChangeSet, so code running during a submit can see the change set being
        /// processed.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        public override bool Submit(ChangeSet changeSet) {

            bool submitInTransaction = false;
            try {

                // The change set is passed through AdjustHierarchyForSaving and stored before any
                // validation, so currentChangeSet is set even if the submit stops early.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> KeysToMap = new Dictionary<object, object>();

                // Keys are read before saving because inserts can receive new key values from the
                // database. The value captured here is the client-side temporary key.
                if (_controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Types without key properties fall back to the single property
                        // EntityUniqueKey, so they still produce a key string.
                        var propertiesKey = entry.Entity.GetType().GetKeyProperties();
                        if (propertiesKey.Count == 0)
                            propertiesKey.Add("EntityUniqueKey");

                        // Composite keys are joined with three colons. For example, key values 7
                        // and 3 give "7:::3", and a single key IdFeriado of 0 gives "0".
                        string keyValue = string.Join(":::", propertiesKey.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Entities whose key string is empty are not captured and so get no
                        // mapping entry after the save.
                        if (!keyValue.IsNullOrEmpty())
                            KeysToMap.Add(entry.Entity, keyValue);
                    }
                }

                // Must run before base.Submit so that entity-side changes are in place when the
                // operation methods copy entities into the context.
                OnSavingChanges(changeSet);

                // Invokes the Insert, Update and Delete methods for each entry and then
                // PersistChangeSet. The result is false when the change set ends up with errors.
                submitInTransaction = base.Submit(changeSet);

                // Atualiza as Chaves conforme a necessidade
                if (!changeSet.HasError) {
                    // Key refresh, mapping and committing happen only when the change set has no
                    // errors. With errors, the scope is disposed without Complete and the work is
                    // rolled back.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Inserted entities reload their key values after the save, so the key
                        // read below is the one assigned by the database.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                        // Only entities captured before the save are mapped; their key string is
                        // rebuilt from the now refreshed properties.
                        if (_controlKeyMapping && KeysToMap.ContainsKey(entry.Entity)) {
                            Type entityType = entry.Entity.GetType();
                            var propertyKeys = entityType.GetKeyProperties();
                            if (propertyKeys.Count == 0)
                                propertyKeys.Add("EntityUniqueKey");
                            string realKey = string.Join(":::", propertyKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realKey.IsNullOrEmpty()) {
                                // For an insert whose IdFeriado was 0 before and 42 after,
                                // TempValue is "0" and RealValue "42". For an update both are the
                                // current key, and for a delete RealValue is null.
                                _keyMappings.Add(new DataKeyMapping() {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)KeysToMap[entry.Entity] : realKey
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing here, after key refresh and mapping, commits the save. On SQLite
                    // there is no scope, so the save made by InvokeSaveChanges is the only step.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            } catch (Exception ex) {
                // Any failure, including one from the save or from key mapping, is rethrown as a
                // DomainException carrying the original message and the original's inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Disposing a scope that was not completed rolls the transaction back. Resetting
                // the field lets the next submit open a fresh scope.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These run after the transaction has been committed or rolled back, and they are
            // skipped when an exception was thrown.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return submitInTransaction;
        }

        protected override bool PersistChangeSet() {
            // The SQLite provider gets no ambient transaction; every other provider saves inside a
            // ReadCommitted scope joined to any transaction already in progress.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            // Returns true whenever the save does not throw; save errors leave through the
            // DomainException raised by InvokeSaveChanges.
            bool submitSucceeds = InvokeSaveChanges();
            return submitSucceeds;
        }

        #endregion

        #region LookUpGeoMunicipio

        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio() {
            // With no property and no search, the filter becomes "true" and every row is returned.
            return GetLookUpGeoMunicipio(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string serializedEntitySearch) {
            // The property name is passed with an empty value, so no extra condition is added, but
            // the name still selects the distinct projection below.
            return GetLookUpGeoMunicipio(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipio(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

            EntitySearch entitySearch;
            // A serialized search carries its own expressions. Without one, a fresh search aimed
            // at GEO_MUNICIPIO starts with no expressions.
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "GEO_MUNICIPIO";
            }

            // Set even on a deserialized search, so field names are always resolved against the
            // lookup type.
            entitySearch.EntityName = "LookUpGeoMunicipio";

            object propertyValue;
            // A value is read only when both the property name and its serialized value are given;
            // otherwise no property condition is added.
            if (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
                propertyValue = SerializationManager<object>.StringToObject(serializedPropertyValue);
            else
                propertyValue = null;

            if (!propertyValue.IsNullOrEmpty()) {
                // The new condition is joined with "&&" only when the search already holds
                // expressions, so a lone condition never starts with a dangling operator.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing a percent sign is matched with Like, and anything else with
                // equality. For example "Sao%" gives Like, while "Sao" or the number 3 give "==".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> entities = new List<EntitySearch>();
                entities.Add(entitySearch);
                // Field names are mapped to data keys for LookUpGeoMunicipio before the filter
                // text and its ObjectParameter list are built.
                List<EntitySearch> entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpGeoMunicipio));
                this.GetEntityQueryExpression(entitySearches, ref filter, parameters, "");
            }

            // A search that produced no filter text still needs a valid dynamic expression, so
            // "true" keeps every row.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // The query is only composed here and runs when enumerated. IdUfMun is read through
            // the navigation to GEO_UNIDADE_FEDERACAO.
            var entitys = DbContext.GEO_MUNICIPIO.Where(filter, parameters.ToArray()).Select(entity => new LookUpGeoMunicipio {
                DescMunicipio = entity.DESC_MUNICIPIO,
                IdUfMun = entity.GEO_UNIDADE_FEDERACAO.ID_UF,
                IdMunicipio = entity.ID_MUNICIPIO,

                // Utilizado pelo metodo OnLookingUp
                EntityTypeName = "GEO_MUNICIPIO"
            });

            // When the lookup is for IdUfMun, each row keeps only that id, with blank description
            // and null IdMunicipio. Distinct then gives one row per id value.
            if (propertyName.InList("IdUfMun")) {
                entitys = entitys.Select(r => new LookUpGeoMunicipio {
                    DescMunicipio = "",
                    IdUfMun = r.IdUfMun,
                    IdMunicipio = null
                }).Distinct();
            }

            // FinFeriado receives the query by reference and may replace it, so the returned query
            // can differ from the one built above.
            FinFeriado.OnLookingUpLookUpGeoMunicipio(ref entitys, propertyName, entitySearch);

            return entitys;
        }

        #endregion

        #region LookUpGeoPais

        [Ignore]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais() {
            return GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "GEO_PAIS";
            }

            entitySearch.EntityName = "LookUpGeoPais";

            object propertyValue;
            if (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
                propertyValue = SerializationManager<object>.StringToObject(serializedPropertyValue);
            else
                propertyValue = null;

            if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> entities = new List<EntitySearch>();
                entities.Add(entitySearch);
                List<EntitySearch> entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpGeoPais));
                this.GetEntityQueryExpression(entitySearches, ref filter, parameters, "");
            }

            if (filter.IsNullOrEmpty())
                filter = "true";
            // Unlike the other two lookups, this query is returned as projected, with no distinct
            // variant and no FinFeriado hook.
            var entitys = DbContext.GEO_PAIS.Where(filter, parameters.ToArray()).Select(entity => new LookUpGeoPais {
                SiglaPais = entity.SIGLA_PAIS,
                DescPais = entity.DESC_PAIS,
                IdPais = entity.ID_PAIS,

                // Utilizado pelo metodo OnLookingUp
                EntityTypeName = "GEO_PAIS"
            });

            return entitys;
        }

        #endregion

        #region LookUpGeoUnidadeFederacao

        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao() {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "GEO_UNIDADE_FEDERACAO";
            }

            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            object propertyValue;
            if (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
                propertyValue = SerializationManager<object>.StringToObject(serializedPropertyValue);
            else
                propertyValue = null;

            if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> entities = new List<EntitySearch>();
                entities.Add(entitySearch);
                List<EntitySearch> entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpGeoUnidadeFederacao));
                this.GetEntityQueryExpression(entitySearches, ref filter, parameters, "");
            }

            if (filter.IsNullOrEmpty())
                filter = "true";
            var entitys = DbContext.GEO_UNIDADE_FEDERACAO.Where(filter, parameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacao {
                SiglaUf = entity.SIGLA_UF,
                DescUf = entity.DESC_UF,
                IdUf = entity.ID_UF,
                IdPaisUf = entity.GEO_PAIS.ID_PAIS,

                // Utilizado pelo metodo OnLookingUp
                EntityTypeName = "GEO_UNIDADE_FEDERACAO"
            });

            // When the lookup is for IdPaisUf, rows collapse to one per IdPaisUf value with blank
            // texts and null IdUf.
            if (propertyName.InList("IdPaisUf")) {
                entitys = entitys.Select(r => new LookUpGeoUnidadeFederacao {
                    SiglaUf = "",
                    DescUf = "",
                    IdUf = null,
                    IdPaisUf = r.IdPaisUf
                }).Distinct();
            }

            // As with the other lookup, FinFeriado may replace the composed query before it is
            // returned.
            FinFeriado.OnLookingUpLookUpGeoUnidadeFederacao(ref entitys, propertyName, entitySearch);

            return entitys;
        }

        #endregion

        [Ignore]
        public System.Collections.Generic.List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Reads the property metadata through the same context this service uses, creating it
            // if needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the list built by GetMetaDataObject, so an unknown entity name yields a
            // serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();
            // Only the exact full type name of FinFeriado produces an entry; any other name
            // returns an empty list.
            if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado")) {
                entities.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "FinFeriado",
                    NameSpace = "Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "FinFeriado",
                    ClearMethodName = "ClearFinFeriado",
                    QueryMethodName = "GetPagedFinFeriado",
                    CountingMethodName = "GetFinFeriadoCounting",
                    EdmEntityName = typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado").GetFunctionalPoints(false, forceAll)
                });
            }
            return entities;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp) {
            // Each call returns two strings, a fixed name and the content of an embedded resource
            // read from this assembly. The erp flag picks which pair is returned.
            if (erp) {
                return new string[] { "AdmApoioFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "AdmApoioFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }
        [Ignore]
        public string[] GetClientService(bool erp) {
            if (erp) {
                return new string[] { "AdmApoioFederado_CadastroFeriadoAdmClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.CadastroFeriadoAdmClientErpService.res", Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "AdmApoioFederado_cadastroFeriadoAdmService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.cadastroFeriadoAdmService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) {
            if (erp) {
                // Both branches return an empty array, so the erp flag makes no difference to the
                // result.
                return new string[] { };
            } else {
                return new string[] { };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp) {
                return new string[] { };
            } else {
                return new string[] { };
            }
        }

        [Ignore]
        public IEnumerable<FinFeriado> ClearFinFeriado() {
            List<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado> entities = new List<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado>();
            // The list always holds exactly one new FinFeriado built with false.
            entities.Add(new Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado(false));
            return entities;
        }

        private List<string> GetExcludedFilters() {
            List<string> filters = new List<string>();

            // Each disabled FIN_FERIADO column adds two entries, one by property name and one by
            // column name. For example, a disabled DESC_FERIADO adds "FinFeriado|DescFeriado" and
            // "FinFeriado|FIN_FERIADO.DESC_FERIADO". Columns not listed here are ignored.
            string[] disabledFilters = this.GetEDM().GetFilteringDisabledList("FIN_FERIADO");
            if (disabledFilters.Length > 0) {
                if (disabledFilters.Contains("FIN_FERIADO.DATA_FERIADO")) {
                    filters.Add("FinFeriado|DataFeriado");
                    filters.Add("FinFeriado|FIN_FERIADO.DATA_FERIADO");
                }
                if (disabledFilters.Contains("FIN_FERIADO.DESC_FERIADO")) {
                    filters.Add("FinFeriado|DescFeriado");
                    filters.Add("FinFeriado|FIN_FERIADO.DESC_FERIADO");
                }
                if (disabledFilters.Contains("FIN_FERIADO.ID_FERIADO")) {
                    filters.Add("FinFeriado|IdFeriado");
                    filters.Add("FinFeriado|FIN_FERIADO.ID_FERIADO");
                }
                if (disabledFilters.Contains("FIN_FERIADO.ID_BELTARO_LOCAL")) {
                    filters.Add("FinFeriado|IdBeltaroLocal");
                    filters.Add("FinFeriado|FIN_FERIADO.ID_BELTARO_LOCAL");
                }
                if (disabledFilters.Contains("FIN_FERIADO.INDICA_TODO_ANO")) {
                    filters.Add("FinFeriado|IndicaTodoAno");
                    filters.Add("FinFeriado|FIN_FERIADO.INDICA_TODO_ANO");
                }
            }
            return filters;
        }

        #region Metodos de consulta da cache da entidade

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // The search definition is kept under the id's string form and expires by the
            // TwentyMinutes setting. After that, lookups by this id find nothing.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, DataCacheExpirationTime.TwentyMinutes);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<FinFeriado> GetFinFeriadoByEntitySearchId(Guid entitySearchId) {
            // A missing or expired entry, or one that is not a string, becomes null, and that null
            // is passed on as the search definition.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFinFeriadoByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<FinFeriado> GetFinFeriadoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFinFeriadoByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<FinFeriado> GetFinFeriadoByExample(FinFeriado entity) {
            // The example entity is turned into a search list and serialized, then goes through
            // the same string-based search path as cached searches.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetFinFeriadoByEntitySearch(search, "");
        }

        [Ignore]
        public IQueryable<FinFeriado> GetFinFeriadoByExampleNoAssociations(FinFeriado entity) {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetFinFeriadoByEntitySearchNoAssociations(search, "");
        }

        [Ignore]
        public FinFeriado GetFinFeriadoByKey(int idFeriado) {
            // Builds a one-condition search IdFeriado == idFeriado and runs it without
            // associations.
            List<EntitySearch> searchParameters = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("FinFeriado");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdFeriado"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idFeriado));
            searchParameters.Add(search);
            string searchParametersStr = SerializationManager<List<EntitySearch>>.ObjectToString(searchParameters);
            // Returns null when no row has that key.
            return this.GetFinFeriadoByEntitySearchNoAssociations(searchParametersStr, "").Select(r => r).FirstOrDefault();
        }

        #endregion Metodos de consulta da cache da entidade

        #region Operacoes CRUD para a entidade 'FinFeriado'

        [Update]
        [FinFeriadoUpdateCustomAuthorizationAuto()]
        public void UpdateFinFeriado(FinFeriado entity) {
            // The explicit check runs when no earlier check passed on this instance and the call
            // did not arrive as the UpdateFinFeriado operation with an authorization context, such
            // as a direct call from code. Otherwise the check is left to the attribute on the
            // method.
            if (!IsSecure && (base.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateFinFeriado")) {
                var result = new Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // After one successful check, later Insert, Update and Delete calls on this
                // instance skip the explicit check.
                IsSecure = true;
            }
            // Only stages the update in the context; the write happens when PersistChangeSet or
            // SaveCustomChanges saves the context.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [FinFeriadoInsertCustomAuthorizationAuto()]
        public void InsertFinFeriado(FinFeriado entity) {
            // Same rule as UpdateFinFeriado: the check applies unless the call arrived as the
            // InsertFinFeriado operation or an earlier check already passed.
            if (!IsSecure && (base.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertFinFeriado")) {
                var result = new Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Any new key is assigned only when the context is saved, and Submit then reads it
            // back through RefreshKeys.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        [FinFeriadoDeleteCustomAuthorizationAuto()]
        public void DeleteFinFeriado(FinFeriado entity) {
            // Same rule as the other two operations, matched against the DeleteFinFeriado
            // operation name.
            if (!IsSecure && (base.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteFinFeriado")) {
                var result = new Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Staged for removal in the context. When keys are mapped, a deleted entity's entry
            // gets a null RealValue.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        #endregion Operacoes CRUD para a entidade 'FinFeriado'
    }
}
