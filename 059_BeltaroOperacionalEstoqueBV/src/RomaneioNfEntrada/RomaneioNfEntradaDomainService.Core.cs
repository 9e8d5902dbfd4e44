/*
 * RomaneioNfEntradaDomainService serves the slip screen's reads and writes over a
 * BeltaroOperacional context, which it builds lazily and disposes with itself. SaveEntities and
 * SubmitData wrap changes in a ChangeSet for Submit. Submit prunes item entries, snapshots
 * temporary keys and runs the slip's saving hook. It then lets the RIA base call PersistChangeSet,
 * which wraps SaveChanges in a ReadCommitted scope except on SQLite. Afterwards it refreshes
 * inserted keys, records key mappings, completes the scope and runs the saved hook. Reads
 * authorize once through EnsureQueryAuthorized, which marks the service IsSecure, then filter
 * tables through the views' data keys and project view types.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using System.Transactions;
	using Beltaro.Tools;
	using System.ServiceModel.DomainServices;
	using System.Reflection;
    
    
    /// <summary>
    /// The incoming invoice slip screen's service members that its pieces call and that no piece holds (missing from the
    /// first commit), in the generated shape of the module's services (RomaneioDevolucao's): context, save pipeline
    /// (the slip's own saving and saved hooks run around the save), the slip's queries, the children's and compositions'
    /// queries through their views' data keys, and the lookups the screen lacks.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRomaneioNfEntradaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext
    {
        #region Context Extensions
        /// <summary>
        /// Guards Initialize(DomainServiceContext), so the base initialization, the authorization
        /// context and the proxy setting happen once per instance even when SubmitData is called
        /// repeatedly.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// When true, every authorization attribute in this module allows the call without a rights
        /// check. EnsureQueryAuthorized sets it after the first explicit query check succeeds, and
        /// nothing here resets it, so it lasts for the life of the instance.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Request headers passed to the context's constructor, to the security helper and, through
        /// the attributes, to BeltaroAutorization. The parameterless and connection-string
        /// constructors leave it null.
        /// </summary>
        public Dictionary<string, string> Headers { get;set; }

        /// <summary>
        /// Given to BeltaroOperacional when DbContext first builds a context; the constructors that
        /// take no connection string store an empty one.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// A single helper shared by every instance of the service, since the field is static.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        [IgnoreAttribute()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // Lazy resolution. A failure is swallowed and leaves the field null, so the next
                // access tries again, and CurrentIdBeltaro and CurrentIdGpEcon return 0 in the
                // meantime.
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

        private bool _hasGpeconControl;
        /// <summary>
        /// Set only inside the DbContext getter when it builds a context. It reads false until
        /// DbContext (or Initialize, which touches it) has run. It stays false when a context was
        /// handed to the constructor, because the getter then never builds one.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        
        /// <summary>
        /// On first access, builds the context from connectionString and Headers, sets a 180-second
        /// command timeout and computes HasGpeconControl. A context passed to the constructor is
        /// returned as is, without any of these steps.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if ((this._dbContext == null))
                {
                    this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
					((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

                    // Control is off when IdGpecon is not positive, or when IsUserMultiGpecon is
                    // set and IdGpecon equals IdBeltaro; otherwise it is on. Example: IdGpecon 0
                    // gives false; IsUserMultiGpecon with IdGpecon 3 and IdBeltaro 3 gives false;
                    // IsUserMultiGpecon false with IdGpecon 3 gives true.
                    if ((this._dbContext.IsUserMultiGpecon && this._dbContext.IdGpecon == this._dbContext.IdBeltaro) || this._dbContext.IdGpecon <= 0)
                    {
                        _hasGpeconControl = false;
                    }
                    else
                    {
                        _hasGpeconControl = true;
                    }
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Identifies the model by the full name of the assembly that declares BeltaroOperacional.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this forces the lazy context, so it also sets HasGpeconControl when no context
        /// was supplied.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Each shorter constructor funnels into the three-argument one. Null headers leave Headers
        /// null, and the context is then built with null headers.
        /// </summary>
        public RomaneioNfEntradaDomainService() : this("", null, null)
        {
        }

        public RomaneioNfEntradaDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public RomaneioNfEntradaDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public RomaneioNfEntradaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// A dataContext passed here becomes owned by the service: Dispose disposes it, and the
        /// DbContext getter skips the timeout and group setup for it.
        /// </summary>
        public RomaneioNfEntradaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #region Custom Rule Imports

		private bool[] _trueMetaCondition = new bool[]{true};
		private bool[] _falseMetaCondition = new bool[] {};
		/// <summary>
		/// True only while SaveEntities runs Submit. It tells Submit to snapshot keys before the
		/// save and record mappings after it.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit and returned by SaveEntities. The same list instance is cleared at the
		/// start of each SaveEntities call, so a caller that keeps the returned list sees it
		/// emptied by the next save.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		#endregion
	
		#endregion
		
		#region Methods
		
		#region Save Entities Functions
        
        /// <summary>
        /// Defaults to recording key mappings.
        /// </summary>
        [IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}
		
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, Boolean ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty mapping list, and skips
			// initialization.
			if (changeSetEntries.Count == 0)
				return null;
				
			this.Initialize();

			_keyMappings.Clear();
			// Submit reads the flag both before and after base.Submit, so it has to be set before
			// the call and cleared after it.
			_controlKeyMapping = ctrlKeyMapping;
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
			_controlKeyMapping = false;

			return _keyMappings;
		}

		/// <summary>
		/// Counts with the query provider's Count, so paging totals are computed in the database.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query) {
			return query.Count();
		}

		/// <summary>
		/// Runs once per instance. Reading DbContext here builds the context, and so sets
		/// HasGpeconControl, before any query or save. Proxy creation is turned off so queried
		/// entities are the plain entity classes and not generated subclasses.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if(this._isInitialized) 
				return;
			
			base.Initialize(context);
			
			// Decorated operations' attributes get their context from here; EnsureQueryAuthorized
			// treats a null AuthorizationContext as a reason to check explicitly.
			this.AuthorizationContext = this.CreateAuthorizationContext();
			
			((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

			this._isInitialized = true;
		}
		
		/// <summary>
		/// The change set Submit works on, taken after AdjustHierarchyForSaving. GetChangeSet
		/// returns it, and it still holds the last set after Submit ends.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		
		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}
		
		/// <summary>
		/// Saves only a context that already exists, so a service that never touched DbContext
		/// saves nothing and still returns true. Any save failure is rethrown as a DomainException
		/// whose message begins with "Fail by saving data:" followed by GetCompleteMessage's text.
		/// </summary>
		[IgnoreAttribute()]
        protected bool InvokeSaveChanges()
		{
			try
			{
				if (this._dbContext != null)
					this._dbContext.SaveChanges();
			}
			catch(Exception ex)
			{
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		/// <summary>
		/// Disposes the context whether it was built here or passed to the constructor.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (this._dbContext != null) {
					this._dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[IgnoreAttribute()]
		public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
		{
			return this.DbContext;
		}

		/// <summary>
		/// Applies an entity's change straight onto the context, outside the RIA pipeline; nothing
		/// is saved until SaveCustomChanges or a Submit runs.
		/// </summary>
		[IgnoreAttribute()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
		}
		
		/// <summary>
		/// Returns 0 when the security helper could not be resolved or reports no id.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}
			
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		
		/// <summary>
		/// Wraps one entity change as entry 0 with HasMemberChanges set. The ChangeOperation is
		/// mapped to DomainOperation by name through Enum.Parse, so Insert becomes
		/// DomainOperation.Insert; a name with no DomainOperation member throws ArgumentException.
		/// Before Submit it initializes with the given context, or through the parameterless
		/// overload when none is given.
		/// </summary>
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entries = 
			{ 
				new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString()))
				{
					HasMemberChanges = true
				}
			};
			
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
				
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
		}
		
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
		{
			// An empty list returns before initialization and submits nothing.
			if (entityChanges.Count == 0)
				return;
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> entries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
			// Entry ids are list positions, 0 to Count-1, so every entry in the set gets a
			// distinct id.
			for (int i = 0; i < entityChanges.Count; i++)
			{
				
				entries.Add(new System.ServiceModel.DomainServices.Server.ChangeSetEntry(i, 
				                     entityChanges[i].Entity, entityChanges[i].Original, 
				                     (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
				                     {HasMemberChanges = true});
			}
			
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
				
			this.Submit(new ChangeSet(entries));
		}
        
		/// <summary>
		/// Saves changes made through AddCustomChanges. This path has no transaction scope, no
		/// hooks and no key mapping.
		/// </summary>
		[IgnoreAttribute()]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}
		#endregion

		private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Always passes, so Submit never stops at this step.
            return true;
        }
        /// <summary>
        /// Only StkRomaneio entries, including subclasses because the test uses is, get their
        /// saving hook with the operation the change set records. It runs before base.Submit, so
        /// the hook acts on the entities before the context saves them.
        /// </summary>
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneio))
                ((StkRomaneio)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
        }
        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
            {
                
            }
        }
        /// <summary>
        /// Runs after the transaction scope has been disposed and outside Submit's try block, so an
        /// exception from a slip's saved hook is not wrapped in a DomainException.
        /// </summary>
        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneio))
                ((StkRomaneio)changeSetEntry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
        }

        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            
        }
        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }
		
        #region Save Extended

        /// <summary>
        /// Created by PersistChangeSet during base.Submit, completed by Submit when the set has no
        /// errors, and disposed and cleared in Submit's finally block. It stays null for SQLite.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;
        #region Search Mapping Extensions

		/// <summary>
		/// Parents are entries whose runtime type name is exactly StkRomaneio and that carry no
		/// associations, so subclasses are skipped; each parent may rework the set through its own
		/// AdjustHierarchyForSaving. Item entries with an operation and no associations are
		/// switched to None so they are not submitted as entries of their own. Example: a slip
		/// update plus three item inserts without associations leaves a set with the slip entry and
		/// whatever else the slip's hook left with an operation.
		/// </summary>
		private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			bool changed = false;
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> parents = changeSet.ChangeSetEntries.Where(e=> (e.Entity is StkRomaneio) && e.Entity.GetType().Name == "StkRomaneio" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry e1 in parents)
				if (((StkRomaneio)e1.Entity).AdjustHierarchyForSaving(e1, changeSet))
					if (!changed)
						changed = true;
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> childs = changeSet.ChangeSetEntries.Where(e=> (e.Entity is StkRomaneioItem) && e.Entity.GetType().Name == "StkRomaneioItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry e1 in childs)
			{
				e1.Operation = DomainOperation.None;
				if (!changed)
					changed = true;
			}
			// A new ChangeSet, keeping only entries whose Operation is not None, is built only
			// when something changed; otherwise the caller's set comes back untouched.
			if (changed)
				changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(
				    changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			return changeSet;
		}

		#endregion

		/// <summary>
		/// The order matters. First the set is adjusted and validated, temporary keys are captured
		/// and the slip's saving hook runs. Then base.Submit authorizes, validates and calls
		/// PersistChangeSet. Only without errors are inserted keys refreshed, mappings recorded and
		/// the scope completed. The finally block always disposes the scope, so errors or
		/// exceptions roll back (except on SQLite, which has no scope). Saved hooks and SaveMedia
		/// run last, even when HasError is set; a false from OnValidatingChanges returns before
		/// them.
		/// </summary>
		public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity to its key string as it was before saving; Submit reads it back
                // after the save to build TempValue for inserts.
                Dictionary<Object, Object> tempKeyList = new Dictionary<object, object>();
                
                #region controle de chaves quando nova linha
                
                if(_controlKeyMapping)
                {
                	
					foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Key properties of the runtime type; a type with none falls back to the
						// single property EntityUniqueKey.
						List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
						
						if(keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");
							
						// Key values are joined with ":::". Example: key values 12 and null give
						// "12:::". A single null key gives "", so that entity gets no snapshot
						// and, later, no mapping.
						string key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
            			if (!key.IsNullOrEmpty())
							tempKeyList.Add(entry.Entity, key);
					}
                }
                
                #endregion
                
                // Runs before base.Submit and so before PersistChangeSet's SaveChanges.
                OnSavingChanges(changeSet);

				// The RIA base runs its authorization and validation and, for a valid set, calls
				// the PersistChangeSet override below. Validation failures show up as
				// changeSet.HasError rather than as an exception.
				result = base.Submit(changeSet);

        		if(!changeSet.HasError)
        		{
					foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reload their keys so the mapping below sees the
						// database-assigned values.
						if (entry.Entity is Entity)
						 	if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						          ((Entity)entry.Entity).RefreshKeys();
						
						if(_controlKeyMapping)
						{
							// Only entities that got a non-empty key snapshot before the save
							// receive a mapping.
							if (tempKeyList.ContainsKey(entry.Entity))
							{
					 			Type entryType = entry.Entity.GetType();
					 			List<string> keyProperties = entryType.GetKeyProperties();
					
								if(keyProperties.Count == 0)
									keyProperties.Add("EntityUniqueKey");
						
								string key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
	            			
            					if (!key.IsNullOrEmpty())
            					{
									// For an insert, TempValue is the key before saving and
									// RealValue the key after; an item inserted with key 0 and
									// saved as 512 maps "0" to "512". For an update, both values
									// are the current key. For a delete, RealValue is null and
									// TempValue is the current key.
									_keyMappings.Add(new DataKeyMapping() { EntityTypeName = entryType.FullName,
										RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
										TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeyList[entry.Entity] : key });
            					}
							}
						}
					}

					OnTransactedChanges(changeSet);
					
					// Completing only here means a set with errors reaches Dispose uncompleted,
					// and its scope rolls back.
					if (!transactionScope.IsNull())
						transactionScope.Complete();
				}
            }
            catch(Exception ex)
            {
                // Keeps the message and the original exception's inner exception, not the original
                // exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
            	if(!transactionScope.IsNull())
            	{
            		// Clearing the field means a later Submit that fails before PersistChangeSet
            		// does not complete or dispose a scope that is already disposed.
            		transactionScope.Dispose();
            		transactionScope = null;//não deve ser removido!
            	}
            }
            
            // Reached only when the try block ran to its end without throwing or returning.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            
            return result;
        }
        
        /// <summary>
        /// Opens the ambient scope (Required, ReadCommitted) before SaveChanges so the save enlists
        /// in it; Submit, not this method, completes it. GetEDM builds the context if needed. With
        /// a SQLite provider no scope is created and the save stands on its own.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = (this.GetEDM().ProviderName == "SQLite")
                ? null
                : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                    new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            OnTransactingChanges(ChangeSet);
            
            bool result = InvokeSaveChanges();
            
            return result;
        }
        
        #endregion

        #region Queries

        /// <summary>
        /// Skips the check when the service is already secure, or when the operation the RIA
        /// framework is running is this very method, whose attribute the framework evaluated.
        /// Otherwise the delegate decides: anything but Allowed throws a DomainException with its
        /// message, and success sets IsSecure, after which every attribute check on this service
        /// passes. Example: a client call to GetStkRomaneio reaches SlipQuery with the name
        /// GetStkRomaneioByEntitySearchNoAssociations, which differs, so the slip's Query right is
        /// checked here.
        /// </summary>
        private void EnsureQueryAuthorized(string operation, Func<AuthorizationResult> authorize)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operation))
            {
                AuthorizationResult authorizationResult = authorize();
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
        }

        #endregion

        #region Slip queries (as the goods-return link screen's service reads its slips)

        /// <summary>
        /// Both parameterless slip reads run the no-associations search with no criteria, so the
        /// filter becomes "true".
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            return GetStkRomaneioByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            return GetStkRomaneioByEntitySearchNoAssociations(null, "");
        }

        /// <summary>
        /// The two slip search methods differ only in the operation name handed to
        /// EnsureQueryAuthorized.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SlipQuery("GetStkRomaneioByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SlipQuery("GetStkRomaneioByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        /// <summary>The slips that match the search (its fields read as the view's data keys, less the excluded filters) and jEntitySearch, through the slip's replacement query.</summary>
        private IQueryable<StkRomaneio> SlipQuery(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            EnsureQueryAuthorized(operation, () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // The parsed searches feed both the filter string and the replacement query below.
            var query = StkRomaneioQueries.Searches(serializedEntitySearch);
            var entityFilter = string.Empty;
            var fullParameters = new List<ObjectParameter>();
            // Removes the filters that GetExcludedFilters names before the filter string is built.
            EntitySearch.AdjustExcludedFilters(query, GetExcludedFilters());
            // Rewrites the search fields to the StkRomaneio view's data-key filters and renders
            // them as an Entity SQL condition over alias "it", adding its parameters to
            // fullParameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(StkRomaneio), true), ref entityFilter, fullParameters, string.Empty, "it");
            if (!(jEntitySearch.IsNullOrEmpty()))
            {
                // The j-search condition shares fullParameters and is joined with " And ". A
                // search condition A and a j condition B give "A And B"; with no search condition
                // the result is just B.
                var j = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, fullParameters);
                if (!(j.IsNullOrEmpty())) entityFilter += (entityFilter.IsNullOrEmpty() ? string.Empty : " And ") + j;
            }
            // With no criteria at all the filter is the literal "true", so the replacement query
            // still gets a valid condition that keeps every row.
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            // The slip type's replacement query, not a plain table read, supplies the rows. It
            // receives the context, the filter, its parameters and the parsed searches.
            return StkRomaneio.OnSearchingReplacement(DbContext, entityFilter, fullParameters, query);
        }

        #endregion

        #region Children queries

        /// <summary>
        /// Takes the query by ref so a business filter can swap in a different query, not only add
        /// conditions to it.
        /// </summary>
        private delegate void BusinessFilter<T>(ref IQueryable<T> query, List<EntitySearch> entitySearchList);

        /// <summary>A child view's rows (authorized by its query attribute unless operation is the one running), narrowed by its business filter.</summary>
        private IQueryable<T> ChildRows<T>(string operation, Func<AuthorizationResult> authorize, string serializedEntitySearch, BusinessFilter<T> businessFilter, Func<IQueryable<T>> rows)
        {
            // Authorization comes first, so an unauthorized call throws before the rows query is
            // built.
            EnsureQueryAuthorized(operation, authorize);
            IQueryable<T> query = rows();
            // The business filter gets the parsed searches and may replace the query it is given.
            businessFilter(ref query, StkRomaneioQueries.Searches(serializedEntitySearch));
            return query;
        }

        /// <summary>The rows of table that match the search (its fields read as the view's data keys) and jEntitySearch.</summary>
        private IQueryable<T> Filter<T>(IQueryable<T> table, Type viewType, string serializedEntitySearch, string jEntitySearch)
        {
            return StkRomaneioQueries.Filter(GetEDM(), table, viewType, serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return GetStkRomaneioItemByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Item rows come from STK_ROMANEIO_ITEM, filtered through the StkRomaneioItem view's
            // data keys and shaped by StkRomaneioItem.Projection. The paged, counting and
            // parameterless item reads all pass through here.
            return ChildRows("GetStkRomaneioItemByEntitySearchNoAssociations", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this), serializedEntitySearch, SetStkRomaneioItemBusinessFilter,
                () => Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItem), serializedEntitySearch, jEntitySearch).Select(StkRomaneioItem.Projection));
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by IdStkRomaneioItem before Skip/Take keeps pages stable; skip 20 and take
            // 10 return the 21st to 30th items by ascending id.
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdStkRomaneioItem).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioItemCounting(string serializedEntitySearch)
        {
            // Counts with an empty j-search, so the total can exceed what a paged call with a
            // j-search returns.
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao()
        {
            return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Link rows come from STK_ROMANEIO_ITEM_RELACAO through the StkRomaneioItemRelacao
            // view's data keys.
            return ChildRows("GetStkRomaneioItemRelacaoByEntitySearchNoAssociations", () => new StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute().Authorize(this), serializedEntitySearch, SetStkRomaneioItemRelacaoBusinessFilter,
                () => Filter(DbContext.STK_ROMANEIO_ITEM_RELACAO, typeof(StkRomaneioItemRelacao), serializedEntitySearch, jEntitySearch).Select(StkRomaneioItemRelacao.Projection));
        }

        [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemRelacao> GetPagedStkRomaneioItemRelacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages by IdRomaneioItemRelacao so Skip/Take see a fixed order.
            return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdRomaneioItemRelacao).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioItemRelacaoCounting(string serializedEntitySearch)
        {
            return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [StkRomaneioNotasRelacionadasQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas()
        {
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioNotasRelacionadasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioNotasRelacionadasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Reads the same link table as StkRomaneioItemRelacao, but filters through the
            // NotasRelacionadas view's data keys and lets StkRomaneioNotasRelacionadas.Rows shape
            // the result.
            return ChildRows("GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations", () => new StkRomaneioNotasRelacionadasQueryCustomAuthorizationAutoAttribute().Authorize(this), serializedEntitySearch, SetStkRomaneioNotasRelacionadasBusinessFilter,
                () => StkRomaneioNotasRelacionadas.Rows(Filter(DbContext.STK_ROMANEIO_ITEM_RELACAO, typeof(StkRomaneioNotasRelacionadas), serializedEntitySearch, jEntitySearch)));
        }

        [StkRomaneioNotasRelacionadasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetPagedStkRomaneioNotasRelacionadas(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages by IdRomaneioItemRelacao, as the link read does.
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdRomaneioItemRelacao).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioNotasRelacionadasCounting(string serializedEntitySearch)
        {
            // Like the other counts, this one ignores any j-search.
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [StkRomaneioItemCriticasQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticas()
        {
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioItemCriticasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioItemCriticasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Only items with no link rows: the Count == 0 test drops every item that has any
            // STK_ROMANEIO_ITEM_RELACAO_LISTA entry.
            return ChildRows("GetStkRomaneioItemCriticasByEntitySearchNoAssociations", () => new StkRomaneioItemCriticasQueryCustomAuthorizationAutoAttribute().Authorize(this), serializedEntitySearch, SetStkRomaneioItemCriticasBusinessFilter,
                () => Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItemCriticas), serializedEntitySearch, jEntitySearch).Where(f => f.STK_ROMANEIO_ITEM_RELACAO_LISTA.Count == 0).Select(StkRomaneioItemCriticas.Projection));
        }

        [StkRomaneioItemCriticasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemCriticas> GetPagedStkRomaneioItemCriticas(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages by IdStkRomaneioItem, as the item read does.
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdStkRomaneioItem).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioItemCriticasCounting(string serializedEntitySearch)
        {
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao()
        {
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Reads the link table through the StkRomaneioNotasRetornoDevolucao view's data keys,
            // shaped by that type's Rows.
            return ChildRows("GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations", () => new StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this), serializedEntitySearch, SetStkRomaneioNotasRetornoDevolucaoBusinessFilter,
                () => StkRomaneioNotasRetornoDevolucao.Rows(Filter(DbContext.STK_ROMANEIO_ITEM_RELACAO, typeof(StkRomaneioNotasRetornoDevolucao), serializedEntitySearch, jEntitySearch)));
        }

        [StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetPagedStkRomaneioNotasRetornoDevolucao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages by IdRomaneioItemRelacao.
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdRomaneioItemRelacao).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioNotasRetornoDevolucaoCounting(string serializedEntitySearch)
        {
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        /// <summary>
        /// Parameterless no-association reads: each runs its view's search with no criteria and no
        /// j-search.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return GetStkRomaneioItemByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoNoAssociations()
        {
            return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioNotasRelacionadasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasNoAssociations()
        {
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioItemCriticasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasNoAssociations()
        {
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoNoAssociations()
        {
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(null, "");
        }

        #endregion

        #region Compositions (the report's views of the slip's items and links, read through their data keys)

        [Ignore()]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            EnsureQueryAuthorized("GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Authorized with the slip's Query attribute, not the item's. Navigation values are
            // cast to nullable so a missing related row reads as null, and non-nullable targets
            // fall back through ?? to the type default. Example: an item with no STK_DEPOSITO gets
            // IdStkDeposito 0 and a null CodDeposito.
            return Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItemParentComposition), serializedEntitySearch, jEntitySearch).Select(r => new StkRomaneioItemParentComposition
        {
            CodDeposito = r.STK_DEPOSITO.COD_DEPOSITO,
            CodSku = r.PRD_SKU_PRODUTO.COD_SKU,
            CodStkLote = r.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE,
            CustoGerencial = (decimal?)r.STK_CUSTO.CUSTO_GERENCIAL,
            CustoMedio = (decimal?)r.STK_CUSTO.CUSTO_MEDIO,
            CustoUltimaEntrada = (Nullable<decimal>)r.STK_CUSTO.CUSTO_ULTIMA_ENTRADA,
            DescDeposito = r.STK_DEPOSITO.DESC_DEPOSITO,
            DescLocalizacao = r.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO,
            DescSku = r.PRD_SKU_PRODUTO.DESC_SKU,
            DescStkLote = r.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE,
            DescUf = r.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF,
            EmissorBairro = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO,
            EmissorCep = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP,
            EmissorComplemento = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO,
            EmissorDddFixo = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO,
            EmissorDescMunicipio = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO,
            EmissorDescPais = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.DESC_PAIS,
            EmissorDescUf = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF,
            EmissorFoneFixo = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO,
            EmissorIdMunicipio = (Nullable<Int32>)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
            EmissorIdPais = (Nullable<Int16>)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS,
            EmissorIdUf = (Nullable<Int16>)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
            IdGalralioPedido = (Nullable<int>)r.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO,
            IdGalralioPedidoItem = (Nullable<int>)r.GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM,
            IdSku = ((int?)r.PRD_SKU_PRODUTO.ID_SKU) ?? default(int),
            IdStkCusto = (Nullable<long>)r.STK_CUSTO.ID_STK_CUSTO,
            IdStkDeposito = ((int?)r.STK_DEPOSITO.ID_STK_DEPOSITO) ?? default(int),
            IdStkLocalizacao = (Nullable<int>)r.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO,
            IdStkLote = (Nullable<int>)r.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE,
            IdStkRomaneio = ((long?)r.STK_ROMANEIO.ID_STK_ROMANEIO) ?? default(long),
            IdStkRomaneioItem = (long)r.ID_STK_ROMANEIO_ITEM,
            LxFatorStkMovQtde = (short)r.LX_FATOR_STK_MOV_QTDE,
            LxFatorStkMovValor = (short)r.LX_FATOR_STK_MOV_VALOR,
            LxIndicadorPresenca = (short?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA,
            LxModalidadeFrete = (byte?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE,
            LxStatusDocumento = ((int?)r.STK_ROMANEIO.LX_STATUS_DOCUMENTO) ?? default(int),
            LxStatusNfe = (short?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE,
            LxStatusRomaneio = ((int?)r.STK_ROMANEIO.LX_STATUS_ROMANEIO) ?? default(int),
            LxTipoEmissao = (byte?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO,
            ValorDespesa = (System.Nullable<decimal>)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA,
            ValorFrete = (System.Nullable<decimal>)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE,
            ValorSeguro = (System.Nullable<decimal>)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO,
        });
        }

        [Ignore()]
        public IQueryable<StkRomaneioItemRelacaoParentComposition> GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            EnsureQueryAuthorized("GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Link rows are joined up through their item and slip, also under the slip's Query
            // right. Cast-to-nullable fields read null when a related row is missing, and the ??
            // fields fall back to 0 or false.
            return Filter(DbContext.STK_ROMANEIO_ITEM_RELACAO, typeof(StkRomaneioItemRelacaoParentComposition), serializedEntitySearch, jEntitySearch).Select(r => new StkRomaneioItemRelacaoParentComposition
        {
            Bairro = r.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.BAIRRO,
            Cep = r.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CEP,
            CnpjCpf = r.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
            CodDeposito = r.STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO,
            CodModeloFiscal = r.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
            CodSku = r.STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU,
            CodStkLote = r.STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE,
            CustoGerencial = (Nullable<decimal>)r.STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL,
            CustoMedio = (Nullable<decimal>)r.STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO,
            CustoUltimaEntrada = (Nullable<decimal>)r.STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA,
            DescDeposito = r.STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO,
            DescModeloFiscal = r.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL,
            IdGpecon = ((int?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON) ?? default(int),
            IdStkRomaneioNF = (System.Nullable<long>)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO,
            IdStkRomaneioOrigem = (System.Nullable<long>)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO,
            IdTabPreco = (System.Nullable<int>)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO,
            IdUf = (System.Nullable<short>)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
            IndicaConsumoFinalNF = (System.Nullable<bool>)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL,
            IndicaFinanceiro = ((bool?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO) ?? default(bool),
            IndicaNumeroSerie = ((bool?)r.STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE) ?? default(bool),
            IndicaRomaneioSimbolico = (System.Nullable<bool>)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO,
            Logradouro = r.STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.LOGRADOURO,
            LxFatorStkMovQtde = ((short?)r.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE) ?? default(short),
            LxFatorStkMovValor = ((short?)r.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR) ?? default(short),
            LxIndicadorPresenca = (short?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA,
            LxModalidadeFrete = (byte?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE,
            LxTipoEmissao = (byte?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO,
            NumeroPedido = (System.Nullable<int>)r.STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO,
            NumeroSerie = r.STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE,
            QtdeRomaneioItem = (Nullable<decimal>)r.QTDE_ROMANEIO_ITEM,
            QtdeRomaneioItemRetornado = (System.Nullable<decimal>)r.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO,
            ValorAcrescimoItem = (System.Nullable<decimal>)r.STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM,
            ValorCompoeMedio = (System.Nullable<decimal>)r.STK_ROMANEIO_ITEM.VALOR_COMPOE_MEDIO,
            ValorDescontoItem = (System.Nullable<decimal>)r.STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM,
            ValorRomaneioItem = (System.Nullable<decimal>)r.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM,
        });
        }

        [Ignore()]
        public IQueryable<StkRomaneioNotasRelacionadasParentComposition> GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            EnsureQueryAuthorized("GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Keeps only link rows whose ID_ROMANEIO_NF_RELACIONADA is set.
            return Filter(DbContext.STK_ROMANEIO_ITEM_RELACAO, typeof(StkRomaneioNotasRelacionadasParentComposition), serializedEntitySearch, jEntitySearch).Where(r => r.ID_ROMANEIO_NF_RELACIONADA != null).Select(r => new StkRomaneioNotasRelacionadasParentComposition
        {
            LxFatorStkMovQtde = ((short?)r.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE) ?? default(short),
            LxFatorStkMovValor = ((short?)r.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR) ?? default(short),
            LxIndicadorPresenca = (short?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA,
            LxModalidadeFrete = (byte?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE,
            LxStatusDocumento = ((int?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO) ?? default(int),
            LxStatusNfe = (short?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE,
            LxStatusRomaneio = ((int?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO) ?? default(int),
            LxTipoEmissao = (byte?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO,
        });
        }

        [Ignore()]
        public IQueryable<StkRomaneioNotasRetornoDevolucaoParentComposition> GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            EnsureQueryAuthorized("GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Keeps only link rows whose ID_STK_ROMANEIO_ITEM_RELACIONADO is set; a row with both
            // links set appears in this composition and in the NotasRelacionadas one.
            return Filter(DbContext.STK_ROMANEIO_ITEM_RELACAO, typeof(StkRomaneioNotasRetornoDevolucaoParentComposition), serializedEntitySearch, jEntitySearch).Where(r => r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null).Select(r => new StkRomaneioNotasRetornoDevolucaoParentComposition
        {
            LxFatorStkMovQtde = ((short?)r.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE) ?? default(short),
            LxFatorStkMovValor = ((short?)r.STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR) ?? default(short),
            LxIndicadorPresenca = (short?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA,
            LxModalidadeFrete = (byte?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE,
            LxStatusDocumento = ((int?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO) ?? default(int),
            LxStatusNfe = (short?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE,
            LxStatusRomaneio = ((int?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO) ?? default(int),
            LxTipoEmissao = (byte?)r.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO,
        });
        }

        [Ignore()]
        public IQueryable<StkRomaneioItemCriticasParentComposition> GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            EnsureQueryAuthorized("GetStkRomaneioItemCriticasParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Uses the same item set as the Criticas child read: items with no link rows.
            return Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItemCriticasParentComposition), serializedEntitySearch, jEntitySearch).Where(r => r.STK_ROMANEIO_ITEM_RELACAO_LISTA.Count == 0).Select(r => new StkRomaneioItemCriticasParentComposition
        {
            EmissorDescUf = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF,
            EmissorFoneFixo = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO,
            EmissorIdMunicipio = (int?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
            EmissorIdPais = (short?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS,
            EmissorIdUf = (short?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
            EmissorLogradouro = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO,
            EmissorNumero = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO,
            EspecieVolumes = r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES,
            ExIdMvdDocumentoSerieFilial = (int?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL,
            ExIdNotaFiscalEntrada = (long?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA,
            ExIdNotaFiscalSaida = (long?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA,
            FoneFixo = r.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.FONE_FIXO,
            IdBandeiraRede = (int?)r.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
            LxFatorStkMovQtde = (short)r.LX_FATOR_STK_MOV_QTDE,
            LxFatorStkMovValor = (short)r.LX_FATOR_STK_MOV_VALOR,
            LxIndicadorPresenca = (short?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA,
            LxModalidadeFrete = (byte?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE,
            LxStatusDocumento = ((int?)r.STK_ROMANEIO.LX_STATUS_DOCUMENTO) ?? default(int),
            LxStatusNfe = (short?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE,
            LxStatusRomaneio = ((int?)r.STK_ROMANEIO.LX_STATUS_ROMANEIO) ?? default(int),
            LxTipoEmissao = (byte?)r.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO,
        });
        }

        #endregion

        #region Lookups

        /// <summary>
        /// Builds the lookup's filter string and its parameters from the property name, the
        /// serialized value and the serialized search; callers apply both to the entity set named
        /// by edmEntityName.
        /// </summary>
        private string LookUpFilter(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out List<System.Data.Entity.Core.Objects.ObjectParameter> parameters)
        {
            return StkRomaneioQueries.LookUpFilter(lookUpType, edmEntityName, propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
        }

        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpPrdSkuProduto), "PRD_SKU_PRODUTO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Applies the filter string with its parameters to the product set, then projects the
            // five lookup fields.
            return DbContext.PRD_SKU_PRODUTO.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto { CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU, IdSku = entity.ID_SKU, Inativo = entity.INATIVO, IndicaNumeroSerie = entity.INDICA_NUMERO_SERIE });
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheLista(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpStkRomaneioDetalheLista), "STK_ROMANEIO_DETALHE", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Lot and location come through navigation, so a detail row without a lot reads a null
            // CodStkLote.
            return DbContext.STK_ROMANEIO_DETALHE.Where(filter, parameters.ToArray()).Select(entity => new LookUpStkRomaneioDetalheLista { CodStkLote = entity.STK_LOTE.COD_STK_LOTE, DescLocalizacao = entity.STK_LOCALIZACAO.DESC_LOCALIZACAO, DescStkLote = entity.STK_LOTE.DESC_STK_LOTE, IdStkLocalizacao = entity.ID_STK_LOCALIZACAO, IdStkLote = entity.ID_STK_LOTE, IdStkRomaneioItem = entity.ID_STK_ROMANEIO_ITEM, IdStkRomaneioItemDetalhe = entity.ID_STK_ROMANEIO_ITEM, NumeroSerie = entity.NUMERO_SERIE });
        }

        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpLjvLoja), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Branch, address and deposit fields reach through TBC_FILIAL and TBC_PFJ; the
            // nullable casts give null ids when those related rows are missing.
            return DbContext.LJV_LOJA.Where(filter, parameters.ToArray()).Select(entity => new LookUpLjvLoja { IdLoja = entity.ID_LOJA, CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdBandeiraRede = entity.ID_BANDEIRA_REDE, IdFilialPfj = entity.ID_FILIAL_PFJ, IdLjvCanalVenda = entity.ID_LJV_CANAL_VENDA, DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, IdGpecon = entity.ID_GPECON, CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL, NomeFilial = entity.TBC_FILIAL.NOME_FILIAL, InativoFilial = entity.TBC_FILIAL.INATIVO, IdGpeconFilial = entity.TBC_FILIAL.ID_GPECON, CodDeposito = entity.STK_DEPOSITO.COD_DEPOSITO, DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO, IdStkDeposito = entity.ID_STK_DEPOSITO, CnpjCpf = entity.TBC_FILIAL.TBC_PFJ.CNPJ_CPF, DescMunicipio = entity.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO, IdMunicipio = (int?)entity.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO, DescPais = entity.TBC_FILIAL.TBC_PFJ.GEO_PAIS.DESC_PAIS, IdPais = (short?)entity.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS, DescUf = entity.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF, IdUf = (short?)entity.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF, Bairro = entity.TBC_FILIAL.TBC_PFJ.BAIRRO, Cep = entity.TBC_FILIAL.TBC_PFJ.CEP, Complemento = entity.TBC_FILIAL.TBC_PFJ.COMPLEMENTO, DddFixo = entity.TBC_FILIAL.TBC_PFJ.DDD_FIXO, FoneFixo = entity.TBC_FILIAL.TBC_PFJ.FONE_FIXO, Logradouro = entity.TBC_FILIAL.TBC_PFJ.LOGRADOURO, Numero = entity.TBC_FILIAL.TBC_PFJ.NUMERO });
        }

        /// <summary>
        /// Passes no property, value or search, so the filter comes only from LookUpFilter's
        /// handling of empty input.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Passes a search but no property value.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        // Hooks of the lookups (none of this screen changes the query).
        partial void OnLookingUpLookUpPrdTabelaPreco(ref IQueryable<LookUpPrdTabelaPreco> query, string propertyName, EntitySearch entitySearch);
        /// <summary>
        /// Each hook takes the lookup query by ref, so a body could replace it; a partial method
        /// with no body declared makes its calls do nothing.
        /// </summary>
        partial void OnLookingUpLookUpTbcFilial(ref IQueryable<LookUpTbcFilial> query, string propertyName, EntitySearch entitySearch);
        partial void OnLookingUpLookUpTbcPfj(ref IQueryable<LookUpTbcPfj> query, string propertyName, EntitySearch entitySearch);

        #endregion

        #endregion
    }
}
