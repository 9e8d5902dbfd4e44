namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.ArtigoPreco;

    /// <summary>
    /// Class ConsultaHistoricoPrecoDataDomainService.
    /// </summary>
    [EnableClientAccessAttribute()]
    [DomainIdentifier("ProcessorOverviewConsultaHistoricoPrecoDataDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaHistoricoPrecoDataDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Variable of initial configurations
        /// Declaração de variável de controle de inicialização.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// String of connection to data base.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is secure.
        /// Means to retrieve if an entity was already authorized.
        /// </summary>
        /// <value><c>true</c> if this instance is secure; otherwise, <c>false</c>.</value>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Gets or sets the headers.
        /// </summary>
        /// <value>The headers.</value>
        public Dictionary<string, string> Headers { get; set; }

        private static ISecurityHelper _securityHelper;
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution failures are swallowed and the field stays null, so the next access
                // tries again, and callers must handle a null helper.
                if (_securityHelper == null)
                {
                    try 
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    { }
                }

                return _securityHelper;
            }
        }

        private bool _hasGpeconControl = false;
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        private BeltaroOperacional _dbContext;

        /// <summary>
        /// Get the entity database
        /// </summary>
        /// <value>The entity database.</value>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // The group control flag holds only when the group id is positive and either
                    // the user is not multi-group or the group id differs from the Beltaro id. It
                    // is computed only when the context is created lazily here, so a context
                    // passed into the constructor leaves it false.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Get the model assembly name.
        /// </summary>
        /// <returns>Returns the model assembly name.</returns>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Get the database
        /// </summary>
        /// <value>The current database.</value>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultaHistoricoPrecoDataDomainService" /> class.
        /// </summary>
        public ConsultaHistoricoPrecoDataDomainService() : this("", null, null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultaHistoricoPrecoDataDomainService"/> class.
        /// </summary>
        /// <param name="connectionString">Connection string.</param>
        public ConsultaHistoricoPrecoDataDomainService(string connectionString) : this(connectionString, null, null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultaHistoricoPrecoDataDomainService"/> class.
        /// </summary>
        /// <param name="headers">The headers.</param>
        public ConsultaHistoricoPrecoDataDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultaHistoricoPrecoDataDomainService"/> class.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="headers">The headers.</param>
        public ConsultaHistoricoPrecoDataDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Field _trueMetaCondition.
        /// </summary>
        private bool[] _trueMetaCondition = new bool[] { true };

        /// <summary>
        /// Field _falseMetaCondition.
        /// </summary>
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// Field _controlKeyMapping.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Field _keyMappings.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Current changeset being submitted.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Control used to guarantee a transaction scope execution.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultaHistoricoPrecoDataDomainService"/> class.
        /// </summary>
        /// <param name="connectionString">Connection string.</param>
        /// <param name="dataContext">The data context.</param>
        /// <param name="headers">The headers.</param>
        public ConsultaHistoricoPrecoDataDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Save the entities
        /// </summary>
        /// <param name="changeSetEntries">The changeset entries.</param>
        /// <returns>Return mapping of keys by insert operation when is a offline operation.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Save the entities
        /// </summary>
        /// <param name="changeSetEntries">The changeset entries.</param>
        /// <param name="ctrlKeyMapping">The CTRL key mapping.</param>
        /// <returns>Return mapping of keys by insert operation when is a offline operation.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping, so callers must check for
            // null.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            _keyMappings.Clear();
            // Key mapping is turned on only for this submit and turned off after it. If Submit
            // throws, the flag stays set until the next SaveEntities call.
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

		/// <summary>
        /// Get the count of each queryable entity list
		/// </summary>
		/// <typeparam name="T">The type of entity.</typeparam>
        /// <param name="query">The queryable list.</param>
		protected override int Count<T>(IQueryable<T> query) { return query.Count(); }

        /// <summary>
        /// Initialize the service
        /// </summary>
        /// <param name="context">The service context.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs once per instance. Later calls with a different context are
            // ignored, so the first context and its authorization context are kept.
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Retrieves the current domain context changeset.
        /// </summary>
        /// <returns>Returns the changeSet.</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Persist data.
        /// </summary>
        /// <returns>Has data saved successfully.</returns>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If no context was ever created, nothing is saved and the method still reports
                // success.
                if (this._dbContext != null)
                    ((DbContext)this._dbContext).SaveChanges();

            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the System.ServiceModel.DomainServices.Server.DomainService and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    ((DbContext)this._dbContext).Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Get the entity database.
        /// </summary>
        /// <returns>Return the entity database.</returns>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Adds the custom change.
        /// </summary>
        /// <param name="changedEntity">The changed entity.</param>
        /// <param name="originalEntity">The original entity.</param>
        /// <param name="operation">The operation.</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Current user BeltaroId.
        /// </summary>        
        /// <returns>The current user id.</returns>
        private int CurrentIdBeltaro(string connection)
        {
            // With no security helper available, the user id falls back to 0, as does a helper
            // result without a value.
            if (SecurityHelper.IsNull()) return 0;

            int? tempCurrentIdBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers);
            return (tempCurrentIdBeltaro.HasValue ? tempCurrentIdBeltaro.Value : 0);
        }

        /// <summary>
        /// Current user Idgpecon
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            
            int? tempCurrentIdGpEcon = SecurityHelper.GetCurrentIdGpecon(this.Headers);
            return (tempCurrentIdGpEcon.HasValue ? tempCurrentIdGpEcon.Value : 0);
        }

        /// <summary>
        /// Gets the current id filiais.
        /// </summary>
        /// <returns>The current id filiais.</returns>
        private int[] CurrentIdFiliais()
        {
            // With no helper, or a null result, the list of branches is empty instead of null.
            if (SecurityHelper.IsNull()) return new int[] { };

            var res = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
            return res == null ? new int[] { } : res;
        }

        /// <summary>
        /// Sends the changes to be persisted.
        /// </summary>        
        /// <param name="context">The context.</param>
        /// <param name="changedEntity">The changed entity.</param>
        /// <param name="originalEntity">The original entity.</param>
        /// <param name="operation">The operation.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The change operation is mapped to DomainOperation by name, so both enums must keep
            // matching member names or Enum.Parse throws.
            var changeSetEntries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // With no service context, the parameterless Initialize is used.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Sends the changes to be persisted.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="entityChanges">The entity changes.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty change list returns before initialization.
            if (entityChanges.Count == 0) return;

            var changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the entry id, so the ids are unique within this change
                // set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Save de Changes sent by the CUD methods     
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        #region Submit

        /// <summary>
        /// Validating the changeSet.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns>Has valid changeset.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called when before the changeSet is persisted.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called when the changeset is persisted
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry coll in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called when the changeset is successfully saved.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called when the transaction of changes is persisted.
        /// </summary>
        /// <param name="changeSet">The changeSet.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called when a transaction of changes is successfully saved.
        /// </summary>
        /// <param name="changeSet">The changeSet.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

		/// <summary>
		/// Adjust the hierarchy.
		/// </summary>
		/// <param name="changeSet">The changeSet.</param>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			var hasChanges = false;

			// treat change tracking problem when entity doesnt exist and has master-detail property relationship
			var masterList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuPrecoHistoricoAgrupado && e.Entity.GetType().Name == "PrdSkuPrecoHistoricoAgrupado" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var masterEntry in masterList)
			{
				var masterEntity = (PrdSkuPrecoHistoricoAgrupado)masterEntry.Entity;
				if (masterEntity.AdjustHierarchyForSaving(masterEntry, changeSet))
					if (!hasChanges) hasChanges = true;
			}

			// treat change tracking problem when entities should not have operation change but associations is empty when operation is different of none
			var emptyList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuPrecoHistorico && e.Entity.GetType().Name == "PrdSkuPrecoHistorico" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var emptyEntry in emptyList)
			{
				emptyEntry.Operation = DomainOperation.None; // to invalidate this entitychangeset
				if (!hasChanges) hasChanges = true;
			}
			
			// to invalidate this entire changeset
			if (hasChanges)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}

        /// <summary>
        /// Submits the specified change set.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns>Has changeSet saved successfully.</returns>
        public override bool Submit(ChangeSet changeSet)
        {   bool returnValue = false;
            try
            {
                // save current changeSet
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) return false;

                var dicTempIdRealId = new Dictionary<object, object>();
                
                // Before the save, each entity's key values are captured as its temporary
                // identity, so inserted entities can be matched to their database keys after the
                // save.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keys = entry.Entity.GetType().GetKeyProperties();
                        // Entities that declare no key property fall back to the EntityUniqueKey
                        // property.
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::"; for example, keys 10 and 20 give
                        // "10:::20". Entities whose joined value is empty are left out of the
                        // mapping.
                        var tempValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Dictionary.Add throws on a duplicate entity, which cannot happen because
                        // each entry holds a distinct entity reference.
                        if (!tempValue.IsNullOrEmpty()) dicTempIdRealId.Add(entry.Entity, tempValue);
                    }
                }

                this.OnSavingChanges(changeSet);

                // The framework submit calls the Insert, Update and Delete methods of this class
                // and then PersistChangeSet, which opens the transaction scope used below.
                returnValue = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Keys of inserted entities are refreshed from the saved data before they
                        // are read again for the mapping.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (this._controlKeyMapping && dicTempIdRealId.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            var keys = type.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");

                            // The key is read again after the save. For an insert the temporary
                            // value goes into TempValue and the new key into RealValue; a delete
                            // gets a null RealValue; an update maps the key to itself.
                            var tempValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!tempValue.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : tempValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)dicTempIdRealId[entry.Entity] : tempValue
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // The transaction scope is completed only when the change set has no errors;
                    // otherwise it is disposed without completion in the finally block, which
                    // rolls back the save.
                    if (!this.transactionScope.IsNull()) 
                        this.transactionScope.Complete();
                }
            }
            catch (Exception ex) 
            { 
                // Only the message and inner exception are kept, so the stack trace of the
                // original exception is lost from the new DomainException.
                throw new DomainException(ex.Message, ex.InnerException); 
            }
            finally
            {
                // The scope is always disposed and cleared, so the next Submit on this instance
                // starts with no leftover transaction.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // These hooks run after the transaction is ended, and they also run when the change
            // set has errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);    

            return returnValue;
        }

        /// <summary>
        /// Persists the changes.
        /// </summary>
        /// <returns>Has changes persisted successfully.</returns>
        protected override bool PersistChangeSet()
        {
            // SQLite runs without an ambient transaction; every other provider saves inside a
            // ReadCommitted TransactionScope, which Submit completes or disposes.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);

            // InvokeSaveChanges either returns true or throws, so PersistChangeSet never returns
            // false.
            bool saveResult = this.InvokeSaveChanges();
            return saveResult;
        }
        #endregion

        #region Queries

        /// <summary>
        /// Query all for the current entity type LookUpSkuMenor in the EDM by all and returns ordered paged results from the type LookUpSkuMenor.
        /// </summary>
        /// <returns>Returns entity LookUpSkuMenor
        /// Warning: The current method returns all rows without filtering.</returns>
        [Ignore]
        public IQueryable<LookUpSkuMenor> GetAllLookUpSkuMenor()
        {
            return this.GetLookUpSkuMenor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query all for the current entity type LookUpSkuMenor in the EDM by the search filter.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>Returns entity LookUpSkuMenor.</returns>
        [Ignore]
        public IQueryable<LookUpSkuMenor> GetLookUpSkuMenorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpSkuMenor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query all for the current entity type LookUpSkuMenor in the EDM.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized search list of current filter.</param>
        /// <returns>Returns entity LookUpSkuMenor.</returns>
        [Ignore]
        public IQueryable<LookUpSkuMenor> GetLookUpSkuMenor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, an empty search on the underlying table is used, so
            // every row is returned.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" };
            entitySearch.EntityName = "LookUpSkuMenor";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            // A single property filter is appended to the search, joined with && when there are
            // earlier expressions. A string value that contains "%" is matched with Like, and any
            // other value with ==.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var condition = string.Empty;
            var queryParametersWhere = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var list = new List<EntitySearch>();
                list.Add(entitySearch);

                var parameters = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpSkuMenor), true);
                parameters.GetEntityQueryExpression(ref condition, queryParametersWhere);
            }

            // Validate if where is empty to avoid erro for use where empty 
            //
            if (condition.IsNullOrEmpty())
                condition = "true";

            return this.DbContext.PRD_SKU_PRODUTO.Where(condition, queryParametersWhere.ToArray()).Select(entity => new LookUpSkuMenor
                {
                    CodSkuMenor = entity.COD_SKU,
                    DescSkuMenor = entity.DESC_SKU,
                    IdSkuMenor = entity.ID_SKU,
                });
        }


        /// <summary>
        /// Query all for the current entity type LookUpTbcFilial in the EDM by all and returns ordered paged results from the type LookUpTbcFilial.
        /// </summary>
        /// <returns>Returns entity LookUpTbcFilial
        /// Warning: The current method returns all rows without filtering.</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query all for the current entity type LookUpTbcFilial in the EDM by the search filter.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>Returns entity LookUpTbcFilial.</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query all for the current entity type LookUpTbcFilial in the EDM.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized search list of current filter.</param>
        /// <returns>Returns entity LookUpTbcFilial.</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilial";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            // Same single-property filter rule as the SKU lookup.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var condition = string.Empty;
            var queryParametersWhere = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var list = new List<EntitySearch>();
                list.Add(entitySearch);

                var parameters = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpTbcFilial), true);
                parameters.GetEntityQueryExpression(ref condition, queryParametersWhere);
            }

            // Validate if where is empty to avoid erro for use where empty 
            //
            if (condition.IsNullOrEmpty())
                condition = "true";

            return this.DbContext.TBC_FILIAL.Where(condition, queryParametersWhere.ToArray()).Select(entity => new LookUpTbcFilial
                {
                    IdFilialPfj = entity.ID_FILIAL_PFJ,
                    CodigoFilial = entity.CODIGO_FILIAL,
                    NomeFilial = entity.NOME_FILIAL,
                });
        }


        /// <summary>
        /// Query all for the current entity type LookUpLjvLoja in the EDM by all and returns ordered paged results from the type LookUpLjvLoja.
        /// </summary>
        /// <returns>Returns entity LookUpLjvLoja
        /// Warning: The current method returns all rows without filtering.</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query all for the current entity type LookUpLjvLoja in the EDM by the search filter.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>Returns entity LookUpLjvLoja.</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query all for the current entity type LookUpLjvLoja in the EDM.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized search list of current filter.</param>
        /// <returns>Returns entity LookUpLjvLoja.</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLoja";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            // Same single-property filter rule as the SKU lookup.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var condition = string.Empty;
            var queryParametersWhere = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var list = new List<EntitySearch>();
                list.Add(entitySearch);

                var parameters = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLjvLoja), true);
                parameters.GetEntityQueryExpression(ref condition, queryParametersWhere);
            }

            // Validate if where is empty to avoid erro for use where empty 
            //
            if (condition.IsNullOrEmpty())
                condition = "true";

            var query = this.DbContext.LJV_LOJA.Where(condition, queryParametersWhere.ToArray()).Select(entity => new LookUpLjvLoja
            {
                IdLoja = entity.ID_LOJA,
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
            });

            // Return distinct Properties when lookup is refreshed
            //
            if (propertyName.InList("IdBandeiraRede"))
            {
                query = query.Select(r => new LookUpLjvLoja
                {
                    IdLoja = 0,
                    CodLoja = "",
                    DescLoja = "",
                    IdBandeiraRede = r.IdBandeiraRede,
                    IdGpecon = 0,
                    CodigoFilial = "",
                    IdFilialPfj = 0,
                    NomeFilial = ""
                })
                .Distinct();
            }

            return query;
        }


        /// <summary>
        /// Query all for the current entity type LookUpPrdSkuProduto in the EDM by all and returns ordered paged results from the type LookUpPrdSkuProduto.
        /// </summary>
        /// <returns>Returns entity LookUpPrdSkuProduto
        /// Warning: The current method returns all rows without filtering.</returns>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query all for the current entity type LookUpPrdSkuProduto in the EDM by the search filter.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>Returns entity LookUpPrdSkuProduto.</returns>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query all for the current entity type LookUpPrdSkuProduto in the EDM.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized search list of current filter.</param>
        /// <returns>Returns entity LookUpPrdSkuProduto.</returns>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" };
            entitySearch.EntityName = "LookUpPrdSkuProduto";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            // Same single-property filter rule as the SKU lookup.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var condition = string.Empty;
            var queryParametersWhere = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var list = new List<EntitySearch>();
                list.Add(entitySearch);

                var parameters = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpPrdSkuProduto), true);
                parameters.GetEntityQueryExpression(ref condition, queryParametersWhere);
            }

            // Validate if where is empty to avoid erro for use where empty 
            //
            if (condition.IsNullOrEmpty())
                condition = "true";

            return this.DbContext.PRD_SKU_PRODUTO.Where(condition, queryParametersWhere.ToArray()).Select(entity => new LookUpPrdSkuProduto
                {
                    IdSku = entity.ID_SKU,
                    CodSku = entity.COD_SKU,
                    DescSku = entity.DESC_SKU,
                });
        }


        /// <summary>
        /// Query all for the current entity type LookUpPrdArtigo in the EDM by all and returns ordered paged results from the type LookUpPrdArtigo.
        /// </summary>
        /// <returns>Returns entity LookUpPrdArtigo
        /// Warning: The current method returns all rows without filtering.</returns>
        [Ignore]
        public IQueryable<LookUpPrdArtigo> GetAllLookUpPrdArtigo()
        {
            return this.GetLookUpPrdArtigo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query all for the current entity type LookUpPrdArtigo in the EDM by the search filter.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>Returns entity LookUpPrdArtigo.</returns>
        [Ignore]
        public IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdArtigo(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query all for the current entity type LookUpPrdArtigo in the EDM.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized search list of current filter.</param>
        /// <returns>Returns entity LookUpPrdArtigo.</returns>
        [Ignore]
        public IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "PRD_ARTIGO" };
            entitySearch.EntityName = "LookUpPrdArtigo";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            // Same single-property filter rule as the SKU lookup.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var condition = string.Empty;
            var queryParametersWhere = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var list = new List<EntitySearch>();
                list.Add(entitySearch);

                var parameters = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpPrdArtigo), true);
                parameters.GetEntityQueryExpression(ref condition, queryParametersWhere);
            }

            // Validate if where is empty to avoid erro for use where empty 
            //
            if (condition.IsNullOrEmpty())
                condition = "true";

            return this.DbContext.PRD_ARTIGO.Where(condition, queryParametersWhere.ToArray()).Select(entity => new LookUpPrdArtigo
                {
                    IdArtigo = entity.ID_ARTIGO,
                    CodArtigo = entity.COD_ARTIGO,
                    DescArtigo = entity.DESC_ARTIGO,
                    IdBandeiraRede = 0,
                });
        }


        /// <summary>
        /// Query all for the current entity type LookUpPrdTabelaPreco in the EDM by all and returns ordered paged results from the type LookUpPrdTabelaPreco.
        /// </summary>
        /// <returns>Returns entity LookUpPrdTabelaPreco
        /// Warning: The current method returns all rows without filtering.</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return this.GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query all for the current entity type LookUpPrdTabelaPreco in the EDM by the search filter.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>Returns entity LookUpPrdTabelaPreco.</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query all for the current entity type LookUpPrdTabelaPreco in the EDM.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="serializedPropertyValue">The serialized property value.</param>
        /// <param name="serializedEntitySearch">The serialized search list of current filter.</param>
        /// <returns>Returns entity LookUpPrdTabelaPreco.</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "PRD_TABELA_PRECO" };
            entitySearch.EntityName = "LookUpPrdTabelaPreco";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            // Same single-property filter rule as the SKU lookup.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var condition = string.Empty;
            var queryParametersWhere = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var list = new List<EntitySearch>();
                list.Add(entitySearch);

                var parameters = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpPrdTabelaPreco), true);
                parameters.GetEntityQueryExpression(ref condition, queryParametersWhere);
            }

            // Validate if where is empty to avoid erro for use where empty 
            //
            if (condition.IsNullOrEmpty())
                condition = "true";

            var query = this.DbContext.PRD_TABELA_PRECO.Where(condition, queryParametersWhere.ToArray()).Select(entity => new LookUpPrdTabelaPreco
            {
                IdTabPreco = entity.ID_TAB_PRECO,
                CodTabelaPreco = entity.COD_TABELA_PRECO,
                DescTabelaPreco = entity.DESC_TABELA_PRECO,
                IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
            });

            // Return distinct Properties when lookup is refreshed
            //
            if (propertyName.InList("IdBandeiraRede"))
            {
                query = query.Select(r => new LookUpPrdTabelaPreco
                {
                    IdTabPreco = 0,
                    CodTabelaPreco = "",
                    DescTabelaPreco = "",
                    IdBandeiraRede = r.IdBandeiraRede
                })
                .Distinct();
            }

            return query;
        }


        /// <summary>
        /// Gets the bm entity properties.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="parentDataPath">The parent data path.</param>
        /// <returns>Returns if a entity property is searchable.</returns>
        [Ignore]
        public System.Collections.Generic.List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        #endregion

        #region Metadata        

        /// <summary>
        /// Get the metadata information for entities.
        /// </summary>
        /// <param name="entityName">The entity name.</param>
        /// <param name="forceAll">Force to get all properties from entity</param>
        /// <returns>Returns BeltaroEntityReferenceInfo serialized.</returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return GetMetaDataObject(entityName, forceAll).ObjectToString();
        }

        /// <summary>
        /// Get the metadata information for entities.
        /// </summary>
        /// <param name="entityName">The entity name.</param>
        /// <param name="forceAll">Force to get all properties from entity</param>
        /// <param name="removeParentComposition">Remove parent composition</param>
        /// <returns>Returns List of BeltaroEntityReferenceInfo.</returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var list = new List<BeltaroEntityReferenceInfo>();

			// entity is PrdSkuPrecoHistoricoAgrupado
			//
			if (entityName.InList("Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado")) 
			{
				list.Add(new BeltaroEntityReferenceInfo
							{
								ClassName = "PrdSkuPrecoHistoricoAgrupado",
								NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData",
								HasQuickSearch = false,
								ParentClassName = null,
								DisplayName = "PrdSkuPrecoHistoricoAgrupado",
								ClearMethodName = "ClearPrdSkuPrecoHistoricoAgrupado",
								QueryMethodName = "GetPagedPrdSkuPrecoHistoricoAgrupado",
								CountingMethodName = "GetPrdSkuPrecoHistoricoAgrupadoCounting",
								EdmEntityName = (typeof(PrdSkuPrecoHistoricoAgrupado)).GetFunctionalPointOfType("EdmEntityName"),
								Properties = typeof(PrdSkuPrecoHistoricoAgrupado).GetFunctionalPoints(false, forceAll)
							});
			}

			// entity is PrdSkuPrecoHistorico
			//
			if (entityName.InList("Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado", "Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico")) 
			{
				list.Add(new BeltaroEntityReferenceInfo
							{
								ClassName = "PrdSkuPrecoHistorico",
								NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData",
								HasQuickSearch = false,
								ParentClassName = "PrdSkuPrecoHistoricoAgrupado",
								DisplayName = "PrdSkuPrecoHistorico",
								ClearMethodName = "ClearPrdSkuPrecoHistorico",
								QueryMethodName = "GetPagedPrdSkuPrecoHistorico",
								CountingMethodName = "GetPrdSkuPrecoHistoricoCounting",
								EdmEntityName = (typeof(PrdSkuPrecoHistorico)).GetFunctionalPointOfType("EdmEntityName"),
								Properties = typeof(PrdSkuPrecoHistorico).GetFunctionalPoints(false, forceAll)
							});
			}

            return list;
        }

        /// <summary>
        /// Get the client domains content
        /// </summary>
        /// <returns>The organized data monitoring client domains content.</returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[]
                {
                    "OperacionalArtigoPreco_ClientErpDataDomainsFactory",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())                    
                };
            }
            else
            {
                return new string[]
                {
                    "OperacionalArtigoPreco_MobileDataDomains",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())                    
                };
            }
        }

        /// <summary>
        /// Get the client service content.
        /// </summary>
        /// <returns>The organized data monitoring client service content.</returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[]
                {
                    "OperacionalArtigoPreco_ConsultaHistoricoPrecoDataClientErpService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ConsultaHistoricoPrecoDataClientErpService.res", Assembly.GetExecutingAssembly())                    
                };
            }
            else
            {
                return new string[]
                {
                    "OperacionalArtigoPreco_consultaHistoricoPrecoDataService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.consultaHistoricoPrecoDataService.res", Assembly.GetExecutingAssembly())                    
                };
            }
        }

        /// <summary>
        /// Gets the client factory.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[]
                {
                    // none data factory fragments
                };
            }
            else
            {
                return new string[]
                {
                    // none data factory fragments
                };
            }
        }

        /// <summary>
        /// Gets the client factory custom events.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[]
                {
                    // none data factory fragments
                };
            }
            else
            {
                var tempResult = new string[]
                {
                    // none data factory fragments
                };
                return tempResult;
            }
        }

		/// <summary>
		/// Clears the business rule of master entity.
		/// </summary>
		/// <returns>Empty list of master.</returns>
		[Ignore]
		public IEnumerable<PrdSkuPrecoHistoricoAgrupado> ClearPrdSkuPrecoHistoricoAgrupado()
		{
			var fakeList = new List<PrdSkuPrecoHistoricoAgrupado>();
			fakeList.Add(new PrdSkuPrecoHistoricoAgrupado());

			// The placeholder master holds one empty detail, so the client receives a master and
			// detail pair with no data.
			fakeList[0].PrdSkuPrecoHistoricoList = new List<PrdSkuPrecoHistorico>();
			((List<PrdSkuPrecoHistorico>)fakeList[0].PrdSkuPrecoHistoricoList).Add(new PrdSkuPrecoHistorico());

			return fakeList;
		}

		/// <summary>
		/// Clears the business rule of detail entity.
		/// </summary>
		/// <returns>Empty list of detail.</returns>
		[Ignore]
		public IEnumerable<PrdSkuPrecoHistorico> ClearPrdSkuPrecoHistorico()
		{
			var fakeList = new List<PrdSkuPrecoHistorico>();
			fakeList.Add(new PrdSkuPrecoHistorico());

			return fakeList;
		}

        #endregion

        #region User defined filters of queries

		/// <summary>
		/// Query the invalid server side filters from queried entities.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			var list = new List<string>();

			// read ignored properties
			//

			list.Add("PrdSkuPrecoHistoricoAgrupado|IdSkuPrecoHistoricoAgrupado");
			list.Add("PrdSkuPrecoHistoricoAgrupado|PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO");

			var masterFilteringDisabledList = this.GetEDM().GetFilteringDisabledList("PRD_SKU_PRECO_HISTORICO");
			if (masterFilteringDisabledList.Length > 0)
			{
			}
			// Each detail column listed as filtering disabled adds its property name and its
			// column path to the excluded filters.
			var serverFilteringDisabledList = this.GetEDM().GetFilteringDisabledList("PRD_SKU_PRECO_HISTORICO");
			if (serverFilteringDisabledList.Length > 0)
			{
				if (serverFilteringDisabledList.Contains("PRD_SKU_PRECO_HISTORICO.DATA_SKU_PRECO")) { list.Add("PrdSkuPrecoHistorico|DataSkuPreco"); list.Add("PrdSkuPrecoHistorico|PRD_SKU_PRECO_HISTORICO.DATA_SKU_PRECO"); }
				if (serverFilteringDisabledList.Contains("PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO")) { list.Add("PrdSkuPrecoHistorico|IdSkuPrecoHistorico"); list.Add("PrdSkuPrecoHistorico|PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO"); }
				if (serverFilteringDisabledList.Contains("PRD_SKU_PRECO_HISTORICO.PRECO")) { list.Add("PrdSkuPrecoHistorico|Preco"); list.Add("PrdSkuPrecoHistorico|PRD_SKU_PRECO_HISTORICO.PRECO"); }
				if (serverFilteringDisabledList.Contains("PRD_SKU_PRECO_HISTORICO.PRECO_ORIGINAL")) { list.Add("PrdSkuPrecoHistorico|PrecoOriginal"); list.Add("PrdSkuPrecoHistorico|PRD_SKU_PRECO_HISTORICO.PRECO_ORIGINAL"); }
			}

			return list;
		}

        #endregion

        /// <summary>
        /// Adds the entity search id.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <param name="searchDefinition">The search definition.</param>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is kept in the web cache under the string form of the id, and
            // the ByEntitySearchId queries read it back from there.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Removes the entity search id.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #region Custom methods to query

        /// <summary>
        /// Gets the PrdSkuPrecoHistoricoAgrupado by entity search id.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>Returns PrdSkuPrecoHistoricoAgrupado filtered.</returns>
        [Ignore]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchId(Guid entitySearchId)
        {
            // An expired or unknown id gives a null search string, which is passed on unchanged.
            var searchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearch(searchString, "");
        }

        /// <summary>
        /// Gets the PrdSkuPrecoHistorico by entity search id.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>Returns PrdSkuPrecoHistorico filtered.</returns>
        [Ignore]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearchId(Guid entitySearchId)
        {
            var searchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrdSkuPrecoHistoricoByEntitySearch(searchString, "");
        }

        /// <summary>
        /// Gets the PrdSkuPrecoHistoricoAgrupado by entity search id without any relationship.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>Returns PrdSkuPrecoHistoricoAgrupado filtered.</returns>
        [Ignore]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(searchString, "");
        }

        /// <summary>
        /// Gets the PrdSkuPrecoHistorico by entity search id without any relationship.
        /// </summary>
        /// <param name="entitySearchId">The entity search id.</param>
        /// <returns>Returns PrdSkuPrecoHistorico filtered.</returns>
        [Ignore]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(searchString, "");
        }

        /// <summary>
        /// Gets the PrdSkuPrecoHistoricoAgrupado by entity example.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>Returns PrdSkuPrecoHistoricoAgrupado filtered.</returns>
        [Ignore]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoByExample(PrdSkuPrecoHistoricoAgrupado entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchString = entitySearchList.ObjectToString();
            return this.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearch(searchString, "");
        }

        /// <summary>
        /// Gets the PrdSkuPrecoHistorico by entity example.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>Returns PrdSkuPrecoHistorico filtered.</returns>
        [Ignore]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByExample(PrdSkuPrecoHistorico entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchString = entitySearchList.ObjectToString();
            return this.GetPrdSkuPrecoHistoricoByEntitySearch(searchString, "");
        }

        /// <summary>
        /// Gets the PrdSkuPrecoHistoricoAgrupado by entity example without any relationship.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>Returns PrdSkuPrecoHistoricoAgrupado filtered.</returns>
        [Ignore]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoByExampleNoAssociations(PrdSkuPrecoHistoricoAgrupado entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchString = entitySearchList.ObjectToString();
            return this.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(searchString, "");
        }

        /// <summary>
        /// Gets the PrdSkuPrecoHistorico by entity example without any relationship.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>Returns PrdSkuPrecoHistorico filtered.</returns>
        [Ignore]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByExampleNoAssociations(PrdSkuPrecoHistorico entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchString = entitySearchList.ObjectToString();
            return this.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(searchString, "");
        }

        /// <summary>
        /// Gets the PrdSkuPrecoHistoricoAgrupado by primary key set.
        /// </summary>
        /// <param name="idFilialPfj">The id filial pfj.</param>
        /// <param name="idSku">The id sku.</param>
        /// <param name="idSkuMenor">The id sku menor.</param>
        /// <param name="idSkuPrecoHistoricoAgrupado">The id sku preco historico agrupado.</param>
        /// <param name="idTabPreco">The id tab preco.</param>
        /// <returns>Returns PrdSkuPrecoHistoricoAgrupado filtered.</returns>
        [Ignore]
        public PrdSkuPrecoHistoricoAgrupado GetPrdSkuPrecoHistoricoAgrupadoByKey(int idFilialPfj, int idSku, int idSkuMenor, long idSkuPrecoHistoricoAgrupado, int idTabPreco)
        {
            var entitySearch = new List<EntitySearch>();
            #region filtering properties
            // All five key fields are joined with &&, and the first match, or null, is returned.
            var search = new EntitySearch("PrdSkuPrecoHistoricoAgrupado");

            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdFilialPfj"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idFilialPfj));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSku"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSku));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSkuMenor"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSkuMenor));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSkuPrecoHistoricoAgrupado"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSkuPrecoHistoricoAgrupado));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdTabPreco"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTabPreco));
            #endregion
            entitySearch.Add(search);

            var serializedEntitySearch = entitySearch.ObjectToString();
            return this.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Gets the PrdSkuPrecoHistorico by primary key set.
        /// </summary>
        /// <param name="idSkuPrecoHistorico">The id sku preco historico.</param>
        /// <returns>Returns PrdSkuPrecoHistorico filtered.</returns>
        [Ignore]
        public PrdSkuPrecoHistorico GetPrdSkuPrecoHistoricoByKey(long idSkuPrecoHistorico)
        {
            var entitySearch = new List<EntitySearch>();
            #region filtering properties
            var search = new EntitySearch("PrdSkuPrecoHistorico");

            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSkuPrecoHistorico"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSkuPrecoHistorico));
            #endregion
            entitySearch.Add(search);

            var serializedEntitySearch = entitySearch.ObjectToString();
            return this.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Sets the business filters for filtering PrdSkuPrecoHistoricoAgrupado entities from given search list.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="entitySearchList">The entity search list.</param>
        [Ignore]
        private void SetPrdSkuPrecoHistoricoAgrupadoBusinessFilter(ref IQueryable<PrdSkuPrecoHistoricoAgrupado> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (var f in entitySearchList.Where(e => e.EntityName == "PrdSkuPrecoHistoricoAgrupado"))
                {
                    // define how filters of keyfields must be treated in the query

                    // query by composition
                    //
                    #region PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO
                    foreach (var e in f.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field.ToString() && (e.Value.ToString() == "IdSkuPrecoHistoricoAgrupado" || e.Value.ToString() == "PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO")))
                    {
                        var index = f.Expressions.IndexOf(e);
                        if (index + 2 < f.Expressions.Count)
                        {
                            if (f.Expressions[index + 1].Name == EntitySearchExpressionName.Operator.ToString() && f.Expressions[index + 2].Name == EntitySearchExpressionName.Value.ToString())
                            {
                                var op = f.Expressions[index + 1].Value.ToString();
                                var value = f.Expressions[index + 2].Value;
                                if (!value.IsNullOrEmpty())
                                {
                                    switch (op)
                                    {
                                        case "==":
                                            // The value must be boxed as a long; any other boxed
                                            // numeric type makes this cast throw
                                            // InvalidCastException.
                                            var tmpIdSkuPrecoHistoricoAgrupado1 = (Int64)value; query = query.Where(r => r.IdSkuPrecoHistoricoAgrupado == tmpIdSkuPrecoHistoricoAgrupado1);
                                            break;
                                        case "!=":
                                            var tmpIdSkuPrecoHistoricoAgrupado2 = (Int64)value; query = query.Where(r => r.IdSkuPrecoHistoricoAgrupado != tmpIdSkuPrecoHistoricoAgrupado2);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                }
            }
        }

        /// <summary>
        /// Gets the count of PrdSkuPrecoHistoricoAgrupado filtered by entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>Returns the count of PrdSkuPrecoHistoricoAgrupado filtered.</returns>
        [Ignore]
        public int GetPrdSkuPrecoHistoricoAgrupadoCounting(string serializedEntitySearch)
        {
            // Always returns 1 whatever the filter, so callers that page or skip a refresh on a
            // zero count will always run the real query; the actual number of rows is never
            // computed here.
            return 1; // force refresh query
        }
        #endregion

        #region Update methods with custom authorization

        #region PrdSkuPrecoHistoricoAgrupado

        /// <summary>
        /// Update the entity PrdSkuPrecoHistoricoAgrupado.
        /// </summary>
        /// <param name="entity">The PrdSkuPrecoHistoricoAgrupado instance.</param>
        [PrdSkuPrecoHistoricoAgrupadoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdSkuPrecoHistoricoAgrupado(PrdSkuPrecoHistoricoAgrupado entity)
        {
            // more security control
            // validate if the operation is a valid operation if the assert has not been called previously, avoiding unnecessary validations
            // this must occur before the instruction of the operation to be done
            //
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdatePrdSkuPrecoHistoricoAgrupado"))
            {
                var authResult = new PrdSkuPrecoHistoricoAgrupadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                // IsSecure is never reset in this class, so once it is set every later change on
                // this service instance is accepted without another check.
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert the entity PrdSkuPrecoHistoricoAgrupado.
        /// </summary>
        /// <param name="entity">The PrdSkuPrecoHistoricoAgrupado instance.</param>
        [PrdSkuPrecoHistoricoAgrupadoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdSkuPrecoHistoricoAgrupado(PrdSkuPrecoHistoricoAgrupado entity)
        {
            // more security control
            // validate if the operation is a valid operation if the assert has not been called previously, avoiding unnecessary validations
            // this must occur before the instruction of the operation to be done
            //
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertPrdSkuPrecoHistoricoAgrupado"))
            {
                var authResult = new PrdSkuPrecoHistoricoAgrupadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete the entity PrdSkuPrecoHistoricoAgrupado.
        /// </summary>
        /// <param name="entity">The PrdSkuPrecoHistoricoAgrupado instance.</param>
        [PrdSkuPrecoHistoricoAgrupadoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeletePrdSkuPrecoHistoricoAgrupado(PrdSkuPrecoHistoricoAgrupado entity)
        {
            // more security control
            // validate if the operation is a valid operation if the assert has not been called previously, avoiding unnecessary validations
            // this must occur before the instruction of the operation to be done
            //
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeletePrdSkuPrecoHistoricoAgrupado"))
            {
                var authResult = new PrdSkuPrecoHistoricoAgrupadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        #endregion

        #region PrdSkuPrecoHistorico

        /// <summary>
        /// Update the entity PrdSkuPrecoHistorico.
        /// </summary>
        /// <param name="entity">The PrdSkuPrecoHistorico instance.</param>
        [PrdSkuPrecoHistoricoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdSkuPrecoHistorico(PrdSkuPrecoHistorico entity)
        {
            // more security control
            // validate if the operation is a valid operation if the assert has not been called previously, avoiding unnecessary validations
            // this must occur before the instruction of the operation to be done
            //
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdatePrdSkuPrecoHistorico"))
            {
                var authResult = new PrdSkuPrecoHistoricoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                this.IsSecure = true;
            }

            // in this case the update from master already made it
            //
            if (!(!entity.PrdSkuPrecoHistoricoAgrupado.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PrdSkuPrecoHistoricoAgrupado) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
            }
        }

        /// <summary>
        /// Insert the entity PrdSkuPrecoHistorico.
        /// </summary>
        /// <param name="entity">The PrdSkuPrecoHistorico instance.</param>
        [PrdSkuPrecoHistoricoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdSkuPrecoHistorico(PrdSkuPrecoHistorico entity)
        {
            // more security control
            // validate if the operation is a valid operation if the assert has not been called previously, avoiding unnecessary validations
            // this must occur before the instruction of the operation to be done
            //
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertPrdSkuPrecoHistorico"))
            {
                var authResult = new PrdSkuPrecoHistoricoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                this.IsSecure = true;
            }

            // in this case the insert from master already made it
            //
            if (!(!entity.PrdSkuPrecoHistoricoAgrupado.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PrdSkuPrecoHistoricoAgrupado) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
            }
        }

        /// <summary>
        /// Delete the entity PrdSkuPrecoHistorico.
        /// </summary>
        /// <param name="entity">The PrdSkuPrecoHistorico instance.</param>
        [PrdSkuPrecoHistoricoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeletePrdSkuPrecoHistorico(PrdSkuPrecoHistorico entity)
        {
            // more security control
            // validate if the operation is a valid operation if the assert has not been called previously, avoiding unnecessary validations
            // this must occur before the instruction of the operation to be done
            //
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeletePrdSkuPrecoHistorico"))
            {
                var authResult = new PrdSkuPrecoHistoricoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                this.IsSecure = true;
            }

            // in this case the delete from master already made it
            //
            if (!(!entity.PrdSkuPrecoHistoricoAgrupado.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.PrdSkuPrecoHistoricoAgrupado) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
            }
        }

        #endregion

        #endregion
    }
}
