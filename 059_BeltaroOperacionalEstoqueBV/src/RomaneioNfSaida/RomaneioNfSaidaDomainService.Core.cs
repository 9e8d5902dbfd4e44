/*
 * Exposes outgoing-invoice slip data (StkRomaneio, its items, relations, item critiques, payments
 * and related/return notes) as a domain service: queries, a save pipeline, lookups and parent
 * compositions. Every query goes through Rows, which checks authorization once, parses the
 * client's serialized searches, filters the table, projects it to the view type and applies a
 * business filter. Saves enter through SaveEntities or SubmitData and reach Submit, which prunes
 * the change set, runs the slip hooks, calls base.Submit and, when asked, records
 * temporary-to-real key mappings. base.Submit calls PersistChangeSet, which opens the transaction
 * scope that Submit later completes and disposes, so the two share the transactionScope field and
 * must run in that order.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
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
    /// The outgoing invoice slip screen's service members that its pieces and controllers call and that no piece holds
    /// (missing from the first commit), in the generated shape of the module's slip services (RomaneioNfEntrada's):
    /// context, save pipeline (the slip's saving hook runs before the save), the slip's and children's queries through
    /// their views' data keys, and the lookups the screen lacks.
    /// </summary>
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        #region Context Extensions
        /// <summary>
        /// Set once by Initialize(context) so later calls on the same instance return at once and
        /// keep the first authorization context.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// Request headers handed to the context constructor when the service opens its own
        /// context, and to the security helper when reading the current ids.
        /// </summary>
        public Dictionary<string, string> Headers { get;set; }

        /// <summary>
        /// Empty when a constructor without a connection string is used; the value is passed
        /// unchanged to the context constructor.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one helper instance is shared by every service instance once it has been
        /// resolved.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        [IgnoreAttribute()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            // Resolved lazily; if resolution throws, the error is swallowed and the field stays
            // null, so the next access tries again and the id readers return 0 meanwhile.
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
        /// Only written when the service opens its own context, so it stays false when a context is
        /// passed to the constructor.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// False when the user is multi-group and IdGpecon equals IdBeltaro, or when IdGpecon is 0
        /// or less; true otherwise. Example: IdGpecon 7 and IdBeltaro 5 gives true; IdGpecon 0
        /// gives false whatever else holds.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Either the context handed to a constructor or one opened on first use; Dispose disposes
        /// it in both cases, so a caller passing its own context hands over its disposal.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        
        /// <summary>The holder the piece's DbContext accessor reads the context from: the context given to the constructor, or one opened on the service's connection and headers (with its group control read as the other slip services do).</summary>
        private ObjectContextContainer ObjectContainer
        {
            // A new wrapper on each read, but the context itself is cached on the service, so
            // every wrapper returns the same instance.
            get { return new ObjectContextContainer(this); }
        }

        /// <summary>
        /// Exposes the context as object, so a reader has to cast it to the context type.
        /// </summary>
        private interface IObjectContextContainerPublic
        {
            object ObjectContext { get; }
        }

        /// <summary>
        /// Opens the service's context on first read and caches it back on the service.
        /// </summary>
        private sealed class ObjectContextContainer : IObjectContextContainerPublic
        {
            private readonly RomaneioNfSaidaDomainService _service;

            internal ObjectContextContainer(RomaneioNfSaidaDomainService service)
            {
                _service = service;
            }

            public object ObjectContext
            {
                get
                {
                    // A context passed to a constructor is returned unchanged, without the timeout
                    // or group-control setup below.
                    if (_service._dbContext == null)
                    {
                        _service._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(_service.connectionString, _service.Headers);
                        ((IObjectContextAdapter)_service._dbContext).ObjectContext.CommandTimeout = 180;
                        // Worked cases: multi-group user with IdGpecon 5 and IdBeltaro 5 gives
                        // false; IdGpecon -1 gives false; IdGpecon 3 and IdBeltaro 5 gives true.
                        _service._hasGpeconControl = !((_service._dbContext.IsUserMultiGpecon && _service._dbContext.IdGpecon == _service._dbContext.IdBeltaro) || _service._dbContext.IdGpecon <= 0);
                    }
                    return _service._dbContext;
                }
            }
        }

        /// <summary>
        /// Full display name of the assembly that holds the model context type, for callers that
        /// need to locate the model.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// The EF Database object of the context, for raw SQL and connection access through the
        /// same context the queries use.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers, leaving the context to be opened on first use.
        /// </summary>
        public RomaneioNfSaidaDomainService() : this("", null, null)
        {
        }

        public RomaneioNfSaidaDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public RomaneioNfSaidaDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public RomaneioNfSaidaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments; no context is opened and nothing is initialized until a query
        /// or save needs it.
        /// </summary>
        public RomaneioNfSaidaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #region Custom Rule Imports

		private bool[] _trueMetaCondition = new bool[]{true};
		private bool[] _falseMetaCondition = new bool[] {};
		/// <summary>
		/// True only while SaveEntities runs Submit; Submit reads it to decide whether to record
		/// key mappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit and returned by SaveEntities; the same list instance is cleared on the
		/// next SaveEntities call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		#endregion
	
		#endregion
		
		
		#region Save Entities Functions
        
        [IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}
		
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, Boolean ctrlKeyMapping)
		{
			// An empty batch returns null, not an empty list, and skips initialization and the
			// save entirely.
			if (changeSetEntries.Count == 0)
				return null;
				
			this.Initialize();

			// Cleared before saving so the result holds only this batch's mappings; the caller
			// receives this shared list, not a copy.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
			// Reset after the save so later Submit calls coming from SubmitData record no
			// mappings.
			_controlKeyMapping = false;

			return _keyMappings;
		}

		/// <summary>
		/// Gives the framework an ordinary LINQ Count for total-count requests, so counts run as a
		/// query on the database side.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query) {
			return query.Count();
		}

		/// <summary>
		/// Idempotent per instance: a second call returns without changing the authorization
		/// context or the context options.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if(this._isInitialized) 
				return;
			
			base.Initialize(context);
			
			// Built before any query runs, because EnsureQueryAuthorized treats a null
			// AuthorizationContext as a reason to authorize again.
			this.AuthorizationContext = this.CreateAuthorizationContext();
			
			((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

			this._isInitialized = true;
		}
		
		/// <summary>
		/// Set at the start of each Submit to the change set after hierarchy pruning; it keeps that
		/// value until the next Submit.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		
		/// <summary>
		/// Lets slip hooks and other callers see the pruned change set of the save in progress or
		/// of the last one.
		/// </summary>
		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}
		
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
		/// Disposes the context even when it came from a constructor argument, then lets the base
		/// class finish.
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

		[IgnoreAttribute()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
		}
		
		/// <summary>
		/// Returns 0 when no security helper could be resolved or when it reports no id, so callers
		/// never receive null.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}
			
		/// <summary>
		/// Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns null.
		/// </summary>
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entries = 
			{ 
				new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString()))
				{
					// Marks the entry as changed so the framework treats it as carrying member
					// changes.
					HasMemberChanges = true
				}
			};
			
			// Without a context the parameterless Initialize is used; with one,
			// Initialize(context) builds the authorization context from it.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
				
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
		}
		
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0)
				return;
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> entries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				
				// The operation is converted by its name, as in the single-entity overload, so
				// names must match between the two enums.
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
        
		[IgnoreAttribute()]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}
		#endregion

		/// <summary>
		/// Always accepts, so Submit never stops at validation as written.
		/// </summary>
		private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return true;
        }
        /// <summary>
        /// Runs each slip's saving hook with its operation before base.Submit; the 'is' test also
        /// lets through subclasses of StkRomaneio.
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
        /// Runs each slip's saved hook after the transaction scope has been completed and disposed,
        /// so work done here is outside that transaction.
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
        /// Opened by PersistChangeSet and completed and disposed by Submit; it is null between
        /// saves and always null for SQLite.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;
        #region Search Mapping Extensions

		/// <summary>
		/// Prunes the change set before saving. Each plain StkRomaneio entry without association
		/// data may adjust the set itself, and every plain StkRomaneioItem entry without
		/// association data that still has an operation is set to None. If anything changed, a new
		/// change set keeps only entries whose operation is not None.
		/// </summary>
		private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			bool changed = false;
			// The exact type-name test leaves out subclasses of StkRomaneio, and entries that
			// carry association data are left untouched.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> parents = changeSet.ChangeSetEntries.Where(e=> (e.Entity is StkRomaneio) && e.Entity.GetType().Name == "StkRomaneio" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry e1 in parents)
				if (((StkRomaneio)e1.Entity).AdjustHierarchyForSaving(e1, changeSet))
					if (!changed)
						changed = true;
			// Same exact-name and no-association rule for items; entries already at None are
			// skipped, so they cannot set the changed flag.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> childs = changeSet.ChangeSetEntries.Where(e=> (e.Entity is StkRomaneioItem) && e.Entity.GetType().Name == "StkRomaneioItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry e1 in childs)
			{
				// Example: one slip update with three item inserts leaves only the slip entry once
				// the set is rebuilt, unless the slip's own adjustment altered it.
				e1.Operation = DomainOperation.None;
				if (!changed)
					changed = true;
			}
			// The change set is rebuilt only when something changed; otherwise the caller's change
			// set is returned unchanged.
			if (changed)
				changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(
				    changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			return changeSet;
		}

		#endregion

		/// <summary>
		/// Pipeline order: prune, validate, snapshot keys, saving hooks, base.Submit (which calls
		/// PersistChangeSet), key refresh and mapping, complete the scope, dispose it, then saved
		/// hooks and media. A false validation returns false, and any exception becomes a
		/// DomainException; neither path reaches the saved hooks.
		/// </summary>
		public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The pruned set replaces the argument, so every later step, and GetChangeSet,
                // sees the pruned entries.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Keyed by entity instance; it holds each entity's key string from before the
                // save, which for inserts is still the client's temporary key.
                Dictionary<Object, Object> tempKeyList = new Dictionary<object, object>();
                
                #region controle de chaves quando nova linha
                
                if(_controlKeyMapping)
                {
                	
					foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Key strings join the entity's key property values with ':::'. Example:
						// values 12 and 3 give "12:::3"; a type with no key properties falls back
						// to EntityUniqueKey.
						List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
						
						if(keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");
							
						string key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
            			// Entities with an empty key string get no entry and therefore no mapping
            			// later.
            			if (!key.IsNullOrEmpty())
							tempKeyList.Add(entry.Entity, key);
					}
                }
                
                #endregion
                
                OnSavingChanges(changeSet);

				// base.Submit runs the framework's operations and then PersistChangeSet, which
				// opens the transaction scope and saves the context.
				result = base.Submit(changeSet);

        		// With errors in the change set, no keys are refreshed, no mappings are recorded
        		// and the scope is never completed, so the finally block disposes it uncompleted.
        		if(!changeSet.HasError)
        		{
					foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Only inserted entities refresh their keys, so the real generated keys
						// are read back before the mapping step.
						if (entry.Entity is Entity)
						 	if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						          ((Entity)entry.Entity).RefreshKeys();
						
						// Builds one mapping for each entity that had a key before the save, read
						// again after the refresh.
						if(_controlKeyMapping)
						{
							if (tempKeyList.ContainsKey(entry.Entity))
							{
					 			Type entryType = entry.Entity.GetType();
					 			List<string> keyProperties = entryType.GetKeyProperties();
					
								if(keyProperties.Count == 0)
									keyProperties.Add("EntityUniqueKey");
						
								string key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
	            			
            					if (!key.IsNullOrEmpty())
            					{
									// Example: an insert keyed "-1" before and "42" after maps
									// TempValue "-1" to RealValue "42"; an update maps the key to
									// itself; a delete keeps its key as TempValue with RealValue
									// null.
									_keyMappings.Add(new DataKeyMapping() { EntityTypeName = entryType.FullName,
										RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
										TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeyList[entry.Entity] : key });
            					}
							}
						}
					}

					OnTransactedChanges(changeSet);
					
					// Completing the scope here, inside Submit rather than in PersistChangeSet,
					// lets the key refresh above run inside the same transaction.
					if (!transactionScope.IsNull())
						transactionScope.Complete();
				}
            }
            catch(Exception ex)
            {
                // Keeps the original exception's message and passes its inner exception on, so the
                // caught exception itself is not nested.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
            	// Runs on success, on failure and on early return; a scope disposed without
            	// Complete rolls the transaction back.
            	if(!transactionScope.IsNull())
            	{
            		transactionScope.Dispose();
            		transactionScope = null;//não deve ser removido!
            	}
            }
            
            // Runs after the transaction has ended and outside the try block, so exceptions here
            // reach the caller without the DomainException wrapping.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            
            return result;
        }
        
        /// <summary>
        /// Called by base.Submit; it opens the ambient scope that Submit completes afterwards, so
        /// overriding or calling it apart from Submit leaves the scope uncompleted.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite gets no scope; other providers join or start an ambient transaction at
            // ReadCommitted isolation.
            this.transactionScope = (this.GetEDM().ProviderName == "SQLite")
                ? null
                : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                    new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            // Receives the framework's current ChangeSet property, which is the pruned set that
            // Submit passed to base.Submit.
            OnTransactingChanges(ChangeSet);
            
            // Any save failure surfaces as the DomainException thrown by InvokeSaveChanges, and
            // the scope is then disposed uncompleted by Submit.
            bool result = InvokeSaveChanges();
            
            return result;
        }
        
        #endregion

        #region Queries

        /// <summary>
        /// Skips the check once IsSecure is set, and also when the running service operation has
        /// this name, since the framework has already authorized that operation. Otherwise it runs
        /// the attribute's check and sets IsSecure on success. Example: GetStkRomaneio calls the
        /// search query, the names differ, and the slip attribute is checked.
        /// </summary>
        private void EnsureQueryAuthorized(string operation, Func<AuthorizationResult> authorize)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operation))
            {
                AuthorizationResult authorizationResult = authorize();
                // Any result other than Allowed throws a DomainException with that result's
                // message, and IsSecure stays false.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
        }

        #endregion


        #region Queries (the slip's and its children's rows through their views' data keys, narrowed by the pieces' business filters)

        /// <summary>
        /// Receives the query by ref so a filter can replace it with a narrower one; it also gets
        /// the parsed searches so it can act on the client's criteria.
        /// </summary>
        private delegate void BusinessFilter<T>(ref IQueryable<T> query, List<EntitySearch> entitySearchList);

        /// <summary>
        /// Leaves the query as it is, for views that have no business filter.
        /// </summary>
        private static void NoBusinessFilter<T>(ref IQueryable<T> query, List<EntitySearch> entitySearchList)
        {
        }

        /// <summary>A view's rows (authorized by its query attribute unless operation is the one running) that match the search (its fields read as the view's data keys, less the excluded filters) and jEntitySearch, narrowed by its business filter.</summary>
        private IQueryable<T> Rows<TTable, T>(string operation, Func<AuthorizationResult> authorize, IQueryable<TTable> table, string serializedEntitySearch, string jEntitySearch, BusinessFilter<T> businessFilter, System.Linq.Expressions.Expression<Func<TTable, T>> projection)
        {
            // Wraps the projection in Select so both overloads share one pipeline.
            return Rows(operation, authorize, table, serializedEntitySearch, jEntitySearch, businessFilter, rows => rows.Select(projection));
        }

        /// <summary>As above, the matching table rows read as the view's rows by the view's own reader (e.g. StkRomaneioNotasRelacionadas.Rows).</summary>
        private IQueryable<T> Rows<TTable, T>(string operation, Func<AuthorizationResult> authorize, IQueryable<TTable> table, string serializedEntitySearch, string jEntitySearch, BusinessFilter<T> businessFilter, Func<IQueryable<TTable>, IQueryable<T>> view)
        {
            // Runs first, so a refused authorization throws before any search is parsed or any
            // query is built.
            EnsureQueryAuthorized(operation, authorize);
            List<EntitySearch> searches = StkRomaneioQueries.Searches(serializedEntitySearch);
            // Removes the filters this service excludes from the parsed searches before they reach
            // the table filter.
            EntitySearch.AdjustExcludedFilters(searches, GetExcludedFilters());
            // The adjusted searches are serialized again because the filter takes a string; the
            // view type is passed so the search fields are read as that view's data keys. The
            // projection runs after the table filter.
            IQueryable<T> query = view(StkRomaneioQueries.Filter(GetEDM(), table, typeof(T), SerializationManager<List<EntitySearch>>.ObjectToString(searches), jEntitySearch));
            // The business filter runs on the projected view query, so it filters on view
            // properties rather than table columns.
            businessFilter(ref query, searches);
            return query;
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            // Runs the query at once, so every slip the search allows is loaded and each one gets
            // its items filled in before returning. The returned IQueryable then works over that
            // in-memory list.
            var result = GetStkRomaneioByEntitySearchNoAssociations(null, "").ToList();
            foreach (var entity in result) entity.FillDetails(this, null, null, new[] { "StkRomaneioItem" });
            return result.AsQueryable();
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            return GetStkRomaneioByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return Rows("GetStkRomaneioByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO, serializedEntitySearch, jEntitySearch, SetStkRomaneioBusinessFilter, RomaneioNfSaidaProjections.Slip);
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetPagedStkRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordered by slip id so that paging is stable. Example: skip 20, take 10 returns the
            // 21st to 30th slips in id order.
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdStkRomaneio).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioCounting(string serializedEntitySearch)
        {
            // Counts with the same search, authorization and business filter as the paged query,
            // so totals match the pages.
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return GetStkRomaneioItemByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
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
            // Same pipeline over the item table, with the item business filter and the item
            // projection.
            return Rows("GetStkRomaneioItemByEntitySearchNoAssociations", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_ITEM, serializedEntitySearch, jEntitySearch, SetStkRomaneioItemBusinessFilter, RomaneioNfSaidaProjections.Item);
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdStkRomaneioItem).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioItemCounting(string serializedEntitySearch)
        {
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
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoNoAssociations()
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
            // Relation rows have no business filter; only the client's search narrows them.
            return Rows("GetStkRomaneioItemRelacaoByEntitySearchNoAssociations", () => new StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_ITEM_RELACAO, serializedEntitySearch, jEntitySearch, NoBusinessFilter, StkRomaneioItemRelacao.Projection);
        }

        [StkRomaneioItemRelacaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemRelacao> GetPagedStkRomaneioItemRelacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Paged in relation-id order, matching the count below for the same search.
            return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdRomaneioItemRelacao).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioItemRelacaoCounting(string serializedEntitySearch)
        {
            return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [StkRomaneioItemCriticasQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticas()
        {
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioItemCriticasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasNoAssociations()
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
            // Only items without any relation row reach the critique view, before the client's
            // search and the critique business filter are applied.
            return Rows("GetStkRomaneioItemCriticasByEntitySearchNoAssociations", () => new StkRomaneioItemCriticasQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_ITEM.Where(f => f.STK_ROMANEIO_ITEM_RELACAO_LISTA.Count == 0), serializedEntitySearch, jEntitySearch, SetStkRomaneioItemCriticasBusinessFilter, StkRomaneioItemCriticas.Projection);
        }

        [StkRomaneioItemCriticasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemCriticas> GetPagedStkRomaneioItemCriticas(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdStkRomaneioItem).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioItemCriticasCounting(string serializedEntitySearch)
        {
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [StkRomaneioNfPagamentoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioNfPagamento> GetStkRomaneioNfPagamento()
        {
            return GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioNfPagamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoNoAssociations()
        {
            return GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioNfPagamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioNfPagamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Payments have no business filter and no counting method here; paging orders them by
            // payment id.
            return Rows("GetStkRomaneioNfPagamentoByEntitySearchNoAssociations", () => new StkRomaneioNfPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_NF_PAGAMENTO, serializedEntitySearch, jEntitySearch, NoBusinessFilter, RomaneioNfSaidaProjections.Pagamento);
        }

        [StkRomaneioNfPagamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNfPagamento> GetPagedStkRomaneioNfPagamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdStkRomaneioNfPagamento).Skip(skip).Take(take);
        }

        [StkRomaneioNotasRelacionadasQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas()
        {
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioNotasRelacionadasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasNoAssociations()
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
            // Type arguments are given explicitly because StkRomaneioNotasRelacionadas.Rows is a
            // method group that reads the whole filtered relation query rather than one row.
            return Rows<STK_ROMANEIO_ITEM_RELACAO, StkRomaneioNotasRelacionadas>("GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations", () => new StkRomaneioNotasRelacionadasQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_ITEM_RELACAO, serializedEntitySearch, jEntitySearch, SetStkRomaneioNotasRelacionadasBusinessFilter, StkRomaneioNotasRelacionadas.Rows);
        }

        [StkRomaneioNotasRelacionadasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetPagedStkRomaneioNotasRelacionadas(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdRomaneioItemRelacao).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioNotasRelacionadasCounting(string serializedEntitySearch)
        {
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao()
        {
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoNoAssociations()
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
            // Same shape as the related-notes query: relation rows read as return and devolution
            // notes by the view's own reader, then narrowed by its business filter.
            return Rows<STK_ROMANEIO_ITEM_RELACAO, StkRomaneioNotasRetornoDevolucao>("GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations", () => new StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_ITEM_RELACAO, serializedEntitySearch, jEntitySearch, SetStkRomaneioNotasRetornoDevolucaoBusinessFilter, StkRomaneioNotasRetornoDevolucao.Rows);
        }

        [StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetPagedStkRomaneioNotasRetornoDevolucao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdRomaneioItemRelacao).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioNotasRetornoDevolucaoCounting(string serializedEntitySearch)
        {
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        #endregion

        #region Lookups the screen's pieces list but do not hold (each filtered by the client's search of the lookup type and, when given, the looked-up property's value, then projected from its table, as the sibling slip screens' are)

        /// <summary>
        /// Delegates to the shared query helper, which builds a dynamic-LINQ filter string from the
        /// client's search and, when given, the looked-up property's value, and returns the
        /// matching parameters.
        /// </summary>
        private string LookUpFilter(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out List<System.Data.Entity.Core.Objects.ObjectParameter> parameters)
        {
            return StkRomaneioQueries.LookUpFilter(lookUpType, edmEntityName, propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaDestino> GetLookUpLjvLojaDestino(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpLjvLojaDestino), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Stores become destination-store rows with their warehouse's code and description
            // read through the STK_DEPOSITO navigation.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.LJV_LOJA, filter, parameters.ToArray()).Select(entity => new LookUpLjvLojaDestino { IdLojaDestino = (int)entity.ID_LOJA, CodLojaDestino = entity.COD_LOJA, DescLojaDestino = entity.DESC_LOJA, IdStkDepositoDestino = (int?)entity.ID_STK_DEPOSITO, CodDepositoDestino = entity.STK_DEPOSITO.COD_DEPOSITO, DescDepositoDestino = entity.STK_DEPOSITO.DESC_DEPOSITO });
        }

        [Ignore()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpTbcPfj), "TBC_PFJ", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Parties are projected into recipient fields (name, address, tax and contact data)
            // for filling the slip's recipient.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.TBC_PFJ, filter, parameters.ToArray()).Select(entity => new LookUpTbcPfj { IdPfj = (int)entity.ID_PFJ, CodigoPfj = entity.CODIGO_PFJ, Destinatario_RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO, Destinatario_NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO, IndicaFilial = (bool?)entity.INDICA_FILIAL, Destinatario_UF = entity.UF, Destinatario_Pais = entity.PAIS, Destinatario_Bairro = entity.BAIRRO, Destinatario_Cep = entity.CEP, Destinatario_CNPJ = entity.CNPJ_CPF, Destinatario_Complemento = entity.COMPLEMENTO, Destinatario_DddFixo = entity.DDD_FIXO, Destinatario_Email = entity.EMAIL, Destinatario_FoneFixo = entity.FONE_FIXO, Destinatario_IdCep = (int?)entity.ID_CEP, Destinatario_IdIndicadorFiscalPfj = (short?)entity.ID_INDICADOR_FISCAL_PFJ, Destinatario_IdMunicipio = (int?)entity.ID_MUNICIPIO, Destinatario_IdPais = (short?)entity.ID_PAIS, Destinatario_IdRegimeTributario = (short?)entity.ID_REGIME_TRIBUTARIO, Destinatario_IdUf = (short?)entity.ID_UF, Destinatario_InscrEstadual = entity.INSCR_ESTADUAL, Destinatario_InscrMunicipal = entity.INSCR_MUNICIPAL, Destinatario_Logradouro = entity.LOGRADOURO, Destinatario_Municipio = entity.MUNICIPIO, Destinatario_Numero = entity.NUMERO });
        }

        [Ignore()]
        public IQueryable<LookUpTbcTransportadora> GetLookUpTbcTransportadora(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpTbcTransportadora), "TBC_TRANSPORTADORA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Carriers take their own code, name and RNTC from TBC_TRANSPORTADORA and every
            // address and tax field from the linked TBC_PFJ row.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.TBC_TRANSPORTADORA, filter, parameters.ToArray()).Select(entity => new LookUpTbcTransportadora { IdTransportadora = (int)entity.ID_TRANSPORTADORA, CodigoTransportadora = entity.CODIGO_TRANSPORTADORA, NomeTransportadora = entity.NOME_TRANSPORTADORA, Inativo = (bool?)entity.INATIVO, Transportadora_Rntc = entity.RNTC_TRANSPORTADORA, Transportadora_RazaoSocial = entity.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO, Transportadora_NomeFantasia = entity.TBC_PFJ.NOME_FANTASIA_APELIDO, Transportadora_UF = entity.TBC_PFJ.UF, Transportadora_CEP = entity.TBC_PFJ.CEP, Transportadora_Bairro = entity.TBC_PFJ.BAIRRO, Transportadora_CNPJ = entity.TBC_PFJ.CNPJ_CPF, Transportadora_Complemento = entity.TBC_PFJ.COMPLEMENTO, Transportadora_DddFixo = entity.TBC_PFJ.DDD_FIXO, Transportadora_Email = entity.TBC_PFJ.EMAIL, Transportadora_FoneFixo = entity.TBC_PFJ.FONE_FIXO, Transportadora_IdCep = (int?)entity.TBC_PFJ.ID_CEP, Transportadora_IdIndicadorFiscalPfj = (short?)entity.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ, Transportadora_IdMunicipio = (int?)entity.TBC_PFJ.ID_MUNICIPIO, Transportadora_IdPais = (short?)entity.TBC_PFJ.ID_PAIS, Transportadora_IdRegimeTributario = (short?)entity.TBC_PFJ.ID_REGIME_TRIBUTARIO, Transportadora_IdUf = (short?)entity.TBC_PFJ.ID_UF, Transportadora_InscrEstadual = entity.TBC_PFJ.INSCR_ESTADUAL, Transportadora_InscrMunicipal = entity.TBC_PFJ.INSCR_MUNICIPAL, Transportadora_Logradouro = entity.TBC_PFJ.LOGRADOURO, Transportadora_Municipio = entity.TBC_PFJ.MUNICIPIO, Transportadora_Numero = entity.TBC_PFJ.NUMERO });
        }

        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpPrdSkuProduto), "PRD_SKU_PRODUTO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Uses the dynamic Where extension directly on the SKU table; the projection carries
            // the serial-number flag along with code and description.
            return DbContext.PRD_SKU_PRODUTO.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto { CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU, IdSku = entity.ID_SKU, Inativo = entity.INATIVO, IndicaNumeroSerie = entity.INDICA_NUMERO_SERIE });
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheLista(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpStkRomaneioDetalheLista), "STK_ROMANEIO_DETALHE", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Slip detail rows are projected with their lot and location descriptions read through
            // navigations.
            return DbContext.STK_ROMANEIO_DETALHE.Where(filter, parameters.ToArray()).Select(entity => new LookUpStkRomaneioDetalheLista { CodStkLote = entity.STK_LOTE.COD_STK_LOTE, DescLocalizacao = entity.STK_LOCALIZACAO.DESC_LOCALIZACAO, DescStkLote = entity.STK_LOTE.DESC_STK_LOTE, IdStkLocalizacao = entity.ID_STK_LOCALIZACAO, IdStkLote = entity.ID_STK_LOTE, IdStkRomaneioItem = entity.ID_STK_ROMANEIO_ITEM, IdStkRomaneioItemDetalhe = entity.ID_STK_ROMANEIO_ITEM, NumeroSerie = entity.NUMERO_SERIE });
        }

        #endregion

        #region Compositions (the slip's columns beside each child's, as the controller's reports and feeds read them through their data keys)

        [Ignore()]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Compositions are authorized with the slip's attribute rather than the child's, since
            // they expose slip columns beside each child row.
            return Rows("GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_ITEM, serializedEntitySearch, jEntitySearch, NoBusinessFilter, RomaneioNfSaidaProjections.ItemComposition);
        }

        [Ignore()]
        public IQueryable<StkRomaneioItemRelacaoParentComposition> GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return Rows("GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_ITEM_RELACAO, serializedEntitySearch, jEntitySearch, NoBusinessFilter, RomaneioNfSaidaProjections.ItemRelacaoComposition);
        }

        [Ignore()]
        public IQueryable<StkRomaneioLogParentComposition> GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return Rows("GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_LOG, serializedEntitySearch, jEntitySearch, NoBusinessFilter, RomaneioNfSaidaProjections.LogComposition);
        }

        [Ignore()]
        public IQueryable<StkRomaneioNfPagamentoParentComposition> GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return Rows("GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_NF_PAGAMENTO, serializedEntitySearch, jEntitySearch, NoBusinessFilter, RomaneioNfSaidaProjections.PagamentoComposition);
        }

        [Ignore()]
        public IQueryable<StkRomaneioNotasRelacionadasParentComposition> GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Only relation rows that point to a related invoice slip reach this composition.
            return Rows("GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_ITEM_RELACAO.Where(r => r.ID_ROMANEIO_NF_RELACIONADA != null), serializedEntitySearch, jEntitySearch, NoBusinessFilter, RomaneioNfSaidaProjections.NotasRelacionadasComposition);
        }

        [Ignore()]
        public IQueryable<StkRomaneioNotasRetornoDevolucaoParentComposition> GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Only relation rows that point to a related slip item reach the return and devolution
            // composition.
            return Rows("GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this), DbContext.STK_ROMANEIO_ITEM_RELACAO.Where(r => r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null), serializedEntitySearch, jEntitySearch, NoBusinessFilter, RomaneioNfSaidaProjections.NotasRetornoDevolucaoComposition);
        }

        #endregion
    }
}
