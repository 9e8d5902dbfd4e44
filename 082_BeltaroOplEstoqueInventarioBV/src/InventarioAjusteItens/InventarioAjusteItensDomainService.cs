/*
 * Serves lookup queries and saves client change sets over a lazily created Entity Framework
 * context, BeltaroOperacional, inside a WCF RIA Services domain service. Each lookup reads
 * PRD_SKU_PRODUTO or STK_DEPOSITO with a filter built from a serialized EntitySearch and an
 * optional property/value pair, and projects the rows into a lookup type. Saves enter through
 * SaveEntities or SubmitData, which initialize the service and call Submit. Submit trims the
 * change set in AdjustHierarchyForSaving and lets base.Submit call PersistChangeSet, which opens a
 * transaction scope and saves. Back in Submit, inserted keys are refreshed, temporary-to-real key
 * mappings are recorded, and the scope is completed and disposed, so the transactionScope field
 * must outlive PersistChangeSet.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    // Implements application logic using the BeltaroOperacional context.
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewInventarioAjusteItensDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class InventarioAjusteItensDomainService : DomainService, IDataServiceContext
    {
        #region "Declarations"

        /// <summary>
        /// Guards Initialize(DomainServiceContext) so base initialization and authorization setup
        /// run at most once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to BeltaroOperacional when DbContext first builds the context; the parameterless
        /// and headers-only constructors leave it empty.
        /// </summary>
        string connectionString;

        /// <summary>
        /// Static, so one security helper is shared by every instance of this service once it has
        /// been loaded.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Set only when the DbContext getter creates the context itself; with a context passed to
        /// the constructor it stays false.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Either given to the constructor or created on first DbContext access; Dispose disposes
        /// it in both cases.
        /// </summary>
        private BeltaroOperacional _dbContext;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }


        #endregion


        #region "Properties"

        /// <summary>
        /// Loads the helper by name on first use. A failed load is swallowed and leaves the field
        /// null, so the load is tried again on the next access, and CurrentIdBeltaro,
        /// CurrentIdGpEcon and CurrentIdFiliais fall back to 0 or an empty array.
        /// </summary>
        [Ignore()]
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
        /// Reads false until DbContext has created a context, because the value is computed there.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Creates the context on first access from connectionString and Headers, with a 180-second
        /// command timeout, and computes the Gpecon flag at that moment.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;


                    // True only when IdGpecon > 0 and either the user is not multi-Gpecon or
                    // IdGpecon differs from IdBeltaro. For example, multi-Gpecon with IdGpecon = 3
                    // and IdBeltaro = 3 gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) &&
                                       _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that holds the BeltaroOperacional model
        /// type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;

        }
        #endregion



        /// <summary>
        /// Touching this property creates the context if it does not exist yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Chains to the three-argument constructor with an empty connection string, no context and
        /// no headers.
        /// </summary>
        public InventarioAjusteItensDomainService()
			: this(String.Empty)
        {

        }

		public InventarioAjusteItensDomainService(string connectionString)
			: this(connectionString, null, null)
        {
        }

		public InventarioAjusteItensDomainService(Dictionary<string, string> headers)
			: this(string.Empty, null, headers)
        {
        }

        public InventarioAjusteItensDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
			: this(String.Empty, dataContext, headers)
        {
        }

		bool[] _TrueMetaCondition = { true };
		bool[] _FalseMetaCondition = {};

        /// <summary>
        /// True only while SaveEntities runs its Submit call; Submit reads it to decide whether to
        /// snapshot and map keys.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned as the same instance, so a
        /// list held by a caller is emptied by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, so GetChangeSet returns the trimmed
        /// set rather than the one passed in.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet and completed or disposed in Submit, so the transaction spans
        /// the save and the key refresh that follows it.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

		/// <summary>
		/// Only stores its arguments; no database work happens until DbContext or GetEDM is first
		/// used.
		/// </summary>
		public InventarioAjusteItensDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;

            _dbContext = dataContext;
        }

        /// <summary>
        /// Same as the two-argument overload with key mapping switched on.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list.
            if (changeSetEntries.Count == 0) return null;
            
            this.Initialize();

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            // The cast makes the ChangeSet constructor that takes entries get chosen.
            Submit(new ChangeSet((IEnumerable<ChangeSetEntry>)changeSetEntries));

            // Switched off so later Submit calls, such as those from SubmitData, record no key
            // mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs LINQ Count on the query, so for an Entity Framework query the count is done by the
        /// database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Besides the base setup, disables proxy creation on the context, which also creates the
        /// context if it does not exist yet.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context exists and never creates one here. Any failure is rethrown as
        /// a DomainException whose message starts with "Fail by saving data:".
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context even when it was passed in by the caller.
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

        [Ignore()]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies the change to the context's tracked state without saving; SaveCustomChanges does
        /// the save afterwards.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the helper could not be loaded or returns null for the current user.
        /// </summary>
        int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Returns an empty array, never null, when the helper is missing or has no brand info.
        /// </summary>
        int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[] { };

            var settings = SecurityHelper.GetCurrentUserBrandInfo(Headers);

            return settings ?? new int[] { };

        }



        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts the operation by its name, so every ChangeOperation value used must have a
            // DomainOperation member of the same name or Enum.Parse throws.
            var changeSetEntry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            {
                HasMemberChanges = true
            };

            // With a context the guarded Initialize override runs; without one the parameterless
            // Initialize is used.
            if (context != null)
                this.Initialize(context);
            else
                this.Initialize();

            this.Submit(new ChangeSet(new[] { changeSetEntry }));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once without initializing the service.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {

                // Entry ids follow list positions 0, 1, 2 and so on, so each entry in the set gets
                // its own id.
                changeEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            if (context != null)
                this.Initialize(context);
            else
                this.Initialize();

            this.Submit(new ChangeSet(changeEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        void OnSavingChanges(ChangeSet changeSet)
        {

        }

        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                
            }
        }


        void OnSavedChanges(ChangeSet changeSet)
        {
            
        }

        void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Handles entries whose runtime type name is exactly StkColeta or StkColetaItem and that
        /// carry no associations. Each StkColeta is asked to adjust itself against the whole change
        /// set. Every such StkColetaItem with a pending operation is set to None. Example: one
        /// StkColeta update plus two StkColetaItem inserts gives a new set without the two items.
        /// When nothing changed, the original set is returned untouched.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hasChange = false;
			var changeSetEntries_StkColeta = changeSet.ChangeSetEntries.Where(e => e.Entity is StkColeta
                       && e.Entity.GetType().Name == "StkColeta"
                       && e.Associations == null
                       && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in changeSetEntries_StkColeta)
            {
                // The flag only ever goes from false to true, so one StkColeta that reports a
                // change is enough to rebuild the set.
                if (((StkColeta)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (hasChange == false) hasChange = true;
            }

			var changeSetEntries_StkColetaItem = changeSet.ChangeSetEntries.Where(e => e.Entity is StkColetaItem
                &&
                e.Entity.GetType().Name == "StkColetaItem"
                &&
                    e.Operation != DomainOperation.None
                &&
                e.Associations == null
                &&
                e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in changeSetEntries_StkColetaItem)
            {
                entry.Operation = DomainOperation.None;
                if (hasChange == false) hasChange = true;
            }


            // The rebuild drops every entry whose operation is None, including ones that were None
            // before this method ran.
            if (hasChange == true)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e =>
                     e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Runs in this order: adjust, validate, snapshot keys, base.Submit (which persists through
        /// PersistChangeSet), then key refresh, mapping, completion of the transaction, and finally
        /// the post-save hooks.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            var _result = false;

            try
            {
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // A false result returns before anything is saved and before any transaction scope
                // is opened.
                if (!OnValidatingChanges(changeSet)) return false;

                Dictionary<object, object> entityList = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Entities without key properties are keyed by their EntityUniqueKey
                        // property instead.
                        List<string> keyFields = entry.Entity.GetType().GetKeyProperties();
                        if (keyFields.Count == 0) keyFields.Add("EntityUniqueKey");

                        // Joins the key values with ":::", so keys IdA = 5 and IdB = 7 give
                        // "5:::7". This is taken before saving, so an insert records its temporary
                        // key.
                        string val = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));
                        // A single null or empty key gives an empty string, and such an entity
                        // gets no mapping.
                        if (!val.IsNullOrEmpty()) entityList.Add(entry.Entity, val);
                    }
                }

                OnSavingChanges(changeSet);

                // base.Submit runs the RIA Services pipeline, which ends in PersistChangeSet and
                // so in the transaction scope and SaveChanges.
                _result = base.Submit(changeSet);
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
				        // Inserted entities reload their keys so the values read below are the
				        // ones assigned by the store.
				        if(entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
				        {
					        ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
				        }

                        if (_controlKeyMapping && entityList.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<string> keyFields = entityType.GetKeyProperties();
                            if (keyFields.Count == 0) keyFields.Add("EntityUniqueKey");

                            string val = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));

                            // Insert maps the temporary key to the new key, for example TempValue
                            // "0" and RealValue "42"; Delete sets RealValue to null; Update gives
                            // the same value for both.
                            if (!val.IsNullOrEmpty())
                                _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName, 
                                        RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : val, 
                                        TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? (string)entityList[entry.Entity] : val
                                    });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // The scope is null for SQLite, so only other providers commit here.
                    if (this.transactionScope.IsNull() == false)
                        this.transactionScope.Complete();
                }
                
            }
            catch (Exception e)
            {
                // The new exception carries the original message and the original inner exception,
                // not the caught exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls the transaction back, which
                // happens on errors and when the change set has errors.
                if (this.transactionScope.IsNull() == false)
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, and also after a change set that ended
            // with errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return _result;
        }


        /// <summary>
        /// Opens an ambient TransactionScope with Required and ReadCommitted for every provider
        /// except SQLite, then saves. The scope is left open on purpose, because Submit completes
        /// and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ?
                null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions()
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                });


            // Uses the base ChangeSet property, which is the set being persisted, not the
            // currentChangeSet field.
            OnTransactingChanges(this.ChangeSet);

            bool result = InvokeSaveChanges();

            return result;
        }

		#region "LookUpPrdSkuProdutoItem"

		/// <summary>
		/// Retorna todas as Entidades de LookUpPrdSkuProdutoItem na base de dados.
		/// </summary>
		/// <returns>Query de retorno com todos os registros de LookUpPrdSkuProdutoItem.</returns>
		[Ignore()]
		public IQueryable<LookUpPrdSkuProdutoItem> GetAllLookUpPrdSkuProdutoItem()
		{
			// Empty arguments mean no search and no property filter, so the filter becomes "true"
			// and every row is returned.
			return GetLookUpPrdSkuProdutoItem(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Retorna uma Entidade de LookUpPrdSkuProdutoItem na base de dados conforme parâmetros serializados(EntitySearch).
		/// </summary>
		/// <param name="propertyName">Nome da propriedade que será clausula de filtro na pesquisa.</param>
		/// <param name="serializedEntitySearch">Valor serializado da propriedade de filtragem.</param>
		/// <returns>Query de retorno com o registro conforme filtragem serializada(EntitySearch).</returns>
		[Ignore()]
		public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItemByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Passes an empty property value, so only the serialized search is applied and
			// propertyName alone adds no condition.
			return GetLookUpPrdSkuProdutoItem(propertyName, string.Empty, serializedEntitySearch);
		}

        /// <summary>
        /// Retorna uma Entidade de LookUpPrdSkuProdutoItem na base de dados conforme parâmetros serializados(EntitySearch).
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será clausula de filtro na pesquisa.</param>
        /// <param name="serializedEntitySearch">Valor serializado da propriedade de filtragem.</param>
        /// <returns>Query de retorno com o registro conforme filtragem serializada(EntitySearch).</returns>
		[Ignore()]
		public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, a new one is aimed at the PRD_SKU_PRODUTO table.
			var _entitySearch = !(serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
				new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" } ;
			// The entity name is always overwritten, even on a deserialized search, so the filter
			// refers to this lookup type.
			_entitySearch.EntityName = "LookUpPrdSkuProdutoItem";

			// A value is used only when both the property name and its serialized value are
			// present.
			object _value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

			if (!_value.IsNullOrEmpty())
			{
				// Joins the new condition to any existing ones with "&&", so both must hold.
				if (_entitySearch.Expressions.Count > 0)
					_entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				_entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string holding "%" is matched with Like, so "ABC%" uses Like and "ABC" uses
				// ==.
				_entitySearch.Expressions.Add(new EntitySearchExpression("Operator", _value != null && _value is string && ((string)_value).Contains("%") ? "Like" : "=="));
				_entitySearch.Expressions.Add(new EntitySearchExpression("Value", _value));
			}

			string expression = String.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();

			if (_entitySearch.Expressions.Count > 0)
			{
				var entityList = new List<EntitySearch>();
				entityList.Add(_entitySearch);

				// Maps the search fields onto the lookup type LookUpPrdSkuProdutoItem before the
				// query text is built.
				entityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LookUpPrdSkuProdutoItem), true);	

				// Builds the query text using the alias "it" and fills parameterCollection with
				// the parameters it refers to.
				DbContextExtensions.GetEntityQueryExpression(entityList, ref expression, parameterCollection, "", "it", 0);

			}

			// With no conditions the filter "true" keeps every row.
			if (expression.IsNullOrEmpty())
				expression = "true";	
			
			// Returns a deferred query, so nothing runs against the database until the caller
			// enumerates or counts it.
			return this.DbContext.PRD_SKU_PRODUTO.Where(expression, parameterCollection.ToArray()).Select(entity => new LookUpPrdSkuProdutoItem
					 {
					 	CodSku = entity.COD_SKU,
					 	DescSku = entity.DESC_SKU,
					 	IdSku = entity.ID_SKU,
					 	Inativo = entity.INATIVO
						 });
		}
		#endregion
		#region "LookUpStkDepositoItem"

		/// <summary>
		/// Retorna todas as Entidades de LookUpStkDepositoItem na base de dados.
		/// </summary>
		/// <returns>Query de retorno com todos os registros de LookUpStkDepositoItem.</returns>
		[Ignore()]
		public IQueryable<LookUpStkDepositoItem> GetAllLookUpStkDepositoItem()
		{
			// Empty arguments return the unfiltered STK_DEPOSITO query.
			return GetLookUpStkDepositoItem(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Retorna uma Entidade de LookUpStkDepositoItem na base de dados conforme parâmetros serializados(EntitySearch).
		/// </summary>
		/// <param name="propertyName">Nome da propriedade que será clausula de filtro na pesquisa.</param>
		/// <param name="serializedEntitySearch">Valor serializado da propriedade de filtragem.</param>
		/// <returns>Query de retorno com o registro conforme filtragem serializada(EntitySearch).</returns>
		[Ignore()]
		public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItemByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Only the serialized search filters the result; propertyName alone adds no condition.
			return GetLookUpStkDepositoItem(propertyName, string.Empty, serializedEntitySearch);
		}

        /// <summary>
        /// Retorna uma Entidade de LookUpStkDepositoItem na base de dados conforme parâmetros serializados(EntitySearch).
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será clausula de filtro na pesquisa.</param>
        /// <param name="serializedEntitySearch">Valor serializado da propriedade de filtragem.</param>
        /// <returns>Query de retorno com o registro conforme filtragem serializada(EntitySearch).</returns>
		[Ignore()]
		public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Follows the same steps as the PRD_SKU_PRODUTO lookups, with STK_DEPOSITO as the
			// default table.
			var _entitySearch = !(serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
				new EntitySearch() { EdmEntityName = "STK_DEPOSITO" } ;
			_entitySearch.EntityName = "LookUpStkDepositoItem";

			object _value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

			if (!_value.IsNullOrEmpty())
			{
				if (_entitySearch.Expressions.Count > 0)
					_entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				_entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Chooses Like when a string value contains "%", otherwise ==.
				_entitySearch.Expressions.Add(new EntitySearchExpression("Operator", _value != null && _value is string && ((string)_value).Contains("%") ? "Like" : "=="));
				_entitySearch.Expressions.Add(new EntitySearchExpression("Value", _value));
			}

			string expression = String.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();

			if (_entitySearch.Expressions.Count > 0)
			{
				var entityList = new List<EntitySearch>();
				entityList.Add(_entitySearch);

				// Maps the search fields onto LookUpStkDepositoItem before the query text is
				// built.
				entityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LookUpStkDepositoItem), true);	

				DbContextExtensions.GetEntityQueryExpression(entityList, ref expression, parameterCollection, "", "it", 0);

			}

			if (expression.IsNullOrEmpty())
				expression = "true";	
			
			// Projects only the deposit id, so the lookup exposes no other column.
			return this.DbContext.STK_DEPOSITO.Where(expression, parameterCollection.ToArray()).Select(entity => new LookUpStkDepositoItem
					 {
					 	IdStkDeposito = entity.ID_STK_DEPOSITO
						 });
		}
		#endregion
		#region "LookUpPrdSkuProduto"

		/// <summary>
		/// Retorna todas as Entidades de LookUpPrdSkuProduto na base de dados.
		/// </summary>
		/// <returns>Query de retorno com todos os registros de LookUpPrdSkuProduto.</returns>
		[Ignore()]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			// Empty arguments return every PRD_SKU_PRODUTO row projected as LookUpPrdSkuProduto.
			return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Retorna uma Entidade de LookUpPrdSkuProduto na base de dados conforme parâmetros serializados(EntitySearch).
		/// </summary>
		/// <param name="propertyName">Nome da propriedade que será clausula de filtro na pesquisa.</param>
		/// <param name="serializedEntitySearch">Valor serializado da propriedade de filtragem.</param>
		/// <returns>Query de retorno com o registro conforme filtragem serializada(EntitySearch).</returns>
		[Ignore()]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Only the serialized search filters the result here.
			return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
		}

        /// <summary>
        /// Retorna uma Entidade de LookUpPrdSkuProduto na base de dados conforme parâmetros serializados(EntitySearch).
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será clausula de filtro na pesquisa.</param>
        /// <param name="serializedEntitySearch">Valor serializado da propriedade de filtragem.</param>
        /// <returns>Query de retorno com o registro conforme filtragem serializada(EntitySearch).</returns>
		[Ignore()]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Reads the same table as LookUpPrdSkuProdutoItem but names the search after
			// LookUpPrdSkuProduto.
			var _entitySearch = !(serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
				new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" } ;
			_entitySearch.EntityName = "LookUpPrdSkuProduto";

			object _value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

			if (!_value.IsNullOrEmpty())
			{
				if (_entitySearch.Expressions.Count > 0)
					_entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				_entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				_entitySearch.Expressions.Add(new EntitySearchExpression("Operator", _value != null && _value is string && ((string)_value).Contains("%") ? "Like" : "=="));
				_entitySearch.Expressions.Add(new EntitySearchExpression("Value", _value));
			}

			string expression = String.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();

			if (_entitySearch.Expressions.Count > 0)
			{
				var entityList = new List<EntitySearch>();
				entityList.Add(_entitySearch);

				// The mapping targets LookUpPrdSkuProduto, so field names resolve against that
				// type.
				entityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LookUpPrdSkuProduto), true);	

				DbContextExtensions.GetEntityQueryExpression(entityList, ref expression, parameterCollection, "", "it", 0);

			}

			if (expression.IsNullOrEmpty())
				expression = "true";	
			
			// Projects the same four columns as the LookUpPrdSkuProdutoItem query.
			return this.DbContext.PRD_SKU_PRODUTO.Where(expression, parameterCollection.ToArray()).Select(entity => new LookUpPrdSkuProduto
					 {
					 	CodSku = entity.COD_SKU,
					 	DescSku = entity.DESC_SKU,
					 	IdSku = entity.ID_SKU,
					 	Inativo = entity.INATIVO
						 });
		}
		#endregion
		#region "LookUpStkRomaneioAjuste"

		/// <summary>
		/// Retorna todas as Entidades de LookUpStkRomaneioAjuste na base de dados.
		/// </summary>
		/// <returns>Query de retorno com todos os registros de LookUpStkRomaneioAjuste.</returns>
		[Ignore()]
		public IQueryable<LookUpStkRomaneioAjuste> GetAllLookUpStkRomaneioAjuste()
		{
			// Passes empty strings for all three arguments of GetLookUpStkRomaneioAjuste.
			return GetLookUpStkRomaneioAjuste(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Retorna uma Entidade de LookUpStkRomaneioAjuste na base de dados conforme parâmetros serializados(EntitySearch).
		/// </summary>
		/// <param name="propertyName">Nome da propriedade que será clausula de filtro na pesquisa.</param>
		/// <param name="serializedEntitySearch">Valor serializado da propriedade de filtragem.</param>
		/// <returns>Query de retorno com o registro conforme filtragem serializada(EntitySearch).</returns>
		[Ignore()]
		public IQueryable<LookUpStkRomaneioAjuste> GetLookUpStkRomaneioAjusteByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Forwards propertyName and the serialized search with an empty property value.
			return GetLookUpStkRomaneioAjuste(propertyName, string.Empty, serializedEntitySearch);
		}
        #region Adicionado no Nucleo.bvh
        /// <summary>
        /// Obtem a lista de propriedades de uma entidade do BM cuja otimizacao de metadata está desativada.
        /// </summary>
        /// <param name="entityName">Nome no BM da entidade que se deseja obter as propriedades.</param>
        /// <param name="parentDataPath">Caminho pai da Raíz Principal do Metadata.</param>
        /// <returns>Lista de BmMetaDataProperty correspondente as propriedades da entidade solicitada.</returns>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Uses the context from GetEDM, which creates it if needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna um objeto serializado com todas as informações de mapeamento de dados da entidade informada na model do Maestro.
        /// </summary>
        /// <param name="entityName">Nome da entidade que será processada.</param>
        /// <param name="forceAll">Indica se verificará a otimizacao para a entidade processada.</param>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list from GetMetaDataObject, called with false as its third argument,
            // into a string.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }
        #endregion
		#endregion
	}
}
