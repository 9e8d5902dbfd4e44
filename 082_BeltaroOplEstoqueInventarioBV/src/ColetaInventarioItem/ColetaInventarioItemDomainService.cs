#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ComponentModel.DataAnnotations;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.Composition;
    using System.Linq.Expressions;
    using System.Security.Principal;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM;
    using Beltaro.Operacional.BM;
    
    [EnableClientAccessAttribute]
    [DomainIdentifierAttribute("ProcessorOverviewColetaInventarioItemDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ColetaInventarioItemDomainService : DomainService, IDataServiceContext 
    {
        
        // boolean array used to compare to a condition before executing the method
        private bool[] _trueMetaCondition = new bool[] {true};
        
        private bool[] _falseMetaCondition = new bool[0];
        
        // Boolean attribute response use to control if the domainservice is does not setted
        private bool _isInitialized = false;

        private bool _controlKeyMapping = false;

        // Connection string to execute the database operations
        private string connectionString = "";

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        private ChangeSet currentChangeSet = null;

        private TransactionScope transactionScope = null;

        /// <summary>
        /// Secure access to Database
        /// </summary>
        /// <value></value>
        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        [System.ServiceModel.DomainServices.Server.Ignore]
        private static ISecurityHelper _securityHelper = null;

        [System.ServiceModel.DomainServices.Server.Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The lookup is retried on every access until it succeeds, because any failure is
                // swallowed and the field stays null. Callers must handle a null helper.
                if (_securityHelper == null)
                {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch {}
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Holds if somehow the gpecon user can edit data
        /// </summary>
        private bool _hasGpeconControl = false;

        /// <summary>
        /// Flag used to determine if the user can work in gpecon mode
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        #region DataContext and Database

        /// <summary>
        /// Variable that represents the Linq context to the database
        /// </summary>
        private BeltaroOperacional _dbContext;

        /// <summary>
        /// Instance that represents the context to the database
        /// </summary>
        /// <value></value>
        protected BeltaroOperacional DbContext
        {
            get
            {
                // The context is created lazily with the connection string and headers from the
                // constructor. A context passed into the constructor is used as is: its timeout is
                // not changed here, and the GPECON flag is not computed for it.
                if (this._dbContext == null)
                {
                    this._dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // Verify if Control FML GPECON is activated for current user
                    _hasGpeconControl = this._dbContext.IsUserMultiGpecon && this._dbContext.IdGpecon == this._dbContext.IdBeltaro ? false : (this._dbContext.IdGpecon > 0 ? true : false);
                }
                return this._dbContext;
            }
        }

        public string GetModelAssemblyName() { return typeof(BeltaroOperacional).Assembly.FullName; }

        public System.Data.Entity.Database Database { get { return DbContext.Database; } }
        #endregion

        /// <summary>
        /// Default contructor of class
        /// </summary>
        public ColetaInventarioItemDomainService() : this("", null, null) { }

        /// <summary>
        /// Contructor to send a connection string to database
        /// </summary>
        /// <param name="connectionString">Connection</param>
        public ColetaInventarioItemDomainService(string connectionString) : this(connectionString, null, null) { }
        
        public ColetaInventarioItemDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <summary>
        /// Contructor to send a linq context to the database
        /// This contructor is used mainly used for testing
        /// </summary>
        /// <param name="dataContext">Data context</param>
        public ColetaInventarioItemDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public ColetaInventarioItemDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// This method is used to compatibilize the old mobile client to new architecture
        /// </summary>
        /// <param name="changeSetEntries">List of entries</param>
        /// <returns>The key mappings to this set of entries</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// This method is used to compatibilize the old mobile client to new architecture
        /// </summary>
        /// <param name="changeSetEntries">List of entries</param>
        /// <returns>The key mappings to this set of entries</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty batch returns null rather than an empty list, and the service is not
            // initialized in that case.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // Mappings are reset for each call. The returned list is the instance field itself, so
            // a later call on the same service clears it.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;

            // Submit assigns all the change set's entries at once; if it throws, the exception
            // propagates out of this method.
            this.Submit(new ChangeSet(changeSetEntries));

            // The flag is turned off again so that plain Submit calls made later through RIA do
            // not collect key mappings. It stays set if Submit throws.
            this._controlKeyMapping = false;

            return this._keyMappings;
        }
        
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Overrides the initialize method to execute the application custom logic
        /// </summary>
        /// <param name="context">A domain service context that is capable of processing operations.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // This guard makes initialization run once per instance. Calling it again with a
            // different context has no effect.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set currently being submitted
        /// </summary>
        /// <returns>Current change set</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Invoke the save method in entity framework got the results
        /// </summary>
        /// <returns></returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Only a context that already exists is saved. If nothing has touched DbContext
                // yet, there is nothing to persist and the method still returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Save failures are wrapped with the full message chain. Submit then wraps them
                // again into another DomainException.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the object that represents the database contextexisting in memory.
        /// </summary>
        /// <param name="disposing">A value indicating whether the object must be destroyed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when it was supplied from outside through the
                // constructor.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the object that represents the database of the entity
        /// </summary>
        /// <returns></returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Insert custom changes in the EDM class operation tracking.
        /// </summary>
        /// <param name="changedEntity">Entity used in the action.</param>
        /// <param name="originalEntity">Entity changed by the action.</param>
        /// <param name="operation">Enum indicating the type of operation.</param>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        #region "Save Data Support Methods"

        private int CurrentIdBeltaro(string connection)
        {
            // With no security helper available, the id falls back to 0, and a null id from the
            // helper also becomes 0.
            if (SecurityHelper.IsNull())
                return 0;

            int? IdBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return IdBeltaro ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            int? IdGPeconUser = SecurityHelper.GetCurrentIdGpecon(Headers);
            return IdGPeconUser ?? 0;
        }

        #endregion

        #region "Transaction Methods"

        /// <summary>
        /// Save the data through the EDM layer
        /// </summary>
        /// <param name="context">Current context</param>
        /// <param name="changedEntity">New entity version</param>
        /// <param name="originalEntity">Actual entity version</param>
        /// <param name="operation">Operation to be executed</param>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            var changeSet = new System.ServiceModel.DomainServices.Server.ChangeSetEntry[]
            {
                new System.ServiceModel.DomainServices.Server.ChangeSetEntry()
                {
                    Id = 0,
                    Entity = changedEntity,
                    OriginalEntity = originalEntity,
                    Operation = (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()),
                    HasMemberChanges = true
                }
            };

            // With no RIA context, the parameterless Initialize overload is used for in-process
            // calls.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSet));
        }
        
        /// <summary>
        /// Save the data through the EDM layer
        /// </summary>
        /// <param name="context">Current context</param>
        /// <param name="entityChanges">Entities to be saved on the database</param>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {

            // An empty list does nothing and does not initialize the service.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSet = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                ChangeSetEntry changeSetEntry = new ChangeSetEntry()
                {
                    Id = i,
                    Entity = entityChanges[i].Entity,
                    OriginalEntity = entityChanges[i].Original,
                    Operation = (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()),
                    HasMemberChanges = true
                };

                changeSet.Add(changeSetEntry);
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSet));
        }

        /// <summary>
        /// Save the data through the EDM layer
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        #endregion

        #region Custom Change Set Handler

        /// <summary>
        /// Validations before save the data
        /// </summary>
        /// <param name="changeSet">Change set with the informations</param>
        /// <returns>True if success</returns>
        private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// This method execute the action before the save
        /// </summary>
        /// <param name="changeSet">Change set used to execute data changes</param>
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This method execute the implemented logic in save images.
        /// </summary>
        /// <param name="changeSet">Change set used to execute data changes</param>
        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This method execute the action after the save
        /// </summary>
        /// <param name="changeSet">Change set used to execute data changes</param>
        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This method execute the action before the transaction
        /// </summary>
        /// <param name="changeSet">Change set used to execute data changes</param>
        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This method execute the action after the transaction
        /// </summary>
        /// <param name="changeSet">Change set used to execute data changes</param>
        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This method execute the verification to see if the change set has the hierarchy to be saved in the correct order
        /// </summary>
        /// <param name="changeSet">Change set used to execute data changes</param>
        private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Overrides the Submit method in order to insert new functionalities for the changeset save process
        /// </summary>
        ///<param name="changeSet">Change set used to execute data changes</param>
        ///<returns>If sucessful, returns true if any changes were found and persisted. If an error occurs, returns false.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                    // The hierarchy adjustment runs before anything else, so the validation, the
                    // key capture and the base submit all work on the adjusted change set. That
                    // same set is also what GetChangeSet returns while the submit is in progress.
                    currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                    if (!this.OnValidatingChanges(changeSet))
                        return false;
                    
                    Dictionary<object, object> keyMapping = new Dictionary<object, object>();
                    // Key mapping is only on while SaveEntities is running; its second argument
                    // sets this flag and then clears it. The keys have to be read before
                    // base.Submit, because an insert only has its client-side temporary key at
                    // that point. After the save, RefreshKeys replaces it with the key from the
                    // database.
                    if (_controlKeyMapping)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // Entities without declared key properties fall back to the
                            // "EntityUniqueKey" property. This way every entity still yields some
                            // identity string.
                            List<string> keys = entry.Entity.GetType().GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            // Composite keys are joined with ":::". For example, keys 12 and 7
                            // give "12:::7". If the result is null or empty, the entity is skipped
                            // and gets no mapping.
                            string entityUniqueKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (entityUniqueKey.IsNullOrEmpty().Not())
                                keyMapping.Add(entry.Entity, entityUniqueKey);
                        }
                    }

                    OnSavingChanges(changeSet);

                    result = base.Submit(changeSet);

                    // Keys are refreshed, mappings are built and the transaction is completed only
                    // when no entry reported an error. When there is an error, the scope is
                    // disposed in the finally block without Complete, so the work is rolled back.
                    if (!changeSet.HasError)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // Atualiza os compositeKey das entidades
                            if ((entry.Entity is Entity) && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Entity)entry.Entity).RefreshKeys();

                            // The mapping list only gets entities whose key was captured before
                            // the save. An entity that had an empty key at that time gets no entry
                            // here.
                            if (_controlKeyMapping && keyMapping.ContainsKey(entry.Entity))
                            {
                                Type entityType = entry.Entity.GetType();
                                List<string> keys = entityType.GetKeyProperties();
                                if (keys.Count == 0)
                                    keys.Add("EntityUniqueKey");

                                string entityUniqueKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                                if (entityUniqueKey.IsNullOrEmpty().Not())
                                {
                                    // Each mapping pairs the temporary key with the real one. A
                                    // delete reports a null RealValue. An insert reports its
                                    // pre-save key as TempValue and its refreshed key as
                                    // RealValue. Any other operation reports the same key in both
                                    // fields.
                                    _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityUniqueKey,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMapping[entry.Entity] : entityUniqueKey,
                                    });
                                }
                            }
                        }

                        this.OnTransactedChanges(changeSet);

                        /* Apenas se este hierarquia está aberta que vamos concluí-la, senão quem concluirá é quem abriu a hierarquia */
                        if (Object.ReferenceEquals(transactionScope, null).Not())
                            this.transactionScope.Complete();
                    }
            }
            catch (Exception ex)
            {
                // Every failure is surfaced as a DomainException carrying the message and the
                // inner exception. The finally block below still disposes any open scope first.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed and reset even on error or early return, so a later submit
                // on this instance never reuses a stale scope. Disposing a scope without Complete
                // rolls it back.
                if (Object.ReferenceEquals(transactionScope, null).Not())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // These hooks run after the transaction is closed. They also run when the change set
            // has errors, because only an exception skips them.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // The scope is opened here, inside the base submit flow, so it covers SaveChanges. It
            // is closed in Submit. ReadCommitted isolation applies to every provider except
            // SQLite, which runs without an ambient scope.
            this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);

            bool returnValue = this.InvokeSaveChanges();

            return returnValue;
        }

        #endregion

        #region Extended Methods

        /// <summary>
        /// Create a quick search of type LookUpPrdSkuProduto
        /// </summary>
        /// <returns>List of entities found</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Create a quick search of type LookUpPrdSkuProduto
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized search to custom query process</param>
        /// <returns>List of entities found</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProduto(propertyName,string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Create a quick search of type LookUpPrdSkuProduto
        /// </summary>
        /// <param name="propertyName">Property where the filter should look for</param>
        /// <param name="serializedPropertyValue">Value to search as string to avoid type diferencies</param>
        /// <param name="serializedEntitySearch">Serialized search to custom query process</param>
        /// <returns>List of entities found</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Beltaro.Tools.EntitySearch entitySearch = null;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                entitySearch = new Beltaro.Tools.EntitySearch()
                {
                    EdmEntityName = "PRD_SKU_PRODUTO",
                };
                
            }

            entitySearch.EntityName = "LookUpPrdSkuProduto";

            // Assemble the filter dynamically
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // The filter is only added when both a property name and a value are given. The
            // ByEntitySearch overloads always pass an empty value, so they never add one here.
            if (!value.IsNullOrEmpty())
            {
                // New conditions are joined with && to any expressions already in the deserialized
                // search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // A string value containing "%" becomes a Like filter. Any other value is compared
                // with ==, so "AB%" matches prefixes while "AB" must match exactly.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (value != null) && (value is string) && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", value));
            }

            // Generate the query string
            string query = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entityQuery = new List<EntitySearch>() { entitySearch };
                List<Beltaro.Tools.EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LookUpPrdSkuProduto), true);
                DbContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            }

            // Create the query and send to the screen
            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<LookUpPrdSkuProduto> selected = this.DbContext.PRD_SKU_PRODUTO.Where(query, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto()
            {
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU,
                
                IdSku = entity.ID_SKU,
            });

            return selected;
        }

        /// <summary>
        /// Create a quick search of type LookUpPrdSkuCodigoBarra
        /// </summary>
        /// <returns>List of entities found</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
        {
            return this.GetLookUpPrdSkuCodigoBarra(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Create a quick search of type LookUpPrdSkuCodigoBarra
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized search to custom query process</param>
        /// <returns>List of entities found</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuCodigoBarra(propertyName,string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Create a quick search of type LookUpPrdSkuCodigoBarra
        /// </summary>
        /// <param name="propertyName">Property where the filter should look for</param>
        /// <param name="serializedPropertyValue">Value to search as string to avoid type diferencies</param>
        /// <param name="serializedEntitySearch">Serialized search to custom query process</param>
        /// <returns>List of entities found</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarra(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Beltaro.Tools.EntitySearch entitySearch = null;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                entitySearch = new Beltaro.Tools.EntitySearch()
                {
                    EdmEntityName = "PRD_SKU_CODIGO_BARRA",
                };
                
            }

            entitySearch.EntityName = "LookUpPrdSkuCodigoBarra";

            // Assemble the filter dynamically
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (value != null) && (value is string) && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", value));
            }

            // Generate the query string
            string query = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entityQuery = new List<EntitySearch>() { entitySearch };
                List<Beltaro.Tools.EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LookUpPrdSkuCodigoBarra), true);
                DbContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            }

            // Create the query and send to the screen
            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<LookUpPrdSkuCodigoBarra> selected = this.DbContext.PRD_SKU_CODIGO_BARRA.Where(query, parameters.ToArray()).Select(entity => new LookUpPrdSkuCodigoBarra()
            {
                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                
                IdSku = entity.PRD_SKU_PRODUTO.ID_SKU,
                CodigoBarra = entity.CODIGO_BARRA,
            });

            // Filtering by a SKU column collapses barcodes to one row per SKU. The barcode is
            // blanked so that Distinct can merge the rows.
            if (propertyName.InList(new string[] {"CodSku", "DescSku", "IdSku", }))
            {
                selected = selected.Select(p => new LookUpPrdSkuCodigoBarra()
                {
                    CodSku = p.CodSku,
                    DescSku = p.DescSku,
                    IdSku = p.IdSku,
                    CodigoBarra = "",
                }).Distinct();
            }

            return selected;
        }

        /// <summary>
        /// Create a quick search of type LookUpStkColeta
        /// </summary>
        /// <returns>List of entities found</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LookUpStkColeta> GetAllLookUpStkColeta()
        {
            return this.GetLookUpStkColeta(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Create a quick search of type LookUpStkColeta
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized search to custom query process</param>
        /// <returns>List of entities found</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LookUpStkColeta> GetLookUpStkColetaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpStkColeta(propertyName,string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Create a quick search of type LookUpStkColeta
        /// </summary>
        /// <param name="propertyName">Property where the filter should look for</param>
        /// <param name="serializedPropertyValue">Value to search as string to avoid type diferencies</param>
        /// <param name="serializedEntitySearch">Serialized search to custom query process</param>
        /// <returns>List of entities found</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LookUpStkColeta> GetLookUpStkColeta(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Beltaro.Tools.EntitySearch entitySearch = null;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                entitySearch = new Beltaro.Tools.EntitySearch()
                {
                    EdmEntityName = "STK_COLETA",
                };
                
            }

            entitySearch.EntityName = "LookUpStkColeta";

            // Assemble the filter dynamically
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (value != null) && (value is string) && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", value));
            }

            // Generate the query string
            string query = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entityQuery = new List<EntitySearch>() { entitySearch };
                List<Beltaro.Tools.EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LookUpStkColeta), true);
                DbContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            }

            // Create the query and send to the screen
            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<LookUpStkColeta> selected = this.DbContext.STK_COLETA.Where(query, parameters.ToArray()).Select(entity => new LookUpStkColeta()
            {
                IdColeta = entity.ID_COLETA,
            });

            return selected;
        }



        #endregion Extended Methods

        #region Metadata Methods

        /// <summary>
        /// Returns the property list based on the entity name informed by parameter
        /// </summary>
        /// <param name="entityName">Entity name to find</param>
        /// <param name="parentDataPath">Parent Entity data path</param>
        /// <returns></returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(),entityName, parentDataPath);
        }

        /// <summary>
        /// Return the metadata information about the class
        /// </summary>
        /// <param name="entityName">Entity name to be used</param>
        /// <param name="forceAll">Reports if will be loaded all the properties even deactivated</param>
        /// <returns>Metadata of the entity</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Gets the metadata as a object and serializes before sending to the client
            List <BeltaroEntityReferenceInfo> referenceList = GetMetaDataObject(entityName, forceAll);
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referenceList);
        }

        /// <summary>
        /// Return the metadata information about the class as an object
        /// </summary>
        /// <param name="entityName">Entity name to be used</param>
        /// <param name="forceAll">Reports if will be loaded all the properties even deactivated</param>
        /// <returns>Metadata information</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
            // Loads the entities as haven´t a parent or has a parent that is not from this assembly
            List<Type> entityTypes = new List<Type>();
            // Metadata is only produced for this exact type name. Any other name returns an empty
            // list. The removeParentComposition argument is not used.
            if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens" }))
            {
                entityTypes.Add(Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens"));
            }

            foreach (Type entityType in entityTypes)
            {
                BeltaroEntityReferenceInfo referenceInfo = new BeltaroEntityReferenceInfo();
                referenceInfo.ClassName = entityType.Name;
                referenceInfo.NameSpace = entityType.Namespace;
                referenceInfo.HasQuickSearch = false;
                referenceInfo.ParentClassName = null;
                referenceInfo.DisplayName = "Itens";
                // The client finds the clear, paged query and counting operations by these name
                // patterns, built from the entity type name.
                referenceInfo.ClearMethodName = "Clear" + entityType.Name;
                referenceInfo.QueryMethodName = "GetPaged" + entityType.Name;
                referenceInfo.CountingMethodName = "Get" + entityType.Name + "Counting";
                referenceInfo.EdmEntityName = entityType.GetFunctionalPointOfType("EdmEntityName");
                referenceInfo.Properties = entityType.GetFunctionalPoints(forceAll: forceAll);

                metaData.Add(referenceInfo);
            }

            return metaData;
        }

        #endregion

        #region Resources Methods

        /// <summary>
        /// Return the resource content of client domains to be added to serverpagedpackage.swim.cs and serverpagedpackage.g.cs
        /// </summary>
        /// <returns>Array of string containning the content and the varible name. Both itens will be added to serverpagedpackage files at POL-EXT</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[]
                {
                "OplEstoqueInventario_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {

                return new string[]
                {   
                "OplEstoqueInventario_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }

        /// <summary>
        /// Return the resource content of client services to be added to serverpagedpackage.swim.cs and serverpagedpackage.g.cs
        /// </summary>
        /// <returns>Array of string containning the content and the varible name. Both itens will be added to serverpagedpackage files at POL-EXT</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientService(bool erp)
        {
             if (erp)
             {
                 return new string[]
                 {
                 "OplEstoqueInventario_ColetaInventarioItemClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ColetaInventarioItemClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};

             }
             else
             {

                    return new string[]
                    {   
                    "OplEstoqueInventario_coletaInventarioItemService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.coletaInventarioItemService.res", System.Reflection.Assembly.GetExecutingAssembly())};
             }
        }

        /// <summary>
        /// Return the resource content of client factory entities files to be added to serverpagedpackage.swim.cs and serverpagedpackage.g.cs
        /// </summary>
        /// <returns>Array of string containning the content and the varible name. Both itens will be added to serverpagedpackage files at POL-EXT</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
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
        /// Return the resource content of client factory entities csharp extended files to be added to serverpagedpackage.swim.cs and serverpagedpackage.g.cs
        /// </summary>
        /// <returns>Array of string containning the content and the varible name. Both itens will be added to serverpagedpackage files at POL-EXT</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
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

        #endregion

        /// <summary>
        /// Create a quick clear of type StkColetaItens
        /// </summary>
        /// <returns>one entity with default values</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<StkColetaItens> ClearStkColetaItens()
        {

            List<StkColetaItens> resultList = new List<StkColetaItens>();
            // A single entity with default values gives clients a blank template.
            resultList.Add(new StkColetaItens()); // generates the entitySearch object to be used in the query of the edit callback methods
            return resultList;
        }

        /// <summary>
        /// This method returns the properties which will have their filtering disabled.
        /// </summary>
        /// <returns>List of the properties which cannot be filtered</returns>
        private List<String> GetExcludedFilters()
        {
            List < String > result = new List <String>();

            // The properties in excludeFilterList are unchecked in the filtering tab of the properties of their entities.
            // Name Convention: Entity_Name.Column_Name
            String[] excludeFilterList = this.GetEDM().GetFilteringDisabledList("STK_COLETA_ITEM");

            if (excludeFilterList.Length > 0)
            {
                // Each disabled column is reported under both its property name and its database
                // column path, so a filter in either form is excluded.
                if (excludeFilterList.Contains("STK_COLETA_ITEM.ID_COLETA_ITEM"))
                {
                    result.Add("StkColetaItens|IdColetaItem");
                    result.Add("StkColetaItens|STK_COLETA_ITEM.ID_COLETA_ITEM");
                }

								if (excludeFilterList.Contains("STK_COLETA_ITEM.QTDE_COLETADA"))
								{
										result.Add("StkColetaItens|QtdeColetada");
										result.Add("StkColetaItens|STK_COLETA_ITEM.QTDE_COLETADA");
								}
            }
            return result;
        }

        /// <summary>
        /// Insert the informed search string into the search id
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Remove the informed search string into the search id
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Get StkColetaItens by search id
        /// </summary>
        /// <param name="entitySearchId">Id to search</param>
        /// <returns>Entity List</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkColetaItens> GetStkColetaItensByEntitySearchId(System.Guid entitySearchId)
        {
            // If the cache has no entry, or the entry is not a string, the search string is null.
            // What happens then depends on the search method called.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStkColetaItensByEntitySearch(entitySearch, "");
        }
        
        /// <summary>
        /// Get StkColetaItens by search id
        /// </summary>
        /// <param name="entitySearchId">Id to search</param>
        /// <returns>Entity List</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkColetaItens> GetStkColetaItensByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStkColetaItensByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Gets StkColetaItens by example
        /// </summary>
        /// <param name="entity">Entity with the values to filter</param>
        /// <returns>Entity List</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkColetaItens> GetStkColetaItensByExample(StkColetaItens entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializeSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetStkColetaItensByEntitySearch(serializeSearch, "");
        }

        /// <summary>
        /// Gets StkColetaItens by example
        /// </summary>
        /// <param name="entity">Entity with the values to filter</param>
        /// <returns>Entity List</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkColetaItens> GetStkColetaItensByExampleNoAssociations(StkColetaItens entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializeSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetStkColetaItensByEntitySearchNoAssociations(serializeSearch, "");
        }

        /// <summary>
        /// Gets StkColetaItens by key
        /// </summary>
        /// <param name="idColetaItem">Entity primary key</param>
        /// <returns>Entity found</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public StkColetaItens GetStkColetaItensByKey(int idColetaItem)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = new List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch entitySearchItem = new Beltaro.Tools.EntitySearch("StkColetaItens");
            entitySearchItem.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdColetaItem"));
            entitySearchItem.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            entitySearchItem.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idColetaItem));
            entitySearch.Add(entitySearchItem);
            string serializeSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            // The lookup goes through the same entity search path as other queries. A key that is
            // not found gives null.
            return this.GetStkColetaItensByEntitySearchNoAssociations(serializeSearch, "").Select(item => item).FirstOrDefault();
        }

        /// <summary>
        /// Update an entity
        /// </summary>
        /// <param name="entity">Entity with values used to update</param>
        [StkColetaItensUpdateCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateStkColetaItens(StkColetaItens entity)
        {
            // The permission attribute is checked here by hand unless the instance is already
            // marked secure. It is also skipped when RIA is dispatching this same named operation
            // with an authorization context, because RIA runs the attribute itself in that case.
            // Success sets IsSecure, so later operations on this instance skip the check.
            if ((this.IsSecure == false) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateStkColetaItens")))
            {
                AuthorizationResult result = new StkColetaItensUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
                }
            entity.ApplyChanges(this.DbContext, operation: ChangeOperation.Update);
        }
        
        /// <summary>
        /// Insert an entity
        /// </summary>
        /// <param name="entity">Entity with values used to update</param>
        [StkColetaItensInsertCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertStkColetaItens(StkColetaItens entity)
        {
            // This follows the same rule as the update: the insert permission is checked manually
            // for in-process calls, and once it passes, the whole instance is treated as
            // authorized.
            if ((this.IsSecure == false) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertStkColetaItens")))
            {
                AuthorizationResult result = new StkColetaItensInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
                }
            entity.ApplyChanges(this.DbContext, operation: ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Delete an entity
        /// </summary>
        /// <param name="entity">Entity with values used to update</param>
        [StkColetaItensDeleteCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteStkColetaItens(StkColetaItens entity)
        {
            // This follows the same rule again: the delete permission is checked manually unless
            // RIA already authorized this exact operation. IsSecure then stays true for the
            // lifetime of the instance.
            if ((this.IsSecure == false) && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteStkColetaItens")))
            {
                AuthorizationResult result = new StkColetaItensDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
                }
            entity.ApplyChanges(this.DbContext, operation: ChangeOperation.Delete);
        }
    }
}

#pragma warning restore 1591
