namespace Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema
{
    using System;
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
    using System.Web;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    
	
	/// <summary>
    /// Domain Service para o modelo de dados <see cref="LcfCredenciamentoSistemaUf"/>, <see cref="LjvLoteBancoLoja"/>.
    /// </summary>
    [EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewCredenciamentoSistemaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class CredenciamentoSistemaDomainService : DomainService, IDataServiceContext
    {
		// used to mark the service as already validated for user permission
		public bool IsSecure { get; set; }
		
						
		// used to store the current HTTPContext headers
		public System.Collections.Generic.Dictionary<string,string> Headers { get; set; }
		
		
		// security helper used to determine the standard interface implementation
		private static Beltaro.Tools.ISecurityHelper _securityHelper = null;
		
        [Ignore()]
		private static Beltaro.Tools.ISecurityHelper SecurityHelper
		{
			get
			{
				// If creating the helper throws, the field stays null, so creation is tried again
				// on the next access. Callers must handle a null result.
				if (_securityHelper == null)
				{
					try
					{
						// The field is static, so once resolved, the helper is shared by every
						// instance of this service in the process.
						_securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch
					{}
				}
				return _securityHelper;
			}
		}


		// variable to determine if it is a multi Gpecon structure
		private bool _hasGpeconControl;
		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}

    	private bool _isInitialized = false;			
		private string connectionString;

		// database context object
		private BeltaroFederado _dbContext;

		/// <summary>
		/// Get database context object.
		/// The database context object are only creater when is necessary to get data from or exec command into the database.
		/// </summary>
        protected BeltaroFederado DbContext
        {
            get
            {
                if (_dbContext == null)
                {
					// The context is created lazily with the stored connection string and headers.
					// An empty connection string is passed through to the context as is.
					_dbContext = new BeltaroFederado(connectionString, Headers);
					
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

					// get the Gpecon control to atend a multi Gpecon structure
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
				}
                return _dbContext;
            }
        }

		/// <summary>
		/// Get Assembly Name where the model is located.
		/// </summary>
		/// <returns>Assembly Name where the model is located.</returns>
		public string GetModelAssemblyName()
		{
			return typeof(BeltaroFederado).Assembly.FullName;
		}
		
		private bool[] _trueMetaCondition = new bool[]{ true };

		private bool[] _falseMetaCondition = new bool[0];
		
		///<summary>
		/// Internal parameter to control when data must be mapped to client after save;
		/// </summary>
		private bool _controlKeyMapping = false;
		
		
		///<summary>
		/// Internal parameter to hold the mapping result after save;
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		public System.Data.Entity.Database Database
		{
			get
			{
				return this.DbContext.Database;
			}
		}

		#region Constructor

		/// <summary>
        /// Initializes a new instance of the <see cref="Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService" /> class.
        /// </summary>
        public CredenciamentoSistemaDomainService() : this("", null, null)
        {
        }

		/// <summary>
        /// Initializes a new instance of the <see cref="Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService" /> class.
        /// </summary>
		/// <param name="connectionString">Database connection string.</param>
		public CredenciamentoSistemaDomainService(string connectionString) : this(connectionString, null, null)
        {
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService" /> class.
        /// </summary>
		/// <param name="headers">Headers.</param>
		public CredenciamentoSistemaDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

		/// <summary>
        /// Initializes a new instance of the <see cref="Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService" /> class.
        /// </summary>
		/// <param name="dataContext">Database context.</param>
		/// <param name="headers">Headers.</param>
		public CredenciamentoSistemaDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

		/// <summary>
        /// Initializes a new instance of the <see cref="Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService" /> class.
        /// </summary>
        /// <param name="connectionString">Database connection string.</param>
		/// <param name="dataContext">Database context.</param>
		/// <param name="headers">Headers.</param>
        public CredenciamentoSistemaDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
			this.connectionString = connectionString;
			Headers = headers;
			this._dbContext = dataContext;
        }	
			

		#endregion
		
		/// <summary>
		/// This method can be used to make a persistence without using the common circule of events of ria services.
		/// This method will check if any entity has changed and persist it.
		/// </summary>
		/// <param name="changeSetEntries">List with entities to persist.</param>
		/// <returns>Resulted data.</returns>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		/// <summary>
		/// This method can be used to make a persistence without using the common circule of events of ria services.
		/// This method will check if any entity has changed and persist it.
		/// </summary>
		/// <param name="changeSetEntries">Change Set.</param>
		/// <param name="ctrlKeyMapping">Determine if the method must control the mapping between the client and server data.</param>
		/// <returns>List of created records with their nes identifiers mapped.</returns>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty mapping list, so callers must check
			// for null.
			if(changeSetEntries.Count == 0)
				return null;

			// initialize the service
			this.Initialize();

			// The same list instance is cleared and returned on every call. A list returned
			// earlier therefore changes when SaveEntities is called again.
			_keyMappings.Clear();
			
			// Submit reads this flag to decide whether to capture and map keys. It is reset to
			// false after a normal return.
			_controlKeyMapping = ctrlKeyMapping;
			
			Submit(new ChangeSet(changeSetEntries));
			
			_controlKeyMapping = false;
			
			return _keyMappings;
		}

		#region Helpers

		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		#endregion


		#region Initialize


		/// <summary>
		/// Initialize the domain service.
		/// </summary>
		/// <param name="context">Domain service context.</param>
		public override void Initialize(DomainServiceContext context)
		{
			// This guard makes repeated calls on the same instance do nothing, so the
			// authorization context and the proxy setting are applied once.
			if (!_isInitialized)
			{
				base.Initialize(context);

				AuthorizationContext = this.CreateAuthorizationContext();

				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				
										_isInitialized = true;
			}
		}

		#endregion

		#region GetChangeSet

		/// <summary>
		/// Get current <see cref="ChangeSet" />.
		/// </summary>
		/// <returns>Current <see cref="ChangeSet" />.</returns>
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		#endregion
		
		
		/// <summary>
		/// Invoke <see cref="DbContext.SaveChanges" /> method, and returns <c>true</c> if the method execution were ok.
		/// </summary>
		/// <returns>Returns <c>true</c> if data were persisted with success.</returns>
		[Ignore()]
		protected bool InvokeSaveChanges()
		{
			try
			{
				// This uses the field, not the DbContext property, so no context is created just
				// to save. When none exists, nothing is saved and true is still returned.
				if (this._dbContext != null)
					this._dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				// Any failure during saving is rethrown as a DomainException carrying the full
				// message chain under a fixed prefix.
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		#region GetEDM

		/// <summary>
        /// Dispose the database context object. Since this object is the object legally able to deal with database tables
        /// dispose it indicates that this domain service has finished its work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
				// Only a context that actually exists is disposed. This includes a context
				// supplied through the constructor, which this service then disposes too.
				if (this._dbContext != null)
				{
                    this._dbContext.Dispose();
                }
            }
            // Call base to release the IDisposable instance being maintained by the DomainService base class.
            base.Dispose(disposing);
        }

		/// <summary>
		/// Return the current database context object.
		/// This method must be used to access the database context object.
		/// </summary>
		/// <returns><see cref="BeltaroFederado"/> database context object.</returns>
		[Ignore()]
		public BeltaroFederado GetEDM()
		{
			return this.DbContext;
		}

		#endregion

		#region Save

		#region AddCustomChanges

		/// <summary>
		/// Method to enable the possibility of the service to add custom changes into the current domain service persistence transaction.
		/// </summary>
		/// <param name="changedEntity">Changed entity value.</param>
		/// <param name="originalEntity">Original entity value.</param>
		/// <param name="operation">Operation being executed.</param>
		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}

		#endregion
		

		/// <summary>
		/// This method will optimize the identification of the current IdBeltaro.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{
			// With no security helper available, 0 is returned instead of an id. This also happens
			// when the helper returns null.
			if (SecurityHelper.IsNull())
				return 0;

			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}

		/// <summary>
		/// This method will optimize the identification of the current IdGpecon.
		/// </summary>
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;

			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		/// <summary>
		/// This method will optimize the identification of the all filials in which the current user has access to.
		/// </summary>
		private int[] CurrentIdFiliais()
		{
			// Returns an empty array, never null, when the helper is missing or returns null.
			if (SecurityHelper.IsNull())
				return new int[]{};

			return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[]{};
		}
		
		/// <summary>
		/// Custom submit method for engine extensions.
		/// </summary>
		/// <param name="context">Domain service context.</param>
		/// <param name="changedEntity">Changed entity value.</param>
		/// <param name="originalEntity">Original entity value.</param>
		/// <param name="operation">Operation being executed.</param>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
            // The operation is converted by name, so ChangeOperation and DomainOperation must
            // share member names, or Enum.Parse throws. Every entry is marked as having member
            // changes, so the update path treats it as modified.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())) { HasMemberChanges = true }};

			// A null context falls back to the parameterless Initialize. A given context goes
			// through the override above, which runs only once per instance.
			if(context == null)
				this.Initialize();
			else
				this.Initialize(context);

			Submit(new ChangeSet(changeSetEntries));
		}


		/// <summary>
		/// Custom submit method for engine extensions.
		/// </summary>
		/// <param name="context">Domain service context.</param>
		/// <param name="entityChanges">List with entities changed.</param>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before any initialization or submit.
			if(entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for(int i = 0; i < entityChanges.Count; i++)
			{
				// The loop index becomes the entry id, which keeps the ids unique within this
				// change set.
				changeSetEntries.Add(new ChangeSetEntry(i, (Entity)entityChanges[i].Entity, (Entity)entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())){ HasMemberChanges = true});
			}
			
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			Submit(new ChangeSet(changeSetEntries));
		}


		/// <summary>
		/// Custom invoke <see cref="DbContext.SaveChanges" /> method.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges()
		{
			InvokeSaveChanges();
		}

		#region OnValidatingChanges

		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
	
		#endregion

		#region OnSavingChanges

		private void OnSavingChanges(ChangeSet changeSet)
		{
		}
	
		#endregion

		/// <summary>
		/// Hook to save the media of the changed entities.
		/// </summary>
		/// <param name="changeSet">Modification set.</param>
		private void SaveMedia(ChangeSet changeSet)
		{
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
			}
		}

		#region OnSavedChanges

		private void OnSavedChanges(ChangeSet changeSet)
		{
		}
	
		#endregion

		#region OnTransactingChanges

		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}
	
		#endregion

		#region OnTransactedChanges

		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		#endregion

		#region AdjustHierarchyForSaving

		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		#endregion

		/// <summary>
		/// Custom change persistence engine.
		/// </summary>
		/// <param name="changeSet">Changes being persisted.</param>
		/// <returns>Save result.</returns>
		public override bool Submit(ChangeSet changeSet)
        {
			bool returnedValue = false;
			
			try
            {
				// Each hook below currently returns or leaves the set unchanged. The order is
				// adjust, validate, capture keys, save, refresh and map keys, complete the
				// transaction, then post-save hooks.
				changeSet = AdjustHierarchyForSaving(changeSet);
				
				// Kept so GetChangeSet can return the set currently being submitted. It keeps its
				// value after the call ends.
				currentChangeSet = changeSet;
            
				// When validation returns false, Submit returns false before anything is saved or
				// opened.
				if (!OnValidatingChanges(changeSet))
					return false;

				Dictionary<object, Object> dataParameters = new Dictionary<object, Object>();

				// Key values are captured before saving because inserts still hold their temporary
				// client keys at this point. After the save, RefreshKeys replaces them with
				// database-generated values.
				if (_controlKeyMapping == true)
				{
					// map is necessary
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Each entity's key is rendered as its key property values joined by
						// ":::". For example, a composite key (IdA=3, IdB=-1) becomes "3:::-1". An
						// entity with no key properties falls back to its EntityUniqueKey
						// property.
						List<string> metaProperties = entry.Entity.GetType().GetKeyProperties();

						if (metaProperties.Count == 0)
							metaProperties.Add("EntityUniqueKey");

						string data = string.Join(":::", metaProperties.Select((p) => entry.Entity.GetPropertyValue(p)));
			
						// Entities whose rendered key is empty are not recorded, so they never
						// appear in the mapping list returned to the caller.
						if (!data.IsNullOrEmpty())
							dataParameters.Add(entry.Entity, data);
					}
				}
			
				OnSavingChanges(changeSet);
				
				returnedValue = base.Submit(changeSet);
				
				if (!changeSet.HasError)
				{
					// Custom code AFTER save
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						Beltaro.Data.Entity ent = entry.Entity as Beltaro.Data.Entity;
						// Only inserted entities refresh their keys, because only they receive new
						// database-generated values. Updates and deletes keep the key they arrived
						// with.
						if (ent != null && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							ent.RefreshKeys();

						if (_controlKeyMapping == true)
						{
							if (dataParameters.ContainsKey(entry.Entity))
							{
								Type entType = entry.Entity.GetType();
								List<string> metaProperties = entType.GetKeyProperties();

								if (metaProperties.Count == 0)
									metaProperties.Add("EntityUniqueKey");

								string data = string.Join(":::", metaProperties.Select((p) => entry.Entity.GetPropertyValue(p)));
					
								// For an insert, TempValue is the key captured before saving and
								// RealValue is the key after refresh. For example, a temp "-1"
								// maps to a real "57". Updates map a key to itself. Deletes carry
								// a null RealValue so the client can drop the record.
								if (!data.IsNullOrEmpty())
    								_keyMappings.Add(new DataKeyMapping() { EntityTypeName = entType.FullName, RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : data), TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)dataParameters[entry.Entity] : data) });
							}
						}
					}

					OnTransactedChanges(changeSet);
					// The scope is completed only when the change set has no errors and the key
					// refresh and mapping above finished without throwing. Otherwise the finally
					// block disposes it uncompleted, and the transaction rolls back.
					if(transactionScope != null)
						transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// The new exception keeps the original message and the original's InnerException,
				// not the original exception itself. Its stack trace is therefore not carried
				// along.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally 
			{
				// Always disposes and clears the scope, so the next Submit on this instance starts
				// without a leftover scope, whether or not the save succeeded.
				if(transactionScope != null)
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// These hooks run after the transaction scope is gone, so any work here is outside the
			// committed transaction. They are skipped when the try block threw, because the
			// rethrow leaves the method first.
			OnSavedChanges(changeSet);

			SaveMedia(changeSet);

			return returnedValue;
        }
		
		private ChangeSet currentChangeSet = null;
		
		private TransactionScope transactionScope = null;


		/// <summary>
		/// Complete changes for persistence workflow.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            OnTransactingChanges(base.ChangeSet);
            bool result = InvokeSaveChanges();
            return result;
		}

		#endregion


		#region Get Entity Search

		
		/// <summary>
		/// Give properties for entityName.
		/// </summary>
		/// <param name="entityName">Entity Name</param>
		/// <param name="parentDataPath">Option parameter with parent path</param>
		/// <returns></returns>
		[Ignore()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}
		

		/// <summary>
		/// Method for get metaData
		/// </summary>
		/// <param name="entityName">Entity to be returned</param>
		/// <param name="forceAll">Define a force flag to allow to return all properties (true), or return just default features flagged (false) </param>
		[Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}

		/// <summary>
		/// Method for get metaData
		/// </summary>
		/// <param name="entityName">Entity to be returned</param>
		/// <param name="forceAll">Define a force flag to allow to return all properties (true), or return just default features flagged (false) </param>
		/// <param name="removeParentComposition">Define if ignore compositions that are for the parent object</param>
		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();

			// The name must be the full namespace-qualified type name. Type.GetType with such a
			// name resolves only types in the calling assembly or mscorlib.
			if (entityName.InList(new string[]{ "Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf" }))
				entities.Add(new BeltaroEntityReferenceInfo { ClassName = "LcfCredenciamentoSistemaUf", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema", HasQuickSearch = false, ParentClassName = null, DisplayName = "LcfCredenciamentoSistemaUf", ClearMethodName="ClearLcfCredenciamentoSistemaUf", QueryMethodName = "GetPagedLcfCredenciamentoSistemaUf", CountingMethodName = "GetLcfCredenciamentoSistemaUfCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf").GetFunctionalPoints(false, forceAll) });

			// Each entity is checked separately, so a name matching neither entity gives an empty
			// list.
			if (entityName.InList(new string[]{ "Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja" }))
				entities.Add(new BeltaroEntityReferenceInfo { ClassName = "LjvLoteBancoLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvLoteBancoLoja", ClearMethodName="ClearLjvLoteBancoLoja", QueryMethodName = "GetPagedLjvLoteBancoLoja", CountingMethodName = "GetLjvLoteBancoLojaCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll) });
			 
			return entities;
		}

		#endregion


		#region Services ClientFactory


		/// <summary>
        /// Gets the list of split files who contains the javascript classes for the mobile project.
        /// </summary>
		/// <param name="erp">True if this request refers to the Erp client factory or false in any other way.</param>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // special process for the special system 
            if (erp)
            {
                return new string[]{"OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{"OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }

		/// <summary>
        /// Gets the list of split files who contains the javascript classes for the mobile project.
        /// </summary>
		/// <param name="erp">True if this request refers to the Erp client factory or false in any other way.</param>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // special process for the special system 
            if (erp)
            {
                return new string[]{"OperacionalLojaCarga_CredenciamentoSistemaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.CredenciamentoSistemaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            // return the ria services in a classical way
            else
            {
                return new string[]{"OperacionalLojaCarga_credenciamentoSistemaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.credenciamentoSistemaService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }

		/// <summary>
        /// Gets the list of split files who contains the javascript classes for the mobile project.
        /// </summary>
		/// <param name="entityName">Entity name to the entity client factory.</param>
		/// <param name="erp">True if this request refers to the Erp client factory or false in any other way.</param>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[]{};
            }
            else
            {
                return new string[]{};
            }
        }
		
		/// <summary>
        /// Gets the list of split files who contains the javascript classes for the mobile project.
        /// </summary>
		/// <param name="entityName">Entity name to the entity client factory.</param>
		/// <param name="erp">True if this request refers to the Erp client factory or false in any other way.</param>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[]{};
            }
            else
            {
                return new string[]{};
            }
        }


		#endregion Services ClientFactory

		
		#region Customized Clear methods


		/// <summary>
		/// Use this method to clear the entity <see cref="LcfCredenciamentoSistemaUf"/> with default values.
		/// </summary>
		[Ignore()]
		public IEnumerable<LcfCredenciamentoSistemaUf> ClearLcfCredenciamentoSistemaUf()
		{
			//there are no constraint to inform to the static clear method
			
				//clear the main entity 
				List<LcfCredenciamentoSistemaUf> clearedEntities = new List<LcfCredenciamentoSistemaUf>();
				
				clearedEntities.Add(new LcfCredenciamentoSistemaUf() ); 
				
				return clearedEntities;
		}


		/// <summary>
		/// Use this method to clear the entity <see cref="LjvLoteBancoLoja"/> with default values.
		/// </summary>
		[Ignore()]
		public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
		{
			//there are no constraint to inform to the static clear method
			
				//clear the main entity 
				List<LjvLoteBancoLoja> clearedEntities = new List<LjvLoteBancoLoja>();
				
				clearedEntities.Add(new LjvLoteBancoLoja() ); 
				
				return clearedEntities;
		}
		  
		#endregion Customized Clear methods 


		#region GetEntity

		/// <summary>
        /// Return all <see cref="LcfCredenciamentoSistemaUf"/> entities.
        /// </summary>
        [LcfCredenciamentoSistemaUfQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUf()
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfCredenciamentoSistemaUf"))
			{
				// The check is skipped when IsSecure is already set, or when the framework is
				// invoking this exact operation and therefore applies the attribute itself. After
				// one check passes, IsSecure stays true, so later calls on this instance skip
				// every check.
				AuthorizationResult result = new LcfCredenciamentoSistemaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
		
						
                			
				// The inner join drops any record whose ID_UF has no row in GEO_UNIDADE_FEDERACAO.
				// The anonymous projection keeps the query translatable to SQL before mapping into
				// the entity type.
				return (System.Linq.IQueryable<LcfCredenciamentoSistemaUf>)(from entity0 in this.DbContext.LCF_CREDENCIAMENTO_SISTEMA_UF
	 join entity0Al1 in this.DbContext.GEO_UNIDADE_FEDERACAO on entity0.ID_UF equals entity0Al1.ID_UF orderby entity0.ID_LCF_CREDENCIAMENTO_SISTEMA_UF
	 select new 
	{
		entity0.CODIGO_CREDENCIAMENTO, 
		entity0.DATA_CADASTRO, 
		entity0.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		entity0.INATIVO, 
		entity0.SISTEMA, 
		entity0.VERSAO, 
		ID_UF = entity0Al1.ID_UF, 
		SIGLA_UF = entity0Al1.SIGLA_UF
	}).Select(Row=>new LcfCredenciamentoSistemaUf(){
		CodigoCredenciamento=Row.CODIGO_CREDENCIAMENTO, 
		DataCadastro=Row.DATA_CADASTRO, 
		IdLcfCredenciamentoSistemaUf=Row.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		Inativo=Row.INATIVO, 
		IdUf=Row.ID_UF, 
		SiglaUf=Row.SIGLA_UF, 
		Sistema=Row.SISTEMA, 
		Versao=Row.VERSAO
	}); 
			
        }

		/// <summary>
        /// Return all <see cref="LcfCredenciamentoSistemaUf"/> entities without any association.
        /// </summary>
        [LcfCredenciamentoSistemaUfQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfNoAssociations()
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfCredenciamentoSistemaUfNoAssociations"))
			{
				AuthorizationResult result = new LcfCredenciamentoSistemaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
		
						
                			
				return (System.Linq.IQueryable<LcfCredenciamentoSistemaUf>)(from entity0 in this.DbContext.LCF_CREDENCIAMENTO_SISTEMA_UF
	 join entity0Al1 in this.DbContext.GEO_UNIDADE_FEDERACAO on entity0.ID_UF equals entity0Al1.ID_UF 
	select new 
	{
		entity0.CODIGO_CREDENCIAMENTO, 
		entity0.DATA_CADASTRO, 
		entity0.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		entity0.INATIVO, 
		entity0.SISTEMA, 
		entity0.VERSAO, 
		ID_UF = entity0Al1.ID_UF, 
		SIGLA_UF = entity0Al1.SIGLA_UF
	}).Select(Row=>new LcfCredenciamentoSistemaUf(){
		CodigoCredenciamento=Row.CODIGO_CREDENCIAMENTO, 
		DataCadastro=Row.DATA_CADASTRO, 
		IdLcfCredenciamentoSistemaUf=Row.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		Inativo=Row.INATIVO, 
		IdUf=Row.ID_UF, 
		SiglaUf=Row.SIGLA_UF, 
		Sistema=Row.SISTEMA, 
		Versao=Row.VERSAO
	}); 
			
        }
		
		/// <summary>
        /// Return all <see cref="LjvLoteBancoLoja"/> entities.
        /// </summary>
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLoteBancoLoja"))
			{
				AuthorizationResult result = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
		
						
												
				// The nested service inherits IsSecure, so a check already passed here is not
				// repeated there. When it is false, that service performs its own check.
				Loja.LojaDomainService LojaDomainService = new Loja.LojaDomainService(Headers){IsSecure = IsSecure};
				IQueryable<Loja.LjvLoteBancoLoja> query1 = LojaDomainService.GetLjvLoteBancoLojaNoAssociations(); 
				
				// The related records are projected field by field into this service's own
				// LjvLoteBancoLoja type. The query stays deferred until it is enumerated.
				return (IQueryable<LjvLoteBancoLoja>)query1.Select( 
					LjvLoteBancoLoja_Rep1 => new LjvLoteBancoLoja(){
						 DataHoraRegistro = LjvLoteBancoLoja_Rep1.DataHoraRegistro,
						 FiltroChaveGuid1 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid1,
						 FiltroChaveGuid2 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid2,
						 FiltroChaveGuid3 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid3,
						 FiltroChaveInt1 = LjvLoteBancoLoja_Rep1.FiltroChaveInt1,
						 FiltroChaveInt2 = LjvLoteBancoLoja_Rep1.FiltroChaveInt2,
						 FiltroChaveInt3 = LjvLoteBancoLoja_Rep1.FiltroChaveInt3,
						 IdLoteBancoLoja = LjvLoteBancoLoja_Rep1.IdLoteBancoLoja,
						 LxTipoOperacao = LjvLoteBancoLoja_Rep1.LxTipoOperacao,
						 NumeroLote = LjvLoteBancoLoja_Rep1.NumeroLote,
						 Tabela = LjvLoteBancoLoja_Rep1.Tabela
					});
			
        }

		/// <summary>
        /// Return all <see cref="LjvLoteBancoLoja"/> entities without any association.
        /// </summary>
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLoteBancoLojaNoAssociations"))
			{
				AuthorizationResult result = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
		
						
												
				Loja.LojaDomainService LojaDomainService = new Loja.LojaDomainService(Headers){IsSecure = IsSecure};
				IQueryable<Loja.LjvLoteBancoLoja> query1 = LojaDomainService.GetLjvLoteBancoLojaNoAssociations(); 
				
				return (IQueryable<LjvLoteBancoLoja>)query1.Select( 
					LjvLoteBancoLoja_Rep1 => new LjvLoteBancoLoja(){
						 DataHoraRegistro = LjvLoteBancoLoja_Rep1.DataHoraRegistro,
						 FiltroChaveGuid1 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid1,
						 FiltroChaveGuid2 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid2,
						 FiltroChaveGuid3 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid3,
						 FiltroChaveInt1 = LjvLoteBancoLoja_Rep1.FiltroChaveInt1,
						 FiltroChaveInt2 = LjvLoteBancoLoja_Rep1.FiltroChaveInt2,
						 FiltroChaveInt3 = LjvLoteBancoLoja_Rep1.FiltroChaveInt3,
						 IdLoteBancoLoja = LjvLoteBancoLoja_Rep1.IdLoteBancoLoja,
						 LxTipoOperacao = LjvLoteBancoLoja_Rep1.LxTipoOperacao,
						 NumeroLote = LjvLoteBancoLoja_Rep1.NumeroLote,
						 Tabela = LjvLoteBancoLoja_Rep1.Tabela
					});
			
        }

		#endregion
		
		
		/// <summary>
        /// Get a list of fields that must be excluded from the filter system.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
			List<string> excluded = new List<string>();
			// Each disabled column yields two exclusion names, one by property and one by
			// table.column. For example, a disabled "…INATIVO" adds
			// "LcfCredenciamentoSistemaUf|Inativo" and
			// "LcfCredenciamentoSistemaUf|LCF_CREDENCIAMENTO_SISTEMA_UF.INATIVO".
			string[] disabled = this.GetEDM().GetFilteringDisabledList("LCF_CREDENCIAMENTO_SISTEMA_UF");
			if (disabled.Length > 0)
			{	
				if (disabled.Contains("LCF_CREDENCIAMENTO_SISTEMA_UF.CODIGO_CREDENCIAMENTO"))
				{
					excluded.Add("LcfCredenciamentoSistemaUf|CodigoCredenciamento");
					excluded.Add("LcfCredenciamentoSistemaUf|LCF_CREDENCIAMENTO_SISTEMA_UF.CODIGO_CREDENCIAMENTO");
				}
				if (disabled.Contains("LCF_CREDENCIAMENTO_SISTEMA_UF.DATA_CADASTRO"))
				{
					excluded.Add("LcfCredenciamentoSistemaUf|DataCadastro");
					excluded.Add("LcfCredenciamentoSistemaUf|LCF_CREDENCIAMENTO_SISTEMA_UF.DATA_CADASTRO");
				}
				if (disabled.Contains("LCF_CREDENCIAMENTO_SISTEMA_UF.ID_LCF_CREDENCIAMENTO_SISTEMA_UF"))
				{
					excluded.Add("LcfCredenciamentoSistemaUf|IdLcfCredenciamentoSistemaUf");
					excluded.Add("LcfCredenciamentoSistemaUf|LCF_CREDENCIAMENTO_SISTEMA_UF.ID_LCF_CREDENCIAMENTO_SISTEMA_UF");
				}
				if (disabled.Contains("LCF_CREDENCIAMENTO_SISTEMA_UF.INATIVO"))
				{
					excluded.Add("LcfCredenciamentoSistemaUf|Inativo");
					excluded.Add("LcfCredenciamentoSistemaUf|LCF_CREDENCIAMENTO_SISTEMA_UF.INATIVO");
				}
				if (disabled.Contains("LCF_CREDENCIAMENTO_SISTEMA_UF.SISTEMA"))
				{
					excluded.Add("LcfCredenciamentoSistemaUf|Sistema");
					excluded.Add("LcfCredenciamentoSistemaUf|LCF_CREDENCIAMENTO_SISTEMA_UF.SISTEMA");
				}
				if (disabled.Contains("LCF_CREDENCIAMENTO_SISTEMA_UF.VERSAO"))
				{
					excluded.Add("LcfCredenciamentoSistemaUf|Versao");
					excluded.Add("LcfCredenciamentoSistemaUf|LCF_CREDENCIAMENTO_SISTEMA_UF.VERSAO");
				}
			}
			return excluded;
		}
		
		#region GetEntityByEntitySearch
		
		/// <summary>
		/// Return all <see cref="LcfCredenciamentoSistemaUf"/> entities giving an entity search id created by the server. (Only valid to use by the current domain service)
		/// </summary>
		/// <param name="entitySearchId">EntitySearch ID.</param>
		[Ignore()]
		public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfByEntitySearchId(Guid entitySearchId)
		{
			//get entity search from cache
			string[] parameters = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			//get the items
			return GetLcfCredenciamentoSistemaUfByEntitySearch(parameters[0], parameters[1]);
		}


		/// <summary>
		/// Return all <see cref="LcfCredenciamentoSistemaUf"/> entities without any association giving an entity search id created by the server. (Only valid to use by the current domain service)
		/// </summary>
		/// <param name="entitySearchId">EntitySearch ID.</param>
		[Ignore()]
		public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			//get entity search from cache
			string[] parameters = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			//get the items
			return GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations(parameters[0], parameters[1]);
		}
		
		/// <summary>
		/// Return all <see cref="LjvLoteBancoLoja"/> entities giving an entity search id created by the server. (Only valid to use by the current domain service)
		/// </summary>
		/// <param name="entitySearchId">EntitySearch ID.</param>
		[Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
		{
			//get entity search from cache
			string[] parameters = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			//get the items
			return GetLjvLoteBancoLojaByEntitySearch(parameters[0], parameters[1]);
		}


		/// <summary>
		/// Return all <see cref="LjvLoteBancoLoja"/> entities without any association giving an entity search id created by the server. (Only valid to use by the current domain service)
		/// </summary>
		/// <param name="entitySearchId">EntitySearch ID.</param>
		[Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			//get entity search from cache
			string[] parameters = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			//get the items
			return GetLjvLoteBancoLojaByEntitySearchNoAssociations(parameters[0], parameters[1]);
		}
		

		/// <summary>
		/// Return all <see cref="LcfCredenciamentoSistemaUf"/> entities by a given example.
		/// </summary>
		/// <param name="entity">Object with the same type of entity to get a LcfCredenciamentoSistemaUf instance example filled.</param>
		[Ignore()]
		public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfByExample(LcfCredenciamentoSistemaUf entity)
		{
			//generate serialized sort description
			List<EntitySearch> serializedQueryDescription = EntitySearch.ReadQueryFromEntityObject(entity);

			//serialize entityList to a serializedEntitySearch content
			string cacheEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(serializedQueryDescription);

			// Only the serialized search is passed, so no JSON expression filter is applied.
			return GetLcfCredenciamentoSistemaUfByEntitySearch(cacheEntitySearch);
		}

		/// <summary>
		/// Return all <see cref="LcfCredenciamentoSistemaUf"/> entities without any association by a given example.
		/// </summary>
		/// <param name="entity">Object with the same type of entity to get a LcfCredenciamentoSistemaUf instance example filled.</param>
		[Ignore()]
		public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfByExampleNoAssociations(LcfCredenciamentoSistemaUf entity)
		{
			//generate serialized sort description
			List<EntitySearch> serializedQueryDescription = EntitySearch.ReadQueryFromEntityObject(entity);

			//serialize entityList to a serializedEntitySearch content
			string cacheEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(serializedQueryDescription);

			return GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations(cacheEntitySearch);
		}
		
		/// <summary>
		/// Return all <see cref="LjvLoteBancoLoja"/> entities by a given example.
		/// </summary>
		/// <param name="entity">Object with the same type of entity to get a LjvLoteBancoLoja instance example filled.</param>
		[Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
		{
			//generate serialized sort description
			List<EntitySearch> serializedQueryDescription = EntitySearch.ReadQueryFromEntityObject(entity);

			//serialize entityList to a serializedEntitySearch content
			string cacheEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(serializedQueryDescription);

			return GetLjvLoteBancoLojaByEntitySearch(cacheEntitySearch);
		}

		/// <summary>
		/// Return all <see cref="LjvLoteBancoLoja"/> entities without any association by a given example.
		/// </summary>
		/// <param name="entity">Object with the same type of entity to get a LjvLoteBancoLoja instance example filled.</param>
		[Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
		{
			//generate serialized sort description
			List<EntitySearch> serializedQueryDescription = EntitySearch.ReadQueryFromEntityObject(entity);

			//serialize entityList to a serializedEntitySearch content
			string cacheEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(serializedQueryDescription);

			return GetLjvLoteBancoLojaByEntitySearchNoAssociations(cacheEntitySearch);
		}

		/// <summary>
		/// Get an <see cref="LcfCredenciamentoSistemaUf" /> entity that matches the specified keys.
		/// </summary>
		/// <param name="idLcfCredenciamentoSistemaUf">IdLcfCredenciamentoSistemaUf key</param>
		[Ignore()]
		public LcfCredenciamentoSistemaUf GetLcfCredenciamentoSistemaUfByKey(int idLcfCredenciamentoSistemaUf)
		{
			List<EntitySearch> serializedEntitySearch = new List<EntitySearch>();

			EntitySearch es = new EntitySearch("LcfCredenciamentoSistemaUf");

			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdLcfCredenciamentoSistemaUf"));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// This builds one filter, IdLcfCredenciamentoSistemaUf == value. The lookup then
			// returns the first match, or null when no record has that id.
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterValue, idLcfCredenciamentoSistemaUf));

			serializedEntitySearch.Add(es);

			//serialize entityList to a serializedEntitySearch content
			string cacheEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearch);

			return (from r in GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations(cacheEntitySearch) select r).FirstOrDefault();
		}
		
		/// <summary>
		/// Get an <see cref="LjvLoteBancoLoja" /> entity that matches the specified keys.
		/// </summary>
		/// <param name="idLoteBancoLoja">IdLoteBancoLoja key</param>
		[Ignore()]
		public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
		{
			List<EntitySearch> serializedEntitySearch = new List<EntitySearch>();

			EntitySearch es = new EntitySearch("LjvLoteBancoLoja");

			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdLoteBancoLoja"));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The key is a long here. A missing id yields null.
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterValue, idLoteBancoLoja));

			serializedEntitySearch.Add(es);

			//serialize entityList to a serializedEntitySearch content
			string cacheEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearch);

			return (from r in GetLjvLoteBancoLojaByEntitySearchNoAssociations(cacheEntitySearch) select r).FirstOrDefault();
		}
		
		/// <summary>
		/// Return all <see cref="LcfCredenciamentoSistemaUf"/> entities that matches the entity search description.
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch description.</param>
		/// <param name="jEntitySearch">EntitySearch description in json expression format.</param>
		[LcfCredenciamentoSistemaUfQueryCustomAuthorizationAuto]
		[Ignore()]
        public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfCredenciamentoSistemaUfByEntitySearch"))
			{
				AuthorizationResult result = new LcfCredenciamentoSistemaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
					// A null or empty search string becomes an empty filter list instead of a
					// deserialization error.
					List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
						
			//declare the query expression
			string queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			//filter fixed field
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

			// Filtered fields are replaced by their data-key form before the Entity SQL text is
			// built. Filter values go into the parameter list rather than into the text.
			List<EntitySearch> esSecurityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCredenciamentoSistemaUf));

			//construct the query filter
			esSecurityFilter.GetEntityQueryExpression(ref queryExpression, parameters, "", "it");

			// The JSON filter is joined to the field filters with " And ", and it may add its own
			// parameters to the same list. For example, "it.INATIVO = @p0" plus a JSON filter "X"
			// becomes "it.INATIVO = @p0 And X".
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string securityFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!securityFilter.IsNullOrEmpty())
					queryExpression += ((queryExpression.IsNullOrEmpty()) ? "" : " And ") + securityFilter;
			}

			// With no filters at all, the literal "true" gives a valid Entity SQL predicate that
			// matches every row.
			if (queryExpression.IsNullOrEmpty())
				queryExpression = "true";
						
			var innerQuery = this.DbContext.LCF_CREDENCIAMENTO_SISTEMA_UF.Where(queryExpression, parameters.ToArray());
			
			var query1 = (from entity0 in innerQuery
	 join entity0Al1 in this.DbContext.GEO_UNIDADE_FEDERACAO on entity0.ID_UF equals entity0Al1.ID_UF
	select new 
	{
		entity0.CODIGO_CREDENCIAMENTO, 
		entity0.DATA_CADASTRO, 
		entity0.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		entity0.INATIVO, 
		entity0.SISTEMA, 
		entity0.VERSAO, 
		ID_UF = entity0Al1.ID_UF, 
		SIGLA_UF = entity0Al1.SIGLA_UF
	});

			return (IQueryable<LcfCredenciamentoSistemaUf>)query1.Select(Row=>new LcfCredenciamentoSistemaUf(){
		CodigoCredenciamento=Row.CODIGO_CREDENCIAMENTO, 
		DataCadastro=Row.DATA_CADASTRO, 
		IdLcfCredenciamentoSistemaUf=Row.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		Inativo=Row.INATIVO, 
		IdUf=Row.ID_UF, 
		SiglaUf=Row.SIGLA_UF, 
		Sistema=Row.SISTEMA, 
		Versao=Row.VERSAO
	})
;
						
        }


		/// <summary>
		/// Return all <see cref="LcfCredenciamentoSistemaUf"/> entities without any association for a given entity search description.
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch description.</param>
		/// <param name="jEntitySearch">EntitySearch description in json expression format.</param>
		[LcfCredenciamentoSistemaUfQueryCustomAuthorizationAuto]
		[Ignore()]
        public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations"))
			{
				AuthorizationResult result = new LcfCredenciamentoSistemaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
					List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
						
			//declare the query expression
			string queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			//filter fixed field
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

			List<EntitySearch> esSecurityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCredenciamentoSistemaUf));

			//construct the query filter
			esSecurityFilter.GetEntityQueryExpression(ref queryExpression, parameters, "", "it");

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string securityFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!securityFilter.IsNullOrEmpty())
					queryExpression += ((queryExpression.IsNullOrEmpty()) ? "" : " And ") + securityFilter;
			}

			if (queryExpression.IsNullOrEmpty())
				queryExpression = "true";
						
			var innerQuery = this.DbContext.LCF_CREDENCIAMENTO_SISTEMA_UF.Where(queryExpression, parameters.ToArray());
			
			var query1 = (from entity0 in innerQuery
	 join entity0Al1 in this.DbContext.GEO_UNIDADE_FEDERACAO on entity0.ID_UF equals entity0Al1.ID_UF
	select new 
	{
		entity0.CODIGO_CREDENCIAMENTO, 
		entity0.DATA_CADASTRO, 
		entity0.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		entity0.INATIVO, 
		entity0.SISTEMA, 
		entity0.VERSAO, 
		ID_UF = entity0Al1.ID_UF, 
		SIGLA_UF = entity0Al1.SIGLA_UF
	});

			return (IQueryable<LcfCredenciamentoSistemaUf>)query1.Select(Row=>new LcfCredenciamentoSistemaUf(){
		CodigoCredenciamento=Row.CODIGO_CREDENCIAMENTO, 
		DataCadastro=Row.DATA_CADASTRO, 
		IdLcfCredenciamentoSistemaUf=Row.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		Inativo=Row.INATIVO, 
		IdUf=Row.ID_UF, 
		SiglaUf=Row.SIGLA_UF, 
		Sistema=Row.SISTEMA, 
		Versao=Row.VERSAO
	})
;
						
        }
		
		/// <summary>
		/// Return all <see cref="LjvLoteBancoLoja"/> entities that matches the entity search description.
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch description.</param>
		/// <param name="jEntitySearch">EntitySearch description in json expression format.</param>
		[LjvLoteBancoLojaQueryCustomAuthorizationAuto]
		[Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLoteBancoLojaByEntitySearch"))
			{
				AuthorizationResult result = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
					List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
						string entitySearch = serializedEntitySearch;
			// The filter is passed on as a string after its field names are mapped through the
			// "name#name" pairs. The list deserialized just above is not what gets forwarded.
			entitySearch = EntitySearch.FilterExpressionFields(entitySearch, "LjvLoteBancoLoja", "LjvLoteBancoLoja", 0
            	, new string[] {
					"DataHoraRegistro#DataHoraRegistro",
					"FiltroChaveGuid1#FiltroChaveGuid1",
					"FiltroChaveGuid2#FiltroChaveGuid2",
					"FiltroChaveGuid3#FiltroChaveGuid3",
					"FiltroChaveInt1#FiltroChaveInt1",
					"FiltroChaveInt2#FiltroChaveInt2",
					"FiltroChaveInt3#FiltroChaveInt3",
					"IdLoteBancoLoja#IdLoteBancoLoja",
					"LxTipoOperacao#LxTipoOperacao",
					"NumeroLote#NumeroLote",
					"Tabela#Tabela"
				});
						
			Loja.LojaDomainService LojaDomainService = new Loja.LojaDomainService(Headers){IsSecure = IsSecure};
			// Only the serialized search is forwarded. The jEntitySearch argument is not passed to
			// the nested service.
			IQueryable<Loja.LjvLoteBancoLoja> query1 = LojaDomainService.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch);
			
			return (IQueryable<LjvLoteBancoLoja>)query1.Select( 
				LjvLoteBancoLoja_Rep1 => new LjvLoteBancoLoja(){
						 DataHoraRegistro = LjvLoteBancoLoja_Rep1.DataHoraRegistro,
						 FiltroChaveGuid1 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid1,
						 FiltroChaveGuid2 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid2,
						 FiltroChaveGuid3 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid3,
						 FiltroChaveInt1 = LjvLoteBancoLoja_Rep1.FiltroChaveInt1,
						 FiltroChaveInt2 = LjvLoteBancoLoja_Rep1.FiltroChaveInt2,
						 FiltroChaveInt3 = LjvLoteBancoLoja_Rep1.FiltroChaveInt3,
						 IdLoteBancoLoja = LjvLoteBancoLoja_Rep1.IdLoteBancoLoja,
						 LxTipoOperacao = LjvLoteBancoLoja_Rep1.LxTipoOperacao,
						 NumeroLote = LjvLoteBancoLoja_Rep1.NumeroLote,
						 Tabela = LjvLoteBancoLoja_Rep1.Tabela
				});
						
        }


		/// <summary>
		/// Return all <see cref="LjvLoteBancoLoja"/> entities without any association for a given entity search description.
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch description.</param>
		/// <param name="jEntitySearch">EntitySearch description in json expression format.</param>
		[LjvLoteBancoLojaQueryCustomAuthorizationAuto]
		[Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLoteBancoLojaByEntitySearchNoAssociations"))
			{
				AuthorizationResult result = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
					List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
						string entitySearch = serializedEntitySearch;
			entitySearch = EntitySearch.FilterExpressionFields(entitySearch, "LjvLoteBancoLoja", "LjvLoteBancoLoja", 0
            	, new string[] {
					"DataHoraRegistro#DataHoraRegistro",
					"FiltroChaveGuid1#FiltroChaveGuid1",
					"FiltroChaveGuid2#FiltroChaveGuid2",
					"FiltroChaveGuid3#FiltroChaveGuid3",
					"FiltroChaveInt1#FiltroChaveInt1",
					"FiltroChaveInt2#FiltroChaveInt2",
					"FiltroChaveInt3#FiltroChaveInt3",
					"IdLoteBancoLoja#IdLoteBancoLoja",
					"LxTipoOperacao#LxTipoOperacao",
					"NumeroLote#NumeroLote",
					"Tabela#Tabela"
				});
						
			Loja.LojaDomainService LojaDomainService = new Loja.LojaDomainService(Headers){IsSecure = IsSecure};
			IQueryable<Loja.LjvLoteBancoLoja> query1 = LojaDomainService.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch);
			
			return (IQueryable<LjvLoteBancoLoja>)query1.Select( 
				LjvLoteBancoLoja_Rep1 => new LjvLoteBancoLoja(){
						 DataHoraRegistro = LjvLoteBancoLoja_Rep1.DataHoraRegistro,
						 FiltroChaveGuid1 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid1,
						 FiltroChaveGuid2 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid2,
						 FiltroChaveGuid3 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid3,
						 FiltroChaveInt1 = LjvLoteBancoLoja_Rep1.FiltroChaveInt1,
						 FiltroChaveInt2 = LjvLoteBancoLoja_Rep1.FiltroChaveInt2,
						 FiltroChaveInt3 = LjvLoteBancoLoja_Rep1.FiltroChaveInt3,
						 IdLoteBancoLoja = LjvLoteBancoLoja_Rep1.IdLoteBancoLoja,
						 LxTipoOperacao = LjvLoteBancoLoja_Rep1.LxTipoOperacao,
						 NumeroLote = LjvLoteBancoLoja_Rep1.NumeroLote,
						 Tabela = LjvLoteBancoLoja_Rep1.Tabela
				});
						
        }
		
		#endregion GetEntityByEntitySearch


		#region GetPagedEntity

		/// <summary>
		/// Return a paged <see cref="LcfCredenciamentoSistemaUf"/> list for a given entity search description.
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch description.</param>
		/// <param name="skip">Items to skip..</param>
		/// <param name="take">Items to take.</param>
		/// <param name="jEntitySearch">EntitySearch description in json expression format.</param>
		[LcfCredenciamentoSistemaUfQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<LcfCredenciamentoSistemaUf> GetPagedLcfCredenciamentoSistemaUf(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfCredenciamentoSistemaUf"))
			{
				AuthorizationResult result = new LcfCredenciamentoSistemaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
					List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
						
			//declare the query expression
			string queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			//filter fixed field
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

			List<EntitySearch> esSecurityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCredenciamentoSistemaUf));

			//construct the query filter
			esSecurityFilter.GetEntityQueryExpression(ref queryExpression, parameters, "", "it");

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string securityFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!securityFilter.IsNullOrEmpty())
					queryExpression += ((queryExpression.IsNullOrEmpty()) ? "" : " And ") + securityFilter;
			}

			if (queryExpression.IsNullOrEmpty())
				queryExpression = "true";
						
			var innerQuery = this.DbContext.LCF_CREDENCIAMENTO_SISTEMA_UF.Where(queryExpression, parameters.ToArray());
			
			// Skip and Take require a defined order in Entity Framework. The order by id also
			// keeps pages stable between requests.
			var query1 = (from entity0 in innerQuery
	 join entity0Al1 in this.DbContext.GEO_UNIDADE_FEDERACAO on entity0.ID_UF equals entity0Al1.ID_UF
	 orderby entity0.ID_LCF_CREDENCIAMENTO_SISTEMA_UF 
	select new 
	{
		entity0.CODIGO_CREDENCIAMENTO, 
		entity0.DATA_CADASTRO, 
		entity0.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		entity0.INATIVO, 
		entity0.SISTEMA, 
		entity0.VERSAO, 
		ID_UF = entity0Al1.ID_UF, 
		SIGLA_UF = entity0Al1.SIGLA_UF
	});

			return (IQueryable<LcfCredenciamentoSistemaUf>)query1.Select(Row=>new LcfCredenciamentoSistemaUf(){
		CodigoCredenciamento=Row.CODIGO_CREDENCIAMENTO, 
		DataCadastro=Row.DATA_CADASTRO, 
		IdLcfCredenciamentoSistemaUf=Row.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		Inativo=Row.INATIVO, 
		IdUf=Row.ID_UF, 
		SiglaUf=Row.SIGLA_UF, 
		Sistema=Row.SISTEMA, 
		Versao=Row.VERSAO
	}).Skip(skip).Take(take);
		}
				
		/// <summary>
		/// Return the size of query items.
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch description.</param>
		[Ignore()]
		public int GetLcfCredenciamentoSistemaUfCounting(string serializedEntitySearch)
		{
			// Test security for the service if not canceled
			if(!this.IsSecure)
			{
				AuthorizationResult result = new LcfCredenciamentoSistemaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
			// Unlike the paged query, this count ignores any JSON expression filter. It can
			// therefore differ from the paged result when a JSON filter is used.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
						
			//declare the query expression
			string queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			//filter fixed field
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

			List<EntitySearch> esSecurityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCredenciamentoSistemaUf));

			//construct the query filter
			esSecurityFilter.GetEntityQueryExpression(ref queryExpression, parameters, "", "it");

			if (queryExpression.IsNullOrEmpty())
				queryExpression = "true";
						
			var innerQuery = this.DbContext.LCF_CREDENCIAMENTO_SISTEMA_UF.Where(queryExpression, parameters.ToArray());
			var query1 = (from entity in innerQuery
	 join entityAl1 in this.DbContext.GEO_UNIDADE_FEDERACAO on entity.ID_UF equals entityAl1.ID_UF
	select new 
	{
		entity.CODIGO_CREDENCIAMENTO, 
		entity.DATA_CADASTRO, 
		entity.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		entity.INATIVO, 
		entity.SISTEMA, 
		entity.VERSAO, 
		ID_UF = entityAl1.ID_UF, 
		SIGLA_UF = entityAl1.SIGLA_UF
	});

			// Projecting each row to the constant 1 lets the database count rows without
			// materializing any entities.
			return query1.Select(Row=>new LcfCredenciamentoSistemaUf(){
		CodigoCredenciamento=Row.CODIGO_CREDENCIAMENTO, 
		DataCadastro=Row.DATA_CADASTRO, 
		IdLcfCredenciamentoSistemaUf=Row.ID_LCF_CREDENCIAMENTO_SISTEMA_UF, 
		Inativo=Row.INATIVO, 
		IdUf=Row.ID_UF, 
		SiglaUf=Row.SIGLA_UF, 
		Sistema=Row.SISTEMA, 
		Versao=Row.VERSAO
	}).Select(en => 1).Count();
		}
		
		/// <summary>
		/// Return a paged <see cref="LjvLoteBancoLoja"/> list for a given entity search description.
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch description.</param>
		/// <param name="skip">Items to skip..</param>
		/// <param name="take">Items to take.</param>
		/// <param name="jEntitySearch">EntitySearch description in json expression format.</param>
		[LjvLoteBancoLojaQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvLoteBancoLoja"))
			{
				AuthorizationResult result = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
					List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
						string entitySearch = serializedEntitySearch;
			entitySearch = EntitySearch.FilterExpressionFields(entitySearch, "LjvLoteBancoLoja", "LjvLoteBancoLoja", 0
        	, new string[] {
					"DataHoraRegistro#DataHoraRegistro",
					"FiltroChaveGuid1#FiltroChaveGuid1",
					"FiltroChaveGuid2#FiltroChaveGuid2",
					"FiltroChaveGuid3#FiltroChaveGuid3",
					"FiltroChaveInt1#FiltroChaveInt1",
					"FiltroChaveInt2#FiltroChaveInt2",
					"FiltroChaveInt3#FiltroChaveInt3",
					"IdLoteBancoLoja#IdLoteBancoLoja",
					"LxTipoOperacao#LxTipoOperacao",
					"NumeroLote#NumeroLote",
					"Tabela#Tabela"
				});
						
			Loja.LojaDomainService LojaDomainService = new Loja.LojaDomainService(Headers){IsSecure = IsSecure};
			// The ordering by IdLoteBancoLoja comes before Skip and Take so that the nested query
			// pages in a defined order.
			IQueryable<Loja.LjvLoteBancoLoja> query1 = LojaDomainService.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch).OrderBy(LjvLoteBancoLoja_Rep1 => LjvLoteBancoLoja_Rep1.IdLoteBancoLoja);
			
			return (IQueryable<LjvLoteBancoLoja>)query1.Select( 
				LjvLoteBancoLoja_Rep1 => new LjvLoteBancoLoja(){
						 DataHoraRegistro = LjvLoteBancoLoja_Rep1.DataHoraRegistro,
						 FiltroChaveGuid1 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid1,
						 FiltroChaveGuid2 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid2,
						 FiltroChaveGuid3 = LjvLoteBancoLoja_Rep1.FiltroChaveGuid3,
						 FiltroChaveInt1 = LjvLoteBancoLoja_Rep1.FiltroChaveInt1,
						 FiltroChaveInt2 = LjvLoteBancoLoja_Rep1.FiltroChaveInt2,
						 FiltroChaveInt3 = LjvLoteBancoLoja_Rep1.FiltroChaveInt3,
						 IdLoteBancoLoja = LjvLoteBancoLoja_Rep1.IdLoteBancoLoja,
						 LxTipoOperacao = LjvLoteBancoLoja_Rep1.LxTipoOperacao,
						 NumeroLote = LjvLoteBancoLoja_Rep1.NumeroLote,
						 Tabela = LjvLoteBancoLoja_Rep1.Tabela
				}).Skip(skip).Take(take);
		}
				
		/// <summary>
		/// Return the size of query items.
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch description.</param>
		[Ignore()]
		public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
		{
			// Test security for the service if not canceled
			if(!this.IsSecure)
			{
				AuthorizationResult result = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
            string entitySearch = serializedEntitySearch;
            entitySearch = EntitySearch.FilterExpressionFields(entitySearch, "LjvLoteBancoLoja", "LjvLoteBancoLoja", 0
            	, new string[] {
					"DataHoraRegistro#DataHoraRegistro",
					"FiltroChaveGuid1#FiltroChaveGuid1",
					"FiltroChaveGuid2#FiltroChaveGuid2",
					"FiltroChaveGuid3#FiltroChaveGuid3",
					"FiltroChaveInt1#FiltroChaveInt1",
					"FiltroChaveInt2#FiltroChaveInt2",
					"FiltroChaveInt3#FiltroChaveInt3",
					"IdLoteBancoLoja#IdLoteBancoLoja",
					"LxTipoOperacao#LxTipoOperacao",
					"NumeroLote#NumeroLote",
					"Tabela#Tabela"
				});

			Loja.LojaDomainService LojaDomainService = new Loja.LojaDomainService(Headers){IsSecure = IsSecure};
			
			// The count goes through the nested service, which gets this instance's IsSecure.
			return LojaDomainService.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch).Select(LjvLoteBancoLoja_Rep1 => 1).Count();
		}
		
		#endregion GetPagedEntity


        #region Crud Methods

		#region LcfCredenciamentoSistemaUf
		/// <summary>
		/// Method to update a <see cref="LcfCredenciamentoSistemaUf"/> entity.
		/// </summary>
		/// <param name="entity">Entity instance to update.</param>
		[LcfCredenciamentoSistemaUfUpdateCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLcfCredenciamentoSistemaUf(LcfCredenciamentoSistemaUf entity)
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfCredenciamentoSistemaUf"))
			{
				AuthorizationResult result = new LcfCredenciamentoSistemaUfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
		
            // The change is only attached to the context here. It is written to the database when
            // the change set is persisted.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

		
		/// <summary>
		/// Method to create a <see cref="LcfCredenciamentoSistemaUf"/> entity.
		/// </summary>
		/// <param name="entity">Entity instance to create.</param>
		[LcfCredenciamentoSistemaUfInsertCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLcfCredenciamentoSistemaUf(LcfCredenciamentoSistemaUf entity)
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfCredenciamentoSistemaUf"))
			{
				AuthorizationResult result = new LcfCredenciamentoSistemaUfInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
		
            // The insert is staged in the context. Its generated key becomes visible after the
            // save through RefreshKeys in Submit.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

		
		/// <summary>
		/// Method to delete a <see cref="LcfCredenciamentoSistemaUf"/> entity.
		/// </summary>
		/// <param name="entity">Entity instance to delete.</param>
		[LcfCredenciamentoSistemaUfDeleteCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLcfCredenciamentoSistemaUf(LcfCredenciamentoSistemaUf entity)
        {      	
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfCredenciamentoSistemaUf"))
			{
				AuthorizationResult result = new LcfCredenciamentoSistemaUfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
		
            // The delete is staged in the context and takes effect when the change set is
            // persisted within the transaction.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

		#endregion LcfCredenciamentoSistemaUf

		#region LjvLoteBancoLoja
		/// <summary>
		/// Method to update a <see cref="LjvLoteBancoLoja"/> entity.
		/// </summary>
		/// <param name="entity">Entity instance to update.</param>
		[LjvLoteBancoLojaUpdateCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvLoteBancoLoja"))
			{
				AuthorizationResult result = new LjvLoteBancoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
		
        }

		
		/// <summary>
		/// Method to create a <see cref="LjvLoteBancoLoja"/> entity.
		/// </summary>
		/// <param name="entity">Entity instance to create.</param>
		[LjvLoteBancoLojaInsertCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvLoteBancoLoja"))
			{
				AuthorizationResult result = new LjvLoteBancoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
		
        }

		
		/// <summary>
		/// Method to delete a <see cref="LjvLoteBancoLoja"/> entity.
		/// </summary>
		/// <param name="entity">Entity instance to delete.</param>
		[LjvLoteBancoLojaDeleteCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {      	
			// Test security for the service if not canceled
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvLoteBancoLoja"))
			{
				AuthorizationResult result = new LjvLoteBancoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if(result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				// mark as secured
				IsSecure = true;
			}
		
        }

		#endregion LjvLoteBancoLoja

        #endregion Crud Methods
    
		
	}
}
