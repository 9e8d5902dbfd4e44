/*
 * Exposes the GalralioPedidoLote entity through a WCF RIA domain service that sits on an Entity
 * Framework context, which is created lazily from a connection string and request headers. Writes
 * go through Submit, either directly or from SaveEntities and SubmitData. Submit runs its hooks,
 * then base.Submit sends each entry to the Insert, Update or Delete method, which applies the
 * change to the context. PersistChangeSet then saves inside a ReadCommitted transaction scope,
 * which Submit completes or disposes. Reads turn serialized EntitySearch criteria into queries,
 * and a business filter turns StatusCriacao criteria into LINQ predicates. Other helpers publish
 * metadata and embedded client resources.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM;

#endregion

namespace Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote
{
    /// <summary>
    #region Summary
    /// Class that represents the services of the data model ModalMonitorPedidoCompraLote.Comments in this class will NOT be kept when code is regenerated. To keep comments, add to partial class.
    #endregion
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewModalMonitorPedidoCompraLoteDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ModalMonitorPedidoCompraLoteDomainService : DomainService, IDataServiceContext
    {

        #region Attributes

        /// <summary>
        /// When true, the Insert, Update and Delete methods skip their explicit authorization
        /// check. Each of them sets it after a check passes, and it stays set for the rest of this
        /// instance's life.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the context when it is created and to SecurityHelper when the current ids are
        /// looked up.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Set by Initialize(context) so that base initialization, creating the authorization
        /// context and the proxy setting happen once per instance, even when SubmitData initializes
        /// again.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Static, so one helper is shared by every service instance in the process.
        /// </summary>
        private static ISecurityHelper _securityHelper;
       
        /// <summary>
        /// Resolves the helper by name on first use. If creation throws, the error is swallowed and
        /// null is returned, and the next access tries again, so callers must handle a null helper.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                    catch { }
                }
                return _securityHelper;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Every constructor passes through to the three-argument one. Those that pass no context
        /// leave _dbContext null, so DbContext builds one on first access.
        /// </summary>
        public ModalMonitorPedidoCompraLoteDomainService() : this("", null, null) { }

        public ModalMonitorPedidoCompraLoteDomainService(string connectionString) : this(connectionString, null, null) { }

        public ModalMonitorPedidoCompraLoteDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public ModalMonitorPedidoCompraLoteDomainService(BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// A context given here is used as is and is disposed along with this service in Dispose,
        /// so the caller hands over ownership of it.
        /// </summary>
        public ModalMonitorPedidoCompraLoteDomainService(string connectionString, BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }
        #endregion

        #region Code to save MxN relationships relatioships
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        #endregion
        #region DbContext Access

        /// <summary>
        /// Set only when DbContext creates the context itself. Before that, and for a context
        /// supplied to the constructor, it stays false.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }
        private bool _hasGpeconControl;

        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Creates the context on first access with the stored connection string and headers, and
        /// sets a 180 second command timeout. Example of the flag: IdGpecon 5 and IdBeltaro 5 give
        /// true for a user who is not multi-Gpecon and false for a multi-Gpecon user, and IdGpecon
        /// 0 gives false either way.
        /// </summary>
        protected BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // The connection is under Gpecon control only when IdGpecon is positive and
                    // either the user is not multi-Gpecon or IdGpecon differs from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }
        /// <summary>
        /// Returns the full display name of the assembly that defines the model context type.
        /// </summary>
        public String GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        /// <summary>
        /// Reading this creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }
        #endregion

        #region External Methods
        /// <summary>
        /// While true, Submit records a key mapping for each submitted entity. SaveEntities sets it
        /// only around its own Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// A single list serves every SaveEntities call. It is cleared at the start of each call
        /// and returned as is, so a list returned earlier changes when SaveEntities runs again.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Same as the two-argument overload with key mapping turned on.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no entries, and in that case
        /// nothing is initialized or submitted. Otherwise each returned mapping pairs an entity's
        /// key before saving with its key after saving, as built in Submit.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Counts by running Count on the query as given, so any filters already composed into it
        /// apply.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Accessing DbContext here creates the context if needed, so proxy creation is turned off
        /// before any entity is loaded through it.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                //Avoid context to create Objects that doesnt exist on .EDM
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        #endregion

        #region custom code


        //Store the changeset required for refresh/update 
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Returns the change set most recently passed to Submit, or null before the first
        /// submission.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }


        //This should be called after any entity set is changed (static/custom)
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // Saves only a context that already exists. If nothing has touched DbContext, nothing
            // is saved and true is still returned. A save error is rethrown as a DomainException
            // whose message GetCompleteMessage builds with a fixed prefix, so this method returns
            // true or throws, never false.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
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
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Hands callers the same lazily created context that this service writes through.
        /// </summary>
        [Ignore]
        public BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        #endregion

        #region Save Methods

        /// <summary>
        /// Forced submit changes accepting customized entity.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the entity to the context without saving. SaveCustomChanges or a later
            // Submit must follow for the change to reach the database.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Yields 0 when no security helper could be loaded or when the helper returns null for
            // the current id.
            return (SecurityHelper.IsNull()) ? 0 : (SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0);
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback to 0 as CurrentIdBeltaro, but the lookup uses only the headers.
            return (SecurityHelper.IsNull()) ? 0 : (SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0);
        }

        /// <summary>
        /// External way to apply custom changes on context.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to the DomainOperation of the same name through its
            // string form, so Enum.Parse throws if a name has no counterpart. The single entry
            // gets id 0 and is flagged as having member changes.
            ChangeSetEntry[] entries = new ChangeSetEntry[1] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            //If context not provided, assume initialized
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Initialization must come first, because the authorization checks in the Insert,
            // Update and Delete methods read AuthorizationContext, which Initialize(context) sets.
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submission.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> arrayEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its index in the list, so ids run 0, 1, 2 and so on.
                // Operations are mapped by name, as in the single-entity overload.
                arrayEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            //If context not provided, assume initialized
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(arrayEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges or other code put into the context, without opening
            // the transaction scope that PersistChangeSet uses for Submit.
            this.InvokeSaveChanges();
        }


        /// <summary>
        /// Always returns true, so Submit never stops at this step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Executed before saving user changes.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Runs last in Submit, after the transaction scope is disposed and after OnSavedChanges.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Executed after user changes are saved.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before the
        /// context is saved.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called from Submit only when the change set has no errors, just before the transaction
        /// scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged, and Submit stores that result as the current change
        /// set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Steps run in a fixed order. First come adjusting and storing the change set, validation,
        /// reading the keys before the save when mapping is on, and OnSavingChanges. Then
        /// base.Submit runs the CUD methods and PersistChangeSet. After that come key refresh and
        /// mapping, OnTransactedChanges and completing the scope. Disposal, OnSavedChanges and
        /// SaveMedia come last.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool success = false;
            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;
                // Maps each submitted entity object to its key string as read before saving. Add
                // throws if the same entity object appears twice, and that error surfaces as a
                // DomainException.
                Dictionary<object, string> mappingKeys = new Dictionary<object, string>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key values are joined with ":::", and a type without key properties
                        // falls back to its EntityUniqueKey property. Example: keys 3 and 7 give
                        // "3:::7". An entity whose joined key is empty gets no entry and so no
                        // mapping later.
                        var keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");
                        string entityKeyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!entityKeyValue.IsNullOrEmpty())
                            mappingKeys.Add(entry.Entity, entityKeyValue);
                    }
                }

                OnSavingChanges(changeSet);
                // base.Submit sends each entry to the Insert, Update or Delete method and then
                // calls PersistChangeSet, which opens the transaction scope and saves.
                success = base.Submit(changeSet);

                // With errors, no keys are refreshed, no mappings are recorded and the scope is
                // not completed, so the finally disposes it without committing.
                if (!changeSet.HasError)
                {

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys after the save, so the key read
                        // below reflects the saved state.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Reads the key again in the same way as before the save. Example: an
                        // insert whose key read "0" before and "57" after gives TempValue "0" and
                        // RealValue "57". An update gives the same string for both, and a delete
                        // gives a null RealValue.
                        if (_controlKeyMapping && mappingKeys.ContainsKey(entry.Entity))
                        {
                            Type typeEntry = entry.Entity.GetType();
                            var keys = typeEntry.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");
                            string entityKeyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!entityKeyValue.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping() { EntityTypeName = typeEntry.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKeyValue, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? mappingKeys[entry.Entity] : entityKeyValue });
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Completing is what lets the disposal in finally commit. The SQLite provider
                    // gets no scope, so there is nothing to complete.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including authorization and save errors, leaves Submit as a
                // DomainException carrying the caught exception's message and its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed and cleared on every exit path, so the next
                // PersistChangeSet starts fresh. Disposing without Complete rolls the transaction
                // back.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These run after the transaction has ended, so their work is not part of it. They are
            // skipped when an exception was thrown.
            this.OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return success;
        }

        /// <summary>
        /// Shared between PersistChangeSet, which creates it, and Submit, which completes and
        /// disposes it. It is null outside a submission and whenever the provider is SQLite.
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;
        protected override bool PersistChangeSet()
        {
            // Joins or opens an ambient transaction with ReadCommitted isolation, so the save
            // below enlists in it. The scope stays open for Submit to complete, and a provider
            // named "SQLite" gets no scope.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope
                (System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(base.ChangeSet);
            bool success = this.InvokeSaveChanges();
            return success;
        }


        #endregion

        #region Public Methods


        [Ignore]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper, passing this service's context.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }



        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list built by GetMetaDataObject into a string.
            return GetMetaDataObject(entityName, forceAll).ObjectToString();
        }


        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();

            // Metadata exists only for the GalralioPedidoLote type. Any other name yields an empty
            // list.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote"))
            {
                // EdmEntityName and Properties are read from the type resolved by its full name,
                // and forceAll is passed on to GetFunctionalPoints.
                entityReferences.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "GalralioPedidoLote",
                    NameSpace = "Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "GalralioPedidoLote",
                    ClearMethodName = "ClearGalralioPedidoLote",
                    QueryMethodName = "GetPagedGalralioPedidoLote",
                    CountingMethodName = "GetGalralioPedidoLoteCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote"), "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote"), false, forceAll)
                });

            }

            return entityReferences;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns two items: a fixed client key and the text of an embedded resource read from
            // this assembly. erp selects the ERP factory resource, and otherwise the mobile
            // domains resource is used.
            if (erp)
            {
                return new string[2] { "OperacionalCompra_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[2] { "OperacionalCompra_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same shape as GetClientDomains, choosing between the ERP and the mobile service
            // resource.
            if (erp)
            {
                return new string[2] { "OperacionalCompra_ModalMonitorPedidoCompraLoteClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ModalMonitorPedidoCompraLoteClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[2] { "OperacionalCompra_modalMonitorPedidoCompraLoteService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.modalMonitorPedidoCompraLoteService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Returns an empty array for every entity name and both erp values.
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
            // Returns an empty array for every entity name and both erp values.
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
        #region Summary
        /// Query GalralioPedidoLote
        #endregion
        /// </summary>
        [Ignore]
        public IEnumerable<GalralioPedidoLote> ClearGalralioPedidoLote()
        {
            // Returns a list holding one new, default GalralioPedidoLote. The metadata names this
            // method as the type's clear method.
            List<GalralioPedidoLote> results = new List<GalralioPedidoLote>();
            results.Add(new GalralioPedidoLote());
            return results;
        }

        /// <summary>
        /// StatusCriacao and its computed expression are excluded from the generic filters because
        /// SetGalralioPedidoLoteBusinessFilter applies them.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> entityFilters = new List<string>();
            entityFilters.Add("GalralioPedidoLote|StatusCriacao");
            entityFilters.Add("GalralioPedidoLote|entity0.INDICA_PENDENTE = true ? 'Em Processamento' : entity0.INDICA_ERRO = true? 'Erro':'Concluído'");
            // Each disabled column adds two entries, one by property name and one by column path,
            // and names must match exactly. Example: if only "GALRALIO_PEDIDO_LOTE.LOG" is
            // disabled, the list ends with "GalralioPedidoLote|Log" and
            // "GalralioPedidoLote|GALRALIO_PEDIDO_LOTE.LOG", four entries in all.
            var disabledColumns = this.GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO_LOTE");
            if (disabledColumns.Length != 0)
            {
                if (disabledColumns.Contains("GALRALIO_PEDIDO_LOTE.COD_LOJA")) { entityFilters.Add("GalralioPedidoLote|CodLoja"); entityFilters.Add("GalralioPedidoLote|GALRALIO_PEDIDO_LOTE.COD_LOJA"); }
                if (disabledColumns.Contains("GALRALIO_PEDIDO_LOTE.DATA_EMISSAO_PEDIDO")) { entityFilters.Add("GalralioPedidoLote|DataEmissaoPedido"); entityFilters.Add("GalralioPedidoLote|GALRALIO_PEDIDO_LOTE.DATA_EMISSAO_PEDIDO"); }
                if (disabledColumns.Contains("GALRALIO_PEDIDO_LOTE.DATA_IMPORTACAO")) { entityFilters.Add("GalralioPedidoLote|DataImportacao"); entityFilters.Add("GalralioPedidoLote|GALRALIO_PEDIDO_LOTE.DATA_IMPORTACAO"); }
                if (disabledColumns.Contains("GALRALIO_PEDIDO_LOTE.ID_GALRALIO_PEDIDO_LOTE")) { entityFilters.Add("GalralioPedidoLote|IdGalralioPedidoLote"); entityFilters.Add("GalralioPedidoLote|GALRALIO_PEDIDO_LOTE.ID_GALRALIO_PEDIDO_LOTE"); }
                if (disabledColumns.Contains("GALRALIO_PEDIDO_LOTE.INDICA_ERRO")) { entityFilters.Add("GalralioPedidoLote|IndicaErro"); entityFilters.Add("GalralioPedidoLote|GALRALIO_PEDIDO_LOTE.INDICA_ERRO"); }
                if (disabledColumns.Contains("GALRALIO_PEDIDO_LOTE.INDICA_PENDENTE")) { entityFilters.Add("GalralioPedidoLote|IndicaPendente"); entityFilters.Add("GalralioPedidoLote|GALRALIO_PEDIDO_LOTE.INDICA_PENDENTE"); }
                if (disabledColumns.Contains("GALRALIO_PEDIDO_LOTE.LOG")) { entityFilters.Add("GalralioPedidoLote|Log"); entityFilters.Add("GalralioPedidoLote|GALRALIO_PEDIDO_LOTE.LOG"); }
            }
            return entityFilters;
        }


        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the id's string form, so the
            // ByEntitySearchId methods can later fetch it by the same id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition, after which lookups by this id get null.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null and is passed on as the search
            // definition.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetGalralioPedidoLoteByEntitySearch(searchDefinition);
        }
        [Ignore]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup, sent to the query that skips associations.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetGalralioPedidoLoteByEntitySearchNoAssociations(searchDefinition);
        }


        [Ignore]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteByExample(GalralioPedidoLote entity)
        {
            // Turns the example entity into search criteria, serializes them and reuses the
            // string-based search.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryString = queryList.ObjectToString();
            return this.GetGalralioPedidoLoteByEntitySearch(queryString);
        }

        [Ignore]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteByExampleNoAssociations(GalralioPedidoLote entity)
        {
            // Same as GetGalralioPedidoLoteByExample, but sent to the query without associations.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryString = queryList.ObjectToString();
            return this.GetGalralioPedidoLoteByEntitySearchNoAssociations(queryString);
        }



        [Ignore]
        public GalralioPedidoLote GetGalralioPedidoLoteByKey(int idGalralioPedidoLote)
        {
            List<EntitySearch> queryList = new List<EntitySearch>();
            EntitySearch query = new EntitySearch("GalralioPedidoLote");

            // Field, operator and value are added in that order, the same triple layout
            // SetGalralioPedidoLoteBusinessFilter expects. Example: id 42 gives
            // IdGalralioPedidoLote, "==", 42.
            query.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedidoLote"));
            query.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            query.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedidoLote));
            queryList.Add(query);
            string queryString = queryList.ObjectToString();
            // Returns null when no row matches the key.
            return this.GetGalralioPedidoLoteByEntitySearchNoAssociations(queryString).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// The query is passed by ref, so each matching criterion replaces the caller's query with
        /// a further filtered one. Several criteria become successive Where calls, all of which
        /// must hold.
        /// </summary>
        [Ignore]
        private void SetGalralioPedidoLoteBusinessFilter(ref IQueryable<GalralioPedidoLote> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                //Dashboard Filter

                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "GalralioPedidoLote"))
                {
                    // Only expressions of GalralioPedidoLote searches are scanned, looking for
                    // Field entries naming StatusCriacao or its computed expression.
                    foreach (EntitySearchExpression entitySearchField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "StatusCriacao" || e.Value.ToString() == "entity0.INDICA_PENDENTE = true ? 'Em Processamento' : entity0.INDICA_ERRO = true? 'Erro':'Concluído'")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchField);
                        // A criterion is used only when the field is directly followed by an
                        // Operator and then a Value. Any other layout, or a field too near the end
                        // of the list, is ignored.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string businessOperand = entitySearch.Expressions[index + 1].Value.ToString();
                                object businessValue = entitySearch.Expressions[index + 2].Value;
                                // A null or empty value skips this criterion rather than filtering
                                // on it.
                                if (businessValue.IsNullOrEmpty()) { continue; }
                                if (businessOperand == "Like")
                                {
                                    // Like patterns become string methods according to where the
                                    // percent signs sit. Example: "%Erro%" gives Contains "Erro",
                                    // "%Erro" gives EndsWith, and "Erro%" or "Erro" gives
                                    // StartsWith. Every percent sign is removed, including any in
                                    // the middle.
                                    string newBusinessValue = businessValue.ToString();
                                    if (newBusinessValue.Right(1) == "%" && newBusinessValue.Left(1) == "%")
                                    {
                                        newBusinessValue = newBusinessValue.Replace("%", "");
                                        businessOperand = "Contains";
                                    }
                                    else if (newBusinessValue.Left(1) == "%")
                                    { newBusinessValue = newBusinessValue.Replace("%", ""); businessOperand = "EndsWith"; }
                                    else { newBusinessValue = newBusinessValue.Replace("%", ""); businessOperand = "StartsWith"; }
                                    businessValue = newBusinessValue;
                                }
                                // Operators other than these five add no filter. For all five, the
                                // value is cast to string, so it must be a string.
                                switch (businessOperand)
                                {
                                    case "==":
                                        {
                                            string t = (string)businessValue;
                                            query = query.Where(r => r.StatusCriacao == t);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            string t = (string)businessValue;
                                            query = query.Where(r => r.StatusCriacao != t);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            string t = (string)businessValue;
                                            query = query.Where(r => r.StatusCriacao.Contains(t));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            string t = (string)businessValue;
                                            query = query.Where(r => r.StatusCriacao.StartsWith(t));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            string t = (string)businessValue;
                                            query = query.Where(r => r.StatusCriacao.EndsWith(t));
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }

        }



        /// <summary>
        #region Summary
        /// Update of the GalralioPedidoLote entity
        #endregion
        /// </summary>
        [GalralioPedidoLoteUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateGalralioPedidoLote(GalralioPedidoLote entity)
        {
            // The explicit check runs when IsSecure is false and there is no authorization
            // context, no current operation, or an operation with another name. Example: with
            // IsSecure false and the current operation named "InsertGalralioPedidoLote", the
            // update attribute's Authorize runs, and any result other than Allowed throws with its
            // error message.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateGalralioPedidoLote")))
            {
                AuthorizationResult result = new GalralioPedidoLoteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Once a check passes, IsSecure stays true for this instance, so later Insert,
                // Update and Delete calls on it skip their checks.
                this.IsSecure = true;
            }
            // No original entity is passed. The change is only applied to the context here, and
            // saving happens later in PersistChangeSet or InvokeSaveChanges.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        #region Summary
        /// Insert of the GalralioPedidoLote entity
        #endregion
        /// </summary>
        [GalralioPedidoLoteInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertGalralioPedidoLote(GalralioPedidoLote entity)
        {
            // The same authorization rule as the update path applies, keyed on the
            // "InsertGalralioPedidoLote" operation name.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertGalralioPedidoLote")))
            {
                AuthorizationResult result = new GalralioPedidoLoteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Shares the same IsSecure flag as Update and Delete, so a pass here also lets
                // those methods skip their checks on this instance.
                this.IsSecure = true;
            }
            // Applied to the context only; saving is deferred as in UpdateGalralioPedidoLote.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        #region Summary
        /// Delete of the GalralioPedidoLote entity
        #endregion
        /// </summary>
        [GalralioPedidoLoteDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteGalralioPedidoLote(GalralioPedidoLote entity)
        {
            // The same authorization rule as the update path applies, keyed on the
            // "DeleteGalralioPedidoLote" operation name.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteGalralioPedidoLote")))
            {
                AuthorizationResult result = new GalralioPedidoLoteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Shares the same IsSecure flag as Insert and Update, so a pass here also lets
                // those methods skip their checks on this instance.
                this.IsSecure = true;
            }
            // Applied to the context only; saving is deferred as in UpdateGalralioPedidoLote.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
