#pragma warning disable 1591

namespace Beltaro.Operacional.CadastroBase.BV.CanalVenda
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.LinqExtensions;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using Beltaro.Tools;
	using System.Data.Entity.Core.Objects;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices;
	

    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess]
	[DomainIdentifier("ProcessorOverviewCanalVendaDomainService", CodeProcessor = typeof (Beltaro.Tools.MethodPatchingCodeProcessor))]
	public class CanalVendaDomainService : DomainService, IDataServiceContext
    {
		private bool _isInitialized;
		private string connectionString;
		public bool IsSecure {get; set;}
		public Dictionary<string, string> Headers { get; set; }

		private static ISecurityHelper _securityHelper;
		[Ignore]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
				// A failed lookup is ignored and leaves the field null, so the next access tries
				// again. Callers must handle a null helper.
				if ((_securityHelper == null))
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

		private bool _hasGpeconControl = false;
		public bool HasGpeconControl
		{
			get
			{
				return _hasGpeconControl;
			}
		}

		private BeltaroOperacional _dbContext;

		protected BeltaroOperacional DbContext
        {
            get
            {
                // The context is created lazily on first use, unless one was passed to the
                // constructor. CommandTimeout is in seconds, so 180 means three minutes per
                // command.
                if (this._dbContext == null)
                {
                    this._dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
					// HasGpeconControl is true when IdGpecon is positive and either the user is
					// not multi-Gpecon or IdGpecon differs from IdBeltaro. It is computed only
					// when the context is created here. A context passed to the constructor leaves
					// it false.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
				}
                return this._dbContext;
            }
        }
		public string GetModelAssemblyName()
		{
			return typeof (BeltaroOperacional).Assembly.FullName;
		}

		public Database Database {
			get { return this.DbContext.Database; }
		}

		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[0];

		private bool _controlKeyMapping = false;
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		public CanalVendaDomainService()
			: 
				this ("", null, null)
		{
		}

		public CanalVendaDomainService(string connectionString)
			: 
				this (connectionString, null, null)
		{
		}

		public CanalVendaDomainService(Dictionary<string, string> headers)
			: 
				this ("", null, headers)
		{
		}
		
		public CanalVendaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
			: 
				this ("", dataContext, headers)
		{
		}
		public CanalVendaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			Headers = headers;
			this._dbContext = dataContext;
		}
		/// <summary>
		/// Submits the entries with temporary-to-real key mapping turned on.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null, not an empty mapping list, and nothing is submitted.
			if (changeSetEntries.Count == 0)
				return null;
			this.Initialize();
			// Mappings from a previous call are discarded. The returned list is the instance's own
			// field, so the next call clears it.
			_keyMappings.Clear();
			this._controlKeyMapping = ctrlKeyMapping;
			this.Submit(new ChangeSet(changeSetEntries));
			// Key mapping is turned back on only on request, so plain Submit calls from clients do
			// not collect mappings.
			this._controlKeyMapping = false;
			return _keyMappings;
		}
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		/// <inheritdoc />
		public override void Initialize(DomainServiceContext context)
		{
			// Guarded so that repeated calls from SaveEntities, SubmitData and the framework
			// initialize only once per instance.
			if (!_isInitialized)
			{
				base.Initialize(context);
				// Proxy creation is turned off so the materialized entities are plain types that
				// the service can serialize.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}
		//
		// Response to onvalidatingchanges, onsavingchanges, onsavedchanges, ontransactingchanges and ontransactedchanges.
		//

		private ChangeSet currentChangeSet = null;
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}
		[Ignore]
		protected bool InvokeSaveChanges()
		{
			try
			{
				// If no context was ever created, there are no pending changes, and the call still
				// reports success.
				if (_dbContext != null)
					_dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				// The full exception chain is folded into one message under the "Fail by saving
				// data:" prefix.
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}
		/// <inheritdoc />
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_dbContext != null) _dbContext.Dispose();
			}
			base.Dispose(disposing);
		}

			  /// <summary>
		[Ignore]
        /// Returns the DbContext being managed by this DomainService. This is most useful when developing RIA Services 
        /// EFDomainService that need the loose-coupling (via IDataServiceContext) from the generated base with the WCF 
        /// Proxies instead of EF Model classes.
        /// </summary>
        /// <returns>The DbContext being managed by this DomainService</returns>
		public BeltaroOperacional GetEDM()
		{
			return DbContext;
		}
		/// <summary>
		[Ignore]
        /// Enhance/Change the way the entities are persisted to the database
        /// </summary>
        /// <param name="changedEntity">The changed entity</param>
        /// <param name="originalEntity">The original entity (for concurrency control)</param>
        /// <param name="operation">The operation to be performed</param>
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(DbContext, originalEntity, operation);
		}
		private int CurrentIdBeltaro(string connection)
		{
			// With no security helper available, the id is 0. A null result from the helper also
			// becomes 0.
			if (Beltaro.Tools.ObjectExtension.IsNull(SecurityHelper))
				return 0;
			int? result = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
			return ((result != null ? result.GetValueOrDefault() : 0));
		}
		private int CurrentIdGpEcon()
		{
			if (Beltaro.Tools.ObjectExtension.IsNull(SecurityHelper))
				return 0;
			int? result = SecurityHelper.GetCurrentIdGpecon(Headers);
			return ((result != null ? result.GetValueOrDefault() : 0));
		}
        /// <summary>
		[Ignore]
        /// Submits data to the server
        /// </summary>
        /// <param name="context">Domain Service Context</param>
        /// <param name="changedEntity">Changed entity that will be submited to the domain context</param>
        /// <param name="originalEntity">Original entity for concurrency control (original)</param>
        /// <param name="operation">Operation to be performed on the server</param>
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The ChangeOperation is converted to DomainOperation by name, so both enums must keep
			// matching member names or Enum.Parse throws. HasMemberChanges is set so that updates
			// are not skipped as unchanged.
			var changeSetEntries = new[]
			{                           
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof (DomainOperation), operation.ToString())) {HasMemberChanges = true}
			};
			// Without a DomainServiceContext the parameterless Initialize is used, which outside a
			// RIA request is the only way to set up the service.
			if (context == null)
				this.Initialize();
			else
				Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}
		/// <summary>
		[Ignore]
        /// Submits data to the server
        /// </summary>
        /// <param name="context">Domain Service Context</param>
        /// <param name="entityChanges">Changeset to be submited to the domain context</param>
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list does nothing, and Initialize is not called.
			if (entityChanges.Count == 0) return;
			var changeSetEntries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Each entry's id is its position in the list, which keeps ids unique within the
				// change set.
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof (DomainOperation), entityChanges[i].Operation.ToString())) {HasMemberChanges = true});
			}
			if (context == null)
				this.Initialize();
			else
				Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}
		/// <summary>
		[Ignore]
        /// Saves the pending changes of the context.
        /// </summary>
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
			// Only LjvCanalVenda entries get the entity-level saving hook. Each is passed its
			// operation so it can act on insert, update or delete.
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCanalVenda))
			{
				((LjvCanalVenda) entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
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
			//Customize the changeset transaction order here
			return changeSet;
		}

		/// <summary>
		[Ignore]
        /// Inherited from DomainService. Validates and persists the ChangeSet and calls transactional methods.
        /// The implementation also makes calls to the pre and post processing methods.
        /// </summary>
        /// <param name="changeSet">The ChangeSet containing the entities to be processed.</param>
        /// <returns>True if the ChangeSet was successfully processed, false otherwise.</returns>
		public override bool Submit(ChangeSet changeSet)
		{
			// Submit order: the change set is adjusted and validated, temporary keys are recorded,
			// entities run their saving hooks, and then the base Submit persists. Keys must be
			// read before base.Submit, because an insert replaces the client's temporary key with
			// the one the database assigns. The transaction scope opened inside PersistChangeSet
			// is completed here only when the change set has no errors. It is disposed in the
			// finally block either way.
			var submitSucceeded = false;

			 try
			{
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!OnValidatingChanges(changeSet))
					return false;
				// Maps each entity instance to its key string before saving, so that after an
				// insert the old and new values can be paired. An entity whose key string is null
				// or empty gets no mapping.
				var entityTempKeys = new Dictionary<object, object>();
				if (_controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// A type with no key properties falls back to its EntityUniqueKey
						// property.
						var keyProperties = entry.Entity.GetType().GetKeyProperties();
						if (keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");
						// Several key values are joined with ":::". For example, keys 5 and "A"
						// give "5:::A", and the single key IdLjvCanalVenda = 12 gives "12".
						var realKeyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!realKeyValue.IsNullOrEmpty())
							entityTempKeys.Add(entry.Entity, realKeyValue);
					}
										
				}

				OnSavingChanges(changeSet);

				// base.Submit calls the Insert/Update/Delete methods below and then
				// PersistChangeSet, which opens the transaction scope.
				submitSucceeded = base.Submit(changeSet);
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reread their keys so that the mapping below sees the
						// value the database assigned.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity) entry.Entity).RefreshKeys();
						if (_controlKeyMapping && entityTempKeys.ContainsKey(entry.Entity))
						{
							var type = entry.Entity.GetType();
							var keyProperties = type.GetKeyProperties();
							if (keyProperties.Count == 0)
								keyProperties.Add("EntityUniqueKey");
							// Built the same way as the temporary key above, so both sides of a
							// mapping have the same format.
							var realKeyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!realKeyValue.IsNullOrEmpty())
							{
								// Insert pairs the recorded temporary key with the new real key,
								// for example TempValue "-1" and RealValue "17". Update uses the
								// current key for both values. Delete has a null RealValue, which
								// tells the caller the key no longer exists.
								_keyMappings.Add(new DataKeyMapping
								{
									EntityTypeName = type.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKeyValue,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entityTempKeys[entry.Entity] : realKeyValue
								});
							}
						}
					}

					OnTransactedChanges(changeSet);

					// transactionScope is null when the provider is SQLite, so there is nothing to
					// complete.
					if (!transactionScope.IsNull())
						transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Every failure reaches the client as a DomainException, keeping the original
				// message and inner exception.
				throw new DomainException(ex.Message, ex.InnerException);
			} 
			finally
			{
				// The field is reset to null so the next Submit on this instance starts without a
				// transaction scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// These steps run after the scope has been disposed, so they are outside the database
			// transaction. They are reached only when no exception was thrown.
			OnSavedChanges(changeSet);

			SaveMedia(changeSet);

			return submitSucceeded;
		}
		private TransactionScope transactionScope = null;
		/// <summary>
		[Ignore]
        /// Saves a ChangeSet. (internal use)
        /// </summary>
        /// <returns>True of the ChangeSet was saved successfully, false otherwise.</returns>
		protected override bool PersistChangeSet()
		{
			// The scope uses Required with ReadCommitted. It is created here, inside base.Submit,
			// so that SaveChanges enlists in it, and Submit decides whether to complete it. No
			// scope is created for SQLite.
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions {IsolationLevel = IsolationLevel.ReadCommitted});

			OnTransactingChanges(ChangeSet);
			var saveChangesSucceeded = InvokeSaveChanges();
			
			return saveChangesSucceeded;
		}
		  /// <summary>
		[Ignore]
        /// Returns a MetaDataProperty list containing the properties of the specified entity.
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="parentDataPath">Data path of the parent entity</param>
        /// <returns>List of MetaDataProperties</returns>
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}
		  /// <summary>
		[Ignore]
        /// Returns the meta data from the selected entity
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <returns>Meta data of the desired entity</returns>
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}
		  /// <summary>
		[Ignore]
        /// Returns the meta data from the selected entity
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <returns>Meta data of the desired entity</returns>
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			var result = new List<BeltaroEntityReferenceInfo>();
			// Metadata exists only for the exact full type name. Any other name returns an empty
			// list.
			if (entityName.InList(new[]
				{"Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda"}))
			{
				result.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjvCanalVenda",
					NameSpace = "Beltaro.Operacional.CadastroBase.BV.CanalVenda",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvCanalVenda",
					ClearMethodName = "ClearLjvCanalVenda",
					QueryMethodName = "GetPagedLjvCanalVenda",
					CountingMethodName = "GetLjvCanalVendaCounting",
					EdmEntityName = typeof (LjvCanalVenda).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof (LjvCanalVenda).GetFunctionalPoints(false, forceAll)
				});
			}
			return result;
		}

		/// <summary>
		[Ignore]
        /// Returns the client Domain name
        /// </summary>
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
				return new string[]{ "OperacionalCadastroBase_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			else
				return new string[]{ "OperacionalCadastroBase_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
		}

		/// <summary>
		[Ignore]
        /// Returns the client domain service name and source code
        /// </summary>
		public string[] GetClientService(bool erp)
		{
			if (erp)
				return new string[] { "OperacionalCadastroBase_CanalVendaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.CanalVendaClientErpService.res", Assembly.GetExecutingAssembly()) };
			else
				return new string[] { "OperacionalCadastroBase_canalVendaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.canalVendaService.res", Assembly.GetExecutingAssembly()) };
		}

		/// <summary>
		[Ignore]
        /// Returns the client domain service factory method source code(s)
        /// </summary>
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
				return new string[] { };
			else
				return new string[] { };
		}

		/// <summary>
		[Ignore]
        /// Returns the client domain service factory method source code(s)
        /// </summary>
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
				return new string[] { };
			else
				return new string[] { };
		}

		/// <summary>
		[Ignore]
        /// Returns a empty LjvCanalVenda object
        /// </summary>
        /// <returns>Returns an IQueryable of type LjvCanalVenda</returns>
		public IEnumerable<LjvCanalVenda> ClearLjvCanalVenda()
        {
			var ret = new List<LjvCanalVenda>();
			ret.Add(new LjvCanalVenda());
			
			return ret;
		}

        /// <summary>
        /// Returns the list of LjvCanalVenda items
        /// </summary>
        /// <returns>Returns an IQueryable of type LjvCanalVenda</returns>
		[LjvCanalVendaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LjvCanalVenda> GetLjvCanalVenda()
		{
			 // The framework already applies the authorization attribute when this method is
			 // called as the RIA operation of the same name. The explicit check covers direct
			 // calls and calls from other operations. Once it passes, IsSecure skips later checks
			 // on this instance.
			 if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVenda"))
			{
				var result = new LjvCanalVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			IQueryable<LjvCanalVenda> ret = from entity0 in DbContext.LJV_CANAL_VENDA
        select new LjvCanalVenda
        {
            CodCanalVenda = entity0.COD_CANAL_VENDA,
            DescCanalVenda = entity0.DESC_CANAL_VENDA,
            IdLjvCanalVenda = entity0.ID_LJV_CANAL_VENDA
        };
			
			return ret;
		}

		/// <summary>
        /// Returns the list of LjvCanalVenda items no associations
        /// </summary>
        /// <returns>Returns an IQueryable of type LjvCanalVenda</returns>
        [LjvCanalVendaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCanalVenda> GetLjvCanalVendaNoAssociations()
        {
			 // Same authorization rule as GetLjvCanalVenda, keyed to this method's own operation
			 // name.
			 if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaNoAssociations"))
			{
				var result = new LjvCanalVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
            IQueryable<LjvCanalVenda> ret = from entity0 in DbContext.LJV_CANAL_VENDA
        select new LjvCanalVenda
        {
            CodCanalVenda = entity0.COD_CANAL_VENDA,
            DescCanalVenda = entity0.DESC_CANAL_VENDA,
            IdLjvCanalVenda = entity0.ID_LJV_CANAL_VENDA
        };
			
			return ret;
		}
		private List<string> GetExcludedFilters()
		{
			var result = new List<string>();
			var edm = GetEDM();
			// Each column with filtering disabled is excluded twice: once under its property name
			// and once under its table.column path. This way both forms of a search field are
			// removed.
			var filters = edm.GetFilteringDisabledList("LJV_CANAL_VENDA");
			if (filters.Length > 0)
			{
				if(filters.Contains("LJV_CANAL_VENDA.COD_CANAL_VENDA"))
				{
					result.Add("LjvCanalVenda|CodCanalVenda");
					result.Add("LjvCanalVenda|LJV_CANAL_VENDA.COD_CANAL_VENDA");
				}			
				if(filters.Contains("LJV_CANAL_VENDA.DESC_CANAL_VENDA"))
				{
					result.Add("LjvCanalVenda|DescCanalVenda");
					result.Add("LjvCanalVenda|LJV_CANAL_VENDA.DESC_CANAL_VENDA");
				}			
				if(filters.Contains("LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA"))
				{
					result.Add("LjvCanalVenda|IdLjvCanalVenda");
					result.Add("LjvCanalVenda|LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA");
				}
			}
			return result;
		}
		/// <summary>
		[Ignore]
        /// Load entitysearch definition in memory and associate with a id for futures queries by the id
        /// </summary>
        /// <param name="entitySearchId">GUID to identify the entitysearch definition</param>
        /// <param name="searchDefinition">EntitySearch definition to associate with the GUID</param>
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The definition is cached under the GUID's string form, and the lookups below use the
			// same form.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, CacheExpiration.Massive);
		}	
		/// <summary>
		[Ignore]
        /// Remove a entitysearch definition from memory
        /// </summary>
        /// <param name="entitySearchId">GUID to that identify the entitysearch definition</param>
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		/// <summary>
		[Ignore]
        /// Method to execute queries with the entitysearch identified by the passed guid
        /// </summary>
        /// <param name="entitySearchId">GUID that identify which entitysearch definition apply</param>
        /// <returns>Queryable object of LjvCanalVenda to be used by .Net RIA Framework</returns>
		public IQueryable<LjvCanalVenda> GetLjvCanalVendaByEntitySearchId(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvCanalVendaByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
        /// Method to execute queries with the entitysearch identified by the passed guid
        /// </summary>
        /// <param name="entitySearchId">GUID that identify which entitysearch definition apply</param>
        /// <returns>Queryable object of LjvCanalVenda to be used by .Net RIA Framework</returns>
		[Ignore]
		public IQueryable<LjvCanalVenda> GetLjvCanalVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvCanalVendaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		[Ignore]
        /// Method to execute queries with a object example
        /// </summary>
        /// <param name="entity">Object that represents a filter to be applied in the select</param>
        /// <returns>Queryable object of LjvCanalVenda to be used by .Net RIA Framework</returns>
		public IQueryable<LjvCanalVenda> GetLjvCanalVendaByExample(LjvCanalVenda entity)
		{
			// The example entity's values become EntitySearch conditions, which are serialized and
			// sent through the same path as a client search.
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLjvCanalVendaByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
        /// Method to execute queries with a object example
        /// </summary>
        /// <param name="entity">Object that represents a filter to be applied in the select</param>
        /// <returns>Queryable object of LjvCanalVenda to be used by .Net RIA Framework</returns>
		[Ignore]
		public IQueryable<LjvCanalVenda> GetLjvCanalVendaByExampleNoAssociations(LjvCanalVenda entity)
		{
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLjvCanalVendaByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		[Ignore]
        /// Get LjvCanalVenda by entity key
        /// </summary>
		public LjvCanalVenda GetLjvCanalVendaByKey(int idLjvCanalVenda)
		{
			// Builds the single condition IdLjvCanalVenda == key. FirstOrDefault returns null when
			// no row has that key.
			var entitySearches = new List<EntitySearch>();
			var entitySearch = new EntitySearch("LjvCanalVenda");
			
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLjvCanalVenda"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvCanalVenda));
			entitySearches.Add(entitySearch);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
			return GetLjvCanalVendaByEntitySearchNoAssociations(serializedEntitySearch).FirstOrDefault();
		}
		/// <summary>
		[LjvCanalVendaQueryCustomAuthorizationAuto]
		[Ignore]
        /// Method to execute queries with entitysearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized EntitySearch type instance</param>
        /// <returns>Queryable object of LjvCanalVenda to be used by .Net RIA Framework</returns>
		public IQueryable<LjvCanalVenda> GetLjvCanalVendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			 if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaByEntitySearch"))
			{
				var authResult = new LjvCanalVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			var dbContext = DbContext;
			
			// A null or empty search string means no conditions.
			var serializedSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	        
			string criteria = string.Empty;
	
			List<ObjectParameter> parameters = new List<ObjectParameter>();
	
			// Conditions on fields whose filtering is disabled are adjusted before the query
			// expression is built.
			EntitySearch.AdjustExcludedFilters(serializedSearch, GetExcludedFilters());
	
			var adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(serializedSearch, typeof(LjvCanalVenda), true);
	
			DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref criteria, parameters);
	
			// The extra expression is added to the search criteria with " And ", or used alone
			// when there are no search criteria. Its parameters go into the same list.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var edmCriteria = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!edmCriteria.IsNullOrEmpty())
					criteria += (string.IsNullOrEmpty(criteria) ? "" : " And ") + edmCriteria;
			}
			
			// Empty criteria become "true", so Where matches every row rather than receiving an
			// empty expression.
			if (criteria.IsNullOrEmpty())
				criteria = "true";
						
					
			var result = from entity0 in dbContext.LJV_CANAL_VENDA.Where(criteria, parameters.ToArray())
		select new LjvCanalVenda
		        {
		            CodCanalVenda = entity0.COD_CANAL_VENDA,
		            DescCanalVenda = entity0.DESC_CANAL_VENDA,
		            IdLjvCanalVenda = entity0.ID_LJV_CANAL_VENDA
		        };
			        
	        return result;
		}
		/// <summary>
		[LjvCanalVendaQueryCustomAuthorizationAuto]
		[Ignore]
        /// Method to execute queries with entitysearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized EntitySearch type instance</param>
        /// <returns>Queryable object of LjvCanalVenda to be used by .Net RIA Framework</returns>
		public IQueryable<LjvCanalVenda> GetLjvCanalVendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			 if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaByEntitySearchNoAssociations"))
			{
				var authResult = new LjvCanalVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
			
			var dbContext = DbContext;
			
			// A null or empty search string means no conditions.
			var serializedSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	        
			string criteria = string.Empty;
	
			List<ObjectParameter> parameters = new List<ObjectParameter>();
	
			EntitySearch.AdjustExcludedFilters(serializedSearch, GetExcludedFilters());
	
			var adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(serializedSearch, typeof(LjvCanalVenda), true);
	
			DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref criteria, parameters);
	
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var edmCriteria = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!edmCriteria.IsNullOrEmpty())
					criteria += (string.IsNullOrEmpty(criteria) ? "" : " And ") + edmCriteria;
			}
			
			// Empty criteria become "true", so every row matches.
			if (criteria.IsNullOrEmpty())
				criteria = "true";
						
					
			var result = from entity0 in dbContext.LJV_CANAL_VENDA.Where(criteria, parameters.ToArray())
		select new LjvCanalVenda
		        {
		            CodCanalVenda = entity0.COD_CANAL_VENDA,
		            DescCanalVenda = entity0.DESC_CANAL_VENDA,
		            IdLjvCanalVenda = entity0.ID_LJV_CANAL_VENDA
		        };
		        
	        return result;
		}
		/// <summary>
		[LjvCanalVendaQueryCustomAuthorizationAuto]
		[Ignore]
        /// Returns a page of LjvCanalVenda items ordered by key
        /// </summary>
        /// <param name="jEntitySearch">Especialized EntitySearch for certain usage cases</param>
        /// <returns>Queryable object of LjvCanalVenda to be used by .Net RIA Framework</returns>
		public IQueryable<LjvCanalVenda> GetPagedLjvCanalVenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			 if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvCanalVenda"))
			{
				var result = new LjvCanalVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}		
			
			var dbContext = DbContext;
					
			var serializedSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	
			string criteria = string.Empty;
	
			List<ObjectParameter> parameters = new List<ObjectParameter>();
	
			EntitySearch.AdjustExcludedFilters(serializedSearch, GetExcludedFilters());
			
			var adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(serializedSearch, typeof(LjvCanalVenda), true);
	        
			DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref criteria, parameters);
	
			if (!jEntitySearch.IsNullOrEmpty() )
			{
				var edmCriteria = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!edmCriteria.IsNullOrEmpty())
					criteria += (string.IsNullOrEmpty(criteria) ? "" : " And ") + edmCriteria;
			}
			
			if (criteria.IsNullOrEmpty())
				criteria = "true";
			
				// Ordering by ID_LJV_CANAL_VENDA before Skip/Take keeps pages stable. Entity
				// Framework also needs an order before Skip. For example, skip 20 and take 10
				// return rows 21 to 30 by id.
				var entity = (from entity0 in dbContext.LJV_CANAL_VENDA.Where(criteria, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LJV_CANAL_VENDA)
		select new LjvCanalVenda
				{        			  
		            CodCanalVenda = entity0.COD_CANAL_VENDA,
		            DescCanalVenda = entity0.DESC_CANAL_VENDA,
		            IdLjvCanalVenda = entity0.ID_LJV_CANAL_VENDA
		        })
        .Skip(skip)
        .Take(take);

        return entity;
		}
		/// <summary>
		[Ignore]
        /// Get the LjvCanalVenda count
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized EntitySearch type instance</param>
        /// <returns>Count of LjvCanalVenda</returns>
		public int GetLjvCanalVendaCounting(string serializedEntitySearch)
		{
			 if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaCounting"))
			{
				var result = new LjvCanalVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}

			// Uses the same search handling as the paged query, but has no jEntitySearch
			// parameter, so only serializedEntitySearch narrows the count.
			var serializedSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string criteria = string.Empty;
				
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(serializedSearch, GetExcludedFilters());
			
			var adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(serializedSearch, typeof(LjvCanalVenda), true);
	        
			DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref criteria, parameters);
			
			if (criteria.IsNullOrEmpty())
				criteria = "true";
			// Projecting to a constant keeps the query to a count, without reading any columns.
			return DbContext.LJV_CANAL_VENDA.Where(criteria, parameters.ToArray()).Select(entity => 1).Count();
		}

		/// <summary>
		[LjvCanalVendaUpdateCustomAuthorizationAuto]
		[Update]
        /// Updates a LjvCanalVenda entity, applying the custom authorization routines
        /// </summary>
        /// <param name="entity">Entity LjvCanalVenda instance</param>
		public void UpdateLjvCanalVenda(LjvCanalVenda entity)
        {

			 // Same authorization rule as the queries, using the update attribute.
			 if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvCanalVenda"))
			{
				var result = new LjvCanalVendaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			// No original entity is passed, so the entity applies the update from its own values.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

		/// <summary>
		[LjvCanalVendaInsertCustomAuthorizationAuto]
		[Insert]
        /// Inserts a LjvCanalVenda entity, applying the custom authorization routines
        /// </summary>
        /// <param name="entity">Entity LjvCanalVenda instance</param>
		public void InsertLjvCanalVenda(LjvCanalVenda entity)
        {

			 // Same authorization rule, using the insert attribute. The real key is read back
			 // after saving in Submit.
			 if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvCanalVenda"))
			{
				var result = new LjvCanalVendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		[LjvCanalVendaDeleteCustomAuthorizationAuto]
		[Delete]
        /// Deletes a LjvCanalVenda entity, applying the custom authorization routines
        /// </summary>
        /// <param name="entity">Entity LjvCanalVenda instance</param>
		public void DeleteLjvCanalVenda(LjvCanalVenda entity)
        {

			 // Same authorization rule, using the delete attribute.
			 if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvCanalVenda"))
			{
				var result = new LjvCanalVendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}
    }
}

#pragma warning restore 1591
