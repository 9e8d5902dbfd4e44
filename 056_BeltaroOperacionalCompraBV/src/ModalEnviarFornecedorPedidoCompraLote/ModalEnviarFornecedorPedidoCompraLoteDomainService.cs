/*
 * Serves one entity, GalralioPedido, to clients through a domain service. Query methods turn a
 * serialized search list plus an optional extra expression into entity SQL text with parameters
 * and hand it to GalralioPedido.OnSearchingReplacement. Insert, update and delete methods apply
 * the entity to a lazily created BeltaroOperacional context. The methods that build or apply
 * GalralioPedido data run an authorization check themselves unless the framework is already
 * invoking them as the current operation or an earlier check set IsSecure. Saving goes through the
 * Submit override: base.Submit runs the change methods and reaches PersistChangeSet, which opens a
 * transaction scope unless the provider is SQLite and saves the context, and Submit then completes
 * or discards that scope and records temporary-to-real key mappings.
 */
namespace Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Data;
    using System.Transactions;
    using System.Net.Http.Headers;
    using System.ServiceModel.DomainServices;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Operacional.BM;
using System.Reflection;
using Beltaro.Business.Tools;


    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewModalEnviarFornecedorPedidoCompraLoteDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    public class ModalEnviarFornecedorPedidoCompraLoteDomainService : DomainService, IDataServiceContext
    {

        private bool _isInitialized;
        private string connectionString;
        private bool[] _trueMetaCondition = new[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true; SaveEntities clears it before
        /// each save and returns this same list, so a caller holding an earlier result sees it
        /// emptied by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Holds the change set of the latest Submit after AdjustHierarchyForSaving, as returned by
        /// GetChangeSet; null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed, disposed and reset to
        /// null by Submit, so it only lives inside one Submit call.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Once true, every query and change method below skips its own authorization check for the
        /// rest of this instance's life; each of them sets it after its first successful check.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the context constructor and to every SecurityHelper call.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception from resolving the implementation is swallowed and the
                        // field stays null, so the next access tries again; CurrentIdBeltaro,
                        // CurrentIdGpEcon and CurrentIdFiliais then fall back to 0 or an empty
                        // array.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Creates the context on first access from the stored connection string and headers, with
        /// a command timeout of 180 seconds; a context given to the constructor is used as it is
        /// and skips this setup.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control is on when the context has a positive IdGpecon and the user
                    // either is not multi-Gpecon or has an IdGpecon that differs from IdBeltaro.
                    // It is computed only when this property creates the context, so a context
                    // passed in through the constructor leaves it false until then.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines the BeltaroOperacional model
        /// type.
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
        /// Every constructor funnels into the three-argument one; none of them creates a context,
        /// which happens on first DbContext access unless one is passed in.
        /// </summary>
        public ModalEnviarFornecedorPedidoCompraLoteDomainService() : this("", null, null) { }

        public ModalEnviarFornecedorPedidoCompraLoteDomainService(string connectionString) : this(connectionString, null, null) { }

        public ModalEnviarFornecedorPedidoCompraLoteDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public ModalEnviarFornecedorPedidoCompraLoteDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// A context passed here is owned by the service from then on, since Dispose disposes it.
        /// </summary>
        public ModalEnviarFornecedorPedidoCompraLoteDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Saves the entries with key mapping switched on.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// An empty list returns null rather than an empty mapping list. The flag is set only
        /// around the Submit call, so key text is captured just for this save; the returned list is
        /// the service's own _keyMappings field.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Counts by running Queryable.Count on the query as given, so the count reflects whatever
        /// filters the query already carries.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return Queryable.Count(query);
        }

        /// <summary>
        /// Acts only once per instance; later calls, with any context, are ignored. Proxy creation
        /// is switched off on the context, and reading DbContext here creates the context if it
        /// does not exist yet.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);

                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                this._isInitialized = true;
            }
        }


        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only a context that already exists; when none was ever created it does nothing and
        /// still returns true. A failure from SaveChanges is rethrown as a DomainException built
        /// from the full message chain with the prefix shown.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created here or passed to a constructor.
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
        /// Returns the context through DbContext, creating it on first use.
        /// </summary>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies one entity change straight to the context without going through Submit, so
        /// nothing is stored until SaveCustomChanges or a later save persists it.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        #region Public properties

        /// <summary>
        /// These three helpers return 0 or an empty array when no security helper could be resolved
        /// or when the helper returns null.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];

            var filiais = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);

            return filiais ?? new int[0];
        }

        /// <summary>
        /// Wraps a single change in a one-entry change set with id 0. The operation is converted by
        /// member name from ChangeOperation to DomainOperation, so Enum.Parse throws for a name
        /// with no match. A null context uses the parameterless Initialize, otherwise
        /// Initialize(context), which only acts once per instance.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var changeSetEntries = new[] {
                        new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof (DomainOperation), operation.ToString()))
                        { HasMemberChanges = true }
                    };

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Same as the single-entity overload but for a list: entry ids follow the list index, so
        /// the first change gets 0 and the second 1, and an empty list returns before anything is
        /// initialized.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        #region "SaveCustomChanges"
        /// <summary>
        /// Saves whatever is pending in the context, such as changes made through AddCustomChanges,
        /// outside Submit and without the transaction scope that PersistChangeSet opens.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Returning false makes Submit stop before any saving and return false; as written it
        /// always lets the save go on.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            //return false to avoid save process
            return true;
        }

        /// <summary>
        /// Submit calls the hooks in this order: OnSavingChanges before base.Submit,
        /// OnTransactingChanges inside PersistChangeSet once the scope exists, OnTransactedChanges
        /// before the scope is completed, then OnSavedChanges and SaveMedia after the scope is
        /// disposed.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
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
        /// Returns the change set unchanged; Submit uses this result everywhere, including for
        /// currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return (changeSet);
        }

        /// <summary>
        /// Runs the whole save. The scope opened in PersistChangeSet is completed only when the
        /// change set has no errors; the finally block disposes it in every case, and disposing a
        /// TransactionScope that was never completed rolls its transaction back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;


                // Maps each entity to its key text as it was before saving; filled only when key
                // mapping is on.
                Dictionary<object, object> originals = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key text is the key property values joined by ':::', for example two key
                        // properties holding 3 and 0 give '3:::0'; an entity type without key
                        // properties uses its EntityUniqueKey property instead.
                        var keys = entry.Entity.GetType().GetKeyProperties();

                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");

                        var oldVal = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Entities with empty key text are left out, so no mapping is produced for
                        // them later.
                        if (!oldVal.IsNullOrEmpty())
                            originals.Add(entry.Entity, oldVal);
                    }
                }

                OnSavingChanges(changeSet);
                // base.Submit reaches the PersistChangeSet override below, which sets
                // transactionScope before this call returns.
                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted entities refresh their keys after the save, so keys
                        // assigned by the database show up in the key text read next.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (this._controlKeyMapping && originals.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            var keys = type.GetKeyProperties();

                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            var newVal = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            // An empty key text after saving produces no mapping.
                            if (!newVal.IsNullOrEmpty())
                            {
                                // An insert maps its old key text to the new one, e.g. TempValue
                                // '0' and RealValue '57' once the database assigned 57; a delete
                                // keeps its key text as TempValue and sets RealValue to null; an
                                // update gives the same text for both.
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newVal,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? originals[entry.Entity].ToString() : newVal

                                });
                            }
                        }


                    }

                    OnTransactedChanges(changeSet);

                    // No scope exists for SQLite, so there is nothing to complete in that case.
                    if (!this.transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            }
            catch (Exception bex)
            {
                // The DomainException carries the caught exception's message and that exception's
                // own inner exception.
                throw new DomainException(bex.Message, bex.InnerException);
            }
            finally
            {
                // Runs on success, on a change set with errors and on exceptions alike, and leaves
                // the field null for the next Submit.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // These two hooks run after the try block ends normally, including when the change set
            // has errors, but not after an early return from validation or an exception.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Called from base.Submit after the change methods ran. The provider name is compared
        /// exactly with "SQLite"; any other provider gets a Required scope at ReadCommitted, which
        /// joins an ambient transaction if one is present.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            // The scope is left open here; Submit completes or discards it after checking the
            // change set for errors.
            bool result = this.InvokeSaveChanges();

            return result;
        }
        #endregion
        #endregion


        #region Query/Security/Entity Helpers
        /// <summary>
        /// Delegates to EntityFilterHelper with the context, creating the context if needed.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }


        /// <summary>
        /// Serializes the list from GetMetaDataObject, with removeParentComposition left at its
        /// default of false.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            // Only the GalralioPedido type name yields metadata; any other name returns an empty list.
            if (entityName.InList(new[] { "Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido" }))
            {
                // EdmEntityName and Properties are read from the GalralioPedido type itself, and
                // forceAll is passed on to GetFunctionalPoints.
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "GalralioPedido",
                    NameSpace = "Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "GalralioPedido",
                    ClearMethodName = "ClearGalralioPedido",
                    QueryMethodName = "GetPagedGalralioPedido",
                    CountingMethodName = "GetGalralioPedidoCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido).GetFunctionalPoints(false, forceAll),
                });

            }

            return metaData;
        }

        /// <summary>
        /// Returns a pair: the client domain name first, then the text of the embedded resource
        /// read from this assembly; erp picks the ERP factory resource, otherwise the mobile one.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {

            if (erp)
            {
                return new[] { "OperacionalCompra_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new[] { "OperacionalCompra_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same pair layout as GetClientDomains, naming this service's ERP or mobile client service
        /// resource.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {

            if (erp)
            {
                return new[] { "OperacionalCompra_ModalEnviarFornecedorPedidoCompraLoteClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ModalEnviarFornecedorPedidoCompraLoteClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new[] { "OperacionalCompra_modalEnviarFornecedorPedidoCompraLoteService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.modalEnviarFornecedorPedidoCompraLoteService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Both branches return an empty array, so no client factory text is supplied for any
        /// entity name.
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

        /// <summary>
        /// Both branches return an empty array, so no custom event text is supplied for any entity
        /// name.
        /// </summary>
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

        #endregion

        /// <summary>
        /// Turns the database's list of disabled GALRALIO_PEDIDO filter columns into entries of the
        /// form type|name. Each of the four known columns adds two entries, one with the property
        /// name and one with the column name; for example a disabled GALRALIO_PEDIDO.DATA_EMISSAO
        /// adds 'GalralioPedido|DataEmissao' and 'GalralioPedido|GALRALIO_PEDIDO.DATA_EMISSAO'. Any
        /// other column is ignored, and an empty list yields an empty result.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var result = new List<string>();
            var listaFiltrosBlock = this.GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO");


            if (listaFiltrosBlock.Length > 0)
            {

                if (listaFiltrosBlock.Contains("GALRALIO_PEDIDO.DATA_DIGITACAO"))
                {
                    result.Add("GalralioPedido|DataDigitacao");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.DATA_DIGITACAO");
                }

                if (listaFiltrosBlock.Contains("GALRALIO_PEDIDO.DATA_EMISSAO"))
                {
                    result.Add("GalralioPedido|DataEmissao");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.DATA_EMISSAO");
                }

                if (listaFiltrosBlock.Contains("GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO"))
                {
                    result.Add("GalralioPedido|IdGalralioPedido");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO");
                }

                if (listaFiltrosBlock.Contains("GALRALIO_PEDIDO.NUMERO_PEDIDO"))
                {
                    result.Add("GalralioPedido|NumeroPedido");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.NUMERO_PEDIDO");
                }


            }

            return result;
        }

        #region GalralioPedido
        /// <summary>
        /// Looks up a cached search by id; element 0 is used as the serialized search and element 1
        /// as the extra expression, so the cached array needs at least two elements.
        /// </summary>
        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchId(Guid entitySearchId)
        {
            string[] sEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetGalralioPedidoByEntitySearch(sEntitySearch[0], sEntitySearch[1]);
        }

        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] sEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetGalralioPedidoByEntitySearchNoAssociations(sEntitySearch[0], sEntitySearch[1]);
        }

        /// <summary>
        /// Builds the search from the values set on the example entity and serializes it, so it
        /// goes through the same filter path as a client search, with no extra expression.
        /// </summary>
        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByExample(GalralioPedido entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(searches);


            return this.GetGalralioPedidoByEntitySearch(filter, "");
        }

        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByExampleNoAssociations(GalralioPedido entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(searches);


            return this.GetGalralioPedidoByEntitySearchNoAssociations(filter, "");
        }

        /// <summary>
        /// Filters on IdGalralioPedido == idGalralioPedido through the no-associations query and
        /// returns the first match, or null when none exists. As this is not the operation being
        /// invoked, the inner method runs its own authorization check unless IsSecure is already
        /// set.
        /// </summary>
        [Ignore()]
        public GalralioPedido GetGalralioPedidoByKey(int idGalralioPedido)
        {
            List<EntitySearch> searches = new List<EntitySearch>();

            EntitySearch keySearch = new EntitySearch("GalralioPedido");
            keySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
            keySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            keySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedido));
            searches.Add(keySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(searches);

            return GetGalralioPedidoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Builds a filtered query from a serialized EntitySearch list plus an optional extra
        /// expression; passing false to OnSearching is the only difference from the NoAssociations
        /// variant below.
        /// </summary>
        [Ignore()]
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchs;
            string sEntityQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> entityParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // The framework already enforces the attribute when this method is the operation being
            // invoked. In every other case, such as a call from another method or with no
            // authorization or service context, the attribute's Authorize runs here and a refusal
            // throws; success sets IsSecure, which skips this check on later calls.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetGalralioPedidoByEntitySearch"))
            {

                var result = new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }


            // A null or empty string means no criteria.
            entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filters the database has switched off for GALRALIO_PEDIDO are removed from the search
            // before the query text is built.
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            // Search fields are swapped for their filter data keys on GalralioPedido before the
            // text is built.
            List<EntitySearch> finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(GalralioPedido));

            // Appends the criteria as entity SQL text to sEntityQuery and their values to
            // entityParameters.
            finalEntitySearch.GetEntityQueryExpression(ref sEntityQuery, entityParameters);

            // The extra expression is translated into the same parameter list and joined with '
            // And '; when the criteria gave no text, the expression stands alone.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var queryStr = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityParameters);

                if (!queryStr.IsNullOrEmpty())
                    sEntityQuery = sEntityQuery + (sEntityQuery.IsNullOrEmpty() ? "" : " And ") + queryStr;
            }

            // With no criteria and no expression the query text is 'true', which matches every
            // row.
            if (sEntityQuery.IsNullOrEmpty())
                sEntityQuery = "true";

            // OnSearchingReplacement receives the text, the parameters and the search list as
            // deserialized, before field replacement; OnSearching can then replace the query
            // through its ref argument.
            IQueryable<GalralioPedido> entity = GalralioPedido.OnSearchingReplacement(this.DbContext, sEntityQuery, entityParameters, entitySearchs).Select(entity0 => entity0);

            GalralioPedido.OnSearching(ref entity, false, entitySearchs);

            return entity;
        }

        /// <summary>
        /// Same steps as GetGalralioPedidoByEntitySearch, with its own operation name in the
        /// authorization check and true passed to OnSearching.
        /// </summary>
        [Ignore()]
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchs;
            string sEntityQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> entityParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetGalralioPedidoByEntitySearchNoAssociations"))
            {

                var result = new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }


            entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            List<EntitySearch> finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(GalralioPedido));

            finalEntitySearch.GetEntityQueryExpression(ref sEntityQuery, entityParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var queryStr = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityParameters);

                if (!queryStr.IsNullOrEmpty())
                    sEntityQuery = sEntityQuery + (sEntityQuery.IsNullOrEmpty() ? "" : " And ") + queryStr;
            }

            if (sEntityQuery.IsNullOrEmpty())
                sEntityQuery = "true";

            IQueryable<GalralioPedido> entity = GalralioPedido.OnSearchingReplacement(this.DbContext, sEntityQuery, entityParameters, entitySearchs).Select(entity0 => entity0);

            GalralioPedido.OnSearching(ref entity, true, entitySearchs);

            return entity;
        }

        /// <summary>
        /// Builds the same filtered query as the NoAssociations variant, also passing true to
        /// OnSearching, and checks authorization under its own operation name.
        /// </summary>
        [Ignore()]
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetPagedGalralioPedido(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchs;
            string sEntityQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> entityParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetPagedGalralioPedido"))
            {

                var result = new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }


            entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            List<EntitySearch> finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(GalralioPedido));

            finalEntitySearch.GetEntityQueryExpression(ref sEntityQuery, entityParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var queryStr = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityParameters);

                if (!queryStr.IsNullOrEmpty())
                    sEntityQuery = sEntityQuery + (sEntityQuery.IsNullOrEmpty() ? "" : " And ") + queryStr;
            }

            if (sEntityQuery.IsNullOrEmpty())
                sEntityQuery = "true";

            IQueryable<GalralioPedido> entity = GalralioPedido.OnSearchingReplacement(this.DbContext, sEntityQuery, entityParameters, entitySearchs).Select(entity0 => entity0);

            GalralioPedido.OnSearching(ref entity, true, entitySearchs);

            return entity;
        }

        /// <summary>
        /// Unlike the other query methods it carries no Ignore attribute and is marked as a query
        /// without side effects. It passes null text, parameters and search list to
        /// OnSearchingReplacement, so any filtering is left to GalralioPedido, and false to
        /// OnSearching.
        /// </summary>
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetGalralioPedido"))
            {

                var result = new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }

            IQueryable<GalralioPedido> entity = GalralioPedido.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            GalralioPedido.OnSearching(ref entity, false, null);

            return entity;
        }

        /// <summary>
        /// Same as GetGalralioPedido but passes true to OnSearching and carries the Ignore
        /// attribute.
        /// </summary>
        [Ignore()]
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetGalralioPedidoNoAssociations"))
            {

                var result = new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }

            IQueryable<GalralioPedido> entity = GalralioPedido.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            GalralioPedido.OnSearching(ref entity, true, null);

            return entity;
        }


        /// <summary>
        /// The change methods follow the same authorization pattern with their own attribute, then
        /// only apply the entity to the context with no original; when called through Submit, the
        /// change is stored later in PersistChangeSet.
        /// </summary>
        [GalralioPedidoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateGalralioPedido(GalralioPedido entity)
        {

            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateGalralioPedido"))
            {

                var result = new GalralioPedidoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }


            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);



        }

        /// <summary>
        /// Keys assigned by the database appear on the entity only after the save, when Submit
        /// calls RefreshKeys.
        /// </summary>
        [GalralioPedidoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertGalralioPedido(GalralioPedido entity)
        {

            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertGalralioPedido"))
            {

                var result = new GalralioPedidoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }


            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);


        }

        /// <summary>
        /// With key mapping on, Submit records a deleted entity's key text with a null RealValue.
        /// </summary>
        [GalralioPedidoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteGalralioPedido(GalralioPedido entity)
        {

            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteGalralioPedido"))
            {

                var result = new GalralioPedidoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }


            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);


        }
        #endregion

    }
}
