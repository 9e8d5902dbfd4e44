/*
 * Exposes a domain service that reads, filters, pages, counts and writes order-status rows of the
 * GALRALIO_PEDIDO_STATUS table, projecting each row into GalralioPedidoStatus with a display name
 * for its status code. Every filtered query builds an Entity SQL where clause from a serialized
 * EntitySearch list, optionally ANDed with a second expression, after dropping filters on columns
 * the context reports as disabled. Writes flow through Submit: the base implementation invokes the
 * Insert, Update and Delete methods, which only stage changes on the context, and then
 * PersistChangeSet, which opens a transaction scope and saves. Submit then completes and disposes
 * that scope and, when asked by SaveEntities, records temporary-to-real key pairs. The IsSecure
 * flag, the lazily created context and the transaction scope field are state shared by all calls
 * on one instance.
 */
namespace Beltaro.Operacional.Compra.BV.CadastroStatusPedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.Entity;
    using System. Transactions;

    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewCadastroStatusPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class CadastroStatusPedidoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
    
        /// <summary>
        /// Set by Initialize(context), so base initialization, authorization context creation and
        /// the proxy setting run at most once per instance, even though SubmitData may call
        /// Initialize repeatedly.
        /// </summary>
        private bool _isInitialized = false;
        
        /// <summary>
        /// Passed to the context constructor when DbContext creates the context lazily; the
        /// parameterless and header-only constructors leave it as an empty string.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Static, so one loaded helper is shared by every service instance; it stays null while
        /// loading fails.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Only computed when the DbContext getter creates the context itself; an instance built
        /// with a ready context keeps false here.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Either supplied through a constructor or created on first DbContext access; in both
        /// cases Dispose disposes it.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Once true, every inline authorization check in the query and write methods of this
        /// instance is skipped, whatever attribute the later method carries. Example: after
        /// GetGalralioPedidoStatus authorizes and sets it, a later DeleteGalralioPedidoStatus call
        /// on the same instance runs no inline check.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// The same headers go to the context constructor and to the security helper calls.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            // Loads the implementation by name on first use; any exception is swallowed, so a
            // failed load returns null and the next access tries again.
            get
            {
                if (_securityHelper == null)
                {
                    try{
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance(
                            "SecurityHelper", "Beltaro.Business.Tools");
                    }catch{}
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// This is for full visibility
        /// </summary>
        public bool HasGpeconControl
        {
            // Returns false until the DbContext getter has created a context, since only that
            // getter sets the field.
            get { return (_hasGpeconControl); }
        }

        /// <summary>
        /// Return DbContext. Lazyload to not consume unnecessary resource and not locked if not used.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {                
                if (_dbContext == null) {
					// On first access the context is built from the connection string and headers,
					// and its ObjectContext command timeout is set to 180 seconds.
					_dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True when IdGpecon is positive and either the user is not multi-Gpecon or
                    // IdGpecon differs from IdBeltaro. Example: not multi-Gpecon with IdGpecon 5
                    // gives true; multi-Gpecon with IdGpecon 5 and IdBeltaro 5 gives false;
                    // IdGpecon 0 gives false in every case.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
				}
                                
				return _dbContext;
            }
        }
		
        /// <summary>
        /// Get model assembly name
        /// </summary>
        /// <returns></returns>
        public string GetModelAssemblyName()
        {
            // Mesmo que ICustomTypeProvider.GetCustomTypes()
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Database method accessor in this service context
        /// </summary>
        public System.Data.Entity.Database Database
        {
            // Reading this creates the context if it does not exist yet.
            get { return this.DbContext.Database; }
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// True only while SaveEntities runs Submit; Submit captures and records key mappings only
        /// when this is set.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities clears this list and returns the same instance, so a caller that keeps the
        /// result sees it emptied by the next SaveEntities call on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Set at the start of each Submit and exposed by GetChangeSet; it keeps the last set after
        /// Submit ends.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed on success and disposed
        /// and cleared by Submit; stays null for a SQLite provider.
        /// </summary>
        private TransactionScope transactionScope = null;

        // Constructors
        public CadastroStatusPedidoDomainService() : this("", null, null) { }
        public CadastroStatusPedidoDomainService(string connectionString) : this(connectionString, null, null) {}
        public CadastroStatusPedidoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public CadastroStatusPedidoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// Every constructor ends here; a null dataContext defers creation to the DbContext getter.
        /// </summary>
        public CadastroStatusPedidoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            // Drops mappings from any earlier call before Submit fills the list again.
            _keyMappings.Clear();

            // Must be set before Submit, which reads it both before and after base.Submit; it is
            // reset afterward so direct Submit calls record no mappings.
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            
            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs the count against the data source when the framework asks for a total.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {                
                base.Initialize(context);
                // The authorization context must exist before guarded methods run, because a null
                // AuthorizationContext forces their inline check; the statement that follows
                // touches DbContext, so initializing also creates the context and turns off proxy
                // creation, making materialized entities plain instances of their types.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                this._isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns null before any Submit on this instance.
            return this.currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Uses the field rather than DbContext, so saving with no context yet does nothing
                // instead of creating an empty one.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure is rethrown as a DomainException whose message is built from
                // the exception chain with this prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            // Returns true whenever no exception was thrown, including when there was no context
            // to save.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when the caller passed it in through a constructor,
                // so the caller must not use it after this service is disposed.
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
            // Creates the context on first call, the same way DbContext does.
            return DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Only stages the change on the context; it reaches the database when
            // SaveCustomChanges or a later Submit saves.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

		private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be loaded, and also when the helper returns
            // null.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: 0 when there is no helper or no id.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation by name, so Enum.Parse throws
            // when the name has no DomainOperation counterpart; the single entry gets id 0 and is
            // marked as having member changes.
            var changes = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true} };
            // With no context, the parameterless Initialize is used; otherwise the given context
            // initializes the service, at most once per instance.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initializing, so nothing is submitted.
            if (entityChanges.Count == 0) return;

            var changes = new List<ChangeSetEntry>();            
            // Entry ids follow list positions: three changes get ids 0, 1 and 2, each converted
            // and marked as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++){
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });                
            }

            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// For manually saving custom changes included via AddCustomChange method
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves outside any transaction scope of this class, since only PersistChangeSet opens
            // one.
            this.InvokeSaveChanges();
        }
        
        /// <summary>
        /// Method to process before validating changes
        /// This allows the user first validate his changes with Annotation attributes
        /// Function return false to skip validations.
        /// </summary>
        /// <param name="changeSet"></param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false makes Submit return false right after setting currentChangeSet,
            // before keys are captured or anything is saved, and OnSavedChanges is then not
            // called.
            return true;
        }
        
        /// <summary>
        /// Processamento dos objetos antes da efetivação das alterações no banco de dados
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {            
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {                
            }
        }
        
        /// <summary>
        /// Método invocado depois de haver o processamento pós alteração
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This method is invoked before stating a transaction
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet){}
        
        /// <summary>
        /// This method is invoked after transaction is completed sucessfully
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet){}

        /// <summary>
        /// Put a object into the correct position in the list depending on the rules established
        /// on solved dependency property
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Submit uses the returned set for everything after this call, so reordering entries
            // here would change both save order and mapping order.
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation rejects the set.
            bool result = false;

            try
            {
                // The field and the local both refer to the adjusted set from here on.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                //Before begin processing changes set look for validation before
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key string before saving, so an insert's
                // temporary key can be paired with the key the save assigns. Keys are entity
                // references: if one entity object appears in two entries, Add throws and Submit
                // rethrows it as a DomainException.
                Dictionary<object, object> keyMappingControl = new Dictionary<object,object>();   
                if (_controlKeyMapping){
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        //Get list of compose key properties
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        // Entities with no key properties are identified by their EntityUniqueKey
                        // property instead.
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                        // Composite key values are joined with ":::"; example: IdA = 1 and IdB = 7
                        // give "1:::7". An empty key string is not recorded, so that entity gets
                        // no mapping later.
                        string keyValues = string.Join<object>(":::", keyProperties.Select(p => (object)entry.Entity.GetPropertyValue(p)));
                        if (!string.IsNullOrEmpty(keyValues)) keyMappingControl.Add(entry.Entity, keyValues);
                    }
                }
                
                // Runs before base.Submit, while nothing has been applied to the context yet.
                this.OnSavingChanges(changeSet);

                // The base implementation invokes the Insert, Update and Delete methods for the
                // entries and then PersistChangeSet, which opens transactionScope and saves.
                result = base.Submit(changeSet);
  
                // When the set has errors, no keys are refreshed or mapped and the scope is
                // disposed in finally without Complete, so its transaction rolls back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities get their database-assigned keys only after the save,
                        // so RefreshKeys must run before the key string below is read.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();

                        // Only entities whose pre-save key string was captured get a mapping.
                        if (_controlKeyMapping && keyMappingControl.ContainsKey(entry.Entity)){
                            var type = entry.Entity.GetType();

                            //Get list of compose key properties
                            var keyProperties = type.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                            // Recomputed after RefreshKeys so it holds the saved key, with the
                            // same ":::" joining and EntityUniqueKey fallback as before the save.
                            string realValue = string.Join<object>(":::", keyProperties.Select(p => (object)entry.Entity.GetPropertyValue(p)));
                            // Example: an insert whose key read "0" before saving and 42 after
                            // gets TempValue "0" and RealValue "42"; an update gets the current
                            // key in both; a delete gets RealValue null and TempValue the current
                            // key.
                            if (!string.IsNullOrEmpty(realValue)) 
                                _keyMappings.Add(
                                    new DataKeyMapping()
                                    {
                                        EntityTypeName = type.FullName,
                                        RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue),
                                        TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keyMappingControl[entry.Entity].ToString() : realValue)
                                    });
                        }
                    }
                    // Runs after mapping but before Complete, so work done here belongs to the
                    // same transaction.
                    this.OnTransactedChanges(changeSet);
                
                    // No scope exists for a SQLite provider, so Complete is only called when
                    // PersistChangeSet created one.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Rewraps with the original message and inner exception, including exceptions that
                // are already DomainExceptions from the save.
                throw new DomainException(ex.Message, ex.InnerException);
            }finally
            {
                // Disposing without Complete rolls the transaction back; clearing the field lets
                // the next PersistChangeSet create a fresh scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            //After changes are done apply custom business after save changes
            this.OnSavedChanges(changeSet);

            //After all standard changes processed, look for AFTER process for save media
            this.SaveMedia(changeSet);

            // Reached only when no exception escaped, after OnSavedChanges and SaveMedia have run;
            // returns the result of base.Submit.
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // A SQLite provider gets no scope; any other gets a Required scope at ReadCommitted,
            // which joins an ambient transaction if one exists. The scope stays open after this
            // method returns and is finished by Submit.
            transactionScope = (GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted })); //Make a transaction to ensure the data write is done as a unit.

            //Before save the changes, invoke method to process anything needed after specialized savings            
            this.OnTransactingChanges(this.ChangeSet);

            // Saves every change staged by the operation methods in one SaveChanges call inside
            // the scope.
            bool result = this.InvokeSaveChanges();

            return result;
        }

        [Ignore]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes this service's context so the helper reads its model.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list from GetMetaDataObject, which is empty for any entity name other
            // than the one it recognizes.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Only the full type name of GalralioPedidoStatus yields an entry; any other name
            // returns this empty list.
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            //When check some security entity we need enable get registered metadatainfo
            if (entityName.InList(
                "Beltaro.Operacional.Compra.BV.CadastroStatusPedido.GalralioPedidoStatus")) 
            {
                // The method names recorded here are the ones callers use for clearing, paging and
                // counting this entity, so renaming ClearGalralioPedidoStatus,
                // GetPagedGalralioPedidoStatus or GetGalralioPedidoStatusCounting requires
                // changing these strings too.
                metaData.Add(new BeltaroEntityReferenceInfo(){
                    ClassName = "GalralioPedidoStatus", 
                    NameSpace = "Beltaro.Operacional.Compra.BV.CadastroStatusPedido", 
                    HasQuickSearch = false, 
                    ParentClassName = null, 
                    DisplayName = "GalralioPedidoStatus", 
                    ClearMethodName = "ClearGalralioPedidoStatus",
                    QueryMethodName = "GetPagedGalralioPedidoStatus", 
                    CountingMethodName = "GetGalralioPedidoStatusCounting", 
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.CadastroStatusPedido.GalralioPedidoStatus").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Compra.BV.CadastroStatusPedido.GalralioPedidoStatus").GetFunctionalPoints(false, forceAll)
                });                
            }

            return metaData;
        }

        /// <summary>
        /// This method return the name and content of resource to download about client domains
        /// </summary>
        [Ignore]   
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Returns a two-element array: a fixed name and the text of an embedded resource
                // of this assembly, with erp choosing which pair.
                return new string[] {"OperacionalCompra_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }else
            {
                return new string[] {"OperacionalCompra_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };   
            }
        }

        /// <summary>
        /// This method return the name and content of resource to download about the service file
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same name-plus-resource-text shape as GetClientDomains, with erp choosing the
                // resource.
                return new string[] { "OperacionalCompra_CadastroStatusPedidoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.CadastroStatusPedidoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }else
            {
                return new string[] { "OperacionalCompra_cadastroStatusPedidoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.cadastroStatusPedidoService.res", Assembly.GetExecutingAssembly()) };
            }        
        }

        /// <summary>
        /// This method return the name and content of resources of query factory about entity
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Returns an empty array for either value of erp.
                return new string[0];                
            }
            else
            {
                return new string[0];
            }         
        }

        /// <summary>
        /// This method return the name and content of resources of custom events factories about entity.
        /// Quando o primeiro parâmetro do método for 'null', o retorno deve conter todos os
        /// custom events do serviço
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // Returns an empty array for either value of erp, with or without an entity name.
                return new string[0];                
            }
            else
            {
                return new string[0];                
            }       
        }

        // Clean functions
        [Ignore]
        public IEnumerable<GalralioPedidoStatus> ClearGalralioPedidoStatus()
        {
            // The list holds exactly one default-constructed instance.
            var retorno = new List<GalralioPedidoStatus>();
            retorno.Add(new GalralioPedidoStatus());
            return retorno;
        }

        // QUERIES

        // Read query
        [GalralioPedidoStatusQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatus()
        {
            
            // The inline check runs unless IsSecure is already set or the call is the current
            // framework operation named GetGalralioPedidoStatus with an authorization context.
            // Example: called from another method of this service during a different operation, it
            // authorizes here; a denial throws DomainException with the result's message, and
            // success sets IsSecure.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ((DomainOperationEntry)this.ServiceContext.Operation).Name != "GetGalralioPedidoStatus")) {
                var result = new GalralioPedidoStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            

            // The status name is chosen by code: 3 gives "Aprovação Externa", 9 gives "Cancelado",
            // and any code without a case, such as 8, gives an empty string. The same mapping is
            // repeated in every query of this class and must be kept in step.
            return from entity0 in this.DbContext.GALRALIO_PEDIDO_STATUS

                select new GalralioPedidoStatus
                {
                    DescStatus = entity0.DESC_STATUS,
                    IdPedidoStatus = entity0.ID_PEDIDO_STATUS,
                    Inativo = entity0.INATIVO,
                    IndicaStatusItem = entity0.INDICA_STATUS_ITEM,
                    IndicaStatusPedido = entity0.INDICA_STATUS_PEDIDO,
                    LxStatusGalralioPedido = entity0.LX_STATUS_GALRALIO_PEDIDO,
                    LxStatusGalralioPedidoName = (entity0.LX_STATUS_GALRALIO_PEDIDO == 4 ? "Aguardando Recebimento"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 3 ? "Aprovação Externa"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 2 ? "Aprovação Interna"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 9 ? "Cancelado"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 1 ? "Em Elaboração"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 5 ? "Já Faturado e em trânsito"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 6 ? "Encerrado"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 7 ? "Não Aprovado Internamente" : "") )))))))
                        };

        }

        // Read query
        [Ignore]
        [GalralioPedidoStatusQueryCustomAuthorizationAuto]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusNoAssociations()
        {
            
            // The same rule applies as in GetGalralioPedidoStatus, matched against this method's own
            // operation name.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ((DomainOperationEntry)this.ServiceContext.Operation).Name != "GetGalralioPedidoStatusNoAssociations")) {
                // Same authorization call as in GetGalralioPedidoStatus, with denial throwing and
                // success setting IsSecure.
                var result = new GalralioPedidoStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            

            // Same projection and status names as GetGalralioPedidoStatus; the two differ only in
            // their attributes and the operation name the check compares.
            return from entity0 in this.DbContext.GALRALIO_PEDIDO_STATUS

                select new GalralioPedidoStatus
                {
                    DescStatus = entity0.DESC_STATUS,
                    IdPedidoStatus = entity0.ID_PEDIDO_STATUS,
                    Inativo = entity0.INATIVO,
                    IndicaStatusItem = entity0.INDICA_STATUS_ITEM,
                    IndicaStatusPedido = entity0.INDICA_STATUS_PEDIDO,
                    LxStatusGalralioPedido = entity0.LX_STATUS_GALRALIO_PEDIDO,
                    LxStatusGalralioPedidoName = (entity0.LX_STATUS_GALRALIO_PEDIDO == 4 ? "Aguardando Recebimento"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 3 ? "Aprovação Externa"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 2 ? "Aprovação Interna"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 9 ? "Cancelado"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 1 ? "Em Elaboração"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 5 ? "Já Faturado e em trânsito"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 6 ? "Encerrado"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 7 ? "Não Aprovado Internamente" : "") )))))))
                        };

        }

        /// <summary>
        /// Gets the list of GALRALIO_PEDIDO_STATUS filters that must not be applied
        /// </summary>
        /// <returns></returns>
        private List<string> GetExcludedFilters()
        {
            // Entries pair the entity name with either the property name or the column path,
            // separated by "|".
            List<string> doNotApply = new List<string>();

            //Check if exists any try to bypass
            var byPass = GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO_STATUS");
            // An empty disabled list returns an empty exclusion list.
            if (byPass.Length > 0)
            {

                // Each disabled column adds two entries, one per naming form; example:
                // "GALRALIO_PEDIDO_STATUS.DESC_STATUS" adds "GalralioPedidoStatus|DescStatus" and
                // "GalralioPedidoStatus|GALRALIO_PEDIDO_STATUS.DESC_STATUS". Disabled names other
                // than these six columns add nothing.
                if (byPass.Contains("GALRALIO_PEDIDO_STATUS.DESC_STATUS"))
                {
                    doNotApply.Add("GalralioPedidoStatus|DescStatus");
                    doNotApply.Add("GalralioPedidoStatus|GALRALIO_PEDIDO_STATUS.DESC_STATUS");
                }
                if (byPass.Contains("GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS"))
                {
                    doNotApply.Add("GalralioPedidoStatus|IdPedidoStatus");
                    doNotApply.Add("GalralioPedidoStatus|GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS");
                }
                if (byPass.Contains("GALRALIO_PEDIDO_STATUS.INATIVO"))
                {
                    doNotApply.Add("GalralioPedidoStatus|Inativo");
                    doNotApply.Add("GalralioPedidoStatus|GALRALIO_PEDIDO_STATUS.INATIVO");
                }
                if (byPass.Contains("GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM"))
                {
                    doNotApply.Add("GalralioPedidoStatus|IndicaStatusItem");
                    doNotApply.Add("GalralioPedidoStatus|GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM");
                }
                if (byPass.Contains("GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO"))
                {
                    doNotApply.Add("GalralioPedidoStatus|IndicaStatusPedido");
                    doNotApply.Add("GalralioPedidoStatus|GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO");
                }
                if (byPass.Contains("GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO"))
                {
                    doNotApply.Add("GalralioPedidoStatus|LxStatusGalralioPedido");
                    doNotApply.Add("GalralioPedidoStatus|GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO");
                }
            }
            return doNotApply;
        }

        


        [Ignore]
        /// <summary>
        /// Associates and saves GalralioPedidoStatusSearchFilter in WebCacheHelper to get data by filter
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <param name="searchDefinition"></param>
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the id string so
            // GetGalralioPedidoStatusByEntitySearchId can read it back.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        /// <summary>
        /// Remove GalralioPedidoStatusSearchFilter off WebCacheHelper from memory.
        /// </summary>
        /// <param name="entitySearchId"></param>
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Later lookups for this id find no entry.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        // Read query
        [Ignore]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusByEntitySearchId(Guid entitySearchId)
        {
            // Get query info in the proper FilterWebCacheManager
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A missing entry, or one that is not a string, reaches the search as null through the
            // as cast.
            return GetGalralioPedidoStatusByEntitySearch(serializedEntitySearch);
        }

        // Read query
        [Ignore]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Get query info in the proper FilterWebCacheManager
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same cache lookup as GetGalralioPedidoStatusByEntitySearchId, routed to the
            // NoAssociations search.
            return GetGalralioPedidoStatusByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusByExample(GalralioPedidoStatus entity)
        {
            // Builds filters from the example entity's values and serializes them, so the search
            // follows the same string path as a client request.
            List<EntitySearch> entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);

            return GetGalralioPedidoStatusByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusByExampleNoAssociations(GalralioPedidoStatus entity)
        {
            // Same example-to-filter conversion as GetGalralioPedidoStatusByExample, routed to the
            // NoAssociations search.
            List<EntitySearch> entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);

            return GetGalralioPedidoStatusByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public GalralioPedidoStatus GetGalralioPedidoStatusByKey(int idPedidoStatus)
        {
            List<EntitySearch> lstExp = new List<EntitySearch>();
            EntitySearch expEntity = new EntitySearch("GalralioPedidoStatus");

            // The three expressions read as field, operator and value, forming IdPedidoStatus ==
            // idPedidoStatus.
            expEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.NameField, "IdPedidoStatus"));

            expEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualityOperator, "=="));

            expEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPedidoStatus));

            lstExp.Add(expEntity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstExp);

            // Goes through the NoAssociations search, so its inline check compares that operation
            // name; returns null when no row has the id.
            return GetGalralioPedidoStatusByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        // Read query
        [Ignore]
        [GalralioPedidoStatusQueryCustomAuthorizationAuto]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            
            // Same authorization rule as GetGalralioPedidoStatus, matched against this method's
            // own operation name.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ((DomainOperationEntry)this.ServiceContext.Operation).Name != "GetGalralioPedidoStatusByEntitySearch")) {
                var result = new GalralioPedidoStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            

            // Empty input gives no filters, which ends as the "true" clause and returns every row.
            List<EntitySearch> searchFilter = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Filters on columns disabled for GALRALIO_PEDIDO_STATUS are removed before the where
            // clause is built.
            EntitySearch.AdjustExcludedFilters(searchFilter, GetExcludedFilters());
            // Call the normal service
            var searchExpression = EntitySearch.ReplaceFieldToFilterDataKey(searchFilter, typeof(GalralioPedidoStatus), true);
            // Fills whereClause and parameters from the filters; the parameters list is shared so
            // the second expression can add its own parameters to it.
            DbContextExtensions.GetEntityQueryExpression(searchExpression, ref whereClause, parameters);

            // A second expression is ANDed on; example: base clause A and second clause B give "A
            // And B", an empty base gives just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jWhereClause.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And " )  + jWhereClause;
            }

            // Where needs a predicate, so no filters at all become "true".
            if (whereClause.IsNullOrEmpty())whereClause = "true";
            // The query is deferred; the where clause and parameters run only when the caller
            // enumerates it.
            return from entity0 in this.DbContext.GALRALIO_PEDIDO_STATUS.Where(whereClause, parameters.ToArray())
                select new GalralioPedidoStatus
                {
                    DescStatus = entity0.DESC_STATUS,
                    IdPedidoStatus = entity0.ID_PEDIDO_STATUS,
                    Inativo = entity0.INATIVO,
                    IndicaStatusItem = entity0.INDICA_STATUS_ITEM,
                    IndicaStatusPedido = entity0.INDICA_STATUS_PEDIDO,
                    LxStatusGalralioPedido = entity0.LX_STATUS_GALRALIO_PEDIDO,
                    LxStatusGalralioPedidoName = (entity0.LX_STATUS_GALRALIO_PEDIDO == 4 ? "Aguardando Recebimento"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 3 ? "Aprovação Externa"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 2 ? "Aprovação Interna"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 9 ? "Cancelado"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 1 ? "Em Elaboração"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 5 ? "Já Faturado e em trânsito"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 6 ? "Encerrado"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 7 ? "Não Aprovado Internamente" : "") )))))))
                        };
        }

        // Read query
        [Ignore]
        [GalralioPedidoStatusQueryCustomAuthorizationAuto]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ((DomainOperationEntry)this.ServiceContext.Operation).Name != "GetGalralioPedidoStatusByEntitySearchNoAssociations")) {
                var result = new GalralioPedidoStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            

            // The same filter pipeline is used as in GetGalralioPedidoStatusByEntitySearch.
            List<EntitySearch> searchFilter = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchFilter, GetExcludedFilters());
            // Call the normal service
            var searchExpression = EntitySearch.ReplaceFieldToFilterDataKey(searchFilter, typeof(GalralioPedidoStatus), true);
            // Same where-clause building as GetGalralioPedidoStatusByEntitySearch, sharing one
            // parameter list with the second expression.
            DbContextExtensions.GetEntityQueryExpression(searchExpression, ref whereClause, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jWhereClause.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And " )  + jWhereClause;
            }

            // Where needs a predicate, so no filters at all become "true" and all rows return.
            if (whereClause.IsNullOrEmpty())whereClause = "true";
            return from entity0 in this.DbContext.GALRALIO_PEDIDO_STATUS.Where(whereClause, parameters.ToArray())
                select new GalralioPedidoStatus
                {
                    DescStatus = entity0.DESC_STATUS,
                    IdPedidoStatus = entity0.ID_PEDIDO_STATUS,
                    Inativo = entity0.INATIVO,
                    IndicaStatusItem = entity0.INDICA_STATUS_ITEM,
                    IndicaStatusPedido = entity0.INDICA_STATUS_PEDIDO,
                    LxStatusGalralioPedido = entity0.LX_STATUS_GALRALIO_PEDIDO,
                    LxStatusGalralioPedidoName = (entity0.LX_STATUS_GALRALIO_PEDIDO == 4 ? "Aguardando Recebimento"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 3 ? "Aprovação Externa"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 2 ? "Aprovação Interna"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 9 ? "Cancelado"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 1 ? "Em Elaboração"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 5 ? "Já Faturado e em trânsito"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 6 ? "Encerrado"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 7 ? "Não Aprovado Internamente" : "") )))))))
                        };
        }


        [GalralioPedidoStatusQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<GalralioPedidoStatus> GetPagedGalralioPedidoStatus(string serializedEntitySearch, Int32 skip, Int32 take, string jEntitySearch = "")
        {
            
            // The same rule applies as in GetGalralioPedidoStatus, matched against this method's own
            // operation name.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ((DomainOperationEntry)this.ServiceContext.Operation).Name != "GetPagedGalralioPedidoStatus")) {
                var result = new GalralioPedidoStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            

            List<EntitySearch> searchFilter = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchFilter, GetExcludedFilters());
            // Call the normal service
            var searchExpression = EntitySearch.ReplaceFieldToFilterDataKey(searchFilter, typeof(GalralioPedidoStatus), true);
            DbContextExtensions.GetEntityQueryExpression(searchExpression, ref whereClause, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jWhereClause.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And " )  + jWhereClause;
            }

            if (whereClause.IsNullOrEmpty())whereClause = "true";
            // Ordering by ID_PEDIDO_STATUS before the projection gives Skip and Take a stable
            // order, which LINQ to Entities requires for Skip; example: skip 20 and take 10 return
            // the 21st to 30th rows by id.
            return (from entity0 in this.DbContext.GALRALIO_PEDIDO_STATUS.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.ID_PEDIDO_STATUS)
                select new GalralioPedidoStatus
                {
                    DescStatus = entity0.DESC_STATUS,
                    IdPedidoStatus = entity0.ID_PEDIDO_STATUS,
                    Inativo = entity0.INATIVO,
                    IndicaStatusItem = entity0.INDICA_STATUS_ITEM,
                    IndicaStatusPedido = entity0.INDICA_STATUS_PEDIDO,
                    LxStatusGalralioPedido = entity0.LX_STATUS_GALRALIO_PEDIDO,
                    LxStatusGalralioPedidoName = (entity0.LX_STATUS_GALRALIO_PEDIDO == 4 ? "Aguardando Recebimento"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 3 ? "Aprovação Externa"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 2 ? "Aprovação Interna"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 9 ? "Cancelado"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 1 ? "Em Elaboração"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 5 ? "Já Faturado e em trânsito"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 6 ? "Encerrado"
                    : (entity0.LX_STATUS_GALRALIO_PEDIDO == 7 ? "Não Aprovado Internamente" : "") )))))))
                        }).Skip(skip).Take(take);
        }
        
        [Ignore]
        public int GetGalralioPedidoStatusCounting(string serializedEntitySearch)
        {
            // This condition differs from the query methods: the check runs when there is no
            // authorization context, or when a current operation exists with another name; with an
            // authorization context but no service context or operation, no check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetGalralioPedidoStatusCounting")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new GalralioPedidoStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Takes no second expression, so the count covers only the serialized filters even
            // where the paged query also received jEntitySearch.
            List<EntitySearch> searchFilter = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchFilter, GetExcludedFilters());
            // Call the normal service
            var searchExpression = EntitySearch.ReplaceFieldToFilterDataKey(searchFilter, typeof(GalralioPedidoStatus), true);
            DbContextExtensions.GetEntityQueryExpression(searchExpression, ref whereClause, parameters);

            if (whereClause.IsNullOrEmpty())whereClause = "true";
            // Executes immediately, unlike the query methods, counting the rows that match the
            // clause.
            return this.DbContext.GALRALIO_PEDIDO_STATUS.Where(whereClause, parameters.ToArray()).Select(entity => 1).Count();
        }

        // Update method
        [GalralioPedidoStatusUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateGalralioPedidoStatus(GalralioPedidoStatus entity)
        {
            
            // Same inline rule as the queries, but authorizing with the update attribute.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ((DomainOperationEntry)this.ServiceContext.Operation).Name != "UpdateGalralioPedidoStatus")) {
                var result = new GalralioPedidoStatusUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            

            // Only stages the update on the context; the save happens in PersistChangeSet during
            // Submit.
            entity.ApplyChanges(this.DbContext, operation:ChangeOperation.Update);
        }

        // Insert method
        [GalralioPedidoStatusInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertGalralioPedidoStatus(GalralioPedidoStatus entity)
        {
            
            // Same inline rule as the queries, but authorizing with the insert attribute.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ((DomainOperationEntry)this.ServiceContext.Operation).Name != "InsertGalralioPedidoStatus")) {
                var result = new GalralioPedidoStatusInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            

            // Only stages the insert; its database key is read later by RefreshKeys in Submit
            // after the save.
            entity.ApplyChanges(this.DbContext, operation:ChangeOperation.Insert);
        }

        // Delete method
        [GalralioPedidoStatusDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteGalralioPedidoStatus(GalralioPedidoStatus entity)
        {
            
            // Same inline rule as the queries, but authorizing with the delete attribute.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ((DomainOperationEntry)this.ServiceContext.Operation).Name != "DeleteGalralioPedidoStatus")) {
                var result = new GalralioPedidoStatusDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            

            // Only stages the delete; the row is removed when PersistChangeSet saves.
            entity.ApplyChanges(this.DbContext, operation:ChangeOperation.Delete);
        }
    }
}
