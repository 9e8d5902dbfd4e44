/*
 * Exposes a WCF RIA domain service over the BeltaroOperacional Entity Framework context, with
 * save, metadata and client-resource helpers for a group of article-related entity types. The
 * context is built lazily from the stored connection string and headers unless one is injected
 * through a constructor, and it is disposed with the service. Saves enter through SaveEntities or
 * SubmitData and reach the overridden Submit. Submit records key values before and after
 * base.Submit, so temporary keys can be mapped to the keys the database assigns. base.Submit calls
 * PersistChangeSet, which opens the TransactionScope that Submit later completes or disposes.
 * Metadata requests build descriptor records by reflection from a fully qualified entity type
 * name.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    
    
    /// <summary>
    /// Class to represent the domain 'ArtigoDomainService' from the model(s) 'OperacionalLojaCargaBV'
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize(context) run its setup once per instance: base initialization,
        /// authorization context and disabling of proxy creation.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroOperacional constructor when the context is created lazily; the
        /// convenience constructors pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        public bool IsSecure { get; set; }
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper {
            // Resolves the implementation by name. Any failure is swallowed and leaves the field
            // null, so the lookup is tried again on the next read. Meanwhile the Current* helpers
            // fall back to 0 or an empty array.
            get {
                if (_securityHelper == null) {
                      try
                      {
                          _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                      } catch {}
                }
                return _securityHelper;
            }
        }
        private BeltaroOperacional _dbContext;
        private bool _hasGpeconControl;
        private DataFilter _DataFilter;
        /// <summary>
        /// Property to indicate if current user has permission to change data that are from Gpecon.
        /// </summary>
        public bool HasGpeconControl {
            get {
                BeltaroOperacional ctx = DbContext;
                // Reading this property creates the context through DbContext if needed and
                // recomputes the flag on every read. For example, IdGpecon 5 and IdBeltaro 3 on a
                // multi-Gpecon user gives true, while IdGpecon 0 gives false whatever the other
                // values are.
                _hasGpeconControl = (!ctx.IsUserMultiGpecon || ctx.IdGpecon != ctx.IdBeltaro) && (ctx.IdGpecon > 0);
                return _hasGpeconControl;
            }
        }
        /// <summary>
        /// Get the 'BeltaroOperacional' dbcontext
        /// </summary>
        protected BeltaroOperacional DbContext {
            // The context is created lazily on first use. HasGpeconControl is also computed from
            // the context whenever it is read, so it does not depend on this block having run.
            get {
                if (_dbContext == null) {
                    // A context injected through a constructor already fills _dbContext, so for
                    // injected contexts this branch is skipped: the 180 second command timeout and
                    // the flag computed here are not applied to them.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Control is granted only when IdGpecon is positive, and either the user is
                    // not multi-Gpecon or IdGpecon differs from IdBeltaro. For example IdGpecon 3
                    // with IdBeltaro 3 on a multi-Gpecon user gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && (_dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the display name of the assembly that defines BeltaroOperacional, including its
        /// version and culture parts.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            // Reading this creates the context if it does not exist yet.
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ArtigoDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Constructor using a connection string
        /// </summary>
        public ArtigoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// This constructor and the others chain into the three-argument constructor. Any argument
        /// they don't take becomes an empty string or null.
        /// </summary>
        public ArtigoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public ArtigoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Constructor initializing the domain service properies
        /// </summary>
        public ArtigoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // Only stores the values; no context or database connection is created here.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #region Key Mapping
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        
        /// <summary>
        /// Set only for the duration of a SaveEntities call. Submit reads it to decide whether to
        /// capture keys before saving and to add mappings after saving.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned as the same list instance,
        /// so a later call also clears the list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Save entities and return a mapping for the key tempvalue => realvalue
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Defaults to collecting the temporary-to-real key mappings.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Save entities and return a mapping for the key tempvalue => realvalue if requested
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and no initialization
            // happens; a null list throws at this check.
            if (changeSetEntries.Count == 0) { return null; }

            // Initialization comes before Submit so the service is set up when the change set is
            // processed.
            this.Initialize();

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            // With the flag set, Submit appends one DataKeyMapping per entity whose key string is
            // non-empty.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        /// <summary>
        /// Counts by running Count directly on the supplied query, which the provider executes
        /// against the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Initialize the context
        /// </summary>
        
        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if (!_isInitialized) {
                // base.Initialize comes first so the base service state exists before the
                // authorization context is created and DbContext is touched.
                base.Initialize(context);
                // The next step reads DbContext, which creates the context here unless one was
                // injected, and turns off proxy creation so materialized entities are plain entity
                // types.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set last, so if any earlier step throws, the flag stays false and the next call
                // repeats the whole sequence.
                _isInitialized = true;
            }
        }
        
        /// <summary>
        /// Updated at the start of every Submit to the change set after AdjustHierarchyForSaving;
        /// null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Return the saving changeset
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Only call save changes
        /// </summary>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try {
                // If the context was never created, nothing is saved and the method still returns
                // true.
                if (_dbContext != null) { _dbContext.SaveChanges(); }
            } catch (Exception ex) {
                // Any failure from SaveChanges is rethrown as a DomainException whose message is
                // the complete message chain, prefixed with the given text.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// dispose of dbcontext
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context is disposed only on an explicit dispose. Injected contexts share the
            // same field, so they are disposed here too.
            if (disposing) {
                if (_dbContext != null) { _dbContext.Dispose(); }
            }
            base.Dispose(disposing);
        }
        
        #region Custom Methods

        /// <summary>
        /// Get the EDM(DbContext) of this domain service
        /// </summary>
        /// <returns>BeltaroOperacional</returns>
        [IgnoreAttribute()]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // Hands the changed and original entity and the operation to ApplyChanges against the
            // context. This method makes no SaveChanges call; SaveCustomChanges does.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }
        private int CurrentIdBeltaro(string connection) {
            // Returns 0 when no security helper could be resolved or when the helper returns null.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        /// <summary>
        /// Never returns null: a missing helper or a null result both become an empty array.
        /// </summary>
        private int[] CurrentIdFiliais() {
            if (SecurityHelper.IsNull()) return new int[] { };
            int[] result = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            if (result == null) {
                return new int[] { };
            }
            return result;
        }
        #endregion

        #region data saving as artificial method


        /// <summary>
        /// Save entity changes
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Builds a single entry with id 0. The ChangeOperation is converted to DomainOperation
            // by its name, so Enum.Parse throws if that name does not exist in DomainOperation.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {HasMemberChanges = true}};
            // With a context, Initialize(context) runs only on the first call for this instance,
            // because of the _isInitialized guard.
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        /// <summary>
        /// Save entities changes
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0) return;
            
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Each entry uses its list index as its id, so ids are unique within the change set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Save custom changes
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Persists whatever is pending in the context, for example changes added through
            // AddCustomChanges.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Submit stops and returns false when this returns false; as written it returns true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            
        }
        
        /// <summary>
        /// Runs after the transaction has ended; the loop body is empty.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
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
        /// Its result replaces the incoming change set in Submit; here the same set is returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Save changes
        /// </summary>
        public override bool Submit(ChangeSet changeSet) 
        {
            bool retVal = false;
            try
            {
                // The adjusted set replaces both the stored current set and the local parameter,
                // so every later step works on it.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) { return false; }

                var mapingToChange = new Dictionary<Object, Object>();

                // Captures each entity's key string before saving so it can be compared with the
                // key string after saving.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities without key properties fall back to a property named
                        // EntityUniqueKey.
                        var keysProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keysProperties.Count == 0) keysProperties.Add("EntityUniqueKey");

                        // Joins the key values with ":::". For example, keys Id -1 and Codigo "A"
                        // give "-1:::A". A single null key gives an empty string, and that entity
                        // is skipped.
                        var mapingValue = string.Join(":::", keysProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Keyed by entity object. If the same entity appears twice, Add throws,
                        // and the catch below rethrows that as a DomainException.
                        if (!mapingValue.IsNullOrEmpty()) mapingToChange.Add(entry.Entity, mapingValue);
                    }
                }

                OnSavingChanges(changeSet);
                
                // base.Submit authorizes, validates and executes the change set, and then calls
                // PersistChangeSet, which may open transactionScope.
                retVal = base.Submit(changeSet);

                // When the set has errors, the scope is never completed, and disposing it in the
                // finally block rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys first, so the key string read below
                        // reflects the values assigned by the save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (this._controlKeyMapping && mapingToChange.ContainsKey(entry.Entity))
                        {
                            var entryType = entry.Entity.GetType();
                            var keysProperties = entryType.GetKeyProperties();
                            if (keysProperties.Count == 0) keysProperties.Add("EntityUniqueKey");

                            // Recomputes the key string after saving. For an insert with temp Id
                            // -1 that became 42, TempValue is "-1" and RealValue is "42". For a
                            // delete, RealValue is null. For an update, both values are the
                            // current key.
                            var mapingValue = string.Join(":::", keysProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!mapingValue.IsNullOrEmpty())
                            {

                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entryType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : mapingValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)mapingToChange[entry.Entity] : mapingValue
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing here, before the finally block disposes the scope, is what
                    // commits the transaction.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // The new exception keeps the caught exception's message and takes its
                // InnerException as inner, not the caught exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success, on error and on the early false return. Resetting the field to
                // null means the next Submit starts without a scope left over.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // OnSavedChanges and SaveMedia run after the transaction has ended, only when no
            // exception was thrown, and also when the change set has errors.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return retVal;
        }
        
        /// <summary>
        /// Shared state between PersistChangeSet, which creates the scope, and Submit, which
        /// completes and disposes it.
        /// </summary>
        private TransactionScope transactionScope = null;
        protected override bool PersistChangeSet() 
        {
            // SQLite gets no scope. Other providers get a Required scope, which joins an ambient
            // transaction if one exists, with ReadCommitted isolation.
            transactionScope = GetEDM().ProviderName=="SQLite"? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted});

            // Receives the base ChangeSet property, the set being processed by base.Submit.
            OnTransactingChanges(this.ChangeSet);
            
            // SaveChanges runs inside the scope opened above, so it commits only if Submit later
            // calls Complete.
            bool retVal = InvokeSaveChanges();

            return retVal; 
        }
        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper using the lazily created context.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            var list = GetMetaDataObject(entityName, forceAll);
            // Serializes the same descriptor list that GetMetaDataObject builds.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(list);
        }

        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();
            // Each block tests entityName with InList against one fully qualified type name. On a
            // match it appends a descriptor whose method names follow the ClearX, GetPagedX and
            // GetXCounting pattern. EdmEntityName and Properties are read by reflection from the
            // type, which Type.GetType resolves by name.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdArtigo",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdArtigo",
                    ClearMethodName = "ClearPrdArtigo",
                    QueryMethodName = "GetPagedPrdArtigo",
                    CountingMethodName = "GetPrdArtigoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdArtigoAplicacao",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdArtigoAplicacao",
                    ClearMethodName = "ClearPrdArtigoAplicacao",
                    QueryMethodName = "GetPagedPrdArtigoAplicacao",
                    CountingMethodName = "GetPrdArtigoAplicacaoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CatArtigo",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CatArtigo",
                    ClearMethodName = "ClearCatArtigo",
                    QueryMethodName = "GetPagedCatArtigo",
                    CountingMethodName = "GetCatArtigoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdArtigoAtributo",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdArtigoAtributo",
                    ClearMethodName = "ClearPrdArtigoAtributo",
                    QueryMethodName = "GetPagedPrdArtigoAtributo",
                    CountingMethodName = "GetPrdArtigoAtributoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdArtigoVarianteValor",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdArtigoVarianteValor",
                    ClearMethodName = "ClearPrdArtigoVarianteValor",
                    QueryMethodName = "GetPagedPrdArtigoVarianteValor",
                    CountingMethodName = "GetPrdArtigoVarianteValorCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CatArtigoAtributoMercadologico",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CatArtigoAtributoMercadologico",
                    ClearMethodName = "ClearCatArtigoAtributoMercadologico",
                    QueryMethodName = "GetPagedCatArtigoAtributoMercadologico",
                    CountingMethodName = "GetCatArtigoAtributoMercadologicoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CatArtigoVarianteValor",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CatArtigoVarianteValor",
                    ClearMethodName = "ClearCatArtigoVarianteValor",
                    QueryMethodName = "GetPagedCatArtigoVarianteValor",
                    CountingMethodName = "GetCatArtigoVarianteValorCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdArtigoBandeira",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdArtigoBandeira",
                    ClearMethodName = "ClearPrdArtigoBandeira",
                    QueryMethodName = "GetPagedPrdArtigoBandeira",
                    CountingMethodName = "GetPrdArtigoBandeiraCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdArtigoCanalVenda",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdArtigoCanalVenda",
                    ClearMethodName = "ClearPrdArtigoCanalVenda",
                    QueryMethodName = "GetPagedPrdArtigoCanalVenda",
                    CountingMethodName = "GetPrdArtigoCanalVendaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdMercadologicoNivel",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdMercadologicoNivel",
                    ClearMethodName = "ClearPrdMercadologicoNivel",
                    QueryMethodName = "GetPagedPrdMercadologicoNivel",
                    CountingMethodName = "GetPrdMercadologicoNivelCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel").GetFunctionalPoints(false, forceAll)
                });
            }
            // An entityName that matches none of the blocks yields an empty list.
            return list;
        }

        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Returns a pair: an identifier and the text of an embedded resource read from the
                // executing assembly.
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            }
        }

        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same pair layout as GetClientDomains: an identifier, then the content of the
                // matching embedded resource.
                return new string[] { "OperacionalLojaCarga_ArtigoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ArtigoClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_artigoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.artigoService.res", Assembly.GetExecutingAssembly())};
            }
        }

        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return empty arrays, whatever the entity name.
                return new string[]{};
            }
            else
            {
                return new string[]{};
            }
        }

        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // As in GetClientFactory, both branches return an empty array.
                return new string[]{};
            }
            else
            {
                return new string[]{};
            }
        }
        
        [IgnoreAttribute()]
        public IEnumerable<PrdArtigo> ClearPrdArtigo()
        {
            // Returns a list holding one default-constructed instance, as named by ClearMethodName
            // in the metadata above.
            List<PrdArtigo> list = new List<PrdArtigo>();
            list.Add(new PrdArtigo());
            return list;
        }

        [IgnoreAttribute()]
        public IEnumerable<PrdArtigoAplicacao> ClearPrdArtigoAplicacao()
        {
            // Like ClearPrdArtigo, this yields one new default instance.
            List<PrdArtigoAplicacao> list = new List<PrdArtigoAplicacao>();
            list.Add(new PrdArtigoAplicacao());
            return list;
        }

        #endregion
    }
}
