/*
 * Exposes TcsLayout records to clients as a domain service. Each record combines a TCS_LAYOUT row
 * with fields from its related TCS_OBJETO_CONTEUDO row, and the service also saves inserts,
 * updates and deletes of them. Reads turn a serialized EntitySearch filter, plus an optional extra
 * expression, into a parameterized string predicate over TCS_LAYOUT, then project it into
 * TcsLayout. Writes enter through RIA, SaveEntities or SubmitData, which build a ChangeSet and
 * call Submit. Submit runs base.Submit, whose PersistChangeSet opens a TransactionScope (except on
 * SQLite) and saves the context; Submit then completes and disposes that scope and, when asked,
 * records how pre-save keys map to saved keys. The lazily created context, the transactionScope
 * field and the key-mapping flag and list are instance state shared across these calls.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Framework.ControleSistema.BM;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    /// <summary>
    /// EnableClientAccess exposes the service's query and Insert/Update/Delete methods to RIA
    /// clients; members marked Ignore are left out of that surface and are only reached from server
    /// code.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewLayoutCadastroDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public class LayoutCadastroDomainService : DomainService , IDataServiceContext
    {
        #region IDataServiceContext members

        /// <summary>
        /// Guards Initialize so base initialization, the authorization context and the proxy
        /// setting are applied once; any later Initialize call, even with a different context, does
        /// nothing.
        /// </summary>
        bool _isInitialized = false;

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = { };

        /// <summary>
        /// Empty unless a constructor supplies one; it is passed to ControleSistemaContext only
        /// when DbContext has to create the context itself.
        /// </summary>
        private string connectionString = "";

        /// <summary>
        /// Holds either a context handed to a constructor or one created on first DbContext access;
        /// Dispose disposes it in both cases.
        /// </summary>
        private ControleSistemaContext _dbContext;

        /// <summary>
        /// True only for the span of a SaveEntities call; Submit reads it to decide whether to
        /// collect pre-save keys and fill _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// One list per service instance, cleared at the start of each SaveEntities and returned by
        /// reference, so the next SaveEntities call empties the list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the context constructor and to every security helper call, so it carries the
        /// per-request information those calls read.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one helper instance is shared by every service instance once it has loaded.
        /// </summary>
        static ISecurityHelper _securityHelper;

        [Ignore()]
        static ISecurityHelper SecurityHelper
        {
            // Loads the helper by name on first use; the result is cached only when loading
            // succeeds.
            get {
                if (_securityHelper == null)
                {
                    // A load failure is swallowed and leaves the field null, so the getter returns
                    // null and the load is tried again on the next access.
                    try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                    catch { }
                }
                return _securityHelper;
            }
        }

        bool _hasGpeconControl;
        /// <summary>
        /// Returns the value cached when the context was created; before any DbContext or GetEDM
        /// access it reads false.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Creates the context on first access and computes the Gpecon flag at that point; every
        /// later access returns the same instance.
        /// </summary>
        protected ControleSistemaContext DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    this._dbContext = new ControleSistemaContext(connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // The flag is true only when IdGpecon is positive and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return this._dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Reports the assembly that defines ControleSistemaContext, not the one that defines
            // this service.
            return typeof(ControleSistemaContext).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database { get { return ((System.Data.Entity.DbContext)DbContext).Database; } }

        #endregion

        public LayoutCadastroDomainService() : this("", null, null) { }

        public LayoutCadastroDomainService(string connectionString) : this(connectionString, null, null) { }

        public LayoutCadastroDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public LayoutCadastroDomainService(ControleSistemaContext dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// All other constructors chain here; a null dataContext means DbContext will build one
        /// from connectionString and headers on first use.
        /// </summary>
        public LayoutCadastroDomainService(string connectionString, ControleSistemaContext dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so this overload always returns the temporary-to-saved
            // key list.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty change set returns null rather than an empty list, so callers must handle
            // null; a null list throws before this check completes.
            if (changeSetEntries.Count == 0)
                return null;

            // Prepares the service without a DomainServiceContext, the same path SubmitData takes
            // when given a null context, before Submit runs.
            ServiceExtensions.Initialize(this);
            _keyMappings.Clear();

            // The flag is raised only around this Submit, so SubmitData and RIA submissions never
            // fill _keyMappings.
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Counts by running the query's own Count against the database, with no extra filtering.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (_isInitialized == false)
            {
                // Base initialization must run before CreateAuthorizationContext, which depends on
                // the service context it sets up.
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Set at the start of each Submit and left in place afterwards, so GetChangeSet returns
        /// the most recent change set even after Submit has finished.
        /// </summary>
        ChangeSet currentChangeSet = null;

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Created in PersistChangeSet during base.Submit, then completed and disposed by Submit;
        /// it stays null on SQLite.
        /// </summary>
        TransactionScope transactionScope = null;

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try {
                if (_dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception e) { throw new DomainException(e.GetCompleteMessage("Fail by saving data:")); }
            // Any save failure has already been rethrown as a DomainException carrying the full
            // message chain, so reaching this line means success.
            return true;
        }

        /// <summary>
        /// The context is disposed here whether the service created it or a caller supplied it.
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

        [Ignore()]
        public ControleSistemaContext GetEDM()
        {
            // Returns the lazily created context, creating it if this is the first access.
            return DbContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Records the change on the context without saving; a later SaveCustomChanges call
            // persists it outside Submit and without a TransactionScope.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be loaded or it reports no value; otherwise
        /// returns the helper's value for the given connection.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            var idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return idBeltaro.HasValue ? idBeltaro.Value : 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when there is no helper or no value.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            int? idGpecon = SecurityHelper.GetCurrentIdGpecon(Headers);
            return idGpecon.HasValue ? idGpecon.Value : 0;
        }

        /// <summary>
        /// Returns an empty array, never null, when there is no helper or it reports no brands.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];

            var idFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);

            return idFiliais != null ? idFiliais : new int[0];
        }

        /// <summary>
        /// Wraps a single change as entry 0 and submits it; Submit's return value is discarded.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by member name, so an operation with no
            // same-named DomainOperation makes Enum.Parse throw; HasMemberChanges is forced true
            // on the entry.
            ChangeSetEntry[] entry = new ChangeSetEntry[]{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {HasMemberChanges = true}
			};

            // With no context, the service is prepared as SaveEntities does; with a context,
            // Initialize applies it only if the service has not been initialized yet.
            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entry));
        }

        /// <summary>
        /// Submits several changes in one change set, and so in one transaction; an empty list
        /// returns before any initialization.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions 0, 1, 2 and so on, so each id is unique within
                // the set.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// This hook and the ones below do nothing and return their input. Submit calls them in
        /// order: AdjustHierarchyForSaving, OnValidatingChanges (false stops before saving),
        /// OnSavingChanges, then OnTransactingChanges inside PersistChangeSet, OnTransactedChanges
        /// before the scope completes, and OnSavedChanges and SaveMedia after it is disposed.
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps base.Submit with the hooks, transaction completion and optional key mapping. Its
        /// result is base.Submit's result, or false when validation fails.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool saveResult = false;

            try
            {
                // The adjusted set replaces the argument and is stored, so GetChangeSet and every
                // later step see the same instance.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity instance to its key string as it was before saving, so inserted
                // rows can later be matched to the keys they received.
                Dictionary<object, object> entityTempKeys = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                        // Entities with no declared key properties fall back to reading a property
                        // named EntityUniqueKey.
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::"; for example, keys 5 and 7 give
                        // "5:::7", and a single key -1 gives "-1". A single null key gives an
                        // empty string and is skipped.
                        string tempVal = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!tempVal.IsNullOrEmpty())
                            entityTempKeys.Add(entry.Entity, tempVal);
                    }
                }

                this.OnSavingChanges(changeSet);

                // base.Submit authorizes and validates the set, calls the Insert/Update/Delete
                // methods for each entry, then calls PersistChangeSet, which opens the scope and
                // saves.
                saveResult = base.Submit(changeSet);

                // Keys are refreshed and the transaction completed only when no entry has errors;
                // otherwise the scope is disposed uncompleted and the transaction rolls back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted entities derived from Beltaro.Data.Entity are refreshed,
                        // and this happens before their key string is read again below.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();

                        if (_controlKeyMapping && entityTempKeys.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<string> keyProperties = entityType.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // Rebuilds the key string the same way as before saving, now from the
                            // values held after the save.
                            string val = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!val.IsNullOrEmpty())
                            {
                                // Insert yields TempValue = pre-save key and RealValue = saved
                                // key, for example "-1" and "42". Update yields the same value for
                                // both, and Delete yields a null RealValue.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : val,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ?
                                        (string)entityTempKeys[entry.Entity] : val
                                });
                            }
                        }
                    }

                    // Runs inside the still-open scope, so work done here commits or rolls back
                    // together with the save.
                    this.OnTransactedChanges(changeSet);

                    // Complete marks the transaction to commit when the scope is disposed in the
                    // finally block; on SQLite there is no scope.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }

            }
            catch (Exception e)
            {
                // Every failure leaves as a DomainException carrying the original message, with
                // the original's inner exception as its inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing commits if Complete was called and rolls back otherwise; clearing the
                // field keeps the next PersistChangeSet from seeing a stale scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the transaction has ended, whenever no exception occurred, even if
            // the change set has errors.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return saveResult;
        }

        /// <summary>
        /// Called by base.Submit after the entity methods have run; it opens the transaction that
        /// Submit later completes.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite saves run without a TransactionScope; other providers join any ambient
            // transaction or start one at ReadCommitted isolation.
            if (GetEDM().ProviderName == "SQLite")
                transactionScope = null;
            else
                transactionScope = new TransactionScope(TransactionScopeOption.Required,
                            new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            // Saves inside the new scope; a save failure surfaces as a DomainException that
            // Submit's catch rethrows.
            return this.InvokeSaveChanges();
        }

        #region Metodos para Customização

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, creating it if needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        #endregion

        #region Queries

        [Ignore()]
        public string GetMetaData(String entityName, Boolean forceAll = false)
        {
            // Serializes the metadata list to a string through SerializationManager.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, Boolean forceAll = false, Boolean removeParentComposition = false)
        {
            // Any entity name other than the full TcsLayout type name returns an empty list.
            List<BeltaroEntityReferenceInfo> metadata = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout" })) {
                // Points clients at ClearTcsLayout, GetPagedTcsLayout and GetTcsLayoutCounting by
                // name, so renaming those methods requires changing these strings.
                metadata.Add(new BeltaroEntityReferenceInfo { ClassName = "TcsLayout", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro", HasQuickSearch = false, ParentClassName = null, DisplayName = "TcsLayout", ClearMethodName = "ClearTcsLayout", QueryMethodName = "GetPagedTcsLayout", CountingMethodName = "GetTcsLayoutCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout").GetFunctionalPoints(false, forceAll) });
            }

            return metadata;
        }

        #region Custom Entity 

        #endregion

        #endregion // Queries

        #region Client code

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: element 0 is a name and element 1 is the text of an embedded
            // resource, with erp choosing which resource is read.
            if (erp == true)
            {
                return new string[2] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[2] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains, read from the service's own client resources.
            if (erp == true)
            {
                return new string[2] { "OperacionalLojaCarga_LayoutCadastroClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.LayoutCadastroClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[2] { "OperacionalLojaCarga_layoutCadastroService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.layoutCadastroService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so the entityName and erp arguments have no
            // effect.
            if (erp == true)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, so the entityName and erp arguments have no
            // effect.
            if (erp == true)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }
        #endregion

        #region TcsLayout

        [Ignore()]
        public IEnumerable<TcsLayout> ClearTcsLayout()
        {
            // Returns one TcsLayout with default values; the metadata names this as the clear
            // method for the entity.
            List<TcsLayout> clearData = new List<TcsLayout>();
            clearData.Add(new TcsLayout());
            return clearData;
        }

        /// <summary>
        /// Deferred query, so nothing runs until it is enumerated. Values from TCS_OBJETO_CONTEUDO
        /// are read through the navigation property, so the database query joins that table.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<TcsLayout> GetTcsLayout()
        {
            return from entity in DbContext.TCS_LAYOUT
                   select new TcsLayout()
                   {
                       ConteudoXml = entity.TCS_OBJETO_CONTEUDO.CONTEUDO_XML,
                       DescLayout = entity.DESC_LAYOUT,
                       Detalhes = entity.DETALHES,
                       Idioma = entity.IDIOMA,
                       IdObjetoConteudo = entity.ID_OBJETO_CONTEUDO,
                       Inativo = entity.INATIVO,
                       LayoutPadrao = entity.LAYOUT_PADRAO,
                       LxConteudoObjeto = entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO,
                       LxConteudoObjetoName = (entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO == 1 ? "Layout" : (entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO == 2 ? "Mídia" : "")),
                       LxTipoLayout = entity.LX_TIPO_LAYOUT,
                       LxTipoLayoutName = (entity.LX_TIPO_LAYOUT == 1 ? "Layout do Sistema" : (entity.LX_TIPO_LAYOUT == 2 ? "Layout do Usuário" : "")),
                       UidObjetoConteudo = entity.UID_OBJETO_CONTEUDO,
                       UltAtualizacao = entity.ULT_ATUALIZACAO,
                   };
        }

        [Ignore()]
        public IQueryable<TcsLayout> GetTcsLayoutNoAssociations()
        {
            // Builds the same projection as GetTcsLayout, including the fields taken from
            // TCS_OBJETO_CONTEUDO.
            return from entity in DbContext.TCS_LAYOUT
                   select new TcsLayout()
                   {
                       ConteudoXml = entity.TCS_OBJETO_CONTEUDO.CONTEUDO_XML,
                       DescLayout = entity.DESC_LAYOUT,
                       Detalhes = entity.DETALHES,
                       Idioma = entity.IDIOMA,
                       IdObjetoConteudo = entity.ID_OBJETO_CONTEUDO,
                       Inativo = entity.INATIVO,
                       LayoutPadrao = entity.LAYOUT_PADRAO,
                       LxConteudoObjeto = entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO,
                       LxConteudoObjetoName = (entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO == 1 ? "Layout" : (entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO == 2 ? "Mídia" : "")),
                       LxTipoLayout = entity.LX_TIPO_LAYOUT,
                       LxTipoLayoutName = (entity.LX_TIPO_LAYOUT == 1 ? "Layout do Sistema" : (entity.LX_TIPO_LAYOUT == 2 ? "Layout do Usuário" : "")),
                       UidObjetoConteudo = entity.UID_OBJETO_CONTEUDO,
                       UltAtualizacao = entity.ULT_ATUALIZACAO,
                   };
        }

        /// <summary>
        /// Each disabled TCS_LAYOUT column adds two names, the property form and the column form.
        /// For example, "TCS_LAYOUT.IDIOMA" adds "TcsLayout|Idioma" and
        /// "TcsLayout|TCS_LAYOUT.IDIOMA". Columns not listed here cannot be excluded.
        /// </summary>
        List<string> GetExcludedFilters()
        {
            List<string> filter = new List<string>();
            string[] excluded = GetEDM().GetFilteringDisabledList("TCS_LAYOUT");

            if (excluded.Length > 0)
            {
                if (excluded.Contains("TCS_LAYOUT.DESC_LAYOUT"))
                {
                    filter.Add("TcsLayout|DescLayout");
                    filter.Add("TcsLayout|TCS_LAYOUT.DESC_LAYOUT");
                }
                if (excluded.Contains("TCS_LAYOUT.DETALHES"))
                {
                    filter.Add("TcsLayout|Detalhes");
                    filter.Add("TcsLayout|TCS_LAYOUT.DETALHES");
                }
                if (excluded.Contains("TCS_LAYOUT.IDIOMA"))
                {
                    filter.Add("TcsLayout|Idioma");
                    filter.Add("TcsLayout|TCS_LAYOUT.IDIOMA");
                }
                if (excluded.Contains("TCS_LAYOUT.ID_OBJETO_CONTEUDO"))
                {
                    filter.Add("TcsLayout|IdObjetoConteudo");
                    filter.Add("TcsLayout|TCS_LAYOUT.ID_OBJETO_CONTEUDO");
                }
                if (excluded.Contains("TCS_LAYOUT.INATIVO"))
                {
                    filter.Add("TcsLayout|Inativo");
                    filter.Add("TcsLayout|TCS_LAYOUT.INATIVO");
                }
                if (excluded.Contains("TCS_LAYOUT.LAYOUT_PADRAO"))
                {
                    filter.Add("TcsLayout|LayoutPadrao");
                    filter.Add("TcsLayout|TCS_LAYOUT.LAYOUT_PADRAO");
                }
                if (excluded.Contains("TCS_LAYOUT.LX_TIPO_LAYOUT"))
                {
                    filter.Add("TcsLayout|LxTipoLayout");
                    filter.Add("TcsLayout|TCS_LAYOUT.LX_TIPO_LAYOUT");
                }
                if (excluded.Contains("TCS_LAYOUT.UID_OBJETO_CONTEUDO"))
                {
                    filter.Add("TcsLayout|UidObjetoConteudo");
                    filter.Add("TcsLayout|TCS_LAYOUT.UID_OBJETO_CONTEUDO");
                }
                if (excluded.Contains("TCS_LAYOUT.ULT_ATUALIZACAO"))
                {
                    filter.Add("TcsLayout|UltAtualizacao");
                    filter.Add("TcsLayout|TCS_LAYOUT.ULT_ATUALIZACAO");
                }
            }

            return filter;
        }

        [Ignore()]
        public IQueryable<TcsLayout> GetTcsLayoutByEntitySearchId(Guid entitySearchId)
        {
            // The cached entry must have at least two elements: element 0 is the serialized search
            // and element 1 is the extra expression.
            string[] entity = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetTcsLayoutByEntitySearch(entity[0], entity[1]);
        }

        [Ignore()]
        public IQueryable<TcsLayout> GetTcsLayoutByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entity = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetTcsLayoutByEntitySearchNoAssociations(entity[0], entity[1]);
        }

        [Ignore()]
        public IQueryable<TcsLayout> GetTcsLayoutByExample(TcsLayout entity)
        {
            // Converts the example entity into search criteria and sends them through the
            // serialized-string path, so they get the same exclusion and predicate handling.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsLayoutByEntitySearch(strEntitySearch);
        }

        [Ignore()]
        public IQueryable<TcsLayout> GetTcsLayoutByExampleNoAssociations(TcsLayout entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsLayoutByEntitySearchNoAssociations(strEntitySearch);
        }

        [Ignore()]
        public TcsLayout GetTcsLayoutByKey(long idObjetoConteudo)
        {
            // Builds one criterion, IdObjetoConteudo == idObjetoConteudo, and runs it through the
            // same serialized path as client searches.
            List<EntitySearch> entitySearch = new List<EntitySearch>();

            EntitySearch expressions1 = new EntitySearch("TcsLayout");
            expressions1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "IdObjetoConteudo"));
            expressions1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterOperation, "=="));
            expressions1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterValue, idObjetoConteudo));
            entitySearch.Add(expressions1);



            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // FirstOrDefault runs the query immediately and returns null when no row has the key.
            return GetTcsLayoutByEntitySearchNoAssociations(strEntitySearch).Select(entity => entity).FirstOrDefault();
        }

        [Ignore()]
        public IQueryable<TcsLayout> GetTcsLayoutByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string means no criteria, which ends up matching every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryEntitySearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Passes the disabled-filter names so the criteria can be adjusted for them before the
            // predicate is built.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsLayout));

            // Fills queryEntitySearch with a predicate string and adds its values to parameters,
            // which is why the list is shared with the step below.
            DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref queryEntitySearch, parameters);

            // The extra expression is added to the same parameter list and joined with " And ", so
            // with an existing predicate A it becomes "A And B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEs = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jEs.IsNullOrEmpty())
                    queryEntitySearch += (queryEntitySearch.IsNullOrEmpty() ? "" : " And ") + jEs;
            }

            // With no criteria at all, "true" keeps the Where call valid and returns every row.
            if (queryEntitySearch.IsNullOrEmpty())
                queryEntitySearch = "true";

            // The string predicate and its parameters are applied to TCS_LAYOUT before the
            // projection, so filters refer to table columns.
            var query = DbContext.TCS_LAYOUT.Where(queryEntitySearch, parameters.ToArray());

            return from entity in query
                   select new TcsLayout()
                   {
                       ConteudoXml = entity.TCS_OBJETO_CONTEUDO.CONTEUDO_XML,
                       DescLayout = entity.DESC_LAYOUT,
                       Detalhes = entity.DETALHES,
                       Idioma = entity.IDIOMA,
                       IdObjetoConteudo = entity.ID_OBJETO_CONTEUDO,
                       Inativo = entity.INATIVO,
                       LayoutPadrao = entity.LAYOUT_PADRAO,
                       LxConteudoObjeto = entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO,
                       LxConteudoObjetoName = (entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO == 1 ? "Layout" : (entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO == 2 ? "Mídia" : "")),
                       LxTipoLayout = entity.LX_TIPO_LAYOUT,
                       LxTipoLayoutName = (entity.LX_TIPO_LAYOUT == 1 ? "Layout do Sistema" : (entity.LX_TIPO_LAYOUT == 2 ? "Layout do Usuário" : "")),
                       UidObjetoConteudo = entity.UID_OBJETO_CONTEUDO,
                       UltAtualizacao = entity.ULT_ATUALIZACAO,
                   };
        }

        [Ignore()]
        public IQueryable<TcsLayout> GetTcsLayoutByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Follows the same steps as GetTcsLayoutByEntitySearch: parse, adjust exclusions,
            // build the predicate, add the extra expression, and default to "true".
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryEntitySearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsLayout));

            DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref queryEntitySearch, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEs = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jEs.IsNullOrEmpty())
                    queryEntitySearch += (queryEntitySearch.IsNullOrEmpty() ? "" : " And ") + jEs;
            }

            if (queryEntitySearch.IsNullOrEmpty())
                queryEntitySearch = "true";

            var query = DbContext.TCS_LAYOUT.Where(queryEntitySearch, parameters.ToArray());

            return from entity in query
                   select new TcsLayout()
                   {
                       ConteudoXml = entity.TCS_OBJETO_CONTEUDO.CONTEUDO_XML,
                       DescLayout = entity.DESC_LAYOUT,
                       Detalhes = entity.DETALHES,
                       Idioma = entity.IDIOMA,
                       IdObjetoConteudo = entity.ID_OBJETO_CONTEUDO,
                       Inativo = entity.INATIVO,
                       LayoutPadrao = entity.LAYOUT_PADRAO,
                       LxConteudoObjeto = entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO,
                       LxConteudoObjetoName = (entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO == 1 ? "Layout" : (entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO == 2 ? "Mídia" : "")),
                       LxTipoLayout = entity.LX_TIPO_LAYOUT,
                       LxTipoLayoutName = (entity.LX_TIPO_LAYOUT == 1 ? "Layout do Sistema" : (entity.LX_TIPO_LAYOUT == 2 ? "Layout do Usuário" : "")),
                       UidObjetoConteudo = entity.UID_OBJETO_CONTEUDO,
                       UltAtualizacao = entity.ULT_ATUALIZACAO,
                   };
        }

        [Ignore()]
        public IQueryable<TcsLayout> GetPagedTcsLayout(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Builds the filter the same way as GetTcsLayoutByEntitySearch before paging.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryEntitySearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsLayout));

            DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref queryEntitySearch, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEs = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jEs.IsNullOrEmpty())
                    queryEntitySearch += (queryEntitySearch.IsNullOrEmpty() ? "" : " And ") + jEs;
            }

            if (queryEntitySearch.IsNullOrEmpty())
                queryEntitySearch = "true";

            var query = DbContext.TCS_LAYOUT.Where(queryEntitySearch, parameters.ToArray());

            // LINQ to Entities needs an ordering before Skip, so rows are ordered by
            // ID_OBJETO_CONTEUDO; with skip 20 and take 10 this returns the 21st to 30th rows by
            // that id.
            return (from entity in query
                    orderby entity.ID_OBJETO_CONTEUDO
                    select new TcsLayout()
                    {
                        ConteudoXml = entity.TCS_OBJETO_CONTEUDO.CONTEUDO_XML,
                        DescLayout = entity.DESC_LAYOUT,
                        Detalhes = entity.DETALHES,
                        Idioma = entity.IDIOMA,
                        IdObjetoConteudo = entity.ID_OBJETO_CONTEUDO,
                        Inativo = entity.INATIVO,
                        LayoutPadrao = entity.LAYOUT_PADRAO,
                        LxConteudoObjeto = entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO,
                        LxConteudoObjetoName = (entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO == 1 ? "Layout" : (entity.TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO == 2 ? "Mídia" : "")),
                        LxTipoLayout = entity.LX_TIPO_LAYOUT,
                        LxTipoLayoutName = (entity.LX_TIPO_LAYOUT == 1 ? "Layout do Sistema" : (entity.LX_TIPO_LAYOUT == 2 ? "Layout do Usuário" : "")),
                        UidObjetoConteudo = entity.UID_OBJETO_CONTEUDO,
                        UltAtualizacao = entity.ULT_ATUALIZACAO,
                    }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Takes no extra expression, so it counts only rows matching the serialized search. This
        /// can differ from GetPagedTcsLayout results when an extra expression is used.
        /// </summary>
        [Ignore()]
        public int GetTcsLayoutCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryEntitySearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsLayout));

            DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref queryEntitySearch, parameters);

            if (queryEntitySearch.IsNullOrEmpty())
                queryEntitySearch = "true";

            var query = DbContext.TCS_LAYOUT.Where(queryEntitySearch, parameters.ToArray());

            // Count runs immediately as a database count over the filtered rows.
            return (from entity in query
                    select 1).Count();
        }

        /// <summary>
        /// RIA calls this during base.Submit for updated entries; ApplyChanges records the change
        /// on the context, and saving happens later in PersistChangeSet.
        /// </summary>
        [Update()]
        public void UpdateTcsLayout(TcsLayout entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Called during base.Submit for inserted entries; the row is written only when
        /// PersistChangeSet saves.
        /// </summary>
        [Insert()]
        public void InsertTcsLayout(TcsLayout entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Called during base.Submit for deleted entries; the removal happens only when
        /// PersistChangeSet saves.
        /// </summary>
        [Delete()]
        public void DeleteTcsLayout(TcsLayout entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

    }
}
