/*
 * Exposes a WCF RIA Services domain service over an Entity Framework context, offering lookup
 * queries, entity metadata, client resource strings, and insert, update and delete for one entity
 * type. Writes enter through Submit, either directly or through SaveEntities and SubmitData.
 * Submit lets the base DomainService run the Insert, Update and Delete methods and then
 * PersistChangeSet, which opens a TransactionScope (except on SQLite) and saves the context. After
 * a save with no errors, Submit refreshes the keys of inserted entities, can record key mappings,
 * and completes the scope; its finally block disposes the scope. The context is created lazily and
 * shared by every query and write of the instance, and Initialize must have run before Submit.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using System.Collections;
    
    
    // Implements application logic using the BeltaroOperacional context.
   [EnableClientAccess()]
   [DomainIdentifier("ProcessorOverviewEstoqueViewDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class EstoqueViewDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Makes Initialize do its work once per instance, so later calls with another context are
        /// ignored.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by all instances; it is filled in lazily by
        /// SecurityHelper.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        /// <summary>
        /// Set only when DbContext creates its own context; it stays false when a context was
        /// handed to the constructor.
        /// </summary>
        private bool _hasGpeconControl = false;
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while a SaveEntities call with ctrlKeyMapping runs; it tells Submit to record
        /// key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by it as the same list
        /// instance, so a later SaveEntities call on this service clears the list an earlier caller
        /// still holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [IgnoreAttribute()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper {
            // Resolves the implementation by name on first use. If resolution throws, the
            // exception is swallowed and null is returned, and the next access tries again; the
            // Current* helpers check for null and fall back to 0 or an empty array.
            get {
                if ((_securityHelper == null)) {
                    try {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch (Exception) {
                    }
                }
                return _securityHelper;
            }
        }
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public bool HasGpeconControl {
            get {
                return _hasGpeconControl;
            }
        }

        // Declare the scope to run within and configure it with the timeout and default isolation level.
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet, completed in Submit when the change set has no errors, and
        /// always disposed and reset to null in Submit's finally block.
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Creates the context on first access from connectionString and Headers, with a command
        /// timeout of 180 seconds. The Gpecon flag is true when IdGpecon &gt; 0 and either the user
        /// is not multi-Gpecon or IdGpecon differs from IdBeltaro. For example, a multi-Gpecon user
        /// with IdGpecon 5 and IdBeltaro 5 gets false, and with IdBeltaro 3 gets true.
        /// </summary>
        protected BeltaroOperacional DbContext {
            get {
                if ((_dbContext == null)) {
                    _dbContext = new BeltaroOperacional(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    _hasGpeconControl = ((!(_dbContext.IsUserMultiGpecon) || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0));
                }
                return _dbContext;
            }
        }
        
        private BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Returns the full assembly name of the assembly that defines the context type.
        /// </summary>
        public string GetModelAssemblyName() {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        
        public Database Database {
            get {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// All constructors chain to the three-argument one, passing an empty connection string and
        /// null for any value not given.
        /// </summary>
        public EstoqueViewDomainService() : this("", null, null) {
        }
        
        public EstoqueViewDomainService(string connectionString) : this(connectionString, null, null) {
        }
        
        public EstoqueViewDomainService(Dictionary<string, string> headers) : this("", null, headers) {
        }
        
        public EstoqueViewDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) {
        }
        
        /// <summary>
        /// A null dataContext makes DbContext build one on first use; a supplied context is used as
        /// is, with no timeout change and no Gpecon flag.
        /// </summary>
        public EstoqueViewDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return this.SaveEntities(changeSetEntries, true);
        }
        
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null rather than an empty mapping list, and the service is not
            // initialized.
            if ((changeSetEntries.Count == 0))  {
                return null;
            }
            
            // Initializes before Submit; repeated calls do nothing because of _isInitialized.
            this.Initialize<EstoqueViewDomainService>();
            this._keyMappings.Clear();
            // The flag covers this Submit only and is reset once it returns normally.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return _keyMappings;
        }        
        
        /// <summary>
        /// Runs the count directly against the query; the base service uses it for total counts.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }
        
        /// <summary>
        /// Accessing DbContext here creates the context if none exists. Turning off proxy creation
        /// makes queries return plain entity instances.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if ((this._isInitialized == false)) {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext<EstoqueViewDomainService>();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }

        [IgnoreAttribute()]
        protected bool InvokeSaveChanges() {
            try {
                if ((_dbContext != null)) {
                    this.DbContext.SaveChanges();
                }
            }
            catch (Exception ex) {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        
        /// <summary>
        /// Checks the field so that disposing does not create a context.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing == true) {
                if ((_dbContext != null)) {
                    this.DbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        [IgnoreAttribute()]
        public BeltaroOperacional GetEDM() {
            return this.DbContext;
        }
        
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // Applies the entity's changes to the shared context only; nothing is saved until
            // SaveCustomChanges or a Submit.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }
        
        /// <summary>
        /// Returns 0 when the helper could not be resolved or reports no value.
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull()) {
                return 0;
            }
            return (SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0);
        }
        
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull()) {
                return 0;
            }
            return (SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0);
        }
        
        /// <summary>
        /// Returns an empty array, never null, when the helper is missing or returns null.
        /// </summary>
        private int[] CurrentIdFiliais() {
            if (SecurityHelper.IsNull()) {
                return new int[] { };
            }
            int[] brandInfo = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
            return (brandInfo ?? new int[] { });
        }
        
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            var ChangeSetEntries = new ChangeSetEntry[] {
                        new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                        {
                        	HasMemberChanges = true
                        }};
            // A null context uses the generic Initialize; otherwise the caller's context
            // initializes the service, unless it was already initialized.
            if ((context == null)) {
                this.Initialize<EstoqueViewDomainService>();
            }
            else {
                this.Initialize(context);
            }
            this.Submit(new ChangeSet(ChangeSetEntries));
        }
        
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            if ((entityChanges.Count == 0)) {
                return;
            }	
            var ChangeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; (i 
                        <= (entityChanges.Count - 1)); i++) {
                ChangeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                	HasMemberChanges = true
                });
            }
            if ((context == null)) {
                this.Initialize<EstoqueViewDomainService>();
            }
            else {
                this.Initialize(context);
            }
            this.Submit(new ChangeSet(ChangeSetEntries));
        }
        
        [IgnoreAttribute()]
        public void SaveCustomChanges() {
            this.InvokeSaveChanges();
        }
        
        /// <summary>
        /// Perform application-specific validation of the change set.
        /// 
        /// This method is called before the changes are submitted to the database.
        /// If you wish to access the original entity of the entry use 'changeSet.GetOriginal(changedEntity)'
        /// If the ChangeSet has an error return false, otherwise return true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            // Always accepts the change set. Returning false makes Submit return false before
            // anything is saved.
            return true;
        }
        
        /// <summary>
        /// Perform application-specific tasks just before the change set is submitted.
        /// 
        /// If you wish to access the original entity of the entry use 'changeSet.GetOriginal(changedEntity)'
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Perform application-specific tasks after the results have been saved and the transaction has been completed.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries) {
            
            }
        }
		
		/// <summary>
        /// Perform application-specific tasks after the results have been saved and the transaction has been completed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Perform application-specific tasks after the transaction has been opened, before the changes are saved.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Runs only when the change set has no errors, after key mapping and before the scope is
        /// completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Returns the change set unchanged; the result is what Submit stores and processes.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }
        
        /// <summary>
        /// Persists the change set under a transaction.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            bool result = false;
            try {
                // Stored first so that GetChangeSet sees the change set during every later step.
                this.currentChangeSet = changeSet  = this.AdjustHierarchyForSaving(changeSet);

                if ((this.OnValidatingChanges(changeSet) == false)) { return false; }
                // Keys must be captured before the save, because database-generated keys of
                // inserted entities change afterwards. Key property values are joined with ":::",
                // falling back to "EntityUniqueKey" when the type declares no key. For example,
                // keys IdA=0 and IdB=7 give "0:::7". The dictionary is keyed by entity instance,
                // so an entity appearing twice in the set makes Add throw.
                Dictionary<object, object> tempKeyValues = new Dictionary<object, object>();
                if(this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries) {
                            List<String> keyNames = entry.Entity.GetType().GetKeyProperties();
                            if(keyNames.Count == 0) keyNames.Add("EntityUniqueKey");
                            var entityKeyValue = String.Join(":::", keyNames.Select(p => entry.Entity.GetPropertyValue(p)));
                            if(!entityKeyValue.IsNullOrEmpty()) tempKeyValues.Add(entry.Entity, entityKeyValue);

                    }
                }

                this.OnSavingChanges(changeSet);
                // The base Submit authorizes and validates the entries, calls the Insert, Update
                // and Delete methods, and then calls PersistChangeSet.
                result = base.Submit(changeSet);

                // With errors, key refresh, mapping and Complete are all skipped, so the finally
                // block disposes the scope without completing it and the transaction rolls back.
                if ((changeSet.HasError == false)) {		
                    //RefreshCriteriaKeyValues
                    //for inserted entries, the generated values should be refreshed
                    foreach (var entry in changeSet.ChangeSetEntries) {
                        if (((entry.Entity is Entity) 
                                    && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                        // For inserts, TempValue is the pre-save key and RealValue the post-save
                        // key; for example, "0" becomes Temp "0" and Real "42". Deletes get
                        // RealValue null, and updates use the current key for both.
                        if(_controlKeyMapping && tempKeyValues.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var entKeyNames = entityType.GetKeyProperties();
                            if(entKeyNames.Count == 0) entKeyNames.Add("EntityUniqueKey");
                            var entKeyValue = String.Join(":::", entKeyNames.Select(p => entry.Entity.GetPropertyValue(p)));
                            if(!entKeyValue.IsNullOrEmpty()) this._keyMappings.Add(new DataKeyMapping() {
                                EntityTypeName = entityType.FullName,
                                RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : entKeyValue,
                                TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? tempKeyValues[entry.Entity] as string : entKeyValue});
                        }
                    }
                    
                    this.OnTransactedChanges(changeSet);
                    // The scope is null on SQLite, or when PersistChangeSet never ran because the
                    // base Submit stopped earlier.
                    if (!transactionScope.IsNull()) {
                        //açao de confirma transacao
                        transactionScope.Complete();
                    }
                }
            }
            catch (Exception ex) {
                // Callers receive a DomainException that carries the original message and inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                //açao de fechamento da transacao sem confirmacao.
                if (!transactionScope.IsNull()) {
                    // Disposing a scope that was not completed rolls the transaction back;
                    // resetting to null stops the next Submit from seeing a disposed scope.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            
            // These run after the scope is gone, including when HasError is true. They do not run
            // when an exception was thrown or validation returned false.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return result;
        }
        
        /// <summary>
        /// The base Submit calls this after the CUD methods. The Required option joins an ambient
        /// transaction if one exists, with ReadCommitted isolation. SQLite gets no scope.
        /// </summary>
        protected override bool PersistChangeSet() {
            transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // this.ChangeSet is the base class's view of the set being persisted.
            OnTransactingChanges(this.ChangeSet);

            // Returns true after a successful save; a failure surfaces as a DomainException from
            // InvokeSaveChanges.
            var retorno = this.InvokeSaveChanges();
            return retorno;
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
            // Empty arguments add no expressions, so the condition becomes "true" and every row is
            // returned.
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Passes an empty value, so propertyName alone adds no field expression; only the
            // serialized search filters.
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Without a serialized search, a new one is built for EDM entity "LJV_LOJA";
            // EntityName is always set to the lookup type.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName = "LJV_LOJA" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpLjvLoja";
            // A field filter is added only when both propertyName and a value are given. It is
            // joined with "&&" after any existing expressions, and uses "Like" when a string value
            // contains '%', otherwise "==". For example, CodLoja with "12%" becomes Field CodLoja,
            // Operator Like, Value "12%".
            var propertyValue = ((propertyName.IsNullOrEmpty() == false) && (serializedPropertyValue.IsNullOrEmpty() == false)) ? serializedPropertyValue.StringToObject<object>() : null;
            if ((propertyValue.IsNullOrEmpty() == false)) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string condition = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names are mapped against the lookup type, then turned into a condition string
            // with alias "it" and a parameter list.
            if ((entitySearch.Expressions.Count > 0)) {
                var entityConverted = new List<EntitySearch> { entitySearch };
                entityConverted = EntitySearch.ReplaceFieldToFilterDataKey(entityConverted, typeof(LookUpLjvLoja), true);
                DbContextExtensions.GetEntityQueryExpression(entityConverted, ref condition, parameters, "", "it", 0);
            }
            
            // An empty condition becomes "true" so that Where returns every row.
            if (condition.IsNullOrEmpty()) condition = "true";
        	//query na tabela LJV_LOJA que será retornada no LookUp de Loja
            var query = DbContext.LJV_LOJA.Where(condition, parameters.ToArray()).Select(
                    entity => new LookUpLjvLoja() {
                        IdLoja = entity.ID_LOJA,                                  
						CodLoja = entity.COD_LOJA,                                  
						DescLoja = entity.DESC_LOJA
                        
                    });
                    
            // The query is deferred and bound to the shared context, so it must be enumerated
            // before the service is disposed.
            return query;
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial() {
            // Same pattern as the LJV_LOJA lookup: empty arguments return every TBC_FILIAL row.
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Builds the search the same way as GetLookUpLjvLoja, defaulting to EDM entity
            // "TBC_FILIAL" and the lookup type name.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName = "TBC_FILIAL" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpTbcFilial";
            var propertyValue = ((propertyName.IsNullOrEmpty() == false) && (serializedPropertyValue.IsNullOrEmpty() == false)) ? serializedPropertyValue.StringToObject<object>() : null;
            if ((propertyValue.IsNullOrEmpty() == false)) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string condition = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if ((entitySearch.Expressions.Count > 0)) {
                var entityConverted = new List<EntitySearch> { entitySearch };
                entityConverted = EntitySearch.ReplaceFieldToFilterDataKey(entityConverted, typeof(LookUpTbcFilial), true);
                DbContextExtensions.GetEntityQueryExpression(entityConverted, ref condition, parameters, "", "it", 0);
            }
            
            // An empty condition becomes "true" so that the deferred projection covers every row.
            if (condition.IsNullOrEmpty()) condition = "true";
        	//query na tabela TBC_FILIAL que será retornada no LookUp de Filial
            var query = DbContext.TBC_FILIAL.Where(condition, parameters.ToArray()).Select(
                    entity => new LookUpTbcFilial() {
                        IdFilialPfj = entity.ID_FILIAL_PFJ,                                  
						CodigoFilial = entity.CODIGO_FILIAL,                                  
						NomeFilial = entity.NOME_FILIAL
                        
                    });
                    
            return query;
        }
        
        [IgnoreAttribute()]
        //  Summary:
        //      This method retrieves the list of entity properties for BeltaRo entities
        //
        //  Parameters:
        //      string entityName
        //      string parentDataPath
        //
        //  Returns:
        //      the list of BM entities and properties
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Delegates to the helper, passing the shared context.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Retrieves the BeltaRo entity meta-data.
        /// </summary>
        /// <param name="entityName">
        /// Entity name to be considered in the meta-data analysis.
        /// </param>
        [IgnoreAttribute()]
		public string GetMetaData(string entityName, bool forceAll = false) {
			// Serializes the list from GetMetaDataObject to a string.
			return (GetMetaDataObject(entityName, forceAll)).ObjectToString();
		}
		
		[IgnoreAttribute()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
	        List<BeltaroEntityReferenceInfo> entityList = new List<BeltaroEntityReferenceInfo>();
	        // Only this fully qualified name produces an entry; any other name returns an empty
	        // list. The method names in the entry are looked up by string, so renaming those
	        // methods means updating them here.
	        if (new string[]{"Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView.LjEtlProcessoCalculaEstoque"}.InList(entityName)) {
	            entityList.Add(new BeltaroEntityReferenceInfo() {
	                ClassName = "LjEtlProcessoCalculaEstoque",
	                NameSpace = "Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView",
	                HasQuickSearch = false,
	                ParentClassName = null,
	                DisplayName = "LjEtlProcessoCalculaEstoque",
	                ClearMethodName = "ClearLjEtlProcessoCalculaEstoque",
	                QueryMethodName = "GetPagedLjEtlProcessoCalculaEstoque",
	                CountingMethodName = "GetLjEtlProcessoCalculaEstoqueCounting",
	                EdmEntityName = (typeof(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView.LjEtlProcessoCalculaEstoque)).GetFunctionalPointOfType("EdmEntityName"),
	                Properties = (typeof(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView.LjEtlProcessoCalculaEstoque)).GetFunctionalPoints(false, forceAll)
	            });
	        }
	        return entityList;
		}
		
		[IgnoreAttribute()]
		public string[] GetClientDomains(bool erp) {
			
			// Returns a pair of key and embedded resource content read from this assembly; erp
			// selects which resource is read.
			if (erp) {
				return new string[2] {"OperacionalEstoqueCalculo_ClientErpDataDomainsFactory", (Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.Calculo.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()))};
			}
			
			return new string[2] {"OperacionalEstoqueCalculo_MobileDataDomains", (Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.Calculo.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()))};
		}
		
		[IgnoreAttribute()]
		public string[] GetClientService(bool erp) {
			if (erp) {
				// Same key-and-content pair as GetClientDomains, for the service resources.
				return new string[2] {"OperacionalEstoqueCalculo_EstoqueViewClientErpService", (Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.Calculo.BV.ClientResources.EstoqueViewClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()))};
			}
			
			return new string[2] {"OperacionalEstoqueCalculo_estoqueViewService", (Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.Calculo.BV.ClientResources.estoqueViewService.res", System.Reflection.Assembly.GetExecutingAssembly()))};
		}
		
		[IgnoreAttribute()]
		public string[] GetClientFactory(string entityName, bool erp) {
			
			// Returns an empty array whatever the arguments are.
			if (erp) {
				return new string[]{};
			}
			
			return new string[]{};
		}
		
		[IgnoreAttribute()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
			
			if (erp) {
				return new string[]{};
			}
			
			return new string[]{};
		}
		
		[IgnoreAttribute()]
		public IEnumerable<LjEtlProcessoCalculaEstoque> ClearLjEtlProcessoCalculaEstoque() {
		    // Returns a one-item list holding a fresh entity built with the false constructor
		    // argument.
		    List<LjEtlProcessoCalculaEstoque> list = new List<LjEtlProcessoCalculaEstoque>();
		    list.Add(new LjEtlProcessoCalculaEstoque(false));
			return list;
		}
		
		/// <summary>
		/// Entries have the form "Entity|Name". The first two are always present. Then, for each
		/// column the EDM marks as filter-disabled, two entries are added: the property name and
		/// the column path. For example, a disabled STATUS_PROCESSO adds
		/// "LjEtlProcessoCalculaEstoque|StatusProcesso" and its column form.
		/// </summary>
		private List<string> GetExcludedFilters() {
		    List<String> excludedFilters = new List<String>();
		    excludedFilters.Add("LjEtlProcessoCalculaEstoque|CorrigirRomaneiosDivergentes");
		    excludedFilters.Add("LjEtlProcessoCalculaEstoque|false");
            	    var edmDisabledFields = this.GetEDM().GetFilteringDisabledList("LJ_ETL_PROCESSO_CALCULA_ESTOQUE");
		    // An empty disabled list skips all per-column checks.
		    if (edmDisabledFields.Length > 0) {
			    if (edmDisabledFields.Contains("LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_PROCESSO")) {
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|DataHoraProcesso");
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_PROCESSO");
			    }
			    if (edmDisabledFields.Contains("LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_FIM")) {
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|DataHoraRomaneioFim");
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_FIM");
			    }
			    if (edmDisabledFields.Contains("LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_INICIO")) {
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|DataHoraRomaneioInicio");
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_INICIO");
			    }
			    if (edmDisabledFields.Contains("LJ_ETL_PROCESSO_CALCULA_ESTOQUE.ID_ETL_PROCESSO_CALCULA_ESTOQUE")) {
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|IdEtlProcessoCalculaEstoque");
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.ID_ETL_PROCESSO_CALCULA_ESTOQUE");
			    }
			    if (edmDisabledFields.Contains("LJ_ETL_PROCESSO_CALCULA_ESTOQUE.RESULTADO_PROCESSO")) {
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|ResultadoProcesso");
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.RESULTADO_PROCESSO");
			    }
			    if (edmDisabledFields.Contains("LJ_ETL_PROCESSO_CALCULA_ESTOQUE.STATUS_PROCESSO")) {
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|StatusProcesso");
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.STATUS_PROCESSO");
			    }
			    if (edmDisabledFields.Contains("LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TEMPO_PROCESSO")) {
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|TempoProcesso");
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TEMPO_PROCESSO");
			    }
			    if (edmDisabledFields.Contains("LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS")) {
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|TotalAtendimentos");
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS");
			    }
			    if (edmDisabledFields.Contains("LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS_CANCELADOS")) {
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|TotalAtendimentosCancelados");
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS_CANCELADOS");
			    }
			    if (edmDisabledFields.Contains("LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ROMANEIOS_CORRIGIDOS")) {
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|TotalRomaneiosCorrigidos");
				    excludedFilters.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ROMANEIOS_CORRIGIDOS");
			    }
		    }
		    return excludedFilters;
		}
		
		[IgnoreAttribute()]
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearchId(Guid entitySearchId) {
		    // The cached array must hold at least two elements; the first two are passed in order.
		    var entityInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
		    return this.GetLjEtlProcessoCalculaEstoqueByEntitySearch(entityInfo[0], entityInfo[1]);
		}
		
		
		[IgnoreAttribute()]
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearchIdNoAssociations(Guid entitySearchId) {
		    var entityInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
		    return this.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(entityInfo[0], entityInfo[1]);
		}		
		
		[IgnoreAttribute()]
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByExample(LjEtlProcessoCalculaEstoque entity) {
			// Turns the example entity into a search list and serializes it, passing an empty
			// second argument.
			List<EntitySearch> entSearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntSearch = entSearch.ObjectToString();
			return this.GetLjEtlProcessoCalculaEstoqueByEntitySearch(serializedEntSearch, "");
		}
		
		[IgnoreAttribute()]
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByExampleNoAssociations(LjEtlProcessoCalculaEstoque entity) {
			List<EntitySearch> entSearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntSearch = entSearch.ObjectToString();
			return this.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(serializedEntSearch, "");
		}
		
		[IgnoreAttribute()]
		public LjEtlProcessoCalculaEstoque GetLjEtlProcessoCalculaEstoqueByKey(long idEtlProcessoCalculaEstoque) {
			List<EntitySearch> filteringContext = new List<EntitySearch>();
			EntitySearch ent = new EntitySearch("LjEtlProcessoCalculaEstoque");
			ent.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEtlProcessoCalculaEstoque"));
			ent.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			ent.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlProcessoCalculaEstoque));
			filteringContext.Add(ent);
			string serializedEntSearch = filteringContext.ObjectToString();
			return this.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(serializedEntSearch, "").Select(x => x).FirstOrDefault();
		}
		
		[IgnoreAttribute()]
		private void SetLjEtlProcessoCalculaEstoqueBusinessFilter(ref IQueryable<LjEtlProcessoCalculaEstoque> query, List<EntitySearch> entitySearchList) {
			if (entitySearchList.Count > 0) {
				
				    foreach (var es in entitySearchList.Where(e => (e.EntityName == "LjEtlProcessoCalculaEstoque"))) {
				        foreach (var ex in es.Expressions.Where(e => (e.Name == "Field" && 
							 (e.Value.ToString() == "CorrigirRomaneiosDivergentes" || 
							 e.Value.ToString() == "false")))) {
				            var idx = es.Expressions.IndexOf(ex);
				            // Needs two more expressions after the field; otherwise that field is
				            // skipped.
				            if (idx + 2 < es.Expressions.Count) {
				                if ((es.Expressions[idx + 1].Name == "Operator") && 
				     			 	es.Expressions[idx + 2].Name == "Value") {
				     			    var op = es.Expressions[idx + 1].Value.ToString();
				     			    var vl = es.Expressions[idx + 2].Value;
				                    if (!vl.IsNullOrEmpty()){
									    // Only "==" and "!=" filter; other operators leave the
									    // query unchanged. The (bool) cast throws if the value is
									    // not a boxed bool, and each case copies the value into
									    // its own local for the lambda to capture.
									    switch(op) {
									    case "==":
									    var CorrigirRomaneiosDivergentesTmp1 = (bool)vl;
									    query = query.Where(r => r.CorrigirRomaneiosDivergentes == CorrigirRomaneiosDivergentesTmp1);
									    break;
									    case "!=":
									    var CorrigirRomaneiosDivergentesTmp2 = (bool)vl;
									    query = query.Where(r => r.CorrigirRomaneiosDivergentes != CorrigirRomaneiosDivergentesTmp2); 
									    break;
									    }
									}
								}
							}
						}
					}
			}
		}
		
        [UpdateAttribute()]
        public void UpdateLjEtlProcessoCalculaEstoque(LjEtlProcessoCalculaEstoque entity) {
            // Called by the base Submit for update entries; it only applies changes to the shared
            // context, and PersistChangeSet saves them.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }
        
        [InsertAttribute()]
        public void InsertLjEtlProcessoCalculaEstoque(LjEtlProcessoCalculaEstoque entity) {
            // Called by the base Submit for insert entries; generated keys are read back in Submit
            // after the save.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }
        
        [DeleteAttribute()]
        public void DeleteLjEtlProcessoCalculaEstoque(LjEtlProcessoCalculaEstoque entity) {
            // Called by the base Submit for delete entries; with key mapping on, the entity's
            // mapping gets a null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        
		
		
    }
}
