/*
 * Exposes the GalralioPedido view of the GALRALIO_PEDIDO table as a domain service, with filtered,
 * paged, counted and by-key queries, plus insert, update and delete operations that write back
 * through the lazily created BeltaroOperacional context. Queries project table rows into the view
 * type and stay IQueryable, so later filters and paging still run in the database. Saves run
 * through the overridden Submit, which fixes key strings before and after base.Submit. Between
 * those two points, PersistChangeSet opens a transaction scope that Submit completes or disposes.
 * Each query and write method checks its authorization attribute itself unless the framework
 * already did so for that operation or the instance is marked IsSecure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.Pedido
{
    // The store's purchase-order screen (GalralioPedido over GALRALIO_PEDIDO), in the generated shape of the module's
    // ConsultaPedidoCompraDomainService: same context handling, save pipeline, metadata and query methods.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPedidoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        #region DataServiceContext
        /// <summary>
        /// Set by Initialize(DomainServiceContext) so that authorization setup and proxy disabling
        /// run once per instance; a later context passed to Initialize is ignored.
        /// </summary>
        private bool _isInitialized = false;
        private string connectionString = "";
        public bool IsSecure { get; set; }
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Static and lazy, so all instances share one helper. A failed lookup is swallowed and
        /// leaves the field null, so the lookup is tried again on the next access, and callers
        /// treat null as "no security data".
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
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Computed only when the DbContext getter creates the context. With a context passed to
        /// the constructor, the getter skips creation and the flag keeps its default false.
        /// </summary>
        private bool _hasGpeconControl;
        public bool HasGpeconControl { get { return _hasGpeconControl; } }
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Builds the context on first use from the connection string and headers, with a
        /// 180-second command timeout. Every query and write in the service goes through this one
        /// instance.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (null == _dbContext)
                {
                    this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // True only when IdGpecon is positive and either the user is not multi-gpecon
                    // or IdGpecon differs from IdBeltaro; for example, a multi-gpecon user with
                    // IdGpecon 5 and IdBeltaro 5 gets false.
                    _hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        public PedidoDomainService() : this("", null, null)
        {
        }

        public PedidoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public PedidoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public PedidoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        #endregion

        #region SaveChanges

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is on. SaveEntities returns this same
        /// list object, so a later SaveEntities call clears what an earlier caller holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet, completed in Submit only when the change set has no errors,
        /// and disposed and nulled in Submit's finally block. Disposing a scope that was never
        /// completed rolls the save back.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// The other constructors all end here. A context given here is used as is, and Dispose
        /// still disposes it.
        /// </summary>
        public PedidoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null for an empty list and otherwise the shared mapping list. The flag is
        /// switched on only for the duration of this Submit call, so saves made by other paths
        /// produce no mappings.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Turning off proxy creation makes entities loaded through the context plain instances,
        /// not runtime subclasses.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        #region Métodos Estendidos da DataServiceContext

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Does nothing if the context was never created and still returns true. Any save failure
        /// becomes a DomainException carrying the full message chain.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created here or passed in, so a shared context
        /// cannot be used after this service is disposed.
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

        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Applies one entity's change to the context without saving; SaveCustomChanges must be
        /// called afterwards to write it.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Yields 0 when the helper is missing or returns no value.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper == null) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper == null) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Yields an empty array rather than null when the helper or its brand info is missing.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper == null) return new int[] { };
            var brandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return brandInfo ?? new int[] { };
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by member name, so Enum.Parse throws if
            // an operation name has no DomainOperation counterpart.
            var items = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }};

            // A null context falls back to the parameterless Initialize, so callers outside a
            // request can still submit.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(items));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Entry ids follow list order, from 0 upward. An empty list returns before
            // initialization or Submit.
            if (entityChanges.Count == 0) return;

            var items = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                items.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(items));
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs in this order: AdjustHierarchyForSaving, OnValidatingChanges (a false result aborts
        /// with false), temporary key capture, OnSavingChanges, base.Submit (which calls
        /// PersistChangeSet), key refresh and mapping, OnTransactedChanges, scope completion, then
        /// after the scope is disposed OnSavedChanges and SaveMedia.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                var objectTemps = new Dictionary<object, string>();
                // Captures each entity's key before the save, while inserted rows still carry
                // their client-side values, so the values can be paired with the store-generated
                // ones afterwards.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var props = entry.Entity.GetType().GetKeyProperties();
                        // A type with no key properties is identified by its EntityUniqueKey
                        // property instead.
                        if (props.Count == 0)
                            props.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::", so keys 3 and 0 give "3:::0". A
                        // single null key value joins to an empty string, and that entity is left
                        // out of the mapping.
                        var realKey = string.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!realKey.IsNullOrEmpty())
                            objectTemps.Add(entry.Entity, realKey);
                    }
                }

                OnSavingChanges(changeSet);

                // Exceptions from here, including save failures, reach the catch below and are
                // rethrown as DomainException with the same message and inner exception.
                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so that the key read below is the
                        // value the database assigned.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && objectTemps.ContainsKey(entry.Entity))
                        {
                            var entType = entry.Entity.GetType();
                            var props = entType.GetKeyProperties();
                            if (props.Count == 0)
                                props.Add("EntityUniqueKey");

                            var realKey = string.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realKey.IsNullOrEmpty())
                            {
                                // For an insert keyed 0 that saves as 42, TempValue is "0" and
                                // RealValue "42". Updates carry the same string in both fields,
                                // and deletes carry a null RealValue.
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? objectTemps[entry.Entity] : realKey
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing only after the mappings are built keeps the whole change set in
                    // one transaction. SQLite runs leave the scope null and skip this step.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success and failure alike, so no scope outlives a Submit call.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
                
                // SQLite gets no ambient transaction. Other providers save inside a Required scope
                // at ReadCommitted, which joins an outer transaction if one exists.
                this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : 
                new TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }); 
                this.OnTransactingChanges(this.ChangeSet);
                bool result = this.InvokeSaveChanges();

            return result;

        }

        #endregion

        #region "MetaData"
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        /// <summary>
        /// Returns one entry only when entityName is the exact full name of GalralioPedido, and an
        /// empty list otherwise. The entry names this service's clear, paged-query and counting
        /// methods for the client.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var entityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(new string[] { "Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido" }))
                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                { ClassName = "GalralioPedido", NameSpace = "Beltaro.Operacional.PedidoLoja.BV.Pedido", HasQuickSearch = false, ParentClassName = null, DisplayName = "Pedido de Compra", ClearMethodName = "ClearGalralioPedido", QueryMethodName = "GetPagedGalralioPedido", CountingMethodName = "GetGalralioPedidoCounting", EdmEntityName = typeof(GalralioPedido).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(GalralioPedido).GetFunctionalPoints(false, forceAll) });
            return entityReferenceInfoList;
        }
        #endregion

        #region "ClientResources"
        /// <summary>
        /// Each result is a pair: a fixed client name, then the embedded resource text. The erp
        /// flag picks the ERP or the mobile resource.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            return erp ? new string[] { "OperacionalPedidoLoja_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.PedidoLoja.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OperacionalPedidoLoja_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.PedidoLoja.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            return erp ? new string[] { "OperacionalPedidoLoja_PedidoClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.PedidoLoja.BV.ClientResources.PedidoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OperacionalPedidoLoja_pedidoService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.PedidoLoja.BV.ClientResources.pedidoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }
        #endregion

        /// <summary>
        /// A list with one new, unsaved instance, giving the client a blank record.
        /// </summary>
        [Ignore]
        public IEnumerable<GalralioPedido> ClearGalralioPedido()
        {
            return new List<GalralioPedido> { new GalralioPedido() };
        }

        /// <summary>
        /// Maps column by column into the view type. Because it stays an IQueryable, filters,
        /// ordering and paging added later are still translated to SQL.
        /// </summary>
        private static IQueryable<GalralioPedido> ProjectGalralioPedido(IQueryable<GALRALIO_PEDIDO> source)
        {
            return source.Select(e => new GalralioPedido { IdGalralioPedido = e.ID_GALRALIO_PEDIDO, NumeroPedido = e.NUMERO_PEDIDO, NumPedidoFornecedor = e.NUM_PEDIDO_FORNECEDOR, IdFornecedor = e.ID_FORNECEDOR, IdFilialPedido = e.ID_FILIAL_PEDIDO, IdLoja = e.ID_LOJA, DataEmissao = e.DATA_EMISSAO, DataDigitacao = e.DATA_DIGITACAO, IdPedidoStatus = e.ID_PEDIDO_STATUS, QtdeTotalPedido = e.QTDE_TOTAL_PEDIDO, QtdeTotalEntregar = e.QTDE_TOTAL_ENTREGAR, ValorOriginalTotal = e.VALOR_ORIGINAL_TOTAL, ValorEntregarTotal = e.VALOR_ENTREGAR_TOTAL, Obs = e.OBS });
        }

        /// <summary>
        /// Shared by all the query methods.
        /// </summary>
        private void AuthorizeGalralioPedidoQuery(string operationName)
        {
            // The check is skipped when the instance is already secure, or when the framework is
            // running this very operation and has already applied its attribute. Direct calls from
            // other code therefore still get checked.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // From here on the instance skips every later authorization check, for queries and
                // writes alike.
                this.IsSecure = true;
            }
        }

        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            AuthorizeGalralioPedidoQuery("GetGalralioPedido");
            return ProjectGalralioPedido(DbContext.GALRALIO_PEDIDO);
        }

        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations()
        {
            AuthorizeGalralioPedidoQuery("GetGalralioPedidoNoAssociations");
            return ProjectGalralioPedido(DbContext.GALRALIO_PEDIDO);
        }

        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeGalralioPedidoQuery("GetGalralioPedidoByEntitySearch");
            return ProjectGalralioPedido(SearchGalralioPedido(serializedEntitySearch, jEntitySearch));
        }

        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeGalralioPedidoQuery("GetGalralioPedidoByEntitySearchNoAssociations");
            return ProjectGalralioPedido(SearchGalralioPedido(serializedEntitySearch, jEntitySearch));
        }

        [Ignore]
        public IQueryable<GalralioPedido> GetPagedGalralioPedido(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by id before Skip and Take gives stable pages, and LINQ to Entities
            // requires an ordering for Skip. For example, skip 20 and take 10 returns the 21st to
            // 30th orders by id.
            return GetGalralioPedidoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdGalralioPedido).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts table rows under the serialized filter only; no J expression is applied.
        /// </summary>
        [Ignore]
        public int GetGalralioPedidoCounting(string serializedEntitySearch)
        {
            AuthorizeGalralioPedidoQuery("GetGalralioPedidoCounting");
            return SearchGalralioPedido(serializedEntitySearch, "").Count();
        }

        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public GalralioPedido GetGalralioPedidoByKey(int idGalralioPedido)
        {
            AuthorizeGalralioPedidoQuery("GetGalralioPedidoByKey");
            // Returns null when no row has the given id.
            return ProjectGalralioPedido(DbContext.GALRALIO_PEDIDO.Where(e => e.ID_GALRALIO_PEDIDO == idGalralioPedido)).FirstOrDefault();
        }

        // The screen's save (the controller's SaveChanges), as the module's ConsultaPedidoCompraDomainService saves its
        // orders: each one after the check of its permission (Validacoes), applied to GALRALIO_PEDIDO through the view's map.

        // Atualiza a entidade de GalralioPedido
        [GalralioPedidoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateGalralioPedido(GalralioPedido entity)
        {
            // Same guard as the query methods, inline, with the update attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateGalralioPedido"))
            {
                AuthorizationResult resultAuthorization = new GalralioPedidoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                IsSecure = true;
            }
            // Only stages the change in the context; PersistChangeSet writes it during Submit.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        // Insere a entidade de GalralioPedido
        [GalralioPedidoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertGalralioPedido(GalralioPedido entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertGalralioPedido"))
            {
                AuthorizationResult resultAuthorization = new GalralioPedidoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                IsSecure = true;
            }
            // Snapshot of the rows already tracked before ApplyChanges, so Except below yields
            // only the rows this insert added.
            var rastreados = DbContext.GALRALIO_PEDIDO.Local.ToList();
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
            // The order this insert adds is the caller's group's purchase order ("Pedido de Compra", 1003) of the purchase
            // operation the settings name, as the Compra module's order screen and batch import write it.
            foreach (var pedido in DbContext.GALRALIO_PEDIDO.Local.Except(rastreados))
            {
                // Becomes 0 when no security helper is available.
                pedido.ID_GPECON = CurrentIdGpEcon();
                pedido.ID_DOCUMENTO_TIPO = 1003;
                pedido.ID_OPERACAO_FINALIDADE = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("COMPRAS_ID_OPERACAO_FINALIDADE", null, 3);
            }
        }

        // Exclui a entidade de GalralioPedido
        [GalralioPedidoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteGalralioPedido(GalralioPedido entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteGalralioPedido"))
            {
                AuthorizationResult resultAuthorization = new GalralioPedidoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                IsSecure = true;
            }
            // Marks the row for deletion in the context; it is removed when PersistChangeSet
            // saves.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Returns the raw table query for the projections and the count to build on. With no
        /// filters at all, it returns the whole table.
        /// </summary>
        private IQueryable<GALRALIO_PEDIDO> SearchGalralioPedido(string serializedEntitySearch, string jEntitySearch)
        {
            // A null or empty string means no filters rather than a deserialization error.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Rewrites the filters' fields from GalralioPedido's names to the data fields they
            // stand for, before the expression is built.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(GalralioPedido), true);
            // Builds an Entity SQL predicate over the alias "it", adding its values to parameters
            // so that the J expression below can append its own values to the same list.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            // Both parts are joined with " And ", so filters A and B become "A And B", and either
            // part alone is used unchanged.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            IQueryable<GALRALIO_PEDIDO> source = DbContext.GALRALIO_PEDIDO;
            // The string predicate goes through the dynamic LINQ Where with the collected
            // parameters; it is applied only when some filter produced text.
            if (!expression.IsNullOrEmpty())
                source = source.Where(expression, parameters.ToArray());
            return source;
        }
    }
}
