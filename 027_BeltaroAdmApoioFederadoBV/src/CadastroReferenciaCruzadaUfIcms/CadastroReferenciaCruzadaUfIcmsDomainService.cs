/*
 * Exposes domain operations over GeoUnidadeFederacao records and their LcfIcmsInterestadual
 * children, backed by an Entity Framework context that is either passed in or created on first
 * use. Queries turn a serialized EntitySearch list, plus an optional second expression string,
 * into an Entity SQL predicate with parameters, drop columns the model marks as filter-disabled,
 * and project table rows into view types. Writes go through Submit, which prunes child entries
 * with AdjustHierarchyForSaving, records pre-save keys when key mapping is on, runs the base
 * pipeline, refreshes inserted keys, builds key mappings, and completes and disposes the
 * transaction scope. The base pipeline calls the Insert, Update and Delete methods and then
 * PersistChangeSet, which opens that scope and saves. SaveEntities and SubmitData build change
 * sets on the server and call Initialize before Submit.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroReferenciaCruzadaUfIcmsDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class CadastroReferenciaCruzadaUfIcmsDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize so that base initialization, creating the authorization context and
        /// turning proxies off run once per instance.
        /// </summary>
        private bool _isInitialized;

		/// <summary>
		/// Read only when DbContext has to build the context itself; it has no effect when a
		/// context is passed to the constructor.
		/// </summary>
		private string connectionString; 

		/// <summary>
		/// Static, so every instance shares it; filled on the first read of SecurityHelper and left
		/// null if the lookup throws, which makes later reads try again.
		/// </summary>
		private static Beltaro.Tools.ISecurityHelper _securityHelper;

		/// <summary>
		/// Set only when DbContext creates the context, so it stays false when a ready context
		/// comes in through the constructor.
		/// </summary>
		private bool _hasGpeconControl;

		/// <summary>
		/// Either supplied by the constructor or created on the first DbContext read; Dispose
		/// disposes it in both cases.
		/// </summary>
		private Beltaro.Federado.BM.BeltaroFederado _dbContext;

		private bool[] _trueMetaCondition = new bool[1] { true };

		private bool[] _falseMetaCondition = new bool[0];

		/// <summary>
		/// True only while SaveEntities is inside its Submit call; Submit reads it to decide
		/// whether to capture keys before saving and build mappings after.
		/// </summary>
		private bool _controlKeyMapping = false;

		/// <summary>
		/// Filled by Submit and returned by SaveEntities, which clears it first, so a list returned
		/// earlier is the same instance that the next SaveEntities call empties and refills.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Gets or sets a value indicating whether the domain service is secure.
        /// </summary>
        public bool IsSecure { get; set; }
		
        /// <summary>
        /// Gets or sets a dictionary of headers from the incoming request.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Resolves the implementation by name on first use; any exception is caught and null is
		/// returned, which CurrentIdBeltaro and CurrentIdGpEcon turn into 0.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		private static Beltaro.Tools.ISecurityHelper SecurityHelper 
		{
			get { 
				if (_securityHelper == null)	{ 
					try { _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); } 
					catch {	} 
				}
				return CadastroReferenciaCruzadaUfIcmsDomainService._securityHelper; 
			}
		}

		/// <summary>
		/// Returns the flag computed when DbContext built the context; read before the context
		/// exists, it returns false.
		/// </summary>
		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}

		/// <summary>
		/// Creates the context on first access from the stored connection string and headers, then
		/// sets the command timeout to 180 seconds and computes HasGpeconControl.
		/// </summary>
		protected Beltaro.Federado.BM.BeltaroFederado DbContext 
		{
			get
			{
                if (this._dbContext == null)
                {
                    this._dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, this.Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					
					// True when IdGpecon is positive and either the user is not multi-Gpecon or
					// IdGpecon differs from IdBeltaro; for example, a multi-Gpecon user with both
					// ids 5 gives false, and an IdGpecon of 0 gives false whatever else holds.
					this._hasGpeconControl = ((!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0);
				}
                return this._dbContext;
			}
		}
		
        /// <summary>
        /// Returns the full display name of the assembly that defines the context type.
        /// </summary>
        public String GetModelAssemblyName()
        {
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
		}

		/// <summary>
		/// Goes through DbContext, so reading it creates the context if none exists yet.
		/// </summary>
		public Database Database
		{
			get { return DbContext.Database; }
		}




        /// <summary>
        /// Initializes a new instance of the <see cref="CadastroReferenciaCruzadaUfIcmsDomainService"/> class.
        /// </summary>
        public CadastroReferenciaCruzadaUfIcmsDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CadastroReferenciaCruzadaUfIcmsDomainService"/> class.
        /// </summary>
		/// <param name="connectionString">A valid connectionString to be used on connecting the database.</param>
        public CadastroReferenciaCruzadaUfIcmsDomainService(String connectionString) : this(connectionString, null, null)
        {
			
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CadastroReferenciaCruzadaUfIcmsDomainService"/> class.
        /// </summary>
		/// <param name="headers">A valid headers dictionary to be processed on BaseContext creation.</param>
        public CadastroReferenciaCruzadaUfIcmsDomainService(Dictionary<String, String> headers): this("", null, headers)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CadastroReferenciaCruzadaUfIcmsDomainService"/> class.
        /// </summary>
		/// <param name="dataContext">A valid initialized context.</param>
		/// <param name="headers">A valid headers dictionary to be processed on BaseContext creation.</param>
        public CadastroReferenciaCruzadaUfIcmsDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<String, String> headers): this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CadastroReferenciaCruzadaUfIcmsDomainService"/> class.
        /// </summary>
		/// <param name="connectionString">A valid connectionString to be used on connecting the database.</param>
		/// <param name="dataContext">A valid initialized context.</param>
		/// <param name="headers">A valid headers dictionary to be processed on BaseContext creation.</param>
        public CadastroReferenciaCruzadaUfIcmsDomainService(String connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<String, String> headers)
        {
			// Only stores the arguments and creates no context; a passed dataContext takes
			// priority over connectionString, because DbContext builds a new one only while the
			// field is null.
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
        }

		/// <summary>
		/// Process SaveChanges from server side. Note that the entities are not validated.
		/// </summary>
		/// <param name="changeSetEntries">The entities to be processed.</param>
		/// <returns>An list if key mappings containing real and temporary values.</returns>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// Delegates with key mapping on, so the returned list holds the pre-save and post-save
			// key pairs of the submitted entities.
			return SaveEntities(changeSetEntries, true);
		}
		
		/// <summary>
		/// Process SaveChanges from server side. Note that the entities are not validated.
		/// </summary>
		/// <param name="changeSetEntries">The entities to be processed.</param>
		/// <param name="ctrlKeyMapping">A value indicating if the service should process the key updates after the transaction is complete.</param>
		/// <returns>An optional list if key mappings containing real and temporary values. If the parameter 'ctrlKeyMapping' is set to false this method returns null.</returns>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
            // An empty list returns null before Initialize runs, so nothing is touched.
            if (changeSetEntries.Count == 0)
                return null;
			
			// Passes the service itself as the context, because these server-side calls have no
			// request context; the _isInitialized guard makes repeated calls cheap.
			this.Initialize(this);
			this._keyMappings.Clear();
			// Submit reads this flag; it is cleared again once Submit returns.
			this._controlKeyMapping = ctrlKeyMapping;
			
			this.Submit(new ChangeSet(changeSetEntries));

			this._controlKeyMapping = false;
			return this._keyMappings;
		}

        /// <summary>
        /// Counts the number of objects exposed as a result of the specified query after applying any filters
        /// that may be specified as part of an incoming query.
        /// </summary>
        /// <typeparam name="T">The queryable type</typeparam>
        /// <param name="query">The queryable originally returned to the query pipeline.</param>
        /// <returns>The number of entities in the query.</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs the count through the query provider, so the database counts the rows instead
            // of loading them.
            return query.Count();
        }

        /// <summary>
        /// Runs once per instance: base initialization, then the authorization context, then proxy
        /// creation off on the underlying ObjectContext, so queried entities are plain instances
        /// rather than dynamic proxies. Reading DbContext here also creates the context and sets
        /// HasGpeconControl.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				this._isInitialized = true;
            }
        }

		/// <summary>
		/// Returns the change set that Submit last stored, after AdjustHierarchyForSaving pruned
		/// it; it is null until the first Submit.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		/// <summary>
		/// Saves through the field rather than DbContext, so nothing is created or saved when no
		/// context exists; any failure is rethrown as a DomainException whose message
		/// GetCompleteMessage builds from the exception and the given prefix.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		protected bool InvokeSaveChanges()
		{
			try
			{
				if (this._dbContext != null)
					this._dbContext.SaveChanges();
			}
			catch (Exception ex)
			{
				throw new System.ServiceModel.DomainServices.Server.DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			

			return true;
		}

        /// <summary>
        /// Releases unmanaged and managed resources.
        /// </summary>
        /// <param name="disposing">
        /// True to release managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Releases the context only on explicit disposal; the base class then does its own
            // cleanup.
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    // Disposes the context even when it came in through the constructor, so a
                    // context shared with the caller cannot be used after this service is
                    // disposed.
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }
		
		/// <summary>
		/// Same as DbContext, for helpers outside the class; it creates the context if needed.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public Beltaro.Federado.BM.BeltaroFederado GetEDM()
		{
			return this.DbContext;
		}
		
		/// <summary>
		/// Applies one entity change directly to the context with no change set, authorization or
		/// save; SaveCustomChanges must follow to write it.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

		/// <summary>
		/// Returns 0 when no security helper could be resolved or when the helper returns null.
		/// </summary>
		private Int32 CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull()) return 0;
			
			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}

		/// <summary>
		/// Returns 0 when no security helper could be resolved or when the helper returns null.
		/// </summary>
		private Int32 CurrentIdGpEcon()
		{
			if(SecurityHelper.IsNull()) return 0;

			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}
		
		/// <summary>
		/// Saves a specific entity on server side. Note that the entities are not validated.
		/// </summary>
		/// <param name="entity">The entity to be processed.</param>
		/// <param name="operation">The operation to be processed over the entity.</param>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			// Wraps the single change in a one-entry change set with id 0; the operation is
			// converted between the two enums by name, so a ChangeOperation with no
			// DomainOperation of the same name makes Enum.Parse throw.
			var entries = new ChangeSetEntry[] { 
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
				{ 
					HasMemberChanges = true
				} 
			};

            // A null context falls back to the service itself; because Initialize works only once
            // per instance, a context passed on a later call has no effect.
            if (context == null)
                this.Initialize(this);
            else
                this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Saves a collection of entity changes on server side. Note that the entities are not validated.
		/// </summary>
		/// <param name="changeSetEntries">The entities to be processed.</param>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before Initialize, so nothing is submitted.
			if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			// Entry ids follow list positions 0, 1, 2 and so on, which keeps them unique within
			// the change set; each operation is converted by name as in the single-entity
			// overload.
			for (int i = 0; i < entityChanges.Count; i++)
			{
				entries.Add(new ChangeSetEntry(
					i, 
					entityChanges[i].Entity, 
					entityChanges[i].Original, 
					(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
				)
				{ 
					HasMemberChanges = true
				});
			}

            if (context == null)
                this.Initialize(this);
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(entries));
		}
		
		/// <summary>
		/// Save all pending changes.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public void SaveCustomChanges()
		{
			// Writes whatever AddCustomChanges or other calls left tracked in the context; it
			// opens no transaction scope of its own.
			this.InvokeSaveChanges();
		}
		
		/// <summary>
		/// Returns true, so Submit always continues past the validation step.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Gives each GeoUnidadeFederacao entry a hook before the base submit, passing the service
		/// and the entry's change operation; entries of other types get no hook here.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{	
			
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GeoUnidadeFederacao))
			{
				((GeoUnidadeFederacao)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
		}

		private void SaveMedia(ChangeSet changeSet)
		{
			
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
			}
		}

		/// <summary>
		/// Called by Submit after the scope is disposed, whether or not the change set has errors,
		/// but not when Submit threw.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
			
		}

		/// <summary>
		/// Called from PersistChangeSet after the transaction scope is opened and before the save.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
			
		}
		
		/// <summary>
		/// Called only for an error-free change set, after key mappings are built and before the
		/// scope is completed.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
			
		}

		/// <summary>
		/// Name: AdjustHierarchyForSaving
		/// Function: Remove from ChangeSetEntries collection all children that are in any 
		///          kind of composition.
		/// Note: This method is generated because at least one enitity in the model has a self 
		///       association (or a reference to itself in the association hierarchy).
		/// </summary>
		/// <param name="changeSet">Operations to be submitted to the database.</param>
		/// <returns>The changeSet without the children that are in any kind of composition.</returns>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			// Becomes true once any parent reports a change or any child entry is set to None, and
			// only then is the set rebuilt.
			bool adjusted = false;

			// Parents are entries whose entity is exactly GeoUnidadeFederacao, since the name
			// check excludes derived types, and that carry no association data; each parent's own
			// AdjustHierarchyForSaving reports whether it changed the set.
			var parents = (from e in changeSet.ChangeSetEntries
							where e.Entity is GeoUnidadeFederacao && e.Entity.GetType().Name == "GeoUnidadeFederacao" && e.Associations == null && e.OriginalAssociations == null 
						    select e).ToList();

			foreach (var parent in parents)
				if (((GeoUnidadeFederacao)parent.Entity).AdjustHierarchyForSaving(parent, changeSet))
				 if (!adjusted) adjusted = true;

			// Child entries of exactly LcfIcmsInterestadual that have an operation and carry no
			// association data are set to None, which drops them in the rebuild below.
			foreach (var child in (from e in changeSet.ChangeSetEntries
								   where e.Entity is LcfIcmsInterestadual && e.Entity.GetType().Name == "LcfIcmsInterestadual" && e.Operation != DomainOperation.None 
                                        && e.Associations == null && e.OriginalAssociations == null 
								   select e).ToList())
			{
				child.Operation = DomainOperation.None;
				if (!adjusted) adjusted = true;
			}

			// Keeps only entries whose operation is not None; for example, a parent update sent
			// with two plain child inserts loses both children here, since the loop above set them
			// to None.
			if (adjusted) 
				changeSet = new ChangeSet((from e in changeSet.ChangeSetEntries where e.Operation != DomainOperation.None select e));

			return changeSet;
		}

        /// <summary>
        /// The implementation of the Submit operation.
        /// This method overrides the default submit to call the custom methods: OnValidatingChanges, OnSavingChanges, OnSavedChanges,
        /// OnTransactingChanges & OnTransactedChanges.
        /// </summary>
        /// <param name="changeSet">Operations to be submitted to the database.</param>
        public override bool Submit(ChangeSet changeSet)
        {
			bool status = false;
			
			try
			{
				// Stores the pruned set in currentChangeSet first, so GetChangeSet returns what
				// was actually submitted even if a later step throws.
				currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				if (!this.OnValidatingChanges(changeSet))
					return false;
				
				// Maps each entity object to its key text as it stood before saving, while
				// inserted entities still carry their temporary keys.
				Dictionary<Object, Object> tempKeys = new Dictionary<Object, Object>();
				if (_controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Key properties come from the entity type; a type without any falls back
						// to a property named EntityUniqueKey.
						var keyProperties = entry.Entity.GetType().GetKeyProperties();
						
						if (keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");
						
						// Joins all key values with ':::', so keys 3 and 7 give "3:::7"; empty
						// text is not tracked, and the same entity object appearing in two entries
						// would make Add throw.
						var value = string.Join(":::", (from p in keyProperties select entry.Entity.GetPropertyValue(p)).ToList());
						
						if (!value.IsNullOrEmpty()) tempKeys.Add(entry.Entity, value);
					}
				}
				
				// Runs the per-entity hook before base.Submit, which authorizes the set, calls the
				// Insert, Update and Delete methods below and then PersistChangeSet.
				this.OnSavingChanges(changeSet);	
				status = base.Submit(changeSet);

				// Key refresh, key mappings, OnTransactedChanges and completing the scope happen
				// only for an error-free set; otherwise the scope is disposed in finally without
				// Complete, which rolls the transaction back.
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities refresh their keys before the post-save key text is
						// read below.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) 
							((Entity)entry.Entity).RefreshKeys();
						
						if(_controlKeyMapping && tempKeys.ContainsKey(entry.Entity))
						{
							var type = entry.Entity.GetType();
							var keyProperties = type.GetKeyProperties();
						
							if (keyProperties.Count == 0)
								keyProperties.Add("EntityUniqueKey");
							
							// Rebuilds the key text exactly as before saving, so the two texts can
							// be compared.
							var value = string.Join(":::", (from p in keyProperties select entry.Entity.GetPropertyValue(p)).ToList());
						
							if (!value.IsNullOrEmpty()) 
							{
								// Insert pairs the pre-save text with the new text, for example
								// temp "-1" and real "42"; update gives both the same text; delete
								// keeps the text as temp and sets real to null.
								_keyMappings.Add(new DataKeyMapping
                                {
									EntityTypeName = type.FullName, 
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : value,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeys[entry.Entity] : value
								});
							}
						}
					}
					
					this.OnTransactedChanges(changeSet);

				    // No scope exists when the provider is SQLite or when PersistChangeSet never
				    // ran.
				    if (!this.transactionScope.IsNull())
                        this.transactionScope.Complete();
				}
			}
			catch(Exception ex)
			{
				// The new DomainException carries the failure's message and that failure's inner
				// exception, not the caught exception object.
				throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
                // Always disposes and clears the scope, so a failed or erroneous submit rolls back
                // and the next PersistChangeSet starts with a fresh scope.
                if (!transactionScope.IsNull())
                {
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			
			// Reached only when no exception escaped, even if the change set reported errors.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			
			return status;
		}

		/// <summary>
		/// Opened by PersistChangeSet and completed or disposed by Submit; it holds the transaction
		/// across the base submit call.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope = null;

		private ChangeSet currentChangeSet = null;
	
		/// <summary>
		/// Called by the base submit after the domain operations have applied their changes; opens
		/// a Required, read-committed scope unless the provider is SQLite, then saves.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			this.transactionScope = this.GetEDM().ProviderName == "SQLite" 
				? null 
				: new System.Transactions.TransactionScope(
					  System.Transactions.TransactionScopeOption.Required, 
					  new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }
				  );

			// The hook runs inside the open scope, before anything is written.
			this.OnTransactingChanges(this.ChangeSet);
			
			// Returns true or throws; a failed save surfaces as a DomainException from
			// InvokeSaveChanges and reaches Submit's catch.
			bool returnValue = InvokeSaveChanges();

			return returnValue;
		}


		#region Domain Services for LookUpGeoUnidadeFederacao  
		
		/// <summary>
		/// Passes empty property, value and search, so no expression is built and the predicate
		/// becomes "true", returning every row.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao() 
		{
			return this.GetLookUpGeoUnidadeFederacao(String.Empty, String.Empty, String.Empty);
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(String propertyName, String serializedEntitySearch) 
		{
			return this.GetLookUpGeoUnidadeFederacao(propertyName, String.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Builds a lookup query over GEO_UNIDADE_FEDERACAO from an optional serialized search plus
		/// an optional single property condition, projected into LookUpGeoUnidadeFederacao.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
		{
			// Without a serialized search, starts a blank search naming the table; EntityName is
			// then set to the lookup type in either case, so its field names are used.
			var entitySearch = (
			    !String.IsNullOrEmpty(serializedEntitySearch) 
			        ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) 
                    : new Beltaro.Tools.EntitySearch() {EdmEntityName = "GEO_UNIDADE_FEDERACAO"}
			);
			entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

			// A value is used only when both propertyName and serializedPropertyValue are
			// non-empty; otherwise no condition is added.
			var propertyValue = (!(String.IsNullOrEmpty(propertyName) || String.IsNullOrEmpty(serializedPropertyValue)) ? Beltaro.Tools.SerializationManager<Object>.StringToObject(serializedPropertyValue) : null);
			if (!propertyValue.IsNullOrEmpty())
			{
				// Joins onto existing expressions with &&; for example, an existing condition plus
				// SiglaUfDestino with value "S%" gives that condition && SiglaUfDestino Like "S%",
				// while a value without % uses ==.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
			}
			
			var entitySearchCode = String.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			  
			if (entitySearch.Expressions.Count > 0)
            {
                var searches = new List<Beltaro.Tools.EntitySearch>();
                searches.Add(entitySearch);

				// Field names are mapped through the lookup type, then compiled into Entity SQL
				// text with alias "it", collecting parameters into the list.
				var searchesFiltered = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpGeoUnidadeFederacao), true);
                searchesFiltered.GetEntityQueryExpression(ref entitySearchCode, parameters, String.Empty, "it", 0);
            }
			// No expressions gives the always-true predicate, returning every row.
			if (entitySearchCode.IsNullOrEmpty()) entitySearchCode = "true";
			
			// The filter runs on the table columns and the projection renames them into the
			// lookup's UfDestino fields.
			return this.DbContext.GEO_UNIDADE_FEDERACAO.Where(entitySearchCode, parameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacao()
			{
				
				SiglaUfDestino = entity.SIGLA_UF,
				
				
				DescUfDestino = entity.DESC_UF,
				IdUfDestino = entity.ID_UF
            }
            );
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to EntityFilterHelper with the context, which is created here if needed.
			return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}
		
        #endregion

		[System.ServiceModel.DomainServices.Server.Ignore]
		public String GetMetaData(string entityName, bool forceAll = false)
		{
			// Serializes the list from GetMetaDataObject; removeParentComposition stays false, so
			// the child names carry the ParentComposition suffix.
			return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(
                this.GetMetaDataObject(entityName, forceAll)
			);
		}
		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			var entities = new List<BeltaroEntityReferenceInfo>();
			// Only the full GeoUnidadeFederacao name adds the parent entry, while the child entry
			// below is added for either full name, so asking for the parent returns both entries
			// and any other name returns an empty list.
			if (entityName.InList(new string[] {"Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao"}))
			{
				entities.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
				{
					ClassName = "GeoUnidadeFederacao", 
					NameSpace = "Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms", 
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "GeoUnidadeFederacao",
					ClearMethodName = "ClearGeoUnidadeFederacao",
					QueryMethodName = "GetPagedGeoUnidadeFederacao", 
					CountingMethodName = "GetGeoUnidadeFederacaoCounting",
					EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao"), "EdmEntityName"),
					Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao"), false, forceAll)
				});
			}
			// With removeParentComposition false, class and method names end in ParentComposition,
			// for example GetPagedLcfIcmsInterestadualParentComposition, and the counting name
			// puts the suffix before Counting.
			if (entityName.InList(new[] { "Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao", "Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual" }))
            {
				entities.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
				{
					ClassName = "LcfIcmsInterestadual" +  (removeParentComposition ? "" : "ParentComposition") , 
					NameSpace = "Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms", 
					HasQuickSearch = false,
					ParentClassName = "GeoUnidadeFederacao",
					DisplayName = "ICMS Interestadual",
					ClearMethodName = "ClearLcfIcmsInterestadual" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLcfIcmsInterestadual" + (removeParentComposition ? "" : "ParentComposition"), 
					CountingMethodName = "GetLcfIcmsInterestadual" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual"), "EdmEntityName"),
					Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual" + (removeParentComposition ? "" : "ParentComposition")), false, forceAll)
				});
			}
			
            return entities;
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public String [] GetClientDomains(bool erp)
		{
			if (erp)
			{
				// Returns a pair made of a key name and the text of an embedded resource in this
				// assembly, chosen by the erp flag.
				return new String[] { "AdmApoioFederado_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
				return new String[] { "AdmApoioFederado_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public String [] GetClientService(bool erp)
		{			
			if (erp)
			{
				// Returns a pair made of a service key name and the text of the matching embedded
				// resource, chosen by the erp flag.
				return new String[] { "AdmApoioFederado_CadastroReferenciaCruzadaUfIcmsClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.CadastroReferenciaCruzadaUfIcmsClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
				return new String[] { "AdmApoioFederado_cadastroReferenciaCruzadaUfIcmsService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.cadastroReferenciaCruzadaUfIcmsService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}
	
		[System.ServiceModel.DomainServices.Server.Ignore]
		public String[] GetClientFactory(string entityName, bool erp)
		{
			// Returns an empty array for any entity name and either flag.
			if (erp)
			{
                return new string[] {};
			}
			else
			{
                return new string[] {};
			}
		}
		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public String[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			// Returns an empty array for any entity name and either flag.
			if (erp)
			{
				return new string[] {};
            }
            else
            {
				return new string[] { };
			}
		}

	
		#region Domain Services para GeoUnidadeFederacao
		
		[System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<GeoUnidadeFederacao> ClearGeoUnidadeFederacao()
        {
            // Returns one new default-constructed entity.
            var entities = new List<GeoUnidadeFederacao>();
            entities.Add(new GeoUnidadeFederacao());
            
			return entities;
        }
		 
        [GeoUnidadeFederacaoQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacaoNoAssociations()
		{
			// Runs the attribute's Authorize check unless IsSecure is already set or the call
			// arrived through the pipeline as this very operation; any other caller, or a missing
			// authorization context or operation, is checked. Success sets IsSecure, so later
			// calls on this instance skip the check.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetGeoUnidadeFederacaoNoAssociations"))
			{
                var authorization = new GeoUnidadeFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
            }
			// Returns an unfiltered projection; no search or filter-disabled handling applies
			// here.
			return  this.DbContext.GEO_UNIDADE_FEDERACAO.Select(entity0 => new GeoUnidadeFederacao
			{
				DescUf = entity0.DESC_UF, 
				IdUf = entity0.ID_UF, 
				SiglaUf = entity0.SIGLA_UF
			}
			);
		}
        
        /// <summary>
        /// Turns table columns the model lists as filter-disabled into two strings each,
        /// entity|property and entity|TABLE.COLUMN; for example, a disabled
        /// GEO_UNIDADE_FEDERACAO.SIGLA_UF adds GeoUnidadeFederacao|SiglaUf and
        /// GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.SIGLA_UF.
        /// </summary>
        private List<String> GetExcludedFilters()
        {
            var excludeFilters = new List<String>();
            
			var excludeTableFilters1 = this.GetEDM().GetFilteringDisabledList("GEO_UNIDADE_FEDERACAO");
			if (excludeTableFilters1.Length > 0)
			{
				if (excludeTableFilters1.Contains("GEO_UNIDADE_FEDERACAO.DESC_UF"))
				{
					excludeFilters.Add("GeoUnidadeFederacao|DescUf");
					excludeFilters.Add("GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.DESC_UF");
				}
				if (excludeTableFilters1.Contains("GEO_UNIDADE_FEDERACAO.ID_UF"))
				{
					excludeFilters.Add("GeoUnidadeFederacao|IdUf");
					excludeFilters.Add("GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.ID_UF");
				}
				if (excludeTableFilters1.Contains("GEO_UNIDADE_FEDERACAO.SIGLA_UF"))
				{
					excludeFilters.Add("GeoUnidadeFederacao|SiglaUf");
					excludeFilters.Add("GeoUnidadeFederacao|GEO_UNIDADE_FEDERACAO.SIGLA_UF");
				}
			}
            
			// Same pairing for the LCF_ICMS_INTERESTADUAL columns; an empty list from the model
			// adds nothing.
			var excludeTableFilters2 = this.GetEDM().GetFilteringDisabledList("LCF_ICMS_INTERESTADUAL");
			if (excludeTableFilters2.Length > 0)
			{
				if (excludeTableFilters2.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS"))
				{
					excludeFilters.Add("LcfIcmsInterestadual|AliquotaDicms");
					excludeFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS");
				}
				if (excludeTableFilters2.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP"))
				{
					excludeFilters.Add("LcfIcmsInterestadual|AliquotaDicmsImp");
					excludeFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP");
				}
				if (excludeTableFilters2.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL"))
				{
					excludeFilters.Add("LcfIcmsInterestadual|AliquotaIcmsInterestadual");
					excludeFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL");
				}
				if (excludeTableFilters2.Contains("LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP"))
				{
					excludeFilters.Add("LcfIcmsInterestadual|AliquotaIcmsInterestadualImp");
					excludeFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP");
				}
				if (excludeTableFilters2.Contains("LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL"))
				{
					excludeFilters.Add("LcfIcmsInterestadual|IdIcmsInterestadual");
					excludeFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL");
				}
				if (excludeTableFilters2.Contains("LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL"))
				{
					excludeFilters.Add("LcfIcmsInterestadual|IdBeltaroLocal");
					excludeFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL");
				}
				if (excludeTableFilters2.Contains("LCF_ICMS_INTERESTADUAL.INATIVO"))
				{
					excludeFilters.Add("LcfIcmsInterestadual|Inativo");
					excludeFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.INATIVO");
				}
				if (excludeTableFilters2.Contains("LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE"))
				{
					excludeFilters.Add("LcfIcmsInterestadual|VigenciaAte");
					excludeFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE");
				}
				if (excludeTableFilters2.Contains("LCF_ICMS_INTERESTADUAL.VIGENCIA_DE"))
				{
					excludeFilters.Add("LcfIcmsInterestadual|VigenciaDe");
					excludeFilters.Add("LcfIcmsInterestadual|LCF_ICMS_INTERESTADUAL.VIGENCIA_DE");
				}
			}
            return excludeFilters;
        }

		[System.ServiceModel.DomainServices.Server.Ignore]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
		{
			// Stores the search definition in the web cache under the Guid's string form, where
			// the EntitySearchId queries below read it back.
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
		}
		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the cached definition; later lookups with the same id get nothing back.
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacaoByEntitySearchId(Guid entitySearchId)
		{
			// A missing entry, or a cached value that is not a string, becomes null through the as
			// cast.
			var entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as String;
			return this.GetGeoUnidadeFederacaoByEntitySearch(entitySearch, "");
		} 
		
		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadualByEntitySearchId(Guid entitySearchId)
		{
			var entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as String;
			return this.GetLcfIcmsInterestadualByEntitySearch(entitySearch, "");
		} 

		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// A null definition reaches the NoAssociations search as no searches, so the predicate
			// becomes "true" and every row comes back.
			var entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as String;
			return this.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(entitySearch, "");
		} 
		
		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadualByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as String;
			return this.GetLcfIcmsInterestadualByEntitySearchNoAssociations(entitySearch, "");
		} 
		
		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacaoByExample(GeoUnidadeFederacao entity)
		{
            // Builds searches from the example entity with ReadQueryFromEntityObject, serializes
            // them and reuses the text-based search, so it runs the same filter steps.
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searches);

			return this.GetGeoUnidadeFederacaoByEntitySearch(serializedEntitySearch, "");
		} 

		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadualByExample(LcfIcmsInterestadual entity)
		{
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searches);

			return this.GetLcfIcmsInterestadualByEntitySearch(serializedEntitySearch, "");
		} 

		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacaoByExampleNoAssociations(GeoUnidadeFederacao entity)
		{
            // Same as GetGeoUnidadeFederacaoByExample but through the NoAssociations search, which
            // also runs the authorization check.
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searches);

			return this.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
		} 

		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadualByExampleNoAssociations(LcfIcmsInterestadual entity)
		{
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searches);

			return this.GetLcfIcmsInterestadualByEntitySearchNoAssociations(serializedEntitySearch, "");
		} 

		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public GeoUnidadeFederacao GetGeoUnidadeFederacaoByKey(Int16 idUf)
		{
			// Builds one search, IdUf == idUf, so idUf 35 filters on IdUf == 35; it returns the
			// first match, or null when none exists, and runs the authorization check of the
			// NoAssociations search.
			var searches = new List<EntitySearch>();
            var search = new EntitySearch("GeoUnidadeFederacao");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdUf"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idUf));
            searches.Add(search);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searches);
			
			return this.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		} 
		
		
		[System.ServiceModel.DomainServices.Server.Ignore]
		public LcfIcmsInterestadual GetLcfIcmsInterestadualByKey(Int32 idIcmsInterestadual)
		{
			// Builds one search, IdIcmsInterestadual == idIcmsInterestadual, and returns the first
			// match or null.
			var searches = new List<EntitySearch>();
            var search = new EntitySearch("LcfIcmsInterestadual");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdIcmsInterestadual"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idIcmsInterestadual));
            searches.Add(search);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searches);
			
			return this.GetLcfIcmsInterestadualByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		} 

        [GeoUnidadeFederacaoQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacaoByEntitySearchNoAssociations( String serializedEntitySearch, String jEntitySearch = "")
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetGeoUnidadeFederacaoByEntitySearchNoAssociations"))
			{
                var authorization = new GeoUnidadeFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
            }
			// Null or empty text means no searches, which ends as the predicate "true".
			var searches = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			var entitySearchCode = String.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
						
			var excludeTableFilters = GetExcludedFilters();

            // Adjusts the searches for filter-disabled columns before ReplaceFieldToFilterDataKey
            // maps their fields for GeoUnidadeFederacao.
            EntitySearch.AdjustExcludedFilters(searches, excludeTableFilters);
			var searchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(GeoUnidadeFederacao), true);

			searchesFiltered.GetEntityQueryExpression(ref entitySearchCode, parameters, String.Empty, "it", 0);
			
			// The optional second expression is converted with the same parameter list and
			// appended with And; search code A with converted B gives "A And B", and B alone stays
			// B.
			if (!jEntitySearch.IsNullOrEmpty())
            {
				var jEntitySearchCode = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchCode.IsNullOrEmpty())
					entitySearchCode += (entitySearchCode.IsNullOrEmpty() ? "" : " And ") + jEntitySearchCode; 
			}
			
			if (entitySearchCode.IsNullOrEmpty()) entitySearchCode = "true";

			return  this.DbContext.GEO_UNIDADE_FEDERACAO.Where(entitySearchCode, parameters.ToArray()).Select(entity0 => new GeoUnidadeFederacao
			{
				DescUf = entity0.DESC_UF, 
				IdUf = entity0.ID_UF, 
				SiglaUf = entity0.SIGLA_UF
			}
			);
		} 
	
	    [GeoUnidadeFederacaoQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<GeoUnidadeFederacao> GetPagedGeoUnidadeFederacao( String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
		{
			// Same authorization gate as the other queries, checked under the name
			// GetPagedGeoUnidadeFederacao.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetPagedGeoUnidadeFederacao"))
			{
                var authorization = new GeoUnidadeFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
            }
			var searches = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			
			var entitySearchCode = String.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			var excludeTableFilters = GetExcludedFilters();
			
            EntitySearch.AdjustExcludedFilters(searches, excludeTableFilters);
			var searchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(GeoUnidadeFederacao), true);

			searchesFiltered.GetEntityQueryExpression(ref entitySearchCode, parameters, String.Empty, "it", 0);
			
			if (!jEntitySearch.IsNullOrEmpty())
            {
				var jEntitySearchCode = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchCode.IsNullOrEmpty())
					entitySearchCode += (entitySearchCode.IsNullOrEmpty() ? "" : " And ") + jEntitySearchCode; 
			}
			
			if (entitySearchCode.IsNullOrEmpty()) entitySearchCode = "true";

			// Orders by ID_UF before Skip and Take, because LINQ to Entities needs an ordering for
			// Skip; skip 20 and take 10 return the 21st to 30th rows in ID_UF order.
			IQueryable<Beltaro.Federado.BM.GEO_UNIDADE_FEDERACAO> result = this.DbContext.GEO_UNIDADE_FEDERACAO.Where(entitySearchCode, parameters.ToArray()).OrderBy(entity0 => entity0.ID_UF);
			return result.Select(entity0 => new GeoUnidadeFederacao
			{
				DescUf = entity0.DESC_UF, 
				IdUf = entity0.ID_UF, 
				SiglaUf = entity0.SIGLA_UF
			}).Skip(skip).Take(take);

		}

        [System.ServiceModel.DomainServices.Server.Ignore]
		public int GetGeoUnidadeFederacaoCounting(String serializedEntitySearch)
		{
			// Builds the predicate the same way as the paged query but takes no second expression,
			// then counts the matching rows on the database.
			var searches = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			var entitySearchCode = String.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
						
			var excludeTableFilters = GetExcludedFilters();

            EntitySearch.AdjustExcludedFilters(searches, excludeTableFilters);
			var searchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(GeoUnidadeFederacao), true);

			searchesFiltered.GetEntityQueryExpression(ref entitySearchCode, parameters, String.Empty, "it", 0);

			if (entitySearchCode.IsNullOrEmpty()) entitySearchCode = "true";
			
			return this.DbContext.GEO_UNIDADE_FEDERACAO.Where(entitySearchCode, parameters.ToArray()).Select(entity => 1).Count();
		}
		
		[GeoUnidadeFederacaoUpdateCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdateGeoUnidadeFederacao(GeoUnidadeFederacao entity)
        {
			// Same authorization gate, using the update attribute; on success the change is
			// applied to the context, and PersistChangeSet saves it later.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateGeoUnidadeFederacao"))
			{
                var authorization = new GeoUnidadeFederacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
            }
			// Passes no original and no parent, marking the entity for update in the context.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

		[GeoUnidadeFederacaoInsertCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertGeoUnidadeFederacao(GeoUnidadeFederacao entity)
        {
			// Same authorization gate, using the insert attribute.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertGeoUnidadeFederacao"))
			{
                var authorization = new GeoUnidadeFederacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
            }
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

		[GeoUnidadeFederacaoDeleteCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeleteGeoUnidadeFederacao(GeoUnidadeFederacao entity)
        {
			// Same authorization gate, using the delete attribute.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteGeoUnidadeFederacao"))
			{
                var authorization = new GeoUnidadeFederacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
		#endregion

	
		#region Domain Services para LcfIcmsInterestadual
		
		[LcfIcmsInterestadualUpdateCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdateLcfIcmsInterestadual(LcfIcmsInterestadual entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLcfIcmsInterestadual"))
			{
                var authorization = new LcfIcmsInterestadualUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
            }
			
			// Skips the child when its parent GeoUnidadeFederacao is being deleted in the same
			// change set, so only the parent's delete is applied; with no parent, or no change set
			// as in direct server calls, the change is applied with the parent passed along.
			if (entity.GeoUnidadeFederacao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.GeoUnidadeFederacao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.GeoUnidadeFederacao);
			}
		}

		[LcfIcmsInterestadualInsertCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertLcfIcmsInterestadual(LcfIcmsInterestadual entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLcfIcmsInterestadual"))
			{
                var authorization = new LcfIcmsInterestadualInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
            }
			
			// Same parent rule as the update: an insert under a parent being deleted in this
			// change set is skipped.
			if (entity.GeoUnidadeFederacao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.GeoUnidadeFederacao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.GeoUnidadeFederacao);
			}
		}

		[LcfIcmsInterestadualDeleteCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeleteLcfIcmsInterestadual(LcfIcmsInterestadual entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLcfIcmsInterestadual"))
			{
                var authorization = new LcfIcmsInterestadualDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
            }
			
			// Same parent rule: when the parent is being deleted in this change set, the child's
			// own delete is skipped.
			if (entity.GeoUnidadeFederacao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.GeoUnidadeFederacao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.GeoUnidadeFederacao);
			}
		}
		
		#endregion



    }
}

#pragma warning restore 1591
