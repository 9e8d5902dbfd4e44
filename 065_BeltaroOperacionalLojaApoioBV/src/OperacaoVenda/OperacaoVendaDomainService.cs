/*
 * Serves LjvOperacaoVenda records and their three child sets (LjvOperacaoVendaCondPgto,
 * LjvOperacaoVendaLoja, LjvOperacaoVendaTipoCliente) as a RIA domain service, with lookup queries,
 * key and example searches, client metadata and a save pipeline. Writes enter through SaveEntities
 * or SubmitData, which build a ChangeSet, initialize the service and call Submit. Submit prunes
 * the set in AdjustHierarchyForSaving and runs entity hooks, then lets the base class authorize
 * and invoke the Insert, Update and Delete methods, which apply each entity to the lazily created
 * context. The base class then calls PersistChangeSet, which opens a TransactionScope and saves;
 * Submit completes or disposes that scope and, when asked, records before-and-after key pairs. The
 * context, the scope, the key-mapping flag and IsSecure are instance fields written during each
 * submit.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
    using System;
    using System.Collections.Generic;
    
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    
    using System.Security.Principal;    
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using LinqExt = Beltaro.LinqExtensions;
	using System.Data.Entity.Core.Objects;

    [EnableClientAccess()]
	[System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewOperacaoVendaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class OperacaoVendaDomainService : DomainService, IDataServiceContext
    {
    	/// <summary>
    	/// Guards Initialize(DomainServiceContext), so the base setup, the authorization context
    	/// and the proxy setting run on the first call only; a later call with a different context
    	/// is ignored.
    	/// </summary>
    	private bool _isInitialized = false;
		/// <summary>
		/// Handed to the context constructor when DbContext is first read; the constructors that
		/// take no connection string store an empty string here.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Static, so one resolved helper is shared by every instance of the service in the
		/// process.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		/// <summary>
		/// Set only inside the DbContext getter, at the moment that getter creates the context. It
		/// stays false until DbContext has been read once, and also when a context was passed to
		/// the constructor, because the getter then never reaches its creation branch.
		/// </summary>
		private bool _hasGpeconControl = false;
		
		/// <summary>
		/// When true, every Insert, Update and Delete method skips its manual authorization check.
		/// Each of those methods sets it after its own check passes, so one successful check covers
		/// all later operations on this instance.
		/// </summary>
		public bool IsSecure { get; set; }
		
		/// <summary>
		/// Passed to the context constructor and to the security helper calls; it is null when a
		/// constructor without headers was used.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		[Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The helper is resolved once per process and cached in a static field. If
                // resolution throws, the field stays null and the next access tries again;
                // CurrentIdBeltaro and CurrentIdGpEcon then return 0.
                if (_securityHelper == null)
                {
                    try
                    {
                        // Resolves the implementation from the type name and assembly name given
                        // as strings.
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
		/// Reads the cached flag without touching DbContext, so callers get false unless this
		/// instance has already created its context.
		/// </summary>
		public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }
        
    	/// <summary>
    	/// Either created on demand by the DbContext getter or supplied through the three-argument
    	/// constructor; Dispose disposes it in both cases.
    	/// </summary>
    	private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
    	protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if(_dbContext == null)
                {
				    // The first read builds the context from connectionString and Headers and sets
				    // the command timeout to 180 seconds for every query and save run through it.
				    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Economic-group control is on only when the group id is positive and either
                    // the user is not multi-group or the group differs from IdBeltaro. For
                    // example, multi-group with IdGpecon 3 and IdBeltaro 3 gives false; IdGpecon 3
                    // with IdBeltaro 1 gives true; IdGpecon 0 always gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }
        
        /// <summary>
        /// Returns the full display name (name, version, culture, public key token) of the assembly
        /// that contains the context type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
		/// <summary>
		/// Reading this property creates the context if needed, so the Database object belongs to
		/// the same context used for queries and saves.
		/// </summary>
		public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }
		public OperacaoVendaDomainService() : this("", null, null){}
		public OperacaoVendaDomainService(string connectionString) : this(connectionString, null, null){}
		public OperacaoVendaDomainService(Dictionary<string, string> headers) : this("", null, headers){}
		/// <summary>
		/// A context passed here is used unchanged: the DbContext getter does not set its timeout
		/// or compute HasGpeconControl, and Dispose still disposes it.
		/// </summary>
		public OperacaoVendaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) {}
		
		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Filled by Submit when key mapping is on and returned directly by SaveEntities. The same
        /// list instance is cleared at the start of each SaveEntities call, so a list returned
        /// earlier is emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Read by Submit to decide whether to capture key strings before and after saving;
		/// SaveEntities sets it around its submit, while SubmitData leaves it as it is.
		/// </summary>
		private bool _controlKeyMapping = false;

        /// <summary>
        /// Holds the change set as pruned by AdjustHierarchyForSaving in the last Submit;
        /// GetChangeSet returns it, and it is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Opened by PersistChangeSet during base.Submit and left open after that returns, so
		/// Submit can complete it only when the change set has no errors; Submit's finally block
		/// disposes it and resets it. It stays null for a SQLite provider.
		/// </summary>
		private TransactionScope transactionScope = null;
		
        /// <summary>
        /// Only stores its arguments; no context is created and nothing is initialized until
        /// Initialize or the DbContext getter runs.
        /// </summary>
        public OperacaoVendaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Same as the two-argument overload with key mapping turned on.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
        
        /// <summary>
        /// Returns null, not an empty list, when there are no entries, and does so before
        /// initializing. Otherwise it clears earlier mappings, turns key mapping on, submits all
        /// entries as one change set and returns the mappings Submit recorded, one for each entity
        /// whose key string was not empty. A failed submit leaves this method as a DomainException.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            try
            {
                _keyMappings.Clear();
                _controlKeyMapping = ctrlKeyMapping;
                // Submit prunes the set, saves inside the transaction and fills _keyMappings
                // before the flag is reset below.
                Submit(new ChangeSet(changeSetEntries));
                
                // Resetting the flag keeps later SubmitData calls on this instance from recording
                // mappings.
                _controlKeyMapping = false;
                return _keyMappings;
            }
            finally
            {
            }
        }
		
		/// <summary>
		/// Counts by running Count on the query itself, so a paged request's total is a separate
		/// query with the same filter.
		/// </summary>
		protected override int Count<T>(System.Linq.IQueryable<T> query) 
		{
			return query.Count();
		}
		
		/// <summary>
		/// Runs its body once per instance; afterwards the context exists, so HasGpeconControl
		/// reflects it.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Builds the authorization context that the Insert, Update and Delete checks test
                // for null. The next line reads DbContext, creating the context if needed, and
                // turns off proxy creation so loaded entities are plain instances of their own
                // classes rather than generated subclasses.
                this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				this._isInitialized = true;
            }
        }

		[Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
		
        /// <summary>
        /// Saves only a context that already exists; if none was ever created there is nothing
        /// pending and it still returns true. Any save failure is rethrown as a DomainException
        /// whose text GetCompleteMessage builds with the given prefix, and Submit then wraps that
        /// exception once more.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
				    _dbContext.SaveChanges();
            }
            catch (Exception ex) {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }


            return true;
        }

		/// <summary>
		/// The service owns its context: it disposes it whether it was created lazily or received
		/// from a constructor, so a supplied context cannot be used after the service is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                if(_dbContext != null)
				{
					_dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}
				
		/// <summary>
		/// Exposes the same context instance this service queries and saves through, creating it on
		/// first call; the metadata and filter helpers use it.
		/// </summary>
		[Ignore]
		public BeltaroOperacional GetEDM(){
			return DbContext;
		}
		
		/// <summary>
		/// Applies one entity change directly to the context, outside any ChangeSet, pruning, hook
		/// or authorization check; nothing is written until SaveCustomChanges or another save runs.
		/// </summary>
		[Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
        	changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
		{
            return SecurityHelper == null ? 0 : (SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0);
		}

        private int CurrentIdGpEcon()
        {
            return SecurityHelper == null ? 0 : (SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0); 
        }

		/// <summary>
		/// Wraps one entity change in a single entry with id 0 and submits it. ChangeOperation is
		/// converted to DomainOperation by name through Enum.Parse, so a value whose name has no
		/// DomainOperation counterpart throws ArgumentException. HasMemberChanges is set so the
		/// entry counts as changed. Key mappings are recorded only if _controlKeyMapping is already
		/// set.
		/// </summary>
		[Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] list = new ChangeSetEntry[] 
            {
                new ChangeSetEntry(
                    0,
                    changedEntity,
                    originalEntity,
                    (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())
                    ) { HasMemberChanges = true }
            };

            // Without a context the parameterless Initialize is used; otherwise the given context
            // initializes the service, and only the first such call on an instance takes effect.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            Submit(new ChangeSet(list));
        }

        /// <summary>
        /// Batch form in which each change becomes an entry whose id is its list index, so three
        /// changes get ids 0, 1 and 2. An empty list returns at once without initializing. Submit's
        /// boolean result is not passed back to the caller.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;
            
            List<ChangeSetEntry> list = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                list.Add(
                new ChangeSetEntry(
                    i,
                    entityChanges[i].Entity,
                    entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                { HasMemberChanges = true });
            }

            
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            Submit(new ChangeSet(list));
        }

		/// <summary>
		/// Writes whatever AddCustomChanges placed on the context; no TransactionScope is opened on
		/// this path, unlike PersistChangeSet.
		/// </summary>
		[Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Submit stops and returns false when this returns false; as written it accepts every
        /// change set.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
			return true;
        }
		
		/// <summary>
		/// Runs before base.Submit, so entity hooks see the pruned set before any Insert, Update or
		/// Delete method runs. LjvOperacaoVenda entries are handled first, then
		/// LjvOperacaoVendaCondPgto entries, each hook getting this service and its entry's
		/// operation. LjvOperacaoVendaLoja and LjvOperacaoVendaTipoCliente entries get no hook
		/// here.
		/// </summary>
		void OnSavingChanges(ChangeSet changeSet)
		{
			foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda)) {
			   ((LjvOperacaoVenda)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
			
			foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaCondPgto)) {
			   ((LjvOperacaoVendaCondPgto)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
			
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
        /// Prunes the change set before anything is saved. Only entries whose runtime class name
        /// equals the exact class name and that carry neither current nor original associations are
        /// examined, so derived classes and entries sent with association data are left alone. Each
        /// parent entry goes to its own AdjustHierarchyForSaving, whose true result marks the set
        /// as changed; qualifying child entries that have an operation are set to None. When
        /// anything changed, a new ChangeSet keeps only entries that still have an operation.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
			Boolean hasChanges = false;
			IEnumerable<ChangeSetEntry> entries;
            // ToList fixes the list of qualifying parents before any parent hook runs.
            entries = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda && e.Entity.GetType().Name == "LjvOperacaoVenda" && (e.Associations == null && e.OriginalAssociations == null)).ToList();			
            foreach(ChangeSetEntry entry in entries) {
                if (((LjvOperacaoVenda)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) {
					if (!hasChanges)
						hasChanges = true;
				}
            }
			// Example: with one qualifying parent Update and two CondPgto Inserts without
			// associations, both Inserts become None, hasChanges turns true, and the rebuilt set
			// keeps only the parent, unless its own hook changed its operation.
			entries = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaCondPgto && e.Entity.GetType().Name == "LjvOperacaoVendaCondPgto" && e.Operation != DomainOperation.None && (e.Associations == null && e.OriginalAssociations == null)).ToList();			
            foreach(ChangeSetEntry entry in entries) {
                entry.Operation = DomainOperation.None; //SO VERIFICA DESNECESSARIO COM BASE EM BYREF
				if (!hasChanges)
					hasChanges = true;
            }
			// Loja entries here, and TipoCliente entries next, follow the same rule: each
			// qualifying entry with an operation is set to None and marks the set as changed.
			entries = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaLoja && e.Entity.GetType().Name == "LjvOperacaoVendaLoja" && e.Operation != DomainOperation.None && (e.Associations == null && e.OriginalAssociations == null)).ToList();			
            foreach(ChangeSetEntry entry in entries) {
                entry.Operation = DomainOperation.None; //SO VERIFICA DESNECESSARIO COM BASE EM BYREF
				if (!hasChanges)
					hasChanges = true;
            }
			entries = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente && e.Entity.GetType().Name == "LjvOperacaoVendaTipoCliente" && e.Operation != DomainOperation.None && (e.Associations == null && e.OriginalAssociations == null)).ToList();			
            foreach(ChangeSetEntry entry in entries) {
                entry.Operation = DomainOperation.None; //SO VERIFICA DESNECESSARIO COM BASE EM BYREF
				if (!hasChanges)
					hasChanges = true;
            }
			// The set is rebuilt only when something changed; otherwise the original instance
			// comes back unchanged, including any entries the caller had already marked None.
			if (hasChanges)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
        	return changeSet;
        }

        /// <summary>
        /// Entry point of every save. It prunes the set, checks it, optionally captures each
        /// entity's key string, runs hooks and calls base.Submit, which authorizes, invokes the
        /// Insert, Update and Delete methods and then PersistChangeSet. When the set ends without
        /// errors it refreshes inserted keys, records mappings and completes the transaction;
        /// otherwise disposing the scope rolls it back. Exceptions leave as DomainException and the
        /// scope is always disposed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                #region ADJUST CHANGESET HIERARCHY
                
                // The pruned set replaces the argument for the rest of the method, so base.Submit,
                // the hooks and key mapping all use the same instance GetChangeSet returns.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                
                #endregion
                
                // Returning here still runs the finally block, but OnSavedChanges and SaveMedia
                // below are skipped.
                if (!OnValidatingChanges(changeSet))
                    return false;
                    
				// Keyed by entity instance; Add throws ArgumentException if one entity appears in
				// two entries, which the catch below turns into a DomainException.
				Dictionary<object, object> entityKeysBeforeSave = new Dictionary<object, object>();

                if (_controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Key property names come from the entity type; a type without declared
						// keys falls back to its EntityUniqueKey property.
						List<string> keyNames = entry.Entity.GetType().GetKeyProperties();
						if(keyNames.Count == 0)
							keyNames.Add("EntityUniqueKey");
						// Key values are joined with ':::', so keys IdA = 5 and IdB = 7 give
						// '5:::7'; a single null key value joins to an empty string and is not
						// recorded. This is captured before saving, so for inserts it is the
						// temporary key.
						var keyMap = string.Join(":::", keyNames.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!keyMap.IsNullOrEmpty())
							entityKeysBeforeSave.Add(entry.Entity, keyMap);
					}
				}
				
				// Hooks run after the key strings were captured, so key values a hook sets are not
				// part of the temporary key strings.
				OnSavingChanges(changeSet);
				// base.Submit authorizes, validates and runs the domain methods, then calls
				// PersistChangeSet; its result is what this method returns.
				returnValue = base.Submit(changeSet);
			
                // Errors recorded in the change set skip key refresh, mapping and Complete, so
                // disposing the scope below rolls the save back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys here, before the key string is read
                        // a second time below, so mappings use the refreshed keys.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
						
						// Only entities whose before-save key string was captured get a mapping.
						if (_controlKeyMapping && entityKeysBeforeSave.ContainsKey(entry.Entity))
						{
							var entityType = entry.Entity.GetType();
							List<string> keyNames = entityType.GetKeyProperties();
							if(keyNames.Count == 0)
								keyNames.Add("EntityUniqueKey");
							// Example: an inserted entity keyed 0 before saving and 42 after gives
							// TempValue '0' and RealValue '42'; an updated entity keyed 7 gives
							// '7' for both; a deleted entity keyed 9 gives TempValue '9' and
							// RealValue null.
							var keyMap = string.Join(":::", keyNames.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!keyMap.IsNullOrEmpty())
								_keyMappings.Add(new DataKeyMapping() {
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyMap,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entityKeysBeforeSave[entry.Entity] : keyMap });
						}
                    }
                    OnTransactedChanges(changeSet);

                    // Complete is called only for an error-free set and only when a scope exists;
                    // without it, disposing the scope rolls the transaction back.
                    if (transactionScope != null)
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the DomainException from InvokeSaveChanges, is
                // wrapped anew with the caught exception's message and that exception's own inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs after success, error or early return; resetting to null lets the next
                // PersistChangeSet open a fresh scope.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the scope is disposed, also for change sets with errors, but not
            // after an exception.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return returnValue;
        }
		
        /// <summary>
        /// Called by base.Submit after the domain methods have applied their changes. For any
        /// provider other than SQLite it opens a Required TransactionScope at ReadCommitted, which
        /// joins an ambient transaction if one exists, and leaves it open for Submit to complete.
        /// It then saves, throwing on failure and otherwise returning true.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = this.GetEDM().ProviderName != "SQLite" ?
                new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }) :
                null;
			
            // The hook runs inside the new scope, before SaveChanges, and receives the base
            // class's current ChangeSet.
            OnTransactingChanges(ChangeSet);
			
            bool result = this.InvokeSaveChanges();

            return result;
        }
        
		#region LOOKUP's
		
		
		
        /// <summary>
        /// No search and no property filter, so the query covers every price table row.
        /// </summary>
        [Ignore]
		public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
			return GetLookUpPrdTabelaPreco(string.Empty,string.Empty,string.Empty);
        }

        /// <summary>
        /// Passes propertyName without a value, so no property filter is added, but propertyName
        /// still selects the distinct projection below and reaches the hook.
        /// </summary>
        [Ignore]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return GetLookUpPrdTabelaPreco(propertyName, string.Empty,serializedEntitySearch);
        }

        /// <summary>
        /// Builds a deferred query of LookUpPrdTabelaPreco rows from PRD_TABELA_PRECO. The search
        /// comes from serializedEntitySearch or, when that is empty, a new search on the table, and
        /// a single propertyName filter is appended when a serialized value is given. The search
        /// becomes a filter string with parameters, rows are projected, and a hook may replace the
        /// query. Nothing reaches the database until the result is enumerated.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityQuery = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch()
            { EdmEntityName = "PRD_TABELA_PRECO" } : 
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // The lookup name is set even on a deserialized search, overwriting whatever name the
            // caller sent.
            entityQuery.EntityName = "LookUpPrdTabelaPreco";

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; otherwise no property filter is added.
            object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Existing expressions are joined to the new filter with '&&', so the property
                // filter narrows the caller's search.
                if (entityQuery.Expressions.Count > 0)
                    entityQuery.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityQuery.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing '%' becomes a Like filter and any other value an equality:
                // 'AB%' gives Like, while 5 or 'AB' gives ==.
                entityQuery.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entityQuery.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
			
            if (entityQuery.Expressions.Count > 0)
            {
                // The search is passed through ReplaceFieldToFilterDataKey for this lookup type,
                // and GetEntityQueryExpression then writes the filter text, naming each row 'it',
                // and fills the parameter list.
                var entityQueryFilteredKeys = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entityQuery }, typeof(LookUpPrdTabelaPreco), true);
                DbContextExtensions.GetEntityQueryExpression(entityQueryFilteredKeys, ref expression, expressionParameters, "", "it", 0);
            }
            // With no expressions the filter is the literal 'true', so Where keeps every row.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // IdGpecon is read through two navigation steps from each price table row.
            IQueryable<LookUpPrdTabelaPreco>
                    lookUpPrdTabelaPreco = this.DbContext.PRD_TABELA_PRECO.Where(expression, expressionParameters.ToArray()).Select(
                    entity => new LookUpPrdTabelaPreco()
                {
                    CodTabelaPreco = entity.COD_TABELA_PRECO,
                    DescTabelaPreco = entity.DESC_TABELA_PRECO,
                    IdTabPreco = entity.ID_TAB_PRECO,
                    Inativo = entity.INATIVO,
                    LxTipoPreco = entity.LX_TIPO_PRECO,
									IdGpecon = entity.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.ID_GPECON
                    });

                    // For propertyName IdGpecon the rows collapse to distinct IdGpecon values with
                    // every other field blanked; five price tables spread over two groups give two
                    // rows.
                    if (propertyName.InList(new string[] { "IdGpecon" }))
                    {
                lookUpPrdTabelaPreco = lookUpPrdTabelaPreco.Select(r => new LookUpPrdTabelaPreco()
                {
                    CodTabelaPreco  = "",
                    DescTabelaPreco  = "",
                    IdTabPreco  = 0,
                    Inativo  = false,
                    LxTipoPreco  = 0,
									IdGpecon  = r.IdGpecon
                        }).Distinct();
                    }

            // The hook receives the query by reference and may replace it, so the returned query
            // can differ from the one built above.
            LjvOperacaoVenda.OnLookingUpLookUpPrdTabelaPreco(ref lookUpPrdTabelaPreco, propertyName, entityQuery);
            return lookUpPrdTabelaPreco;
        }
		
        [Ignore]
		public IQueryable<LookUpGpeconFiltro> GetAllLookUpGpeconFiltro()
        {
			return GetLookUpGpeconFiltro(string.Empty,string.Empty,string.Empty);
        }

        [Ignore]
		public IQueryable<LookUpGpeconFiltro> GetLookUpGpeconFiltroByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return GetLookUpGpeconFiltro(propertyName, string.Empty,serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpGpeconFiltro> GetLookUpGpeconFiltro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityQuery = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch()
            { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : 
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entityQuery.EntityName = "LookUpGpeconFiltro";

            object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entityQuery.Expressions.Count > 0)
                    entityQuery.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityQuery.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entityQuery.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entityQuery.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
			
            if (entityQuery.Expressions.Count > 0)
            {
                var entityQueryFilteredKeys = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entityQuery }, typeof(LookUpGpeconFiltro), true);
                DbContextExtensions.GetEntityQueryExpression(entityQueryFilteredKeys, ref expression, expressionParameters, "", "it", 0);
            }
            if (expression.IsNullOrEmpty())
                expression = "true";

            IQueryable<LookUpGpeconFiltro>
                    lookUpGpeconFiltro = this.DbContext.TBC_GRUPO_ECONOMICO.Where(expression, expressionParameters.ToArray()).Select(
                    entity => new LookUpGpeconFiltro()
                {
                    IdGpecon = entity.ID_GPECON,
                    DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO 
                    });



            LjvOperacaoVenda.OnLookingUpLookUpGpeconFiltro(ref lookUpGpeconFiltro, propertyName, entityQuery);
            return lookUpGpeconFiltro;
        }
		
        [Ignore]
		public IQueryable<LookUpLjvCondicaoPagamento> GetAllLookUpLjvCondicaoPagamento()
        {
			return GetLookUpLjvCondicaoPagamento(string.Empty,string.Empty,string.Empty);
        }

        [Ignore]
		public IQueryable<LookUpLjvCondicaoPagamento> GetLookUpLjvCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return GetLookUpLjvCondicaoPagamento(propertyName, string.Empty,serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvCondicaoPagamento> GetLookUpLjvCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityQuery = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch()
            { EdmEntityName = "LJV_CONDICAO_PAGAMENTO" } : 
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entityQuery.EntityName = "LookUpLjvCondicaoPagamento";

            object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entityQuery.Expressions.Count > 0)
                    entityQuery.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityQuery.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entityQuery.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entityQuery.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
			
            if (entityQuery.Expressions.Count > 0)
            {
                var entityQueryFilteredKeys = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entityQuery }, typeof(LookUpLjvCondicaoPagamento), true);
                DbContextExtensions.GetEntityQueryExpression(entityQueryFilteredKeys, ref expression, expressionParameters, "", "it", 0);
            }
            if (expression.IsNullOrEmpty())
                expression = "true";

            IQueryable<LookUpLjvCondicaoPagamento>
                    lookUpLjvCondicaoPagamento = this.DbContext.LJV_CONDICAO_PAGAMENTO.Where(expression, expressionParameters.ToArray()).Select(
                    entity => new LookUpLjvCondicaoPagamento()
                {
                    IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                    CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                    DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                    IdGpeconCondicaoPagamento = entity.GPECON_FILTRO.ID_GPECON,
                    IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE
                    });

                    // For propertyName IdGpeconCondicaoPagamento only distinct group ids remain,
                    // with the other fields set to 0 or empty strings.
                    if (propertyName.InList(new string[] { "IdGpeconCondicaoPagamento" }))
                    {
                lookUpLjvCondicaoPagamento = lookUpLjvCondicaoPagamento.Select(r => new LookUpLjvCondicaoPagamento()
                {
                    IdCondicaoPagamento  = 0,
                    CodigoCondPagto  = "",
                    DescCondicaoPgto  = "",
									IdGpeconCondicaoPagamento  = r.IdGpeconCondicaoPagamento,
									IdBandeiraRede  = 0
                        }).Distinct();
                    }

            // This lookup's hook belongs to LjvOperacaoVendaCondPgto rather than the parent class.
            LjvOperacaoVendaCondPgto.OnLookingUpLookUpLjvCondicaoPagamento(ref lookUpLjvCondicaoPagamento, propertyName, entityQuery);
            return lookUpLjvCondicaoPagamento;
        }
		
        [Ignore]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
			return GetLookUpLjvLoja(string.Empty,string.Empty,string.Empty);
        }

        [Ignore]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return GetLookUpLjvLoja(propertyName, string.Empty,serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityQuery = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch()
            { EdmEntityName = "LJV_LOJA" } : 
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entityQuery.EntityName = "LookUpLjvLoja";

            object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entityQuery.Expressions.Count > 0)
                    entityQuery.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityQuery.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entityQuery.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entityQuery.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
			
            if (entityQuery.Expressions.Count > 0)
            {
                var entityQueryFilteredKeys = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entityQuery }, typeof(LookUpLjvLoja), true);
                DbContextExtensions.GetEntityQueryExpression(entityQueryFilteredKeys, ref expression, expressionParameters, "", "it", 0);
            }
            if (expression.IsNullOrEmpty())
                expression = "true";

            IQueryable<LookUpLjvLoja>
                    lookUpLjvLoja = this.DbContext.LJV_LOJA.Where(expression, expressionParameters.ToArray()).Select(
                    entity => new LookUpLjvLoja()
                {
                    CodLoja = entity.COD_LOJA,
                    DescLoja = entity.DESC_LOJA,
                    IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                    IdLoja = entity.ID_LOJA,
                    Inativo = entity.INATIVO,
                    IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON
                    });

                    // For propertyName IdBandeiraRede the rows collapse to distinct IdBandeiraRede
                    // values, with IdLoja set to null and the other fields blanked.
                    if (propertyName.InList(new string[] { "IdBandeiraRede" }))
                    {
                lookUpLjvLoja = lookUpLjvLoja.Select(r => new LookUpLjvLoja()
                {
                    CodLoja  = "",
                    DescLoja  = "",
                    IdBandeiraRede  = r.IdBandeiraRede,
                    IdLoja  = null,
                    Inativo  = false,
									IdGpecon  = 0
                        }).Distinct();
                    }

            // This lookup's hook belongs to LjvOperacaoVendaLoja.
            LjvOperacaoVendaLoja.OnLookingUpLookUpLjvLoja(ref lookUpLjvLoja, propertyName, entityQuery);
            return lookUpLjvLoja;
        }
		
        [Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
			return GetLookUpTbcGrupoEconomico(string.Empty,string.Empty,string.Empty);
        }

        [Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return GetLookUpTbcGrupoEconomico(propertyName, string.Empty,serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityQuery = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch()
            { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : 
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entityQuery.EntityName = "LookUpTbcGrupoEconomico";

            object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entityQuery.Expressions.Count > 0)
                    entityQuery.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityQuery.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entityQuery.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entityQuery.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
			
            if (entityQuery.Expressions.Count > 0)
            {
                var entityQueryFilteredKeys = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entityQuery }, typeof(LookUpTbcGrupoEconomico), true);
                DbContextExtensions.GetEntityQueryExpression(entityQueryFilteredKeys, ref expression, expressionParameters, "", "it", 0);
            }
            if (expression.IsNullOrEmpty())
                expression = "true";

            IQueryable<LookUpTbcGrupoEconomico>
                    lookUpTbcGrupoEconomico = this.DbContext.TBC_GRUPO_ECONOMICO.Where(expression, expressionParameters.ToArray()).Select(
                    entity => new LookUpTbcGrupoEconomico()
                {
                    IdGpecon = entity.ID_GPECON,
                    DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO 
                    });



            LjvOperacaoVendaLoja.OnLookingUpLookUpTbcGrupoEconomico(ref lookUpTbcGrupoEconomico, propertyName, entityQuery);
            return lookUpTbcGrupoEconomico;
        }
		
        [Ignore]
		public IQueryable<LookUpCrmTipoCliente> GetAllLookUpCrmTipoCliente()
        {
			return GetLookUpCrmTipoCliente(string.Empty,string.Empty,string.Empty);
        }

        [Ignore]
		public IQueryable<LookUpCrmTipoCliente> GetLookUpCrmTipoClienteByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return GetLookUpCrmTipoCliente(propertyName, string.Empty,serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpCrmTipoCliente> GetLookUpCrmTipoCliente(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityQuery = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch()
            { EdmEntityName = "CRM_TIPO_CLIENTE" } : 
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entityQuery.EntityName = "LookUpCrmTipoCliente";

            object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entityQuery.Expressions.Count > 0)
                    entityQuery.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityQuery.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entityQuery.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entityQuery.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
			
            if (entityQuery.Expressions.Count > 0)
            {
                var entityQueryFilteredKeys = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entityQuery }, typeof(LookUpCrmTipoCliente), true);
                DbContextExtensions.GetEntityQueryExpression(entityQueryFilteredKeys, ref expression, expressionParameters, "", "it", 0);
            }
            if (expression.IsNullOrEmpty())
                expression = "true";

            IQueryable<LookUpCrmTipoCliente>
                    lookUpCrmTipoCliente = this.DbContext.CRM_TIPO_CLIENTE.Where(expression, expressionParameters.ToArray()).Select(
                    entity => new LookUpCrmTipoCliente()
                {
                    IdCrmTipoCliente = entity.ID_CRM_TIPO_CLIENTE,
                    DescTipoCliente = entity.DESC_TIPO_CLIENTE 
                    });



            return lookUpCrmTipoCliente;
        }
		
        [Ignore]
		public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
			return GetLookUpTbcBandeiraRede(string.Empty,string.Empty,string.Empty);
        }

        [Ignore]
		public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return GetLookUpTbcBandeiraRede(propertyName, string.Empty,serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityQuery = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch()
            { EdmEntityName = "TBC_BANDEIRA_REDE" } : 
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entityQuery.EntityName = "LookUpTbcBandeiraRede";

            object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entityQuery.Expressions.Count > 0)
                    entityQuery.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityQuery.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entityQuery.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entityQuery.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
			
            if (entityQuery.Expressions.Count > 0)
            {
                var entityQueryFilteredKeys = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entityQuery }, typeof(LookUpTbcBandeiraRede), true);
                DbContextExtensions.GetEntityQueryExpression(entityQueryFilteredKeys, ref expression, expressionParameters, "", "it", 0);
            }
            if (expression.IsNullOrEmpty())
                expression = "true";

            IQueryable<LookUpTbcBandeiraRede>
                    lookUpTbcBandeiraRede = this.DbContext.TBC_BANDEIRA_REDE.Where(expression, expressionParameters.ToArray()).Select(
                    entity => new LookUpTbcBandeiraRede()
                {
                    CodBandeiraRede = entity.COD_BANDEIRA_REDE,
                    DescBandeiraRede = entity.DESC_BANDEIRA_REDE 
                    });



            return lookUpTbcBandeiraRede;
        }
		#endregion

		
        /// <summary>
        /// Delegates to EntityFilterHelper with this service's context, so the properties come from
        /// the same model the service queries.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serialized form of GetMetaDataObject's list, always keeping the ParentComposition
        /// suffix.
        /// </summary>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

		/// <summary>
		/// entityName is a full type name. The parent name yields four entries, itself and then its
		/// three children; a child name yields only that child's entry, and any other name an empty
		/// list. Unless removeParentComposition is true, each child's class name, method names and
		/// property type carry the 'ParentComposition' suffix: for Loja, ClassName
		/// 'LjvOperacaoVendaLojaParentComposition' and CountingMethodName
		/// 'GetLjvOperacaoVendaLojaParentCompositionCounting'.
		/// </summary>
		[Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(new string[] {"Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda"}))
            {
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvOperacaoVenda", NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvOperacaoVenda", ClearMethodName = "ClearLjvOperacaoVenda", QueryMethodName = "GetPagedLjvOperacaoVenda", CountingMethodName = "GetLjvOperacaoVendaCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda").GetFunctionalPoints(false, forceAll)});
            }            
            if (entityName.InList(new string[] {"Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda","Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaCondPgto"}))
            {
                // EdmEntityName always comes from the unsuffixed child type, while Properties come
                // from the suffixed type whenever the suffix applies.
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvOperacaoVendaCondPgto" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda", HasQuickSearch = false, ParentClassName = "LjvOperacaoVenda", DisplayName = "Forma de Pagamento", ClearMethodName = "ClearLjvOperacaoVendaCondPgto" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLjvOperacaoVendaCondPgto" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLjvOperacaoVendaCondPgto" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaCondPgto").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaCondPgto" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)});
            }            
            if (entityName.InList(new string[] {"Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda","Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaLoja"}))
            {
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvOperacaoVendaLoja" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda", HasQuickSearch = false, ParentClassName = "LjvOperacaoVenda", DisplayName = "Lojas", ClearMethodName = "ClearLjvOperacaoVendaLoja" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLjvOperacaoVendaLoja" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLjvOperacaoVendaLoja" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaLoja").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaLoja" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)});
            }            
            if (entityName.InList(new string[] {"Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda","Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente"}))
            {
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvOperacaoVendaTipoCliente" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda", HasQuickSearch = false, ParentClassName = "LjvOperacaoVenda", DisplayName = "Tipo de Cliente", ClearMethodName = "ClearLjvOperacaoVendaTipoCliente" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLjvOperacaoVendaTipoCliente" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLjvOperacaoVendaTipoCliente" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)});
            }            
             return result;
        }
        
        /// <summary>
        /// Returns a two-item array holding a fixed domain name and the text of an embedded
        /// resource read from this assembly; erp chooses which pair.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] { 
                    "OperacionalLojaApoio_ClientErpDataDomainsFactory", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
               return new string[] { 
                    "OperacionalLojaApoio_MobileDataDomains", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }
        
        /// <summary>
        /// Same shape as GetClientDomains, for the client service resource.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { 
                    "OperacionalLojaApoio_OperacaoVendaClientErpService", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.OperacaoVendaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
               return new string[] { 
                    "OperacionalLojaApoio_operacaoVendaService", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.operacaoVendaService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }
        
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] {};
            }
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
               return new string[] { };
            }
        }

		/// <summary>
		/// Returns a template list with one blank parent whose three child lists each hold one
		/// blank child.
		/// </summary>
		[Ignore()]
		public IEnumerable<LjvOperacaoVenda> ClearLjvOperacaoVenda()
		{
			var result = new List<LjvOperacaoVenda>();
			result.Add(new global::Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVenda());
			result[0].LjvOperacaoVendaCondPgtoList = new List<global::Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaCondPgto>();
			result[0].LjvOperacaoVendaCondPgtoList.Add(new global::Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaCondPgto());
			result[0].LjvOperacaoVendaLojaList = new List<global::Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaLoja>();
			result[0].LjvOperacaoVendaLojaList.Add(new global::Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaLoja());
			result[0].LjvOperacaoVendaTipoClienteList = new List<global::Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente>();
			result[0].LjvOperacaoVendaTipoClienteList.Add(new global::Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente());
			 return result;
		}
		
		/// <summary>
		/// Each of the three child methods returns a one-item list holding a blank instance of its
		/// type.
		/// </summary>
		[Ignore()]
		public IEnumerable<LjvOperacaoVendaCondPgto> ClearLjvOperacaoVendaCondPgto()
		{
			var result = new List<LjvOperacaoVendaCondPgto>();
			result.Add(new global::Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaCondPgto());
			 return result;
		}
		
		[Ignore()]
		public IEnumerable<LjvOperacaoVendaLoja> ClearLjvOperacaoVendaLoja()
		{
			var result = new List<LjvOperacaoVendaLoja>();
			result.Add(new global::Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaLoja());
			 return result;
		}
		
		[Ignore()]
		public IEnumerable<LjvOperacaoVendaTipoCliente> ClearLjvOperacaoVendaTipoCliente()
		{
			var result = new List<LjvOperacaoVendaTipoCliente>();
			result.Add(new global::Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente());
			 return result;
		}
		
        /// <summary>
        /// Builds the filter names to exclude for all four tables. For each table the context's
        /// filtering-disabled list is read, and each column checked here that appears in it adds
        /// two names, 'Class|Property' and 'Class|TABLE.COLUMN'. Example: if
        /// LJV_OPERACAO_VENDA.COD_OPERACAO is disabled, 'LjvOperacaoVenda|CodOperacao' and
        /// 'LjvOperacaoVenda|LJV_OPERACAO_VENDA.COD_OPERACAO' are added. Columns not checked here
        /// are never excluded, whatever the list holds.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var result = new List<string>();

            var disabledProps = GetEDM().GetFilteringDisabledList("LJV_OPERACAO_VENDA");
            // Contains compares whole strings, so a match needs the exact 'TABLE.COLUMN' form.
            if (disabledProps.Length > 0)
            {
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.CLIENTE_OBRIGATORIO"))
                {
                    result.Add("LjvOperacaoVenda|ClienteObrigatorio");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.CLIENTE_OBRIGATORIO");
                }
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.COD_OPERACAO"))
                {
                    result.Add("LjvOperacaoVenda|CodOperacao");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.COD_OPERACAO");
                }
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.DATA_ATIVAR"))
                {
                    result.Add("LjvOperacaoVenda|DataAtivar");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DATA_ATIVAR");
                }
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.DATA_DESATIVAR"))
                {
                    result.Add("LjvOperacaoVenda|DataDesativar");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DATA_DESATIVAR");
                }
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.DESC_NATUREZA_OPERACAO"))
                {
                    result.Add("LjvOperacaoVenda|DescNaturezaOperacao");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DESC_NATUREZA_OPERACAO");
                }
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.DESCONTO_OPERACAO"))
                {
                    result.Add("LjvOperacaoVenda|DescontoOperacao");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DESCONTO_OPERACAO");
                }
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.DESC_OPERACAO"))
                {
                    result.Add("LjvOperacaoVenda|DescOperacao");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.DESC_OPERACAO");
                }
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA"))
                {
                    result.Add("LjvOperacaoVenda|IdOperacaoVenda");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA");
                }
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.LIMITE_DESCONTO"))
                {
                    result.Add("LjvOperacaoVenda|LimiteDesconto");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.LIMITE_DESCONTO");
                }
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE"))
                {
                    result.Add("LjvOperacaoVenda|LimiteDescontoGerente");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE");
                }
                if (disabledProps.Contains("LJV_OPERACAO_VENDA.PGTO_PERSONALIZADO"))
                {
                    result.Add("LjvOperacaoVenda|PgtoPersonalizado");
                    result.Add("LjvOperacaoVenda|LJV_OPERACAO_VENDA.PGTO_PERSONALIZADO");
                }
            } 

            // The CondPgto condition key is excluded in both forms whatever the disabled list
            // holds; SetLjvOperacaoVendaCondPgtoBusinessFilter matches the same two names.
            result.Add("LjvOperacaoVendaCondPgto|IdCondicaoPagamentoKey");
            result.Add("LjvOperacaoVendaCondPgto|LJV_OPERACAO_VENDA_COND_PGTO.ID_CONDICAO_PAGAMENTO");
            
            var disabledProps1 = GetEDM().GetFilteringDisabledList("LJV_OPERACAO_VENDA_COND_PGTO");
            if (disabledProps1.Length > 0)
            {
                if (disabledProps1.Contains("LJV_OPERACAO_VENDA_COND_PGTO.DESCONTO_FORMA_PGTO"))
                {
                    result.Add("LjvOperacaoVendaCondPgto|DescontoFormaPgto");
                    result.Add("LjvOperacaoVendaCondPgto|LJV_OPERACAO_VENDA_COND_PGTO.DESCONTO_FORMA_PGTO");
                }
                if (disabledProps1.Contains("LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO"))
                {
                    result.Add("LjvOperacaoVendaCondPgto|IdLjvOperacaoVendaCondPgto");
                    result.Add("LjvOperacaoVendaCondPgto|LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO");
                }
                if (disabledProps1.Contains("LJV_OPERACAO_VENDA_COND_PGTO.INATIVO"))
                {
                    result.Add("LjvOperacaoVendaCondPgto|Inativo");
                    result.Add("LjvOperacaoVendaCondPgto|LJV_OPERACAO_VENDA_COND_PGTO.INATIVO");
                }
            } 
            
            var disabledProps2 = GetEDM().GetFilteringDisabledList("LJV_OPERACAO_VENDA_LOJA");
            if (disabledProps2.Length > 0)
            {
                if (disabledProps2.Contains("LJV_OPERACAO_VENDA_LOJA.DESCONTO_OPERACAO"))
                {
                    result.Add("LjvOperacaoVendaLoja|DescontoOperacao");
                    result.Add("LjvOperacaoVendaLoja|LJV_OPERACAO_VENDA_LOJA.DESCONTO_OPERACAO");
                }
                if (disabledProps2.Contains("LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA"))
                {
                    result.Add("LjvOperacaoVendaLoja|IdOperacaoVendaLoja");
                    result.Add("LjvOperacaoVendaLoja|LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA");
                }
                if (disabledProps2.Contains("LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO"))
                {
                    result.Add("LjvOperacaoVendaLoja|LimiteDesconto");
                    result.Add("LjvOperacaoVendaLoja|LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO");
                }
                if (disabledProps2.Contains("LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO_GERENTE"))
                {
                    result.Add("LjvOperacaoVendaLoja|LimiteDescontoGerente");
                    result.Add("LjvOperacaoVendaLoja|LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO_GERENTE");
                }
            } 
            
            var disabledProps3 = GetEDM().GetFilteringDisabledList("LJV_OPERACAO_VENDA_TIPO_CLIENTE");
            if (disabledProps3.Length > 0)
            {
                if (disabledProps3.Contains("LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE"))
                {
                    result.Add("LjvOperacaoVendaTipoCliente|IdOperacaoVendaTipoCliente");
                    result.Add("LjvOperacaoVendaTipoCliente|LJV_OPERACAO_VENDA_TIPO_CLIENTE.ID_OPERACAO_VENDA_TIPO_CLIENTE");
                }
            } 
            return result;
        }

        /// <summary>
        /// Stores the search definition in the web cache under the GUID's string form, where the
        /// ById methods look it up.
        /// </summary>
        [Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Removes the entry stored by AddEntitySearchId for that GUID.
        /// </summary>
        [Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }
		
		/// <summary>
		/// Reads a definition stored by AddEntitySearchId; a missing entry or a non-string value
		/// reaches the search method as null.
		/// </summary>
		[Ignore]
		public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvOperacaoVendaByEntitySearch(searchDefinition, "");
        }

		[Ignore]
		public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvOperacaoVendaCondPgtoByEntitySearch(searchDefinition, "");
        }

		[Ignore]
		public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvOperacaoVendaLojaByEntitySearch(searchDefinition, "");
        }

		[Ignore]
		public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvOperacaoVendaTipoClienteByEntitySearch(searchDefinition, "");
        }
		
		
		/// <summary>
		/// Same cache lookup as above, but through the NoAssociations variant of each search.
		/// </summary>
		[Ignore]
		public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		    return GetLjvOperacaoVendaByEntitySearchNoAssociations(searchDefinition, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		    return GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(searchDefinition, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		    return GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(searchDefinition, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		    return GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(searchDefinition, "");
		}
		
		
		/// <summary>
		/// Turns the example entity into a search list with ReadQueryFromEntityObject, serializes
		/// it and reuses the string-based search, so example and serialized searches share one
		/// path.
		/// </summary>
		[Ignore]
		public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByExample(LjvOperacaoVenda entity)
		{
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return GetLjvOperacaoVendaByEntitySearch(serializedQuery, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByExample(LjvOperacaoVendaCondPgto entity)
		{
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return GetLjvOperacaoVendaCondPgtoByEntitySearch(serializedQuery, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByExample(LjvOperacaoVendaLoja entity)
		{
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return GetLjvOperacaoVendaLojaByEntitySearch(serializedQuery, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByExample(LjvOperacaoVendaTipoCliente entity)
		{
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return GetLjvOperacaoVendaTipoClienteByEntitySearch(serializedQuery, "");
		}
		
		
		/// <summary>
		/// Same as the ByExample methods above, but through the NoAssociations search.
		/// </summary>
		[Ignore]
		public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByExampleNoAssociations(LjvOperacaoVenda entity)
		{
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return GetLjvOperacaoVendaByEntitySearchNoAssociations(serializedQuery, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByExampleNoAssociations(LjvOperacaoVendaCondPgto entity)
		{
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(serializedQuery, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByExampleNoAssociations(LjvOperacaoVendaLoja entity)
		{
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(serializedQuery, "");
		}

		[Ignore]
		public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByExampleNoAssociations(LjvOperacaoVendaTipoCliente entity)
		{
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(serializedQuery, "");
		}
		
		/// <summary>
		/// Builds one Field, Operator, Value search for IdOperacaoVenda == idOperacaoVenda,
		/// serializes it and runs the NoAssociations query; FirstOrDefault returns the first match,
		/// or null when none exists.
		/// </summary>
		[Ignore]
		public LjvOperacaoVenda GetLjvOperacaoVendaByKey(int idOperacaoVenda)
        {
            List<EntitySearch> entityQueryList = new List<EntitySearch>();
            var entityQuery = new EntitySearch("LjvOperacaoVenda");
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoVenda"));
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoVenda));
            entityQueryList.Add(entityQuery);
            string serializedQuery= SerializationManager<List<EntitySearch>>.ObjectToString(entityQueryList);
            return GetLjvOperacaoVendaByEntitySearchNoAssociations(serializedQuery, "")
                .Select(r => r).FirstOrDefault();
        }
		
		/// <summary>
		/// Same key lookup for each child type, each using its own id property.
		/// </summary>
		[Ignore]
		public LjvOperacaoVendaCondPgto GetLjvOperacaoVendaCondPgtoByKey(int idLjvOperacaoVendaCondPgto)
        {
            List<EntitySearch> entityQueryList = new List<EntitySearch>();
            var entityQuery = new EntitySearch("LjvOperacaoVendaCondPgto");
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLjvOperacaoVendaCondPgto"));
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvOperacaoVendaCondPgto));
            entityQueryList.Add(entityQuery);
            string serializedQuery= SerializationManager<List<EntitySearch>>.ObjectToString(entityQueryList);
            return GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(serializedQuery, "")
                .Select(r => r).FirstOrDefault();
        }
		
		[Ignore]
		public LjvOperacaoVendaLoja GetLjvOperacaoVendaLojaByKey(int idOperacaoVendaLoja)
        {
            List<EntitySearch> entityQueryList = new List<EntitySearch>();
            var entityQuery = new EntitySearch("LjvOperacaoVendaLoja");
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoVendaLoja"));
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoVendaLoja));
            entityQueryList.Add(entityQuery);
            string serializedQuery= SerializationManager<List<EntitySearch>>.ObjectToString(entityQueryList);
            return GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(serializedQuery, "")
                .Select(r => r).FirstOrDefault();
        }
		
		[Ignore]
		public LjvOperacaoVendaTipoCliente GetLjvOperacaoVendaTipoClienteByKey(int idOperacaoVendaTipoCliente)
        {
            List<EntitySearch> entityQueryList = new List<EntitySearch>();
            var entityQuery = new EntitySearch("LjvOperacaoVendaTipoCliente");
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoVendaTipoCliente"));
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoVendaTipoCliente));
            entityQueryList.Add(entityQuery);
            string serializedQuery= SerializationManager<List<EntitySearch>>.ObjectToString(entityQueryList);
            return GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(serializedQuery, "")
                .Select(r => r).FirstOrDefault();
        }
					
		/// <summary>
		/// Applies filters on IdCondicaoPagamentoKey in code. In each LjvOperacaoVendaCondPgto
		/// search it finds Field expressions naming that key or its column and expects Operator and
		/// Value right after them. The operators ==, !=, &lt;, &lt;=, &gt;, &gt;= each add a Where,
		/// so several matches combine as AND; other operators and empty values are skipped.
		/// Example: Field IdCondicaoPagamentoKey, Operator '&gt;=', Value 3 adds
		/// r.IdCondicaoPagamentoKey &gt;= 3.
		/// </summary>
		[Ignore]
		private void SetLjvOperacaoVendaCondPgtoBusinessFilter(ref IQueryable<LjvOperacaoVendaCondPgto> query, List<EntitySearch> entitySearchList)
		{
            if (entitySearchList.Count > 0)
            {
				foreach (var entityQuery in entitySearchList.Where(e => e.EntityName == "LjvOperacaoVendaCondPgto"))
				{					
						foreach (var index in entityQuery.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString () == "IdCondicaoPagamentoKey" || e.Value.ToString () == "LJV_OPERACAO_VENDA_COND_PGTO.ID_CONDICAO_PAGAMENTO")))
						{
							// IndexOf gives the first position of this expression object, and the
							// bounds test makes sure both following positions exist before they
							// are read.
							var idx = entityQuery.Expressions.IndexOf(index);
							if (idx + 2 < entityQuery.Expressions.Count)
							{
								if (entityQuery.Expressions[idx + 1].Name == "Operator" && entityQuery.Expressions[idx + 2].Name == "Value")
								{	
									
									var queryOperator = entityQuery.Expressions[idx + 1].Value.ToString();
									var queryValue = entityQuery.Expressions[idx + 2].Value;
									if (queryValue.IsNullOrEmpty())
										continue;
									
									switch (queryOperator)
									{
										case "==":
											// The value must be a boxed int; unboxing any other
											// type, a long for instance, throws
											// InvalidCastException. Each case copies it into its
											// own local, so each lambda captures a separate value.
											int tmpIdCondicaoPagamentoKey1 = (int)queryValue;
											query = query.Where(r => r.IdCondicaoPagamentoKey == tmpIdCondicaoPagamentoKey1);
											break;
										case "!=":
											int tmpIdCondicaoPagamentoKey2 = (int)queryValue;
											query = query.Where(r => r.IdCondicaoPagamentoKey != tmpIdCondicaoPagamentoKey2);
											break;
										case "<":
											int tmpIdCondicaoPagamentoKey3 = (int)queryValue;
											query = query.Where(r => r.IdCondicaoPagamentoKey < tmpIdCondicaoPagamentoKey3);
											break;
										case "<=":
											int tmpIdCondicaoPagamentoKey4 = (int)queryValue;
											query = query.Where(r => r.IdCondicaoPagamentoKey <= tmpIdCondicaoPagamentoKey4);
											break;
										case ">":
											int tmpIdCondicaoPagamentoKey5 = (int)queryValue;
											query = query.Where(r => r.IdCondicaoPagamentoKey > tmpIdCondicaoPagamentoKey5);
											break;
										case ">=":
											int tmpIdCondicaoPagamentoKey6 = (int)queryValue;
											query = query.Where(r => r.IdCondicaoPagamentoKey >= tmpIdCondicaoPagamentoKey6);
											break;
										default:
											break;
									}
								}
							}
						}
				}
			}
		}
		
        /// <summary>
        /// Runs as a domain operation inside base.Submit. The attribute is checked here only when
        /// IsSecure is false and ServiceContext does not show this exact operation running under an
        /// authorization context. A denial throws DomainException with its message; success sets
        /// IsSecure. The entity is then applied to the context with no original.
        /// </summary>
        [LjvOperacaoVendaUpdateCustomAuthorizationAuto]
		[Update()]
        public void UpdateLjvOperacaoVenda(LjvOperacaoVenda entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLjvOperacaoVenda")))
            {
                var authorized = new LjvOperacaoVendaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
		
        /// <summary>
        /// Same authorization rule as the update, then the entity is applied as an insert.
        /// </summary>
        [LjvOperacaoVendaInsertCustomAuthorizationAuto]
		[Insert()]
        public void InsertLjvOperacaoVenda(LjvOperacaoVenda entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertLjvOperacaoVenda")))
            {
                var authorized = new LjvOperacaoVendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
		
        /// <summary>
        /// Same authorization rule, then the entity is applied as a delete.
        /// </summary>
        [LjvOperacaoVendaDeleteCustomAuthorizationAuto]
		[Delete()]
        public void DeleteLjvOperacaoVenda(LjvOperacaoVenda entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteLjvOperacaoVenda")))
            {
                var authorized = new LjvOperacaoVendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
		
        /// <summary>
        /// Child update with the same authorization rule; the change is skipped when its parent
        /// LjvOperacaoVenda is being deleted in the current change set, and otherwise applied with
        /// the parent passed along.
        /// </summary>
        [LjvOperacaoVendaCondPgtoUpdateCustomAuthorizationAuto]
		[Update()]
        public void UpdateLjvOperacaoVendaCondPgto(LjvOperacaoVendaCondPgto entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLjvOperacaoVendaCondPgto")))
            {
                var authorized = new LjvOperacaoVendaCondPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
			
			// With no current change set or no parent entity, the change is always applied.
			if (!(entity.LjvOperacaoVenda != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvOperacaoVenda) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvOperacaoVenda);
			}
        }
		
        /// <summary>
        /// Child insert with the same authorization rule and the same parent-delete skip.
        /// </summary>
        [LjvOperacaoVendaCondPgtoInsertCustomAuthorizationAuto]
		[Insert()]
        public void InsertLjvOperacaoVendaCondPgto(LjvOperacaoVendaCondPgto entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertLjvOperacaoVendaCondPgto")))
            {
                var authorized = new LjvOperacaoVendaCondPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
			
			if (!(entity.LjvOperacaoVenda != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvOperacaoVenda) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvOperacaoVenda);
			}
        }
		
        /// <summary>
        /// Child delete with the same authorization rule and parent-delete skip.
        /// </summary>
        [LjvOperacaoVendaCondPgtoDeleteCustomAuthorizationAuto]
		[Delete()]
        public void DeleteLjvOperacaoVendaCondPgto(LjvOperacaoVendaCondPgto entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteLjvOperacaoVendaCondPgto")))
            {
                var authorized = new LjvOperacaoVendaCondPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
			
			// Example: a change set deleting a parent together with its CondPgto rows applies none
			// of those child deletes here; only the parent's own delete reaches the context
			// through this service.
			if (!(entity.LjvOperacaoVenda != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvOperacaoVenda) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvOperacaoVenda);
			}
        }
		
        /// <summary>
        /// LjvOperacaoVendaLoja update with the same authorization rule and parent-delete skip as
        /// the CondPgto methods.
        /// </summary>
        [LjvOperacaoVendaLojaUpdateCustomAuthorizationAuto]
		[Update()]
        public void UpdateLjvOperacaoVendaLoja(LjvOperacaoVendaLoja entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLjvOperacaoVendaLoja")))
            {
                var authorized = new LjvOperacaoVendaLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
			
			if (!(entity.LjvOperacaoVenda != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvOperacaoVenda) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvOperacaoVenda);
			}
        }
		
        /// <summary>
        /// LjvOperacaoVendaLoja insert with the same authorization rule and parent-delete skip.
        /// </summary>
        [LjvOperacaoVendaLojaInsertCustomAuthorizationAuto]
		[Insert()]
        public void InsertLjvOperacaoVendaLoja(LjvOperacaoVendaLoja entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertLjvOperacaoVendaLoja")))
            {
                var authorized = new LjvOperacaoVendaLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
			
			if (!(entity.LjvOperacaoVenda != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvOperacaoVenda) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvOperacaoVenda);
			}
        }
		
        /// <summary>
        /// LjvOperacaoVendaLoja delete with the same authorization rule and parent-delete skip.
        /// </summary>
        [LjvOperacaoVendaLojaDeleteCustomAuthorizationAuto]
		[Delete()]
        public void DeleteLjvOperacaoVendaLoja(LjvOperacaoVendaLoja entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteLjvOperacaoVendaLoja")))
            {
                var authorized = new LjvOperacaoVendaLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
			
			if (!(entity.LjvOperacaoVenda != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvOperacaoVenda) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvOperacaoVenda);
			}
        }
		
        /// <summary>
        /// LjvOperacaoVendaTipoCliente update with the same authorization rule and parent-delete
        /// skip.
        /// </summary>
        [LjvOperacaoVendaTipoClienteUpdateCustomAuthorizationAuto]
		[Update()]
        public void UpdateLjvOperacaoVendaTipoCliente(LjvOperacaoVendaTipoCliente entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLjvOperacaoVendaTipoCliente")))
            {
                var authorized = new LjvOperacaoVendaTipoClienteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
			
			if (!(entity.LjvOperacaoVenda != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvOperacaoVenda) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvOperacaoVenda);
			}
        }
		
        /// <summary>
        /// LjvOperacaoVendaTipoCliente insert with the same authorization rule and parent-delete
        /// skip.
        /// </summary>
        [LjvOperacaoVendaTipoClienteInsertCustomAuthorizationAuto]
		[Insert()]
        public void InsertLjvOperacaoVendaTipoCliente(LjvOperacaoVendaTipoCliente entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertLjvOperacaoVendaTipoCliente")))
            {
                var authorized = new LjvOperacaoVendaTipoClienteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
			
			if (!(entity.LjvOperacaoVenda != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvOperacaoVenda) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvOperacaoVenda);
			}
        }
		
        /// <summary>
        /// LjvOperacaoVendaTipoCliente delete with the same authorization rule and parent-delete
        /// skip.
        /// </summary>
        [LjvOperacaoVendaTipoClienteDeleteCustomAuthorizationAuto]
		[Delete()]
        public void DeleteLjvOperacaoVendaTipoCliente(LjvOperacaoVendaTipoCliente entity)
        {
            if(!IsSecure &&(AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteLjvOperacaoVendaTipoCliente")))
            {
                var authorized = new LjvOperacaoVendaTipoClienteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                    throw new DomainException(authorized.ErrorMessage);
                IsSecure = true;
            }
			
			if (!(entity.LjvOperacaoVenda != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvOperacaoVenda) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvOperacaoVenda);
			}
        }
		
    }
}
