// LojaDomainService members (missing from the first commit; the controllers, views and authorization attributes of the
// Loja screen call it), written in the generated shape of the module's BandeiraRedeDomainService: LjvLoja, LjvLojaAtributo, LjvLojaHorario, LjvTerminal.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Script.Serialization;
using System.Collections;
using System.Data;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLojaDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    public partial class LojaDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Guards Initialize so the base initialization, the authorization context and the proxy
		/// setting are applied once per service instance. Once it is true, any later Initialize
		/// call does nothing, whatever context it passes.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// Read only when the DbContext getter builds the context itself. The parameterless and
		/// header-only constructors leave it empty. When a context is handed to a constructor, this
		/// value is never used.
		/// </summary>
		private string connectionString = "";
		/// <summary>
		/// Static, so once the SecurityHelper property has resolved a helper, every instance of
		/// this service in the process shares it.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		/// <summary>
		/// Set only inside the DbContext getter, at the moment it builds the context. Reading
		/// HasGpeconControl before anything has touched DbContext returns false.
		/// </summary>
		private bool _hasGpeconControl = false;
		/// <summary>
		/// Holds either the context supplied to a constructor or the one the DbContext getter
		/// creates on first access. InvokeSaveChanges and Dispose read this field directly, so
		/// neither of them creates a context just to save or dispose it.
		/// </summary>
		private BeltaroOperacional _dbContext = null;	

		public bool IsSecure
		{
			get;
			set;
		}

		/// <summary>
		/// Passed to the BeltaroOperacional constructor and to both security helper lookups. It is
		/// null when the service is built with no arguments or with only a connection string.
		/// </summary>
		public Dictionary<string, string> Headers
		{
			get;
			set;
		}

		/// <summary>
		/// On first access it asks ImplementationHelper for a "SecurityHelper" implementation from
		/// "Beltaro.Business.Tools". Any exception is swallowed, so the property can return null.
		/// Because the field stays null after a failure, the lookup is tried again on the next
		/// access. Callers check for null before use, as CurrentIdBeltaro does.
		/// </summary>
		[Ignore]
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
					{ }
				}
				// Returns null when no implementation could be obtained.
				return _securityHelper;
			}
		}

		/// <summary>
		/// Returns the flag cached by the DbContext getter. Touch DbContext first, through
		/// Initialize or any query, or this reports false.
		/// </summary>
		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}

		/// <summary>
		/// Every query and save in this class reaches the context through this getter. The first
		/// call creates the context with the stored connection string and headers, and the service
		/// keeps it for its whole life. Entity Framework reads the ObjectContext command timeout in
		/// seconds, so the 180 here allows three minutes per command.
		/// </summary>
		protected BeltaroOperacional DbContext
		{
			get
			{
				if (this._dbContext == null)
				{
					this._dbContext = new BeltaroOperacional(connectionString, this.Headers);
					((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

					// Only computed when the context is created here, so it stays false for a
					// context supplied by the caller. It is true only when IdGpecon is above zero
					// and the user is not multi-gpecon or IdGpecon differs from IdBeltaro. For
					// example, IdGpecon 0 always gives false.
					this._hasGpeconControl = ((!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0);
				}

				// Later calls return the same instance, so all queries and all staged changes of
				// one service share one change tracker.
				return this._dbContext;
			}
		}




		
		/// <summary>
		/// Returns the database entity assembly name
		/// </summary>
		/// <returns></returns>
		public string GetModelAssemblyName()
		{
			// Returns the full display name of the assembly that defines BeltaroOperacional: its
			// name, version, culture and public key token.
			return typeof (BeltaroOperacional).Assembly.FullName;
		}

		/// <summary>
		/// Returns the database context
		/// </summary>
        public Database Database
		{
			// Goes through DbContext, so reading this property creates the context if no query has
			// done so yet.
			get { return this.DbContext.Database; }
		}

		private bool[] _trueMetaCondition = new bool[] {true};
        private bool[] _falseMetaCondition = new bool[] { };
		#region Entity Manager
        
        /// <summary>
        /// True only while SaveEntities runs a Submit with key mapping requested. Submit reads it
        /// before and after the base submit to decide whether to record entity keys and build
        /// mappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Submit fills it when key mapping is on. Each SaveEntities call clears it first and hands
        /// it to the caller by reference.
        /// </summary>
        private List<DataKeyMapping> _keyMappings =  new List<DataKeyMapping>();

        /// <summary>
        /// All constructors chain into the three-argument one. This one gives an empty connection
        /// string, no supplied context and null headers.
        /// </summary>
        public LojaDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// A connection string alone leaves the headers null, and the context is built lazily from
        /// the string.
        /// </summary>
        public LojaDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// With headers only, the connection string is empty when the context is created.
        /// </summary>
        public LojaDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
        /// <summary>
        /// Uses the given context instead of creating one. Dispose of this service also disposes
        /// that context.
        /// </summary>
        public LojaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// Only stores its arguments; no database work happens here. A null dataContext means the
        /// DbContext getter creates one on first use.
        /// </summary>
        public LojaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;            
            this._dbContext = dataContext;
                        
        }

        /// <summary>
        /// Same as calling the two-argument overload with key mapping turned on.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list. In that case the service is
            // not initialized and no submit takes place, so callers must handle null.
            if (changeSetEntries.Count == 0)
                return null;

            // Passes the service itself as the context. Initialize does nothing if this service
            // was initialized before.
            this.Initialize(this);
            // Every call returns the same list instance. Clearing it here also empties any list a
            // caller kept from an earlier SaveEntities call.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            // The entries are submitted in the order given, all inside one Submit and therefore
            // one PersistChangeSet.
            this.Submit(new ChangeSet(changeSetEntries));
            // Switched off after Submit returns, so later direct Submit or SubmitData calls do not
            // record mappings.
            this._controlKeyMapping = false;
            // Holds one DataKeyMapping for each entity whose key string could be formed. It is
            // empty when key mapping was off.
            return this._keyMappings;
        }

		/// <summary>
		/// The base DomainService calls this when a query asks for its total count. Here the count
		/// comes from executing query.Count() against the database, which costs one extra round
		/// trip.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		public override void Initialize(DomainServiceContext context)
		{
			// Only the first call runs the body.
			if (!this._isInitialized)
			{
				// Runs before the authorization context is created, so the base service already
				// holds its context when CreateAuthorizationContext is called.
				base.Initialize(context);
				// The next line reads DbContext, which creates the context here if none exists
				// yet. It also turns off proxy creation, so entities the context materializes are
				// plain instances with no lazy-loading proxies.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
			    // Set last, so if an earlier step throws, the flag stays false and the next
			    // Initialize call tries again.
			    this._isInitialized = true;
			}
		}
		#endregion
        /// <summary>
        /// Holds the change set of the latest Submit, taken after AdjustHierarchyForSaving. It is
        /// null until the first Submit and is not cleared when that submit ends.
        /// </summary>
        private ChangeSet currentChangeSet = null;

		/// <summary>
		/// Returns the ChangeSet object about the operations being done
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// Code called during a submit, such as entity hooks, can use this to see the change
			// set being processed. After the submit it still returns that same change set.
			return this.currentChangeSet;
		}

		[Ignore]
		protected bool InvokeSaveChanges()
		{
			try
			{
                // Reads the field rather than DbContext. When no context has been created there is
                // nothing to save, and the method still returns true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				// Any save failure surfaces as a DomainException. Its text is the combined message
				// built by GetCompleteMessage, with the prefix "Fail by saving data:".
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}
			// True means only that no exception was thrown; the number of rows written is not
			// reported.
			return true;
		}

		/// <summary>
		/// Releases the database context
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The context is disposed only when called with true. The base Dispose runs in both
			// cases.
			if (disposing)
			{
				if (this._dbContext != null)
				{
					// This also disposes a context passed into a constructor. A caller that
					// supplied its own BeltaroOperacional cannot keep using it after disposing
					// this service.
					this._dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns the database context
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public BeltaroOperacional GetEDM()
		{
			// Returns the same lazily created instance as DbContext. The metadata helper, the
			// disabled-filter lists and PersistChangeSet all reach the context through here.
			return this.DbContext;
		}
		/// <summary>
		/// Update the current dbcontext to send to method SaveCustomChanges() le the originalEntity passed
		/// </summary>
		/// <param name="changedEntity">Current Entity</param>
		/// <param name="originalEntity">Original Entity</param>
		/// <param name="operation">Operation</param>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Only stages the change in the shared context, by handing the original entity and the
			// operation to the entity's ApplyChanges. Nothing is written until SaveCustomChanges
			// or a later PersistChangeSet saves the context.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}
		/// <summary>
		/// Returns the Beltaro user identification 
		/// </summary>
		/// <param name="connection"></param>
		/// <returns></returns>
		private int CurrentIdBeltaro(string connection)
		{
			// Falls back to 0 when no helper could be resolved.
			if (SecurityHelper.IsNull())
				return 0;

			// A null result from the helper also becomes 0, so callers cannot tell "no helper"
			// from "no id".
			return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
		}
		/// <summary>
		/// Get the user variable to load the entities from DESEMPENHO
		/// </summary>
		/// <returns></returns>
		private int CurrentIdGpEcon()
		{
			// Same fallback as CurrentIdBeltaro: 0 when no helper or no id.
			if (SecurityHelper.IsNull())
				return 0;
			// Unlike CurrentIdBeltaro, this lookup takes only the headers, with no connection
			// string. A null result becomes 0.
			return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
		}
		/// <summary>
		/// Send a new operation for one entity
		/// </summary>
		/// <param name="changedEntity">Get the new entity state</param>
		/// <param name="originalEntity">Optional: Original entity state</param>
		/// <param name="operation">Operation to be performed</param>
		/// <param name="context">The current DomainServiceContext object</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Wraps the entity in a one-entry change set with id 0. The operation is converted by
			// name, so the ChangeOperation name must also exist in DomainOperation or Enum.Parse
			// throws. HasMemberChanges is set so the entry counts as changed.
			ChangeSetEntry[] entries = new[]
				{
				    new ChangeSetEntry(0, 
						changedEntity, 
						originalEntity,
					    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
				};
            // A null context makes the service its own context. In either case Initialize only has
            // an effect on the first call.
            if (context == null)
                this.Initialize(this);
            else
			this.Initialize(context);
			// Calls Submit directly, so key mapping stays off unless this runs inside
			// SaveEntities.
			this.Submit(new ChangeSet(entries));
		}
		/// <summary>
		/// Send many new changesets to the service
		/// </summary>
		/// <param name="entityChanges">One entityChange entity must have: entity current state, original state (optional) and the operation to be performed</param>
		/// <param name="context">The current DomainServiceContext object</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before Initialize, so nothing is initialized or submitted.
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			// Entries keep the list order, which AdjustHierarchyForSaving does not change.
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Each entry's id is its index in the list, so three changes get ids 0, 1 and 2.
				// Operations are converted by name, as in the single-entity overload.
				entries.Add(new ChangeSetEntry(i,
					entityChanges[i].Entity,
					entityChanges[i].Original,
					(DomainOperation) Enum.Parse(typeof (DomainOperation), entityChanges[i].Operation.ToString()))
				            {
				            	// Marks every entry as changed, whatever its member values.
				            	HasMemberChanges = true
				            });
			}

			if (context == null)
				this.Initialize(this);
			else
				this.Initialize(context);
			// All entries go through one Submit call, so they share one PersistChangeSet and one
			// transaction scope.
			this.Submit(new ChangeSet(entries));
		}
		/// <summary>
		/// Call doctext.saveChanges
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			// Unlike PersistChangeSet, this opens no TransactionScope. The save runs under
			// whatever ambient transaction the caller has, if any.
			this.InvokeSaveChanges();
		}
		/// <summary>
		/// Valida antes de salvar as entidades.
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			// Submit stops and returns false, before touching the database, whenever this returns
			// false. Here it returns true for every change set, so Submit always continues.
			return true;
		}
		/// <summary>
		/// Chamado antes de gravar as entidades
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private void OnSavingChanges(ChangeSet changeSet)
		{
			// Runs before base.Submit, so each LjvLoja entry gets its operation before the domain
			// Insert, Update or Delete methods and the save run. Entries of the other three entity
			// types get no such call.
			foreach (var p in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvLoja))
			{
				((LjvLoja)p.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(p.Entity));
			}
		}


		/// <summary>
		/// Método gravar mídias 'infinitas'
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private void SaveMedia(ChangeSet changeSet)
		{
			
			foreach (ChangeSetEntry p in changeSet.ChangeSetEntries)
			{

			}
		}

		/// <summary>
		/// Chamado depois de gravar as entidades
		/// </summary>
		/// <param name="changeSet">Alterações realizadas.</param>
		private void OnSavedChanges(ChangeSet changeSet)
		{
			
		}
		/// <summary>
		/// Chamado no início da transação
		/// </summary>
		/// <param name="changeSet">Alterações</param>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
			
			
		}
		/// <summary>
		/// Chamado após a conclusão da transação
		/// </summary>
		/// <param name="changeSet">Alterações</param>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		
			
		}
		
        /// <summary>
        /// Ajusta toda hierarquia de entidades para ser gravada
        /// </summary>
        /// <param name="changeSet">coleção de entidades</param>
        /// <returns>entidades ajustadas para serem gravas em ordem hierárquica</returns>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
		    // Returns the same change set unchanged, so entries are processed in the order the
		    // caller gave them.
		    return changeSet;
		}
        /// <summary>
        /// PersistChangeSet creates it inside base.Submit, and Submit's own code completes and
        /// disposes it; that is why it lives in a field rather than a local. It is null outside a
        /// submit and when the provider is SQLite.
        /// </summary>
        TransactionScope transactionScope = null;
		/// <summary>
		/// Order of steps: adjust and store the change set, validate, record pre-save keys, call
		/// OnSavingChanges, then run base.Submit, which calls the domain methods and
		/// PersistChangeSet. After that it refreshes inserted keys, builds the key mappings, calls
		/// OnTransactedChanges and completes the transaction. The finally block disposes the scope.
		/// OnSavedChanges and SaveMedia run only when the try block neither threw nor returned
		/// early.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			// Stays false if validation fails; otherwise it takes the result of base.Submit.
			bool returnValue = false;
			try
			{
                // Stored before validation, so GetChangeSet already returns it while the hooks
                // run.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!this.OnValidatingChanges(changeSet))
				{
					// Returning here still runs the finally block, but skips OnSavedChanges and
					// SaveMedia.
					return false;
				}
                // Maps each entity object to its key string as read before saving. It is filled
                // only when key mapping is on. Adding the same entity object twice throws, and the
                // catch below turns that into a DomainException.
                var entitiyKeys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key property names come from the entity type. A type with none falls
                        // back to its "EntityUniqueKey" property.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::" in property order. A key of IdLoja 0
                        // gives "0"; a two-part key of 5 and 7 gives "5:::7".
                        var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));    
                        // A single key whose value is null joins to an empty string. That entity
                        // gets no entry here and so no mapping later.
                        if (!entityKey.IsNullOrEmpty())
                            entitiyKeys.Add(entry.Entity,entityKey);
                    }
                }
                // Runs before any domain method or save, so changes made by the LjvLoja hook are
                // part of what gets persisted.
                this.OnSavingChanges(changeSet);
				// The base submit runs the domain Insert, Update and Delete methods for the
				// entries, then calls PersistChangeSet, which opens the transaction scope and
				// saves. Its result is returned as is.
				returnValue = base.Submit(changeSet);

				// When the change set has an error, keys are not refreshed and the scope is not
				// completed, so disposing it in finally discards the transaction.
				if (!changeSet.HasError)
				{
					// Entries are visited in change-set order, so mappings come out in that order.
					foreach (var entry in changeSet.ChangeSetEntries)
					{
					  // Only inserted entities have their keys refreshed. This happens before the
					  // key is read again below, so the mapping sees the post-save value.
					  if(entry.Entity is Entity &&  changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						   ((Entity)entry.Entity).RefreshKeys();

                        // Only entities that got a pre-save key string are mapped.
                        if (_controlKeyMapping && entitiyKeys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            // The key properties are read again, with the same "EntityUniqueKey"
                            // fallback, so the before and after strings are built the same way.
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            // Same ":::" join as before the save, so the two strings line up as
                            // before and after values.
                            var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            // An empty string here, for a key whose value became null, means no
                            // mapping for that entity.
                            if (!entityKey.IsNullOrEmpty())
                            {
                                // For an insert whose key read "0" before and "57" after, the
                                // mapping is TempValue "0" and RealValue "57". For an update both
                                // hold the current key. For a delete RealValue is null and
                                // TempValue holds the key.
                                this._keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey, 
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entitiyKeys[entry.Entity] : entityKey
                                    });
                            }
                        }
					}
					// Called before the scope is completed, so it still runs while the transaction
					// is open.
					OnTransactedChanges(changeSet);
                    // The scope is null for SQLite, where no transaction scope is created.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Any exception is rethrown as a DomainException carrying the caught exception's
				// message and its inner exception. This includes a save failure already wrapped by
				// InvokeSaveChanges.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Disposing a scope that was not completed rolls its transaction back. Setting the
				// field to null lets the next submit start from a clean state.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// Reached only when the try block neither threw nor returned early, and after the
			// transaction has been disposed.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			// Returns the base submit's result, which is false while nothing was submitted.
			return returnValue;
		}
		
		/// <summary>
		/// The base DomainService calls this during Submit, after the domain operations have run.
		/// It opens a ReadCommitted TransactionScope unless the provider name is "SQLite". The
		/// scope stays open after this method returns, because Submit completes and disposes it.
		/// </summary>
		protected override bool PersistChangeSet()
		{
		    // Reading GetEDM here uses the shared context, which the domain methods have already
		    // populated with the staged changes.
		    this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
				{
					IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
				});
			// Runs inside the new scope and before the save.
			this.OnTransactingChanges(this.ChangeSet);
			// Saves the staged changes of the shared context. A failure throws out of base.Submit
			// and into Submit's catch.
			bool returnValue = this.InvokeSaveChanges();
			return returnValue;
		}
		/// <summary>
		/// Method called get the meta data info to be used in the generic search form
		/// </summary>
		/// <param name="entityName">Entity name you would like to get the meta-data</param>
		/// <param name="parentDataPath">Parent data path</param>
		/// <returns>Enfity properties meta-data info</returns>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
		    // Passes the shared context, so the metadata comes from the same model this service
		    // queries.
		    return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}
		#region Meta-Data Info
		
		/// <summary>
		/// Get all referenced entities information separated in the comma 
		/// </summary>
        /// <param name="entityName">Entity name you would like to know the references</param>
		/// <param name="forceAll">Returns all properties, Router,UI,BL</param>
		/// <returns></returns>
		[Ignore]
		public String GetMetaData(String entityName, bool forceAll = false)
		{
			// Serializes the list from GetMetaDataObject into a string with SerializationManager,
			// passing forceAll through.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}
		
		/// <summary>
		/// Method called get the meta data info to be used in the generic search form
		/// </summary>
		/// <param name="entityName">Entity name you would like to know the references</param>
		/// <param name="forceAll">Returns all properties, Router,UI,BL</param>
		/// <param name="removeParentComposition">if set to <c>true</c> /// Removes parent entity in the child conmposition</param>
		/// <returns></returns>
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, bool forceAll = false, bool removeParentComposition = false)
		{
		    // Each block below adds one entry when entityName matches the full type name it lists.
		    // A name that matches none gives an empty list rather than an error.
		    List<BeltaroEntityReferenceInfo> metaInfoObject = new List<BeltaroEntityReferenceInfo>();
		    
            // The query, counting and clear methods are named by string, so they must match method
            // names in this class, such as GetPagedLjvLoja and GetLjvLojaCounting.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvLoja",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Loja",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvLoja",
		                ClearMethodName = "ClearLjvLoja",
		                QueryMethodName = "GetPagedLjvLoja",
		                CountingMethodName = "GetLjvLojaCounting",
		                EdmEntityName = typeof(LjvLoja).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvLoja).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
            // Same shape as the LjvLoja entry, pointing at the LjvLojaAtributo methods.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvLojaAtributo",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Loja",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvLojaAtributo",
		                ClearMethodName = "ClearLjvLojaAtributo",
		                QueryMethodName = "GetPagedLjvLojaAtributo",
		                CountingMethodName = "GetLjvLojaAtributoCounting",
		                EdmEntityName = typeof(LjvLojaAtributo).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvLojaAtributo).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
            // Same shape, pointing at the LjvLojaHorario methods.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvLojaHorario",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Loja",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvLojaHorario",
		                ClearMethodName = "ClearLjvLojaHorario",
		                QueryMethodName = "GetPagedLjvLojaHorario",
		                CountingMethodName = "GetLjvLojaHorarioCounting",
		                EdmEntityName = typeof(LjvLojaHorario).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvLojaHorario).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
            // Same shape, pointing at the LjvTerminal methods.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvTerminal",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Loja",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvTerminal",
		                ClearMethodName = "ClearLjvTerminal",
		                QueryMethodName = "GetPagedLjvTerminal",
		                CountingMethodName = "GetLjvTerminalCounting",
		                EdmEntityName = typeof(LjvTerminal).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvTerminal).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
		    // Every entry has ParentClassName null and HasQuickSearch false.
		    return metaInfoObject;
		}
        /// <summary>
        /// Gets the client domains.
        /// </summary>
        /// <param name="erp">if set to <c>true</c> [erp].</param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: element 0 is the domain key name and element 1 is the text of an
            // embedded resource read from this assembly. erp picks which resource.
            if (erp)
            {
                // ERP variant.
                return new string[] 
                { 
                    "OperacionalCadastroBase_ClientErpDataDomainsFactory", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                // Non-ERP variant, under the mobile domain key.
                return new string[] 
                { 
                    "OperacionalCadastroBase_MobileDataDomains", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                };
            }
        }
		/// <summary>
		/// Gets the client service.
		/// </summary>
		/// <param name="erp">if set to <c>true</c> [erp].</param>
		/// <returns></returns>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			
			// Same pair layout as GetClientDomains, with the service resource chosen by erp.
			if (erp)
			{
				return new string[] 
				{ 
					"OperacionalCadastroBase_LojaClientErpService", 
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.LojaClientErpService.res", Assembly.GetExecutingAssembly())
				};
			}
			else
			{
				return new string[] 
				{ 
					"OperacionalCadastroBase_lojaService", 
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.lojaService.res", Assembly.GetExecutingAssembly())
				};
			}
		}

		/// <summary>
		/// Gets the client factory.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="erp">if set to <c>true</c> [erp].</param>
		/// <returns></returns>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			
			// Both branches return an empty array, whatever the entity name.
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
		/// Gets the client factory custom events.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="erp">if set to <c>true</c> [erp].</param>
		/// <returns></returns>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			
			// Both branches return an empty array, whatever the entity name.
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
        
		#region QueryMethods

		/// <summary>
		/// Clear entity LjvLoja
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvLoja> ClearLjvLoja()
		{
              
			// Returns a list holding one new LjvLoja built with the false argument. Nothing is
			// read from the database.
			List<LjvLoja> returnValue = new List<LjvLoja>();
			returnValue.Add(new LjvLoja(false));
			return returnValue;
		}
		/// <summary>
		/// HasSideEffects = false marks this as a side-effect-free query operation of the domain
		/// service.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvLoja> GetLjvLoja()
		{
                            // The query is built, not run. When the result is enumerated, Entity
                            // Framework translates the projection, including navigation paths such
                            // as TBC_FILIAL.TBC_PFJ.CODIGO_PFJ, into joins.
                            return from entity in this.DbContext.LJV_LOJA
                        select new LjvLoja
                        {
			// Values from related rows are flattened into LjvLoja, so similar names can come from
			// different paths. IdGpecon comes from the store's own TBC_GRUPO_ECONOMICO, while
			// IdGpeconFilial comes from the grupo of the store's TBC_FILIAL. The INATIVO column
			// becomes InativoLoja.
			CodigoCondPagto = (string)entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
			CodigoPfj = (string)entity.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
			CodLoja = (string)entity.COD_LOJA,
			CodRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
			CodTabelaPreco = (string)entity.PRD_TABELA_PRECO.COD_TABELA_PRECO,
			Complemento = (string)entity.COMPLEMENTO,
			DataAbertura = (Nullable<DateTime>)entity.DATA_ABERTURA,
			DataAtualizacao = (DateTime)entity.DATA_ATUALIZACAO,
			DataCadastro = (DateTime)entity.DATA_CADASTRO,
			DataFechamento = (DateTime?)entity.DATA_FECHAMENTO,
			DataInativacao = (DateTime?)entity.DATA_INATIVACAO,
			DataReativacao = (DateTime?)entity.DATA_REATIVACAO,
			Ddd = (string)entity.DDD,
			DescBandeiraRede = (string)entity.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
			DescCanalVenda = (string)entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
			DescCondicaoPgto = (string)entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
			DescDeposito = (string)entity.STK_DEPOSITO.DESC_DEPOSITO,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescGrupoEconomicoFilial = (string)entity.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.DESC_LOJA,
			IdLojaAgrupamentoSortimento = (System.Nullable<int>)entity.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO,
			IdMunicipio = (System.Nullable<int>)entity.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
			IdOperacaoFinalidadePrincipal = (System.Nullable<int>)entity.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
			IdPais = (System.Nullable<short>)entity.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS,
			IdRegiaoComercial = (System.Nullable<int>)entity.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
			IdRegimeTributario = (System.Nullable<short>)entity.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
			IdFilialPfj = (int)entity.TBC_FILIAL.ID_FILIAL_PFJ,
			IdFilialPfjDeposito = (Nullable<int>)entity.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ,
			IdGpecon = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdGpeconFilial = (int)entity.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdLjvCanalVenda = (int)entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
			IdLoja = (int)entity.ID_LOJA,
			IdLojaAgrupamento = (Nullable<int>)entity.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO,
			Logradouro = (string)entity.LOGRADOURO,
			Longitude = (System.Nullable<decimal>)entity.LONGITUDE,
			NomeFantasiaApelido = (string)entity.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
			Numero = (string)entity.NUMERO,
			Telefone = (string)entity.TELEFONE,
			FatorE = (System.Nullable<System.Byte>)entity.FATOR_E,
			FatorF = (System.Nullable<System.Byte>)entity.FATOR_F,
			FatorP = (System.Nullable<System.Byte>)entity.FATOR_P,
			FatorQ = (System.Nullable<System.Byte>)entity.FATOR_Q,
			FatorS = (System.Nullable<System.Byte>)entity.FATOR_S,
			FatorW = (System.Nullable<System.Byte>)entity.FATOR_W,
			IdBandeiraRede = (System.Nullable<Int32>)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			IdCep = (System.Nullable<Int32>)entity.GEO_CEP.ID_CEP,
			IdCondicaoPagamento = (System.Nullable<Int32>)entity.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
			TipoLogradouro = (string)entity.TIPO_LOGRADOURO,
			Bairro = (string)entity.BAIRRO,
			Cep = (string)entity.CEP,
			Cidade = (string)entity.CIDADE,
			CodBandeiraRede = (string)entity.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
			CodCanalVenda = (string)entity.LJV_CANAL_VENDA.COD_CANAL_VENDA,
			CodDeposito = (string)entity.STK_DEPOSITO.COD_DEPOSITO,
			DescLojaAgrupamento = (System.String)entity.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO,
			DescLojaAgrupamentoSortimento = (System.String)entity.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO,
			DescOperacaoFinalidadePrincipal = (System.String)entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
			DescPais = (System.String)entity.DESC_PAIS,
			DescRegiaoComercial = (System.String)entity.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
			DescTabelaPreco = (System.String)entity.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
			DescUf = (System.String)entity.DESC_UF,
			AreaM2 = (System.Nullable<int>)entity.AREA_M2,
			IdStkDeposito = (int?)entity.STK_DEPOSITO.ID_STK_DEPOSITO,
			IdTabPreco = (int?)entity.PRD_TABELA_PRECO.ID_TAB_PRECO,
			IdUf = (short?)entity.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
			InativoLoja = (bool)entity.INATIVO,
			IndicaEcommerce = (bool)entity.INDICA_ECOMMERCE,
			IndicaFranquia = (bool)entity.INDICA_FRANQUIA,
			IndicaOperacaoLoja = (bool?)entity.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA,
			IndicaSomenteCrm = (bool)entity.INDICA_SOMENTE_CRM,
			Latitude = (decimal?)entity.LATITUDE};	
		}
        
		/// <summary>
		/// Query for entity LjvLoja without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLoja> GetLjvLojaNoAssociations()
		{
            // Builds the same projection as GetLjvLoja. The Ignore attribute keeps it out of the
            // published domain operations, so it serves server-side callers.
            return from entity in this.DbContext.LJV_LOJA
                        select new LjvLoja
                        {
			// This field list is repeated in GetLjvLoja and in the by-search and paged methods.
			// They return equal objects only while the lists match.
			CodigoCondPagto = (string)entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
			CodigoPfj = (string)entity.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
			CodLoja = (string)entity.COD_LOJA,
			CodRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
			CodTabelaPreco = (string)entity.PRD_TABELA_PRECO.COD_TABELA_PRECO,
			Complemento = (string)entity.COMPLEMENTO,
			DataAbertura = (Nullable<DateTime>)entity.DATA_ABERTURA,
			DataAtualizacao = (DateTime)entity.DATA_ATUALIZACAO,
			DataCadastro = (DateTime)entity.DATA_CADASTRO,
			DataFechamento = (DateTime?)entity.DATA_FECHAMENTO,
			DataInativacao = (DateTime?)entity.DATA_INATIVACAO,
			DataReativacao = (DateTime?)entity.DATA_REATIVACAO,
			Ddd = (string)entity.DDD,
			DescBandeiraRede = (string)entity.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
			DescCanalVenda = (string)entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
			DescCondicaoPgto = (string)entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
			DescDeposito = (string)entity.STK_DEPOSITO.DESC_DEPOSITO,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescGrupoEconomicoFilial = (string)entity.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.DESC_LOJA,
			IdLojaAgrupamentoSortimento = (System.Nullable<int>)entity.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO,
			IdMunicipio = (System.Nullable<int>)entity.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
			IdOperacaoFinalidadePrincipal = (System.Nullable<int>)entity.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
			IdPais = (System.Nullable<short>)entity.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS,
			IdRegiaoComercial = (System.Nullable<int>)entity.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
			IdRegimeTributario = (System.Nullable<short>)entity.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
			IdFilialPfj = (int)entity.TBC_FILIAL.ID_FILIAL_PFJ,
			IdFilialPfjDeposito = (Nullable<int>)entity.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ,
			IdGpecon = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdGpeconFilial = (int)entity.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdLjvCanalVenda = (int)entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
			IdLoja = (int)entity.ID_LOJA,
			IdLojaAgrupamento = (Nullable<int>)entity.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO,
			Logradouro = (string)entity.LOGRADOURO,
			Longitude = (System.Nullable<decimal>)entity.LONGITUDE,
			NomeFantasiaApelido = (string)entity.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
			Numero = (string)entity.NUMERO,
			Telefone = (string)entity.TELEFONE,
			FatorE = (System.Nullable<System.Byte>)entity.FATOR_E,
			FatorF = (System.Nullable<System.Byte>)entity.FATOR_F,
			FatorP = (System.Nullable<System.Byte>)entity.FATOR_P,
			FatorQ = (System.Nullable<System.Byte>)entity.FATOR_Q,
			FatorS = (System.Nullable<System.Byte>)entity.FATOR_S,
			FatorW = (System.Nullable<System.Byte>)entity.FATOR_W,
			IdBandeiraRede = (System.Nullable<Int32>)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			IdCep = (System.Nullable<Int32>)entity.GEO_CEP.ID_CEP,
			IdCondicaoPagamento = (System.Nullable<Int32>)entity.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
			TipoLogradouro = (string)entity.TIPO_LOGRADOURO,
			Bairro = (string)entity.BAIRRO,
			Cep = (string)entity.CEP,
			Cidade = (string)entity.CIDADE,
			CodBandeiraRede = (string)entity.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
			CodCanalVenda = (string)entity.LJV_CANAL_VENDA.COD_CANAL_VENDA,
			CodDeposito = (string)entity.STK_DEPOSITO.COD_DEPOSITO,
			DescLojaAgrupamento = (System.String)entity.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO,
			DescLojaAgrupamentoSortimento = (System.String)entity.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO,
			DescOperacaoFinalidadePrincipal = (System.String)entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
			DescPais = (System.String)entity.DESC_PAIS,
			DescRegiaoComercial = (System.String)entity.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
			DescTabelaPreco = (System.String)entity.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
			DescUf = (System.String)entity.DESC_UF,
			AreaM2 = (System.Nullable<int>)entity.AREA_M2,
			IdStkDeposito = (int?)entity.STK_DEPOSITO.ID_STK_DEPOSITO,
			IdTabPreco = (int?)entity.PRD_TABELA_PRECO.ID_TAB_PRECO,
			IdUf = (short?)entity.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
			InativoLoja = (bool)entity.INATIVO,
			IndicaEcommerce = (bool)entity.INDICA_ECOMMERCE,
			IndicaFranquia = (bool)entity.INDICA_FRANQUIA,
			IndicaOperacaoLoja = (bool?)entity.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA,
			IndicaSomenteCrm = (bool)entity.INDICA_SOMENTE_CRM,
			Latitude = (decimal?)entity.LATITUDE};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvLoja()
        {
            // Entries take the form "Entity|Name". A table with nothing disabled gives an empty
            // list.
            List<string> excludedFilters = new List<string>();
            // Asks the context which LJV_LOJA columns have filtering disabled. The checks below
            // match its "TABLE.COLUMN" entries exactly.
            var filterData = GetEDM().GetFilteringDisabledList("LJV_LOJA"); 			
						
			// With nothing disabled, no checks run and an empty list is returned.
			if (filterData.Length>0)
			{
				// For example, "LJV_LOJA.COD_LOJA" in the disabled list adds "LjvLoja|CodLoja" and
				// "LjvLoja|LJV_LOJA.COD_LOJA".
				if (filterData.Contains("LJV_LOJA.COD_LOJA"))
				{
					excludedFilters.Add("LjvLoja|CodLoja");
					excludedFilters.Add("LjvLoja|LJV_LOJA.COD_LOJA");
				}
				if (filterData.Contains("LJV_LOJA.COMPLEMENTO"))
				{
					excludedFilters.Add("LjvLoja|Complemento");
					excludedFilters.Add("LjvLoja|LJV_LOJA.COMPLEMENTO");
				}
				if (filterData.Contains("LJV_LOJA.DATA_ABERTURA"))
				{
					excludedFilters.Add("LjvLoja|DataAbertura");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DATA_ABERTURA");
				}
				if (filterData.Contains("LJV_LOJA.DATA_ATUALIZACAO"))
				{
					excludedFilters.Add("LjvLoja|DataAtualizacao");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DATA_ATUALIZACAO");
				}
				if (filterData.Contains("LJV_LOJA.DATA_CADASTRO"))
				{
					excludedFilters.Add("LjvLoja|DataCadastro");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DATA_CADASTRO");
				}
				if (filterData.Contains("LJV_LOJA.DATA_FECHAMENTO"))
				{
					excludedFilters.Add("LjvLoja|DataFechamento");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DATA_FECHAMENTO");
				}
				if (filterData.Contains("LJV_LOJA.DATA_INATIVACAO"))
				{
					excludedFilters.Add("LjvLoja|DataInativacao");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DATA_INATIVACAO");
				}
				if (filterData.Contains("LJV_LOJA.DATA_REATIVACAO"))
				{
					excludedFilters.Add("LjvLoja|DataReativacao");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DATA_REATIVACAO");
				}
				if (filterData.Contains("LJV_LOJA.DDD"))
				{
					excludedFilters.Add("LjvLoja|Ddd");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DDD");
				}
				if (filterData.Contains("LJV_LOJA.DESC_LOJA"))
				{
					excludedFilters.Add("LjvLoja|DescLoja");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DESC_LOJA");
				}
				// The key column can be excluded like any other.
				if (filterData.Contains("LJV_LOJA.ID_LOJA"))
				{
					excludedFilters.Add("LjvLoja|IdLoja");
					excludedFilters.Add("LjvLoja|LJV_LOJA.ID_LOJA");
				}
				if (filterData.Contains("LJV_LOJA.LOGRADOURO"))
				{
					excludedFilters.Add("LjvLoja|Logradouro");
					excludedFilters.Add("LjvLoja|LJV_LOJA.LOGRADOURO");
				}
				if (filterData.Contains("LJV_LOJA.LONGITUDE"))
				{
					excludedFilters.Add("LjvLoja|Longitude");
					excludedFilters.Add("LjvLoja|LJV_LOJA.LONGITUDE");
				}
				if (filterData.Contains("LJV_LOJA.NUMERO"))
				{
					excludedFilters.Add("LjvLoja|Numero");
					excludedFilters.Add("LjvLoja|LJV_LOJA.NUMERO");
				}
				if (filterData.Contains("LJV_LOJA.TELEFONE"))
				{
					excludedFilters.Add("LjvLoja|Telefone");
					excludedFilters.Add("LjvLoja|LJV_LOJA.TELEFONE");
				}
				// The six FATOR columns each map to the property with the same letter.
				if (filterData.Contains("LJV_LOJA.FATOR_E"))
				{
					excludedFilters.Add("LjvLoja|FatorE");
					excludedFilters.Add("LjvLoja|LJV_LOJA.FATOR_E");
				}
				if (filterData.Contains("LJV_LOJA.FATOR_F"))
				{
					excludedFilters.Add("LjvLoja|FatorF");
					excludedFilters.Add("LjvLoja|LJV_LOJA.FATOR_F");
				}
				if (filterData.Contains("LJV_LOJA.FATOR_P"))
				{
					excludedFilters.Add("LjvLoja|FatorP");
					excludedFilters.Add("LjvLoja|LJV_LOJA.FATOR_P");
				}
				if (filterData.Contains("LJV_LOJA.FATOR_Q"))
				{
					excludedFilters.Add("LjvLoja|FatorQ");
					excludedFilters.Add("LjvLoja|LJV_LOJA.FATOR_Q");
				}
				if (filterData.Contains("LJV_LOJA.FATOR_S"))
				{
					excludedFilters.Add("LjvLoja|FatorS");
					excludedFilters.Add("LjvLoja|LJV_LOJA.FATOR_S");
				}
				if (filterData.Contains("LJV_LOJA.FATOR_W"))
				{
					excludedFilters.Add("LjvLoja|FatorW");
					excludedFilters.Add("LjvLoja|LJV_LOJA.FATOR_W");
				}
				if (filterData.Contains("LJV_LOJA.TIPO_LOGRADOURO"))
				{
					excludedFilters.Add("LjvLoja|TipoLogradouro");
					excludedFilters.Add("LjvLoja|LJV_LOJA.TIPO_LOGRADOURO");
				}
				if (filterData.Contains("LJV_LOJA.BAIRRO"))
				{
					excludedFilters.Add("LjvLoja|Bairro");
					excludedFilters.Add("LjvLoja|LJV_LOJA.BAIRRO");
				}
				if (filterData.Contains("LJV_LOJA.CEP"))
				{
					excludedFilters.Add("LjvLoja|Cep");
					excludedFilters.Add("LjvLoja|LJV_LOJA.CEP");
				}
				if (filterData.Contains("LJV_LOJA.CIDADE"))
				{
					excludedFilters.Add("LjvLoja|Cidade");
					excludedFilters.Add("LjvLoja|LJV_LOJA.CIDADE");
				}
				if (filterData.Contains("LJV_LOJA.DESC_PAIS"))
				{
					excludedFilters.Add("LjvLoja|DescPais");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DESC_PAIS");
				}
				if (filterData.Contains("LJV_LOJA.DESC_UF"))
				{
					excludedFilters.Add("LjvLoja|DescUf");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DESC_UF");
				}
				if (filterData.Contains("LJV_LOJA.AREA_M2"))
				{
					excludedFilters.Add("LjvLoja|AreaM2");
					excludedFilters.Add("LjvLoja|LJV_LOJA.AREA_M2");
				}
				// The column INATIVO is exposed as the property InativoLoja, so the two names
				// listed for it differ more than the others do.
				if (filterData.Contains("LJV_LOJA.INATIVO"))
				{
					excludedFilters.Add("LjvLoja|InativoLoja");
					excludedFilters.Add("LjvLoja|LJV_LOJA.INATIVO");
				}
				if (filterData.Contains("LJV_LOJA.INDICA_ECOMMERCE"))
				{
					excludedFilters.Add("LjvLoja|IndicaEcommerce");
					excludedFilters.Add("LjvLoja|LJV_LOJA.INDICA_ECOMMERCE");
				}
				if (filterData.Contains("LJV_LOJA.INDICA_FRANQUIA"))
				{
					excludedFilters.Add("LjvLoja|IndicaFranquia");
					excludedFilters.Add("LjvLoja|LJV_LOJA.INDICA_FRANQUIA");
				}
				if (filterData.Contains("LJV_LOJA.INDICA_SOMENTE_CRM"))
				{
					excludedFilters.Add("LjvLoja|IndicaSomenteCrm");
					excludedFilters.Add("LjvLoja|LJV_LOJA.INDICA_SOMENTE_CRM");
				}
				if (filterData.Contains("LJV_LOJA.LATITUDE"))
				{
					excludedFilters.Add("LjvLoja|Latitude");
					excludedFilters.Add("LjvLoja|LJV_LOJA.LATITUDE");
				}
			}	
			
			// Only LJV_LOJA columns are checked. Fields this view takes from related tables, such
			// as CodigoPfj, never appear in this list.
			return excludedFilters;
        }
        /// <summary>
        /// Adds a new notificated cacheEntity to be used in the method GetLjvLojaByEntitySearchId()
        /// </summary>
        /// <param name="entitySearchId">Id used to catch the query.</param>
        /// <param name="searchDefinition">The Beltaro customized serialized EntitySearch.</param>
        [Ignore]        
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Stores the definition under the Guid's string form. The by-id methods of all four
            // entities read from this same cache, and RemoveEntitySearchId deletes the entry.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        /// <summary>
        /// Removes the Entity Search Id.
        /// </summary>
        /// <param name="entitySearchId">The id associated with the entity search request stored in memory.</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, a lookup with this id finds no definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        /// <summary>
        /// Query for entity LjvLoja using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null when the key is not cached or the cached object is
            // not a string.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A null definition counts as no filter, so an id with no cached definition queries
            // every LjvLoja row.
            return this.GetLjvLojaByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity LjvLoja using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as GetLjvLojaByEntitySearchId, handed to the NoAssociations query.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvLojaByEntitySearchNoAssociations(searchDefinition);	
        }
        /// <summary>
        /// Query for entity LjvLoja filtering the example entity provided
        /// </summary>
        /// <param name="entity">Example entity</param>
        /// <returns></returns>
		[Ignore]
		public IQueryable<LjvLoja> GetLjvLojaByExample(LjvLoja entity)
		{
			// EntitySearch.ReadQueryFromEntityObject turns the example entity's values into search
			// conditions.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized so the example goes through the same parsing, exclusion and expression
            // steps as a search sent by a client.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			// Still deferred; no rows are read until enumeration.
			return this.GetLjvLojaByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Query for entity LjvLoja filtering the example entity provided
		/// </summary>
		/// <param name="entity">Example entity</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLoja> GetLjvLojaByExampleNoAssociations(LjvLoja entity)
		{
			// Same round trip as GetLjvLojaByExample, ending in the NoAssociations query.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public LjvLoja GetLjvLojaByKey(Int32 idLoja)
		{
            // The key search is serialized and then parsed again by
            // GetLjvLojaByEntitySearchNoAssociations, so it passes through the same exclusion and
            // expression steps as any other search.
            List<EntitySearch> searchCondition = new List<EntitySearch>();
            // A single equality search on the key property, which maps to ID_LOJA.
            EntitySearch newSearch = new EntitySearch("LjvLoja");
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));
            searchCondition.Add(newSearch);
            // Serialized as a list, since the by-search methods parse a list.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchCondition);
			// FirstOrDefault runs the query now and returns null when no row has that id.
			return 
							(from r in this.GetLjvLojaByEntitySearchNoAssociations(serializedEntitySearch)
							select r).FirstOrDefault();
					
		}
        /// <summary>
        /// Query for entity LjvLoja filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<LjvLoja> GetLjvLojaByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // A null or empty string gives an empty search list, so no conditions come from it.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            // The main search and the jEntitySearch conversion share one parameter list, so every
            // placeholder in the final expression resolves from it.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Exclusions are applied before the search is turned into an expression.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLoja());
            // GetEntityQueryExpression reads the list returned here, not entitySearches itself.
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoja));
            // Fills queryExpression through ref and appends its values to parameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvLoja> result;
			// An empty jEntitySearch, the default, adds nothing.
			if (!jEntitySearch.IsNullOrEmpty())
			{
                // Converted against the shared context, adding its own parameters to the same
                // list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				// Joined with " And " only when a condition already exists: "A" plus "B" becomes
				// "A And B", while an empty base gives just "B".
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			// With no conditions at all the predicate becomes "true", which matches every row.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Uses the string-predicate overload of Where with the collected parameters. The query
            // is still deferred.
            var edmQueryExpression = this.DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray());
            // Same projection as GetLjvLoja, applied to the filtered rows.
            result = edmQueryExpression.Select(entity => new LjvLoja() {
			CodigoCondPagto = (string)entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
			CodigoPfj = (string)entity.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
			CodLoja = (string)entity.COD_LOJA,
			CodRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
			CodTabelaPreco = (string)entity.PRD_TABELA_PRECO.COD_TABELA_PRECO,
			Complemento = (string)entity.COMPLEMENTO,
			DataAbertura = (Nullable<DateTime>)entity.DATA_ABERTURA,
			DataAtualizacao = (DateTime)entity.DATA_ATUALIZACAO,
			DataCadastro = (DateTime)entity.DATA_CADASTRO,
			DataFechamento = (DateTime?)entity.DATA_FECHAMENTO,
			DataInativacao = (DateTime?)entity.DATA_INATIVACAO,
			DataReativacao = (DateTime?)entity.DATA_REATIVACAO,
			Ddd = (string)entity.DDD,
			DescBandeiraRede = (string)entity.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
			DescCanalVenda = (string)entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
			DescCondicaoPgto = (string)entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
			DescDeposito = (string)entity.STK_DEPOSITO.DESC_DEPOSITO,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescGrupoEconomicoFilial = (string)entity.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.DESC_LOJA,
			IdLojaAgrupamentoSortimento = (System.Nullable<int>)entity.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO,
			IdMunicipio = (System.Nullable<int>)entity.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
			IdOperacaoFinalidadePrincipal = (System.Nullable<int>)entity.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
			IdPais = (System.Nullable<short>)entity.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS,
			IdRegiaoComercial = (System.Nullable<int>)entity.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
			IdRegimeTributario = (System.Nullable<short>)entity.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
			IdFilialPfj = (int)entity.TBC_FILIAL.ID_FILIAL_PFJ,
			IdFilialPfjDeposito = (Nullable<int>)entity.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ,
			IdGpecon = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdGpeconFilial = (int)entity.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdLjvCanalVenda = (int)entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
			IdLoja = (int)entity.ID_LOJA,
			IdLojaAgrupamento = (Nullable<int>)entity.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO,
			Logradouro = (string)entity.LOGRADOURO,
			Longitude = (System.Nullable<decimal>)entity.LONGITUDE,
			NomeFantasiaApelido = (string)entity.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
			Numero = (string)entity.NUMERO,
			Telefone = (string)entity.TELEFONE,
			FatorE = (System.Nullable<System.Byte>)entity.FATOR_E,
			FatorF = (System.Nullable<System.Byte>)entity.FATOR_F,
			FatorP = (System.Nullable<System.Byte>)entity.FATOR_P,
			FatorQ = (System.Nullable<System.Byte>)entity.FATOR_Q,
			FatorS = (System.Nullable<System.Byte>)entity.FATOR_S,
			FatorW = (System.Nullable<System.Byte>)entity.FATOR_W,
			IdBandeiraRede = (System.Nullable<Int32>)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			IdCep = (System.Nullable<Int32>)entity.GEO_CEP.ID_CEP,
			IdCondicaoPagamento = (System.Nullable<Int32>)entity.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
			TipoLogradouro = (string)entity.TIPO_LOGRADOURO,
			Bairro = (string)entity.BAIRRO,
			Cep = (string)entity.CEP,
			Cidade = (string)entity.CIDADE,
			CodBandeiraRede = (string)entity.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
			CodCanalVenda = (string)entity.LJV_CANAL_VENDA.COD_CANAL_VENDA,
			CodDeposito = (string)entity.STK_DEPOSITO.COD_DEPOSITO,
			DescLojaAgrupamento = (System.String)entity.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO,
			DescLojaAgrupamentoSortimento = (System.String)entity.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO,
			DescOperacaoFinalidadePrincipal = (System.String)entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
			DescPais = (System.String)entity.DESC_PAIS,
			DescRegiaoComercial = (System.String)entity.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
			DescTabelaPreco = (System.String)entity.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
			DescUf = (System.String)entity.DESC_UF,
			AreaM2 = (System.Nullable<int>)entity.AREA_M2,
			IdStkDeposito = (int?)entity.STK_DEPOSITO.ID_STK_DEPOSITO,
			IdTabPreco = (int?)entity.PRD_TABELA_PRECO.ID_TAB_PRECO,
			IdUf = (short?)entity.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
			InativoLoja = (bool)entity.INATIVO,
			IndicaEcommerce = (bool)entity.INDICA_ECOMMERCE,
			IndicaFranquia = (bool)entity.INDICA_FRANQUIA,
			IndicaOperacaoLoja = (bool?)entity.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA,
			IndicaSomenteCrm = (bool)entity.INDICA_SOMENTE_CRM,
			Latitude = (decimal?)entity.LATITUDE});
            
            // The result has no ordering. GetPagedLjvLoja gives a stable order.
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity LjvLoja filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLoja> GetLjvLojaByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            // Same steps as GetLjvLojaByEntitySearch. The key, example and id lookups call this
            // variant.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Uses the LjvLoja disabled-filter list, as in every LjvLoja search.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoja));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvLoja> result;
			// Same " And " join as in GetLjvLojaByEntitySearch.
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			// With no conditions, "true" returns every row.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // The query is not run until the caller enumerates it, for example through
            // FirstOrDefault in GetLjvLojaByKey.
            var edmQueryExpression = this.DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvLoja() {
			CodigoCondPagto = (string)entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
			CodigoPfj = (string)entity.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
			CodLoja = (string)entity.COD_LOJA,
			CodRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
			CodTabelaPreco = (string)entity.PRD_TABELA_PRECO.COD_TABELA_PRECO,
			Complemento = (string)entity.COMPLEMENTO,
			DataAbertura = (Nullable<DateTime>)entity.DATA_ABERTURA,
			DataAtualizacao = (DateTime)entity.DATA_ATUALIZACAO,
			DataCadastro = (DateTime)entity.DATA_CADASTRO,
			DataFechamento = (DateTime?)entity.DATA_FECHAMENTO,
			DataInativacao = (DateTime?)entity.DATA_INATIVACAO,
			DataReativacao = (DateTime?)entity.DATA_REATIVACAO,
			Ddd = (string)entity.DDD,
			DescBandeiraRede = (string)entity.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
			DescCanalVenda = (string)entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
			DescCondicaoPgto = (string)entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
			DescDeposito = (string)entity.STK_DEPOSITO.DESC_DEPOSITO,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescGrupoEconomicoFilial = (string)entity.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.DESC_LOJA,
			IdLojaAgrupamentoSortimento = (System.Nullable<int>)entity.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO,
			IdMunicipio = (System.Nullable<int>)entity.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
			IdOperacaoFinalidadePrincipal = (System.Nullable<int>)entity.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
			IdPais = (System.Nullable<short>)entity.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS,
			IdRegiaoComercial = (System.Nullable<int>)entity.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
			IdRegimeTributario = (System.Nullable<short>)entity.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
			IdFilialPfj = (int)entity.TBC_FILIAL.ID_FILIAL_PFJ,
			IdFilialPfjDeposito = (Nullable<int>)entity.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ,
			IdGpecon = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdGpeconFilial = (int)entity.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdLjvCanalVenda = (int)entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
			IdLoja = (int)entity.ID_LOJA,
			IdLojaAgrupamento = (Nullable<int>)entity.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO,
			Logradouro = (string)entity.LOGRADOURO,
			Longitude = (System.Nullable<decimal>)entity.LONGITUDE,
			NomeFantasiaApelido = (string)entity.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
			Numero = (string)entity.NUMERO,
			Telefone = (string)entity.TELEFONE,
			FatorE = (System.Nullable<System.Byte>)entity.FATOR_E,
			FatorF = (System.Nullable<System.Byte>)entity.FATOR_F,
			FatorP = (System.Nullable<System.Byte>)entity.FATOR_P,
			FatorQ = (System.Nullable<System.Byte>)entity.FATOR_Q,
			FatorS = (System.Nullable<System.Byte>)entity.FATOR_S,
			FatorW = (System.Nullable<System.Byte>)entity.FATOR_W,
			IdBandeiraRede = (System.Nullable<Int32>)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			IdCep = (System.Nullable<Int32>)entity.GEO_CEP.ID_CEP,
			IdCondicaoPagamento = (System.Nullable<Int32>)entity.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
			TipoLogradouro = (string)entity.TIPO_LOGRADOURO,
			Bairro = (string)entity.BAIRRO,
			Cep = (string)entity.CEP,
			Cidade = (string)entity.CIDADE,
			CodBandeiraRede = (string)entity.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
			CodCanalVenda = (string)entity.LJV_CANAL_VENDA.COD_CANAL_VENDA,
			CodDeposito = (string)entity.STK_DEPOSITO.COD_DEPOSITO,
			DescLojaAgrupamento = (System.String)entity.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO,
			DescLojaAgrupamentoSortimento = (System.String)entity.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO,
			DescOperacaoFinalidadePrincipal = (System.String)entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
			DescPais = (System.String)entity.DESC_PAIS,
			DescRegiaoComercial = (System.String)entity.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
			DescTabelaPreco = (System.String)entity.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
			DescUf = (System.String)entity.DESC_UF,
			AreaM2 = (System.Nullable<int>)entity.AREA_M2,
			IdStkDeposito = (int?)entity.STK_DEPOSITO.ID_STK_DEPOSITO,
			IdTabPreco = (int?)entity.PRD_TABELA_PRECO.ID_TAB_PRECO,
			IdUf = (short?)entity.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
			InativoLoja = (bool)entity.INATIVO,
			IndicaEcommerce = (bool)entity.INDICA_ECOMMERCE,
			IndicaFranquia = (bool)entity.INDICA_FRANQUIA,
			IndicaOperacaoLoja = (bool?)entity.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA,
			IndicaSomenteCrm = (bool)entity.INDICA_SOMENTE_CRM,
			Latitude = (decimal?)entity.LATITUDE});
            
            // Unordered, like the other by-search results.
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity LjvLoja using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLoja> GetPagedLjvLoja(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            // Parsing, exclusions, expression building and the jEntitySearch join follow the same
            // steps as GetLjvLojaByEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Uses the same disabled-filter list as the count, so a page and its count apply the
            // same exclusions.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoja) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            // The jEntitySearch condition narrows the page.
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            // With no conditions, "true" pages over every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_LOJA gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOJA);
            // Skip and Take come after the projection and keep the ID_LOJA order. A take of 0
            // returns no rows.
            var result = edmQueryExpression.Select(entity0 => new LjvLoja{
			CodigoCondPagto = (string)entity0.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
			CodigoPfj = (string)entity0.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
			CodLoja = (string)entity0.COD_LOJA,
			CodRegiaoComercial = (string)entity0.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
			CodTabelaPreco = (string)entity0.PRD_TABELA_PRECO.COD_TABELA_PRECO,
			Complemento = (string)entity0.COMPLEMENTO,
			DataAbertura = (Nullable<DateTime>)entity0.DATA_ABERTURA,
			DataAtualizacao = (DateTime)entity0.DATA_ATUALIZACAO,
			DataCadastro = (DateTime)entity0.DATA_CADASTRO,
			DataFechamento = (DateTime?)entity0.DATA_FECHAMENTO,
			DataInativacao = (DateTime?)entity0.DATA_INATIVACAO,
			DataReativacao = (DateTime?)entity0.DATA_REATIVACAO,
			Ddd = (string)entity0.DDD,
			DescBandeiraRede = (string)entity0.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
			DescCanalVenda = (string)entity0.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
			DescCondicaoPgto = (string)entity0.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
			DescDeposito = (string)entity0.STK_DEPOSITO.DESC_DEPOSITO,
			DescGrupoEconomico = (string)entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescGrupoEconomicoFilial = (string)entity0.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity0.DESC_LOJA,
			IdLojaAgrupamentoSortimento = (System.Nullable<int>)entity0.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO,
			IdMunicipio = (System.Nullable<int>)entity0.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
			IdOperacaoFinalidadePrincipal = (System.Nullable<int>)entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
			IdPais = (System.Nullable<short>)entity0.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS,
			IdRegiaoComercial = (System.Nullable<int>)entity0.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
			IdRegimeTributario = (System.Nullable<short>)entity0.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
			IdFilialPfj = (int)entity0.TBC_FILIAL.ID_FILIAL_PFJ,
			IdFilialPfjDeposito = (Nullable<int>)entity0.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ,
			IdGpecon = (int)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdGpeconFilial = (int)entity0.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdLjvCanalVenda = (int)entity0.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
			IdLoja = (int)entity0.ID_LOJA,
			IdLojaAgrupamento = (Nullable<int>)entity0.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO,
			Logradouro = (string)entity0.LOGRADOURO,
			Longitude = (System.Nullable<decimal>)entity0.LONGITUDE,
			NomeFantasiaApelido = (string)entity0.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
			Numero = (string)entity0.NUMERO,
			Telefone = (string)entity0.TELEFONE,
			FatorE = (System.Nullable<System.Byte>)entity0.FATOR_E,
			FatorF = (System.Nullable<System.Byte>)entity0.FATOR_F,
			FatorP = (System.Nullable<System.Byte>)entity0.FATOR_P,
			FatorQ = (System.Nullable<System.Byte>)entity0.FATOR_Q,
			FatorS = (System.Nullable<System.Byte>)entity0.FATOR_S,
			FatorW = (System.Nullable<System.Byte>)entity0.FATOR_W,
			IdBandeiraRede = (System.Nullable<Int32>)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			IdCep = (System.Nullable<Int32>)entity0.GEO_CEP.ID_CEP,
			IdCondicaoPagamento = (System.Nullable<Int32>)entity0.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
			TipoLogradouro = (string)entity0.TIPO_LOGRADOURO,
			Bairro = (string)entity0.BAIRRO,
			Cep = (string)entity0.CEP,
			Cidade = (string)entity0.CIDADE,
			CodBandeiraRede = (string)entity0.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
			CodCanalVenda = (string)entity0.LJV_CANAL_VENDA.COD_CANAL_VENDA,
			CodDeposito = (string)entity0.STK_DEPOSITO.COD_DEPOSITO,
			DescLojaAgrupamento = (System.String)entity0.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO,
			DescLojaAgrupamentoSortimento = (System.String)entity0.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO,
			DescOperacaoFinalidadePrincipal = (System.String)entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
			DescPais = (System.String)entity0.DESC_PAIS,
			DescRegiaoComercial = (System.String)entity0.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
			DescTabelaPreco = (System.String)entity0.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
			DescUf = (System.String)entity0.DESC_UF,
			AreaM2 = (System.Nullable<int>)entity0.AREA_M2,
			IdStkDeposito = (int?)entity0.STK_DEPOSITO.ID_STK_DEPOSITO,
			IdTabPreco = (int?)entity0.PRD_TABELA_PRECO.ID_TAB_PRECO,
			IdUf = (short?)entity0.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
			InativoLoja = (bool)entity0.INATIVO,
			IndicaEcommerce = (bool)entity0.INDICA_ECOMMERCE,
			IndicaFranquia = (bool)entity0.INDICA_FRANQUIA,
			IndicaOperacaoLoja = (bool?)entity0.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA,
			IndicaSomenteCrm = (bool)entity0.INDICA_SOMENTE_CRM,
			Latitude = (decimal?)entity0.LATITUDE}).Skip(skip).Take(take);
            
            // Still deferred; the page is read when the caller enumerates it.
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetLjvLojaCounting(String serializedEntitySearch)
		{
            // Builds the filter the same way as the paged query but takes no jEntitySearch, so the
            // count covers only the serialized search.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoja) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			// With no conditions the count covers the whole table.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray());
			// Count runs here against the database. Selecting the constant 1 means no LjvLoja
			// objects or joins for related fields are built for the count.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            // Returned as an Int32.
            return result;
		}
		#endregion
		#region UpdateEntities
		/// <summary>
		/// Save all changes being sent
		/// </summary>
		/// <param name="entity">LjvLoja</param>
		[Update()]
		public void UpdateLjvLoja( LjvLoja entity)
		{
			// The base submit calls this for LjvLoja entries marked Update. The change is staged
			// in the shared context with no original entity, and PersistChangeSet writes it later.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}
        /// <summary>
        /// Saves a new LjvLoja
        /// </summary>
        /// <param name="entity">LjvLoja</param>
		[Insert()]
		public void InsertLjvLoja( LjvLoja entity)
		{
		    // Staged like an update. After the save, RefreshKeys in Submit reads back the key this
		    // row received.
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}
		/// <summary>
		/// Deletes an existing LjvLoja
		/// </summary>
		/// <param name="entity">LjvLoja </param>
		[Delete()]
		public void DeleteLjvLoja( LjvLoja entity)
		{
			// The row is removed when PersistChangeSet saves, in the same transaction as the other
			// entries.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		#endregion
		#region QueryMethods

		/// <summary>
		/// Clear entity LjvLojaAtributo
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvLojaAtributo> ClearLjvLojaAtributo()
		{
              
			// Unlike ClearLjvLoja, the entity is built with its parameterless constructor.
			List<LjvLojaAtributo> returnValue = new List<LjvLojaAtributo>();
			returnValue.Add(new LjvLojaAtributo());
			return returnValue;
		}
		/// <summary>
		/// Published as a side-effect-free query, like GetLjvLoja.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvLojaAtributo> GetLjvLojaAtributo()
		{
                            // Besides its own columns, this projection takes codes and
                            // descriptions from TCS_ATRIBUTO and TCS_ATRIBUTO_DEFINICAO, and the
                            // store id through LJV_LOJA.
                            return from entity in this.DbContext.LJV_LOJA_ATRIBUTO
                        select new LjvLojaAtributo
                        {
			// IdAtributo is cast to a nullable int, while IdAtributoDefinicao and IdLoja are plain
			// ints.
			CodAtributo = (string)entity.TCS_ATRIBUTO.COD_ATRIBUTO,
			DescAtributoResumido = (string)entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO,
			DescResumidaAtributoDefinicao = (string)entity.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO,
			IdAtributo = (Nullable<int>)entity.TCS_ATRIBUTO.ID_ATRIBUTO,
			IdAtributoDefinicao = (int)entity.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
			IdLjvLojaAtributo = (int)entity.ID_LJV_LOJA_ATRIBUTO,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			ValorInformado = (string)entity.VALOR_INFORMADO};	
		}
        
		/// <summary>
		/// Query for entity LjvLojaAtributo without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLojaAtributo> GetLjvLojaAtributoNoAssociations()
		{
            // Same projection as GetLjvLojaAtributo, for server-side callers only.
            return from entity in this.DbContext.LJV_LOJA_ATRIBUTO
                        select new LjvLojaAtributo
                        {
			CodAtributo = (string)entity.TCS_ATRIBUTO.COD_ATRIBUTO,
			DescAtributoResumido = (string)entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO,
			DescResumidaAtributoDefinicao = (string)entity.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO,
			IdAtributo = (Nullable<int>)entity.TCS_ATRIBUTO.ID_ATRIBUTO,
			IdAtributoDefinicao = (int)entity.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
			IdLjvLojaAtributo = (int)entity.ID_LJV_LOJA_ATRIBUTO,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			ValorInformado = (string)entity.VALOR_INFORMADO};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvLojaAtributo()
        {
            // Only two columns can be excluded: ID_LJV_LOJA_ATRIBUTO and VALOR_INFORMADO.
            // Attribute codes and the store id are not checked.
            List<string> excludedFilters = new List<string>();
            // Asks for the LJV_LOJA_ATRIBUTO table only.
            var filterData = GetEDM().GetFilteringDisabledList("LJV_LOJA_ATRIBUTO"); 			
						
			if (filterData.Length>0)
			{
				// For example, "LJV_LOJA_ATRIBUTO.VALOR_INFORMADO" in the list would instead
				// trigger the next block and add "LjvLojaAtributo|ValorInformado" and its
				// table.column form.
				if (filterData.Contains("LJV_LOJA_ATRIBUTO.ID_LJV_LOJA_ATRIBUTO"))
				{
					excludedFilters.Add("LjvLojaAtributo|IdLjvLojaAtributo");
					excludedFilters.Add("LjvLojaAtributo|LJV_LOJA_ATRIBUTO.ID_LJV_LOJA_ATRIBUTO");
				}
				if (filterData.Contains("LJV_LOJA_ATRIBUTO.VALOR_INFORMADO"))
				{
					excludedFilters.Add("LjvLojaAtributo|ValorInformado");
					excludedFilters.Add("LjvLojaAtributo|LJV_LOJA_ATRIBUTO.VALOR_INFORMADO");
				}
			}	
			
			// Empty when nothing is disabled for this table.
			return excludedFilters;
        }
        /// <summary>
        /// Query for entity LjvLojaAtributo using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLojaAtributo> GetLjvLojaAtributoByEntitySearchId(Guid entitySearchId)
        {
            // Reads the definition stored by AddEntitySearchId, in the same cache LjvLoja uses.
            // Nothing checks which entity the cached definition was written for.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A definition not found in the cache means no filter, so every attribute row is
            // queried.
            return this.GetLjvLojaAtributoByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity LjvLojaAtributo using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLojaAtributo> GetLjvLojaAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup, handed to the NoAssociations query.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvLojaAtributoByEntitySearchNoAssociations(searchDefinition);	
        }
        /// <summary>
        /// Query for entity LjvLojaAtributo filtering the example entity provided
        /// </summary>
        /// <param name="entity">Example entity</param>
        /// <returns></returns>
		[Ignore]
		public IQueryable<LjvLojaAtributo> GetLjvLojaAtributoByExample(LjvLojaAtributo entity)
		{
			// Example values become search conditions and then go through serialization, as for
			// LjvLoja.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvLojaAtributoByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Query for entity LjvLojaAtributo filtering the example entity provided
		/// </summary>
		/// <param name="entity">Example entity</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLojaAtributo> GetLjvLojaAtributoByExampleNoAssociations(LjvLojaAtributo entity)
		{
			// Same round trip, ending in the NoAssociations query.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvLojaAtributoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public LjvLojaAtributo GetLjvLojaAtributoByKey(Int32 idLjvLojaAtributo)
		{
            // Builds a key search on IdLjvLojaAtributo and runs it through the NoAssociations
            // query.
            List<EntitySearch> searchCondition = new List<EntitySearch>();
            // A single equality search on the key property, which maps to ID_LJV_LOJA_ATRIBUTO.
            EntitySearch newSearch = new EntitySearch("LjvLojaAtributo");
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLjvLojaAtributo"));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvLojaAtributo));
            searchCondition.Add(newSearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchCondition);
			// Runs now and returns null when no row matches.
			return 
							(from r in this.GetLjvLojaAtributoByEntitySearchNoAssociations(serializedEntitySearch)
							select r).FirstOrDefault();
					
		}
        /// <summary>
        /// Query for entity LjvLojaAtributo filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<LjvLojaAtributo> GetLjvLojaAtributoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // Same parsing and null handling as the LjvLoja search.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Uses GetExcludedFiltersLjvLojaAtributo, so only this table's disabled columns apply.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLojaAtributo());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLojaAtributo));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvLojaAtributo> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				// Same " And " join rule.
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			// With no conditions, "true" matches every row.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Deferred until enumerated.
            var edmQueryExpression = this.DbContext.LJV_LOJA_ATRIBUTO.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvLojaAtributo() {
			CodAtributo = (string)entity.TCS_ATRIBUTO.COD_ATRIBUTO,
			DescAtributoResumido = (string)entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO,
			DescResumidaAtributoDefinicao = (string)entity.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO,
			IdAtributo = (Nullable<int>)entity.TCS_ATRIBUTO.ID_ATRIBUTO,
			IdAtributoDefinicao = (int)entity.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
			IdLjvLojaAtributo = (int)entity.ID_LJV_LOJA_ATRIBUTO,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			ValorInformado = (string)entity.VALOR_INFORMADO});
            
            // Unordered.
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity LjvLojaAtributo filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLojaAtributo> GetLjvLojaAtributoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            // Same steps as GetLjvLojaAtributoByEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLojaAtributo());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLojaAtributo));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvLojaAtributo> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			// With no conditions, every row.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Deferred until enumerated.
            var edmQueryExpression = this.DbContext.LJV_LOJA_ATRIBUTO.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvLojaAtributo() {
			CodAtributo = (string)entity.TCS_ATRIBUTO.COD_ATRIBUTO,
			DescAtributoResumido = (string)entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO,
			DescResumidaAtributoDefinicao = (string)entity.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO,
			IdAtributo = (Nullable<int>)entity.TCS_ATRIBUTO.ID_ATRIBUTO,
			IdAtributoDefinicao = (int)entity.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
			IdLjvLojaAtributo = (int)entity.ID_LJV_LOJA_ATRIBUTO,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			ValorInformado = (string)entity.VALOR_INFORMADO});
            
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity LjvLojaAtributo using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLojaAtributo> GetPagedLjvLojaAtributo(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            // Same filter building as the by-search method, including the optional jEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Same exclusions as the count method.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLojaAtributo());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLojaAtributo) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_LJV_LOJA_ATRIBUTO gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.LJV_LOJA_ATRIBUTO.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LJV_LOJA_ATRIBUTO);
            // Paging follows the ID_LJV_LOJA_ATRIBUTO order, so skip 0 and take 10 returns the
            // first ten rows by that id.
            var result = edmQueryExpression.Select(entity0 => new LjvLojaAtributo{
			CodAtributo = (string)entity0.TCS_ATRIBUTO.COD_ATRIBUTO,
			DescAtributoResumido = (string)entity0.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO,
			DescResumidaAtributoDefinicao = (string)entity0.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO,
			IdAtributo = (Nullable<int>)entity0.TCS_ATRIBUTO.ID_ATRIBUTO,
			IdAtributoDefinicao = (int)entity0.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
			IdLjvLojaAtributo = (int)entity0.ID_LJV_LOJA_ATRIBUTO,
			IdLoja = (int)entity0.LJV_LOJA.ID_LOJA,
			ValorInformado = (string)entity0.VALOR_INFORMADO}).Skip(skip).Take(take);
            
            // Still deferred.
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetLjvLojaAtributoCounting(String serializedEntitySearch)
		{
            // Takes no jEntitySearch, so only the serialized search filters the count.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLojaAtributo());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLojaAtributo) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			// With no conditions, the count covers the whole table.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_LOJA_ATRIBUTO.Where(queryExpression, parameters.ToArray());
			// Runs the count now.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
		/// <summary>
		/// Save all changes being sent
		/// </summary>
		/// <param name="entity">LjvLojaAtributo</param>
		[Update()]
		public void UpdateLjvLojaAtributo( LjvLojaAtributo entity)
		{
			// Staged in the shared context and written by PersistChangeSet.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}
        /// <summary>
        /// Saves a new LjvLojaAtributo
        /// </summary>
        /// <param name="entity">LjvLojaAtributo</param>
		[Insert()]
		public void InsertLjvLojaAtributo( LjvLojaAtributo entity)
		{
		    // Staged. RefreshKeys in Submit reads back the new key after the save.
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}
		/// <summary>
		/// Deletes an existing LjvLojaAtributo
		/// </summary>
		/// <param name="entity">LjvLojaAtributo </param>
		[Delete()]
		public void DeleteLjvLojaAtributo( LjvLojaAtributo entity)
		{
			// Staged delete, written with the rest of the change set.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		#endregion
		#region QueryMethods

		/// <summary>
		/// Clear entity LjvLojaHorario
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvLojaHorario> ClearLjvLojaHorario()
		{
              
			// Built with the false argument, like LjvLoja.
			List<LjvLojaHorario> returnValue = new List<LjvLojaHorario>();
			returnValue.Add(new LjvLojaHorario(false));
			return returnValue;
		}
		/// <summary>
		/// Published as a side-effect-free query.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvLojaHorario> GetLjvLojaHorario()
		{
                            // DIA_FUNCIONAMENTO is projected as a non-nullable byte, and
                            // HORA_INICIO and HORA_FIM as non-nullable DateTime. The store id
                            // comes through LJV_LOJA.
                            return from entity in this.DbContext.LJV_LOJA_HORARIO
                        select new LjvLojaHorario
                        {
			DiaFuncionamento = (byte)entity.DIA_FUNCIONAMENTO,
			HoraFim = (DateTime)entity.HORA_FIM,
			HoraInicio = (DateTime)entity.HORA_INICIO,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdLojaHorario = (int)entity.ID_LOJA_HORARIO};	
		}
        
		/// <summary>
		/// Query for entity LjvLojaHorario without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLojaHorario> GetLjvLojaHorarioNoAssociations()
		{
            // Same projection as GetLjvLojaHorario, for server-side callers.
            return from entity in this.DbContext.LJV_LOJA_HORARIO
                        select new LjvLojaHorario
                        {
			DiaFuncionamento = (byte)entity.DIA_FUNCIONAMENTO,
			HoraFim = (DateTime)entity.HORA_FIM,
			HoraInicio = (DateTime)entity.HORA_INICIO,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdLojaHorario = (int)entity.ID_LOJA_HORARIO};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvLojaHorario()
        {
            // The four checks below cover every column this view reads from LJV_LOJA_HORARIO
            // itself. The store id comes through the relation and is not checked.
            List<string> excludedFilters = new List<string>();
            // Asks for the LJV_LOJA_HORARIO table only.
            var filterData = GetEDM().GetFilteringDisabledList("LJV_LOJA_HORARIO"); 			
						
			if (filterData.Length>0)
			{
				// For example, "LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO" adds
				// "LjvLojaHorario|DiaFuncionamento" and
				// "LjvLojaHorario|LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO".
				if (filterData.Contains("LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO"))
				{
					excludedFilters.Add("LjvLojaHorario|DiaFuncionamento");
					excludedFilters.Add("LjvLojaHorario|LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO");
				}
				if (filterData.Contains("LJV_LOJA_HORARIO.HORA_FIM"))
				{
					excludedFilters.Add("LjvLojaHorario|HoraFim");
					excludedFilters.Add("LjvLojaHorario|LJV_LOJA_HORARIO.HORA_FIM");
				}
				if (filterData.Contains("LJV_LOJA_HORARIO.HORA_INICIO"))
				{
					excludedFilters.Add("LjvLojaHorario|HoraInicio");
					excludedFilters.Add("LjvLojaHorario|LJV_LOJA_HORARIO.HORA_INICIO");
				}
				if (filterData.Contains("LJV_LOJA_HORARIO.ID_LOJA_HORARIO"))
				{
					excludedFilters.Add("LjvLojaHorario|IdLojaHorario");
					excludedFilters.Add("LjvLojaHorario|LJV_LOJA_HORARIO.ID_LOJA_HORARIO");
				}
			}	
			
			// Empty when nothing is disabled for this table.
			return excludedFilters;
        }
        /// <summary>
        /// Query for entity LjvLojaHorario using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByEntitySearchId(Guid entitySearchId)
        {
            // Same shared cache as the other entities. A definition not found there means every
            // row.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvLojaHorarioByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity LjvLojaHorario using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup, handed to the NoAssociations query.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvLojaHorarioByEntitySearchNoAssociations(searchDefinition);	
        }
        /// <summary>
        /// Query for entity LjvLojaHorario filtering the example entity provided
        /// </summary>
        /// <param name="entity">Example entity</param>
        /// <returns></returns>
		[Ignore]
		public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByExample(LjvLojaHorario entity)
		{
			// Example values go through serialization before filtering.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvLojaHorarioByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Query for entity LjvLojaHorario filtering the example entity provided
		/// </summary>
		/// <param name="entity">Example entity</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByExampleNoAssociations(LjvLojaHorario entity)
		{
			// Same round trip, ending in the NoAssociations query.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvLojaHorarioByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public LjvLojaHorario GetLjvLojaHorarioByKey(Int32 idLojaHorario)
		{
            // Key search on IdLojaHorario through the NoAssociations query.
            List<EntitySearch> searchCondition = new List<EntitySearch>();
            // A single equality search on the key property, which maps to ID_LOJA_HORARIO.
            EntitySearch newSearch = new EntitySearch("LjvLojaHorario");
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLojaHorario"));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLojaHorario));
            searchCondition.Add(newSearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchCondition);
			// Null when no row matches.
			return 
							(from r in this.GetLjvLojaHorarioByEntitySearchNoAssociations(serializedEntitySearch)
							select r).FirstOrDefault();
					
		}
        /// <summary>
        /// Query for entity LjvLojaHorario filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // Same parsing and null handling as the other searches.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Uses GetExcludedFiltersLjvLojaHorario, so only this table's disabled columns apply.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLojaHorario());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLojaHorario));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvLojaHorario> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			// With no conditions, every row.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Deferred until enumerated.
            var edmQueryExpression = this.DbContext.LJV_LOJA_HORARIO.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvLojaHorario() {
			DiaFuncionamento = (byte)entity.DIA_FUNCIONAMENTO,
			HoraFim = (DateTime)entity.HORA_FIM,
			HoraInicio = (DateTime)entity.HORA_INICIO,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdLojaHorario = (int)entity.ID_LOJA_HORARIO});
            
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity LjvLojaHorario filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            // Same steps as GetLjvLojaHorarioByEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLojaHorario());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLojaHorario));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvLojaHorario> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Deferred until enumerated.
            var edmQueryExpression = this.DbContext.LJV_LOJA_HORARIO.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvLojaHorario() {
			DiaFuncionamento = (byte)entity.DIA_FUNCIONAMENTO,
			HoraFim = (DateTime)entity.HORA_FIM,
			HoraInicio = (DateTime)entity.HORA_INICIO,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdLojaHorario = (int)entity.ID_LOJA_HORARIO});
            
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity LjvLojaHorario using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLojaHorario> GetPagedLjvLojaHorario(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            // Same filter building, including the optional jEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLojaHorario());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLojaHorario) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_LOJA_HORARIO gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.LJV_LOJA_HORARIO.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOJA_HORARIO);
            // Paging follows the ID_LOJA_HORARIO order. Skip and Take come after the projection.
            var result = edmQueryExpression.Select(entity0 => new LjvLojaHorario{
			DiaFuncionamento = (byte)entity0.DIA_FUNCIONAMENTO,
			HoraFim = (DateTime)entity0.HORA_FIM,
			HoraInicio = (DateTime)entity0.HORA_INICIO,
			IdLoja = (int)entity0.LJV_LOJA.ID_LOJA,
			IdLojaHorario = (int)entity0.ID_LOJA_HORARIO}).Skip(skip).Take(take);
            
            // Still deferred.
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetLjvLojaHorarioCounting(String serializedEntitySearch)
		{
            // Counts with the serialized search only; there is no jEntitySearch parameter.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLojaHorario());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLojaHorario) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_LOJA_HORARIO.Where(queryExpression, parameters.ToArray());
			// Runs the count now.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
		/// <summary>
		/// Save all changes being sent
		/// </summary>
		/// <param name="entity">LjvLojaHorario</param>
		[Update()]
		public void UpdateLjvLojaHorario( LjvLojaHorario entity)
		{
			// Staged and written by PersistChangeSet.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}
        /// <summary>
        /// Saves a new LjvLojaHorario
        /// </summary>
        /// <param name="entity">LjvLojaHorario</param>
		[Insert()]
		public void InsertLjvLojaHorario( LjvLojaHorario entity)
		{
		    // Staged. The new key is read back by RefreshKeys in Submit.
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}
		/// <summary>
		/// Deletes an existing LjvLojaHorario
		/// </summary>
		/// <param name="entity">LjvLojaHorario </param>
		[Delete()]
		public void DeleteLjvLojaHorario( LjvLojaHorario entity)
		{
			// Staged delete, written in the same transaction as the rest of the change set.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		#endregion
		#region QueryMethods

		/// <summary>
		/// Clear entity LjvTerminal
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvTerminal> ClearLjvTerminal()
		{
              
			// Built with the false argument, like LjvLoja and LjvLojaHorario.
			List<LjvTerminal> returnValue = new List<LjvTerminal>();
			returnValue.Add(new LjvTerminal(false));
			return returnValue;
		}
		/// <summary>
		/// Published as a side-effect-free query.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvTerminal> GetLjvTerminal()
		{
                            // Every field comes from LJV_TERMINAL except the store id, which comes
                            // through LJV_LOJA. ECF_VELOCIDADE is the only nullable number.
                            return from entity in this.DbContext.LJV_TERMINAL
                        select new LjvTerminal
                        {
			// Here the INATIVO column maps to a property named Inativo, while in LjvLoja it maps
			// to InativoLoja.
			CodTerminal = (string)entity.COD_TERMINAL,
			DescTerminal = (string)entity.DESC_TERMINAL,
			EcfPorta = (string)entity.ECF_PORTA,
			EcfVelocidade = (int?)entity.ECF_VELOCIDADE,
			EnderecoIp = (string)entity.ENDERECO_IP,
			Hostname = (string)entity.HOSTNAME,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdTerminal = (int)entity.ID_TERMINAL,
			Inativo = (bool)entity.INATIVO,
			IndicaTerminalMestre = (bool)entity.INDICA_TERMINAL_MESTRE,
			TefPortaPinpad = (string)entity.TEF_PORTA_PINPAD,
			TefTerminal = (string)entity.TEF_TERMINAL};	
		}
        
		/// <summary>
		/// Query for entity LjvTerminal without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvTerminal> GetLjvTerminalNoAssociations()
		{
            // Same projection as GetLjvTerminal, for server-side callers.
            return from entity in this.DbContext.LJV_TERMINAL
                        select new LjvTerminal
                        {
			CodTerminal = (string)entity.COD_TERMINAL,
			DescTerminal = (string)entity.DESC_TERMINAL,
			EcfPorta = (string)entity.ECF_PORTA,
			EcfVelocidade = (int?)entity.ECF_VELOCIDADE,
			EnderecoIp = (string)entity.ENDERECO_IP,
			Hostname = (string)entity.HOSTNAME,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdTerminal = (int)entity.ID_TERMINAL,
			Inativo = (bool)entity.INATIVO,
			IndicaTerminalMestre = (bool)entity.INDICA_TERMINAL_MESTRE,
			TefPortaPinpad = (string)entity.TEF_PORTA_PINPAD,
			TefTerminal = (string)entity.TEF_TERMINAL};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvTerminal()
        {
            // Eleven columns of LJV_TERMINAL can be excluded. The store id, read through the
            // relation, cannot.
            List<string> excludedFilters = new List<string>();
            // Asks for the LJV_TERMINAL table only.
            var filterData = GetEDM().GetFilteringDisabledList("LJV_TERMINAL"); 			
						
			if (filterData.Length>0)
			{
				// For example, "LJV_TERMINAL.COD_TERMINAL" adds "LjvTerminal|CodTerminal" and
				// "LjvTerminal|LJV_TERMINAL.COD_TERMINAL".
				if (filterData.Contains("LJV_TERMINAL.COD_TERMINAL"))
				{
					excludedFilters.Add("LjvTerminal|CodTerminal");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.COD_TERMINAL");
				}
				if (filterData.Contains("LJV_TERMINAL.DESC_TERMINAL"))
				{
					excludedFilters.Add("LjvTerminal|DescTerminal");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.DESC_TERMINAL");
				}
				if (filterData.Contains("LJV_TERMINAL.ECF_PORTA"))
				{
					excludedFilters.Add("LjvTerminal|EcfPorta");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.ECF_PORTA");
				}
				if (filterData.Contains("LJV_TERMINAL.ECF_VELOCIDADE"))
				{
					excludedFilters.Add("LjvTerminal|EcfVelocidade");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.ECF_VELOCIDADE");
				}
				if (filterData.Contains("LJV_TERMINAL.ENDERECO_IP"))
				{
					excludedFilters.Add("LjvTerminal|EnderecoIp");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.ENDERECO_IP");
				}
				if (filterData.Contains("LJV_TERMINAL.HOSTNAME"))
				{
					excludedFilters.Add("LjvTerminal|Hostname");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.HOSTNAME");
				}
				if (filterData.Contains("LJV_TERMINAL.ID_TERMINAL"))
				{
					excludedFilters.Add("LjvTerminal|IdTerminal");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.ID_TERMINAL");
				}
				// The property name for INATIVO is Inativo, so the two entries are
				// "LjvTerminal|Inativo" and "LjvTerminal|LJV_TERMINAL.INATIVO".
				if (filterData.Contains("LJV_TERMINAL.INATIVO"))
				{
					excludedFilters.Add("LjvTerminal|Inativo");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.INATIVO");
				}
				if (filterData.Contains("LJV_TERMINAL.INDICA_TERMINAL_MESTRE"))
				{
					excludedFilters.Add("LjvTerminal|IndicaTerminalMestre");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.INDICA_TERMINAL_MESTRE");
				}
				if (filterData.Contains("LJV_TERMINAL.TEF_PORTA_PINPAD"))
				{
					excludedFilters.Add("LjvTerminal|TefPortaPinpad");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.TEF_PORTA_PINPAD");
				}
				if (filterData.Contains("LJV_TERMINAL.TEF_TERMINAL"))
				{
					excludedFilters.Add("LjvTerminal|TefTerminal");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.TEF_TERMINAL");
				}
			}	
			
			// Empty when nothing is disabled for this table.
			return excludedFilters;
        }
        /// <summary>
        /// Query for entity LjvTerminal using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchId(Guid entitySearchId)
        {
            // Same shared cache. A definition not found there means every terminal row.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvTerminalByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity LjvTerminal using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup, handed to the NoAssociations query.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvTerminalByEntitySearchNoAssociations(searchDefinition);	
        }
        /// <summary>
        /// Query for entity LjvTerminal filtering the example entity provided
        /// </summary>
        /// <param name="entity">Example entity</param>
        /// <returns></returns>
		[Ignore]
		public IQueryable<LjvTerminal> GetLjvTerminalByExample(LjvTerminal entity)
		{
			// Example values go through serialization before filtering.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvTerminalByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Query for entity LjvTerminal filtering the example entity provided
		/// </summary>
		/// <param name="entity">Example entity</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvTerminal> GetLjvTerminalByExampleNoAssociations(LjvTerminal entity)
		{
			// Same round trip, ending in the NoAssociations query.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvTerminalByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public LjvTerminal GetLjvTerminalByKey(Int32 idTerminal)
		{
            // Key search on IdTerminal through the NoAssociations query.
            List<EntitySearch> searchCondition = new List<EntitySearch>();
            // A single equality search on the key property, which maps to ID_TERMINAL.
            EntitySearch newSearch = new EntitySearch("LjvTerminal");
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdTerminal"));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTerminal));
            searchCondition.Add(newSearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchCondition);
			// Null when no terminal has that id.
			return 
							(from r in this.GetLjvTerminalByEntitySearchNoAssociations(serializedEntitySearch)
							select r).FirstOrDefault();
					
		}
        /// <summary>
        /// Query for entity LjvTerminal filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // Same parsing and null handling as the other searches.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Uses GetExcludedFiltersLjvTerminal, so only this table's disabled columns apply.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvTerminal());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvTerminal));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvTerminal> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			// With no conditions, every row.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Deferred until enumerated.
            var edmQueryExpression = this.DbContext.LJV_TERMINAL.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvTerminal() {
			CodTerminal = (string)entity.COD_TERMINAL,
			DescTerminal = (string)entity.DESC_TERMINAL,
			EcfPorta = (string)entity.ECF_PORTA,
			EcfVelocidade = (int?)entity.ECF_VELOCIDADE,
			EnderecoIp = (string)entity.ENDERECO_IP,
			Hostname = (string)entity.HOSTNAME,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdTerminal = (int)entity.ID_TERMINAL,
			Inativo = (bool)entity.INATIVO,
			IndicaTerminalMestre = (bool)entity.INDICA_TERMINAL_MESTRE,
			TefPortaPinpad = (string)entity.TEF_PORTA_PINPAD,
			TefTerminal = (string)entity.TEF_TERMINAL});
            
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity LjvTerminal filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            // Same steps as GetLjvTerminalByEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvTerminal());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvTerminal));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvTerminal> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Deferred until enumerated.
            var edmQueryExpression = this.DbContext.LJV_TERMINAL.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvTerminal() {
			CodTerminal = (string)entity.COD_TERMINAL,
			DescTerminal = (string)entity.DESC_TERMINAL,
			EcfPorta = (string)entity.ECF_PORTA,
			EcfVelocidade = (int?)entity.ECF_VELOCIDADE,
			EnderecoIp = (string)entity.ENDERECO_IP,
			Hostname = (string)entity.HOSTNAME,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdTerminal = (int)entity.ID_TERMINAL,
			Inativo = (bool)entity.INATIVO,
			IndicaTerminalMestre = (bool)entity.INDICA_TERMINAL_MESTRE,
			TefPortaPinpad = (string)entity.TEF_PORTA_PINPAD,
			TefTerminal = (string)entity.TEF_TERMINAL});
            
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity LjvTerminal using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvTerminal> GetPagedLjvTerminal(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            // Same filter building, including the optional jEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvTerminal());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvTerminal) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_TERMINAL gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.LJV_TERMINAL.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_TERMINAL);
            // Paging follows the ID_TERMINAL order. Skip and Take come after the projection.
            var result = edmQueryExpression.Select(entity0 => new LjvTerminal{
			CodTerminal = (string)entity0.COD_TERMINAL,
			DescTerminal = (string)entity0.DESC_TERMINAL,
			EcfPorta = (string)entity0.ECF_PORTA,
			EcfVelocidade = (int?)entity0.ECF_VELOCIDADE,
			EnderecoIp = (string)entity0.ENDERECO_IP,
			Hostname = (string)entity0.HOSTNAME,
			IdLoja = (int)entity0.LJV_LOJA.ID_LOJA,
			IdTerminal = (int)entity0.ID_TERMINAL,
			Inativo = (bool)entity0.INATIVO,
			IndicaTerminalMestre = (bool)entity0.INDICA_TERMINAL_MESTRE,
			TefPortaPinpad = (string)entity0.TEF_PORTA_PINPAD,
			TefTerminal = (string)entity0.TEF_TERMINAL}).Skip(skip).Take(take);
            
            // Still deferred.
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetLjvTerminalCounting(String serializedEntitySearch)
		{
            // Counts with the serialized search only.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvTerminal());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvTerminal) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_TERMINAL.Where(queryExpression, parameters.ToArray());
			// Runs the count now.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
		/// <summary>
		/// Save all changes being sent
		/// </summary>
		/// <param name="entity">LjvTerminal</param>
		[Update()]
		public void UpdateLjvTerminal( LjvTerminal entity)
		{
			// Staged and written by PersistChangeSet.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}
        /// <summary>
        /// Saves a new LjvTerminal
        /// </summary>
        /// <param name="entity">LjvTerminal</param>
		[Insert()]
		public void InsertLjvTerminal( LjvTerminal entity)
		{
		    // Staged. The new key is read back by RefreshKeys in Submit.
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}
		/// <summary>
		/// Deletes an existing LjvTerminal
		/// </summary>
		/// <param name="entity">LjvTerminal </param>
		[Delete()]
		public void DeleteLjvTerminal( LjvTerminal entity)
		{
			// Staged delete, written with the rest of the change set.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		#endregion
        /// <summary>The filters disabled for any of this service's views.</summary>
        private List<string> GetExcludedFilters()
        {
            // Concatenates the four lists in the order LjvLoja, LjvLojaAtributo, LjvLojaHorario,
            // LjvTerminal. Each part asks the context for its own table's disabled list again.
            return GetExcludedFiltersLjvLoja().Concat(GetExcludedFiltersLjvLojaAtributo()).Concat(GetExcludedFiltersLjvLojaHorario()).Concat(GetExcludedFiltersLjvTerminal()).ToList();
        }
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // With an empty property name, value and search, no condition is built and every
            // TBC_FILIAL row is returned.
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty value, so only the serialized search filters.
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Unlike the entity queries, the search is parsed as a single EntitySearch, not a
            // list. Without one, a new search naming the TBC_FILIAL EDM entity is used.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            // EntityName is overwritten even on a parsed search, so later steps see the lookup
            // type name.
            entitySearch.EntityName = "LookUpTbcFilial";
            // The value is parsed only when both the property name and the serialized value are
            // non-empty. Otherwise it stays null and no extra condition is added.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" joins the new condition to any conditions that came with the parsed
                // search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing '%' uses Like; anything else uses ==. For example, "SP%"
                // gives Like and 15 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Only a search with expressions is converted. With none, queryExpression stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                // Passes true as the third argument, which the entity queries do not.
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcFilial), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            // An empty expression becomes "true", so every row matches.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Projects filial fields plus the address fields of its TBC_PFJ and the grupo of the
            // filial. The query is deferred.
            return DbContext.TBC_FILIAL.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcFilial()
            {
				IdFilialPfj = (System.Nullable<int>)entity.ID_FILIAL_PFJ,
				CodigoPfj = (string)entity.TBC_PFJ.CODIGO_PFJ,
				NomeFantasiaApelido = (string)entity.TBC_PFJ.NOME_FANTASIA_APELIDO,
				IdGpeconFilial = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
				DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
				IdCep = (System.Nullable<int>)entity.TBC_PFJ.GEO_CEP.ID_CEP,
				Cep = (string)entity.TBC_PFJ.CEP,
				LxTipoLogradouro = (System.Nullable<byte>)entity.TBC_PFJ.LX_TIPO_LOGRADOURO,
				Logradouro = (string)entity.TBC_PFJ.LOGRADOURO,
				Numero = (string)entity.TBC_PFJ.NUMERO,
				Complemento = (string)entity.TBC_PFJ.COMPLEMENTO,
				Bairro = (string)entity.TBC_PFJ.BAIRRO,
				Municipio = (string)entity.TBC_PFJ.MUNICIPIO,
				Uf = (string)entity.TBC_PFJ.UF,
				IdPais = (System.Nullable<short>)entity.TBC_PFJ.GEO_PAIS.ID_PAIS,
				DescPais = (string)entity.TBC_PFJ.PAIS,
				ObsEndereco = (string)entity.TBC_PFJ.OBS_ENDERECO,
				Obs = (string)entity.TBC_PFJ.GEO_CEP.OBS,
				IdMunicipio = (System.Nullable<int>)entity.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
				IdUf = (System.Nullable<short>)entity.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF
            });
        }
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            // With everything empty, every TBC_BANDEIRA_REDE row is returned.
            return this.GetLookUpTbcBandeiraRede(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is empty, so only the serialized search filters.
            return this.GetLookUpTbcBandeiraRede(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names the TBC_BANDEIRA_REDE EDM entity.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_BANDEIRA_REDE" };
            // Overwritten even on a parsed search.
            entitySearch.EntityName = "LookUpTbcBandeiraRede";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins to parsed conditions with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Converted only when there is at least one expression.
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcBandeiraRede), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            // An empty expression becomes "true".
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Returns code, description and id only.
            return DbContext.TBC_BANDEIRA_REDE.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcBandeiraRede()
            {
				CodBandeiraRede = (string)entity.COD_BANDEIRA_REDE,
				DescBandeiraRede = (string)entity.DESC_BANDEIRA_REDE,
				IdBandeiraRede = (System.Nullable<int>)entity.ID_BANDEIRA_REDE
            });
        }
        [Ignore]
        public IQueryable<LookUpTbcRegiaoComercial> GetAllLookUpTbcRegiaoComercial()
        {
            // With everything empty, every TBC_REGIAO_COMERCIAL row is returned.
            return this.GetLookUpTbcRegiaoComercial(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is empty, so only the serialized search filters.
            return this.GetLookUpTbcRegiaoComercial(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names TBC_REGIAO_COMERCIAL.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_REGIAO_COMERCIAL" };
            entitySearch.EntityName = "LookUpTbcRegiaoComercial";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Passes true as the third argument, as the other lookups do.
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcRegiaoComercial), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Returns code, description and id only.
            return DbContext.TBC_REGIAO_COMERCIAL.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcRegiaoComercial()
            {
				CodRegiaoComercial = (string)entity.COD_REGIAO_COMERCIAL,
				DescRegiaoComercial = (string)entity.DESC_REGIAO_COMERCIAL,
				IdRegiaoComercial = (System.Nullable<int>)entity.ID_REGIAO_COMERCIAL
            });
        }
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // With everything empty, every LJV_LOJA row is returned as a lookup entry.
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is empty, so only the serialized search filters.
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names LJV_LOJA.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLoja";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvLoja), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            // An empty expression becomes "true".
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Reads the same table and the same three fields as GetLookUpLjvLojaGeraPreco. The two
            // differ only in the EntityName set on the search.
            return DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvLoja()
            {
				CodLoja = (string)entity.COD_LOJA,
				DescLoja = (string)entity.DESC_LOJA,
				IdLoja = (int)entity.ID_LOJA
            });
        }
        [Ignore]
        public IQueryable<LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda()
        {
            // With everything empty, every LJV_CANAL_VENDA row is returned.
            return this.GetLookUpLjvCanalVenda(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVendaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvCanalVenda(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVenda(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names LJV_CANAL_VENDA.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_CANAL_VENDA" };
            entitySearch.EntityName = "LookUpLjvCanalVenda";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvCanalVenda), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Returns code, description and id.
            return DbContext.LJV_CANAL_VENDA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvCanalVenda()
            {
				CodCanalVenda = (string)entity.COD_CANAL_VENDA,
				DescCanalVenda = (string)entity.DESC_CANAL_VENDA,
				IdLjvCanalVenda = (int)entity.ID_LJV_CANAL_VENDA
            });
        }
        [Ignore]
        public IQueryable<LookUpTcsAtributo> GetAllLookUpTcsAtributo()
        {
            // With everything empty, every TCS_ATRIBUTO row is returned.
            return this.GetLookUpTcsAtributo(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTcsAtributo> GetLookUpTcsAtributoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTcsAtributo(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTcsAtributo> GetLookUpTcsAtributo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names TCS_ATRIBUTO.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TCS_ATRIBUTO" };
            entitySearch.EntityName = "LookUpTcsAtributo";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTcsAtributo), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Besides its own fields, each entry carries its definition's id and
            // LX_TABELA_ATRIBUTO, read through TCS_ATRIBUTO_DEFINICAO.
            return DbContext.TCS_ATRIBUTO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTcsAtributo()
            {
				CodAtributo = (string)entity.COD_ATRIBUTO,
				DescAtributoResumido = (string)entity.DESC_ATRIBUTO_RESUMIDO,
				IdAtributo = (int)entity.ID_ATRIBUTO,
				IdAtributoDefinicao = (int)entity.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
				LxTabelaAtributo = (short)entity.TCS_ATRIBUTO_DEFINICAO.LX_TABELA_ATRIBUTO
            });
        }
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao> GetAllLookUpTcsAtributoDefinicao()
        {
            // With everything empty, every TCS_ATRIBUTO_DEFINICAO row is returned.
            return this.GetLookUpTcsAtributoDefinicao(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao> GetLookUpTcsAtributoDefinicaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTcsAtributoDefinicao(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao> GetLookUpTcsAtributoDefinicao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names TCS_ATRIBUTO_DEFINICAO.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TCS_ATRIBUTO_DEFINICAO" };
            entitySearch.EntityName = "LookUpTcsAtributoDefinicao";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTcsAtributoDefinicao), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Returns the short description, id and LX_TABELA_ATRIBUTO.
            return DbContext.TCS_ATRIBUTO_DEFINICAO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTcsAtributoDefinicao()
            {
				DescResumidaAtributoDefinicao = (string)entity.DESC_RESUMIDA_ATRIBUTO,
				IdAtributoDefinicao = (int)entity.ID_ATRIBUTO_DEFINICAO,
				LxTabelaAtributo = (short)entity.LX_TABELA_ATRIBUTO
            });
        }
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // With everything empty, every TBC_GRUPO_ECONOMICO row is returned.
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names TBC_GRUPO_ECONOMICO.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcGrupoEconomico), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Returns only the id and the description.
            return DbContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {
				IdGpecon = (int)entity.ID_GPECON,
				DescGrupoEconomico = (string)entity.DESC_GRUPO_ECONOMICO
            });
        }
        [Ignore]
        public IQueryable<LookUpGeoCep> GetAllLookUpGeoCep()
        {
            // With everything empty, every GEO_CEP row is returned.
            return this.GetLookUpGeoCep(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpGeoCep> GetLookUpGeoCepByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGeoCep(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpGeoCep> GetLookUpGeoCep(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names GEO_CEP.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_CEP" };
            entitySearch.EntityName = "LookUpGeoCep";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpGeoCep), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Projects only ID_CEP, so the query still filters on any CEP field but returns only
            // ids.
            return DbContext.GEO_CEP.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpGeoCep()
            {
				IdCep = (Nullable<int>)entity.ID_CEP
            });
        }
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // With everything empty, every PRD_TABELA_PRECO row is returned.
            return this.GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names PRD_TABELA_PRECO.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" };
            entitySearch.EntityName = "LookUpPrdTabelaPreco";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpPrdTabelaPreco), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Besides code, description and id, each entry carries its bandeira id, read through
            // TBC_BANDEIRA_REDE, and LX_TIPO_PRECO.
            return DbContext.PRD_TABELA_PRECO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpPrdTabelaPreco()
            {
				CodTabelaPreco = (string)entity.COD_TABELA_PRECO,
				DescTabelaPreco = (string)entity.DESC_TABELA_PRECO,
				IdTabPreco = (int)entity.ID_TAB_PRECO,
				IdBandeiraRede = (Nullable<int>)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
				LxTipoPreco = (byte)entity.LX_TIPO_PRECO
            });
        }
        [Ignore]
        public IQueryable<LookUpAgrupamentoComercial> GetAllLookUpAgrupamentoComercial()
        {
            // With everything empty, every LJV_LOJA_AGRUPAMENTO row is returned.
            return this.GetLookUpAgrupamentoComercial(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpAgrupamentoComercial> GetLookUpAgrupamentoComercialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpAgrupamentoComercial(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpAgrupamentoComercial> GetLookUpAgrupamentoComercial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names LJV_LOJA_AGRUPAMENTO, the same
            // table the sortimento lookup reads.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA_AGRUPAMENTO" };
            entitySearch.EntityName = "LookUpAgrupamentoComercial";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpAgrupamentoComercial), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Adds no condition on the grouping type. Any narrowing has to come from the search
            // passed in.
            return DbContext.LJV_LOJA_AGRUPAMENTO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpAgrupamentoComercial()
            {
				IdLojaAgrupamento = (Nullable<int>)entity.ID_LOJA_AGRUPAMENTO,
				DescLojaAgrupamento = (string)entity.DESC_LOJA_AGRUPAMENTO,
				Inativo = (bool)entity.INATIVO
            });
        }
        [Ignore]
        public IQueryable<LookUpAgrupamentoSortimento> GetAllLookUpAgrupamentoSortimento()
        {
            // With everything empty, every LJV_LOJA_AGRUPAMENTO row is returned.
            return this.GetLookUpAgrupamentoSortimento(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpAgrupamentoSortimento> GetLookUpAgrupamentoSortimentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpAgrupamentoSortimento(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpAgrupamentoSortimento> GetLookUpAgrupamentoSortimento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search names the same table as GetLookUpAgrupamentoComercial.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA_AGRUPAMENTO" };
            entitySearch.EntityName = "LookUpAgrupamentoSortimento";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpAgrupamentoSortimento), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Unlike the comercial lookup, this one also projects LX_LOJA_TIPO_AGRUPAMENTO, and
            // the id is a plain int.
            return DbContext.LJV_LOJA_AGRUPAMENTO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpAgrupamentoSortimento()
            {
				IdLojaAgrupamentoSortimento = (int)entity.ID_LOJA_AGRUPAMENTO,
				DescLojaAgrupamentoSortimento = (string)entity.DESC_LOJA_AGRUPAMENTO,
				LxLojaTipoAgrupamentoSortimento = (byte)entity.LX_LOJA_TIPO_AGRUPAMENTO,
				Inativo = (bool)entity.INATIVO
            });
        }
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            // With everything empty, every STK_DEPOSITO row is returned.
            return this.GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names STK_DEPOSITO.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "STK_DEPOSITO" };
            entitySearch.EntityName = "LookUpStkDeposito";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpStkDeposito), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Also carries the id of the deposit's filial, read through TBC_FILIAL.
            return DbContext.STK_DEPOSITO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpStkDeposito()
            {
				IdStkDeposito = (Nullable<int>)entity.ID_STK_DEPOSITO,
				CodDeposito = (string)entity.COD_DEPOSITO,
				DescDeposito = (string)entity.DESC_DEPOSITO,
				IdFilialPfjDeposito = (Nullable<int>)entity.TBC_FILIAL.ID_FILIAL_PFJ
            });
        }
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // With everything empty, every LCF_OPERACAO_FINALIDADE row is returned.
            return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names LCF_OPERACAO_FINALIDADE.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfOperacaoFinalidade), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // INDICA_OPERACAO_LOJA is projected as a plain bool here, while the LjvLoja projection
            // reads it as a nullable bool through the store's relation.
            return DbContext.LCF_OPERACAO_FINALIDADE.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade()
            {
				IdOperacaoFinalidade = (int)entity.ID_OPERACAO_FINALIDADE,
				DescOperacaoFinalidade = (string)entity.DESC_OPERACAO_FINALIDADE,
				LxTipoOperacao = (byte)entity.LX_TIPO_OPERACAO,
				IndicaOperacaoLoja = (bool)entity.INDICA_OPERACAO_LOJA
            });
        }
        [Ignore]
        public IQueryable<LookUpLjvLojaGeraPreco> GetAllLookUpLjvLojaGeraPreco()
        {
            // With everything empty, every LJV_LOJA row is returned.
            return this.GetLookUpLjvLojaGeraPreco(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLjvLojaGeraPreco> GetLookUpLjvLojaGeraPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLojaGeraPreco(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLjvLojaGeraPreco> GetLookUpLjvLojaGeraPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Parsed as a single EntitySearch. The default names LJV_LOJA, as in GetLookUpLjvLoja.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLojaGeraPreco";
            // Parsed only when both the name and the value are present.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A '%' in a string value selects Like; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvLojaGeraPreco), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Same three fields as GetLookUpLjvLoja, in a different order. The query is deferred.
            return DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvLojaGeraPreco()
            {
				IdLoja = (int)entity.ID_LOJA,
				CodLoja = (string)entity.COD_LOJA,
				DescLoja = (string)entity.DESC_LOJA
            });
        }
    }
}
