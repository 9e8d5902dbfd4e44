// TerminalLojaDomainService members (missing from the first commit; the controllers, views and authorization attributes of the
// TerminalLoja screen call it), written in the generated shape of the module's BandeiraRedeDomainService: LjvLoja, LjvTerminal.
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

namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTerminalLojaDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    public partial class TerminalLojaDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Guards Initialize so that base initialization, creation of the authorization context and
		/// the proxy switch run once per instance. SaveEntities and SubmitData call Initialize on
		/// every use, and this flag turns every call after the first into a no-op.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// Passed to the BeltaroOperacional constructor when DbContext builds a context lazily. The
		/// parameterless and header-only constructors leave it empty, so those instances depend on
		/// how the context type treats an empty connection string.
		/// </summary>
		private string connectionString = "";
		/// <summary>
		/// Static, so the helper that SecurityHelper resolves is shared by all service instances in
		/// the process once one resolution succeeds.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		/// <summary>
		/// Written only by the DbContext getter, at the moment it creates the context, and exposed
		/// read-only through HasGpeconControl.
		/// </summary>
		private bool _hasGpeconControl = false;
		private BeltaroOperacional _dbContext = null;	

		public bool IsSecure
		{
			get;
			set;
		}

		/// <summary>
		/// Handed both to the context constructor and to the security helper lookups, so the same
		/// request headers drive the data context and the user id queries.
		/// </summary>
		public Dictionary<string, string> Headers
		{
			get;
			set;
		}

		[Ignore]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
				if (_securityHelper == null)
				{
					try
					{
						// Resolves the helper by name through ImplementationHelper. Any exception
						// is swallowed and the field stays null, so the next access tries again
						// and callers such as CurrentIdBeltaro see no helper and fall back to 0.
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch
					{ }
				}
				// May return null when resolution failed; callers check with IsNull before use.
				return _securityHelper;
			}
		}

		/// <summary>
		/// Reads false until DbContext has built its own context, so checking it before any data
		/// access, or on a service given a context by the caller, gives false.
		/// </summary>
		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}

		protected BeltaroOperacional DbContext
		{
			get
			{
				if (this._dbContext == null)
				{
					// Reached only when no context exists yet. A context passed to a constructor
					// skips this whole block, including the 180-second command timeout set on the
					// next line.
					this._dbContext = new BeltaroOperacional(connectionString, this.Headers);
					((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

					// Only computed when the context is created here, so it stays false for a
					// context supplied by the caller. It is true only when IdGpecon is above zero
					// and the user is not multi-gpecon or IdGpecon differs from IdBeltaro. For
					// example, IdGpecon 0 always gives false.
					this._hasGpeconControl = ((!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0);
				}

				// Every query, lookup and save in this class goes through this one instance, so
				// they all share its change tracking and connection.
				return this._dbContext;
			}
		}




		
		/// <summary>
		/// Returns the database entity assembly name
		/// </summary>
		/// <returns></returns>
		public string GetModelAssemblyName()
		{
			// Uses the assembly's full display name, which includes the version, culture and
			// public key token parts, not only the simple name.
			return typeof (BeltaroOperacional).Assembly.FullName;
		}

		/// <summary>
		/// Returns the database context
		/// </summary>
        public Database Database
		{
			// Goes through DbContext, so reading this property creates the context if none exists
			// yet.
			get { return this.DbContext.Database; }
		}

		private bool[] _trueMetaCondition = new bool[] {true};
        private bool[] _falseMetaCondition = new bool[] { };
		#region Entity Manager
        
        /// <summary>
        /// On only while SaveEntities runs Submit. Submit reads it to decide whether to capture
        /// keys before saving and record mappings after saving, and SaveEntities sets it back to
        /// false once Submit returns.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Cleared at the start of each SaveEntities call and filled by Submit. SaveEntities
        /// returns this same list instance, so a later SaveEntities call on the same service clears
        /// the list an earlier caller still holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings =  new List<DataKeyMapping>();

        /// <summary>
        /// Every constructor chains into the three-argument one. This one gives an empty connection
        /// string, no context and no headers.
        /// </summary>
        public TerminalLojaDomainService() : this("", null, null)
        {
        }

        public TerminalLojaDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public TerminalLojaDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
        public TerminalLojaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// Only stores its arguments; no database work happens until DbContext is first read.
        /// </summary>
        public TerminalLojaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;            
            this._dbContext = dataContext;
                        
        }

        /// <summary>
        /// Key mapping is on by default for this overload.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // both null and a list result.
            if (changeSetEntries.Count == 0)
                return null;

            // Initialize does its setup only the first time it is called on this instance; later
            // calls return at once.
            this.Initialize(this);
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            // Submit fills _keyMappings while the flag is on, pairing each entity's key before
            // saving with its key after saving.
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

		/// <summary>
		/// Runs the query's Count through its provider, so a LINQ to Entities query is counted in
		/// the database.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		/// <summary>
		/// Because of the _isInitialized flag, a context passed on a later call is ignored once the
		/// service has been initialized.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!this._isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
			    // The proxy line above also reads DbContext, so initialization creates the context
			    // here if the constructor did not supply one. Proxy creation is switched off
			    // before any save runs.
			    this._isInitialized = true;
			}
		}
		#endregion
        /// <summary>
        /// Set at the start of each Submit to the adjusted change set and left in place afterwards.
        /// GetChangeSet therefore returns the most recent submission, or null before any.
        /// </summary>
        private ChangeSet currentChangeSet = null;

		/// <summary>
		/// Returns the ChangeSet object about the operations being done
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		[Ignore]
		protected bool InvokeSaveChanges()
		{
			try
			{
                // Only an existing context is saved. If DbContext was never read, nothing is
                // written and the method still returns true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				// Any failure in SaveChanges is rethrown as a DomainException whose text comes
				// from GetCompleteMessage with this prefix. The original exception object is not
				// attached to the new one.
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}
			// Reached only when no exception was thrown, so PersistChangeSet's result reflects
			// only whether SaveChanges failed.
			return true;
		}

		/// <summary>
		/// Releases the database context
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Managed cleanup runs only when disposing. The context is disposed whether it was
			// created here or passed in by a caller, so a caller must not reuse a context it
			// handed over after this service is disposed.
			if (disposing)
			{
				if (this._dbContext != null)
				{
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
			// Returns the same lazily created context that queries and saves use, creating it on
			// first call.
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
			// Goes through DbContext, so ApplyChanges works against the same context instance that
			// SaveCustomChanges later saves.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}
		/// <summary>
		/// Returns the Beltaro user identification 
		/// </summary>
		/// <param name="connection"></param>
		/// <returns></returns>
		private int CurrentIdBeltaro(string connection)
		{
			// A null helper gives 0 instead of an exception, and a null id from the helper also
			// gives 0, so 0 means no user id was available.
			if (SecurityHelper.IsNull())
				return 0;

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
			// Unlike CurrentIdBeltaro, no connection string is passed here, only the headers.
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
			// Builds a single entry with id 0. The operation is converted by name, so each
			// ChangeOperation value used must have a DomainOperation member of the same name, or
			// Enum.Parse throws ArgumentException. HasMemberChanges is set to true on the entry.
			ChangeSetEntry[] entries = new[]
				{
				    new ChangeSetEntry(0, 
						changedEntity, 
						originalEntity,
					    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
				};
            // A null context falls back to the service itself. Either way, Initialize acts only on
            // the first call.
            if (context == null)
                this.Initialize(this);
            else
			this.Initialize(context);
			// Goes through the overridden Submit, so validation, the hooks, persistence and the
			// transaction handling all apply. _controlKeyMapping is false outside SaveEntities, so
			// no key mappings are recorded here.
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
			// Entry ids follow list positions, so each entry in one change set gets a distinct id.
			// For example, three changes get ids 0, 1 and 2.
			for (int i = 0; i < entityChanges.Count; i++)
			{
				entries.Add(new ChangeSetEntry(i,
					entityChanges[i].Entity,
					entityChanges[i].Original,
					(DomainOperation) Enum.Parse(typeof (DomainOperation), entityChanges[i].Operation.ToString()))
				            {
				            	HasMemberChanges = true
				            });
			}

			if (context == null)
				this.Initialize(this);
			else
				this.Initialize(context);
			// The whole list goes in as one change set, so all of its entries are persisted in the
			// one PersistChangeSet call that base.Submit makes.
			this.Submit(new ChangeSet(entries));
		}
		/// <summary>
		/// Call doctext.saveChanges
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			// The boolean from InvokeSaveChanges is discarded; a failure reaches the caller as a
			// DomainException.
			this.InvokeSaveChanges();
		}
		/// <summary>
		/// Valida antes de salvar as entidades.
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			// When this returns false, Submit returns false before key capture, hooks or any save.
			// As written, every change set passes.
			return true;
		}
		/// <summary>
		/// Chamado antes de gravar as entidades
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private void OnSavingChanges(ChangeSet changeSet)
		{
			// Only LjvLoja entries get their own OnSavingChanges callback, with their operation
			// looked up from the change set; other entity types pass through without one. The loop
			// runs before base.Submit, so it always precedes persistence.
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
		    // Returns the same change set unchanged, so Submit works with the caller's entry
		    // order.
		    return changeSet;
		}
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed, disposed and set to null
        /// by Submit. It lives only for the span of one submission.
        /// </summary>
        TransactionScope transactionScope = null;
		public override bool Submit(ChangeSet changeSet)
		{
			// Holds the base.Submit result. Every path that reaches the return at the end of
			// Submit sets it from base.Submit.
			bool returnValue = false;
			try
			{
                // The field that GetChangeSet reads and the local variable both refer to the
                // adjusted set from here on.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!this.OnValidatingChanges(changeSet))
				{
					return false;
				}
                // Maps each entity object to its key string captured before saving. That string
                // later becomes TempValue for inserted entities.
                var entitiyKeys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // When the type has no key properties, the EntityUniqueKey property is
                        // used as its key.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        // Composite key values are joined with ":::", so key values 5 and 7 give
                        // "5:::7". An entity whose joined key is empty is skipped. Dictionary.Add
                        // throws if the same entity object appears twice in the change set.
                        var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));    
                        if (!entityKey.IsNullOrEmpty())
                            entitiyKeys.Add(entry.Entity,entityKey);
                    }
                }
                // Runs after key capture and before persistence. A hook that alters key values
                // changes the key read after saving but not the one already captured.
                this.OnSavingChanges(changeSet);
				// base.Submit drives the DomainService pipeline, which calls the overridden
				// PersistChangeSet. That is where the transaction scope is opened and SaveChanges
				// runs.
				returnValue = base.Submit(changeSet);

				// With errors, keys are not refreshed, no mappings are recorded and the scope is
				// never completed, so disposing it in finally rolls the transaction back.
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
					  // RefreshKeys is called only for inserted entries that are Entity instances.
					  // It runs before keys are read again below, so a mapping for an insert can
					  // hold the refreshed key.
					  if(entry.Entity is Entity &&  changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						   ((Entity)entry.Entity).RefreshKeys();

                        // Only entities whose key was captured before saving are mapped; those
                        // skipped for an empty key stay unmapped.
                        if (_controlKeyMapping && entitiyKeys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            // Recomputes the key the same way as before saving, now from the saved
                            // and refreshed entity.
                            var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!entityKey.IsNullOrEmpty())
                            {
                                // RealValue is the key after saving, or null for a delete.
                                // TempValue is the pre-save key for an insert and the post-save
                                // key otherwise. For example, an insert keyed 0 before and 42
                                // after gives TempValue "0" and RealValue "42"; an update keyed 42
                                // gives "42" for both.
                                this._keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey, 
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entitiyKeys[entry.Entity] : entityKey
                                    });
                            }
                        }
					}
					// Runs while the scope is still open, just before Complete, so its work falls
					// inside the same transaction.
					OnTransactedChanges(changeSet);
                    // The scope is null when the provider is SQLite, or when PersistChangeSet was
                    // never reached.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Rewraps any exception with its message and inner exception, so the outer
				// exception's type and stack trace are not kept. A DomainException from
				// InvokeSaveChanges is wrapped again here.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs on every path out of the try, including the early return on failed
				// validation. Disposing a scope that was not completed rolls its transaction back.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// Reached only when no exception escaped and validation passed. It runs after the
			// scope is completed and disposed, so work here is outside the transaction, and it
			// also runs when the change set has errors.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			// True or false as base.Submit reported it; failures inside the pipeline arrive as
			// exceptions instead.
			return returnValue;
		}
		
		protected override bool PersistChangeSet()
		{
		    // SQLite gets no transaction scope. Any other provider name opens a Required scope at
		    // ReadCommitted, so SaveChanges joins an ambient transaction if one exists or starts a
		    // new one. Submit completes and disposes the scope.
		    this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
				{
					IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
				});
			// Uses the ChangeSet property of the base class, which the pipeline set for this
			// submission.
			this.OnTransactingChanges(this.ChangeSet);
			// Either returns true or throws, so persistence never reports false.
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
		    // Delegates to EntityFilterHelper, passing this service's context together with the
		    // entity name and parent path.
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
			// Serializes the list from GetMetaDataObject; removeParentComposition is left at its
			// default of false.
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
		    // Each known full type name adds one entry, so a name matching neither check yields an
		    // empty list.
		    List<BeltaroEntityReferenceInfo> metaInfoObject = new List<BeltaroEntityReferenceInfo>();
		    
            // Tests entityName against the single full type name of LjvLoja.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja"))
		    {
		        // The entry names the query, counting and clear methods by string, such as
		        // GetPagedLjvLoja, GetLjvLojaCounting and ClearLjvLoja in this class. forceAll is
		        // forwarded to GetFunctionalPoints to choose which properties are listed.
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvLoja",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.TerminalLoja",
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
            // Same shape for LjvTerminal. The two checks are independent, and each compares
            // against one type name, so at most one entry is added.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminal"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvTerminal",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.TerminalLoja",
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
		    // Returned as a list even when empty; callers such as GetMetaData serialize it as is.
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
            // Each branch returns a two-element array: a fixed key name and the text of an
            // embedded resource read from the assembly containing this code.
            if (erp)
            {
                return new string[] 
                { 
                    "OperacionalCadastroBase_ClientErpDataDomainsFactory", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                };
            }
            else
            {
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
			
			// Same two-element shape as GetClientDomains, with a service resource chosen by the
			// erp flag.
			if (erp)
			{
				return new string[] 
				{ 
					"OperacionalCadastroBase_TerminalLojaClientErpService", 
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.TerminalLojaClientErpService.res", Assembly.GetExecutingAssembly())
				};
			}
			else
			{
				return new string[] 
				{ 
					"OperacionalCadastroBase_terminalLojaService", 
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.terminalLojaService.res", Assembly.GetExecutingAssembly())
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
			
			// Both branches return empty arrays, so neither entityName nor erp affects the result.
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
			
			// As in GetClientFactory, both branches return empty arrays regardless of the
			// arguments.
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
              
			// A one-element list holding a freshly constructed LjvLoja with its default values.
			List<LjvLoja> returnValue = new List<LjvLoja>();
			returnValue.Add(new LjvLoja());
			return returnValue;
		}
		/// <summary>
		/// Projects each LJV_LOJA row into LjvLoja within the query itself. Navigations such as
		/// LJV_CANAL_VENDA and TBC_FILIAL are read inside the projection, so they become joins, and
		/// nothing runs until the result is enumerated.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvLoja> GetLjvLoja()
		{
                            return from entity in this.DbContext.LJV_LOJA
                        select new LjvLoja
                        {
			// IdBandeiraRede, IdBeltaro and IdRegiaoComercial are projected as nullable ints,
			// while the other ids are cast to int.
			Bairro = (string)entity.BAIRRO,
			Cep = (string)entity.CEP,
			Cidade = (string)entity.CIDADE,
			CodCanalVenda = (string)entity.LJV_CANAL_VENDA.COD_CANAL_VENDA,
			CodigoFilial = (string)entity.TBC_FILIAL.CODIGO_FILIAL,
			CodLoja = (string)entity.COD_LOJA,
			CodRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
			Complemento = (string)entity.COMPLEMENTO,
			DescCanalVenda = (string)entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.DESC_LOJA,
			DescPais = (string)entity.DESC_PAIS,
			DescRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
			DescUf = (string)entity.DESC_UF,
			IdBandeiraRede = (Nullable<int>)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			IdFilialPfj = (int)entity.TBC_FILIAL.ID_FILIAL_PFJ,
			IdGpecon = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdBeltaro = (Nullable<int>)entity.TBC_BANDEIRA_REDE.ID_BELTARO,
			IdLjvCanalVenda = (int)entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
			IdLoja = (int)entity.ID_LOJA,
			IdRegiaoComercial = (Nullable<int>)entity.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
			Inativo = (bool)entity.INATIVO,
			Logradouro = (string)entity.LOGRADOURO,
			NomeFilial = (string)entity.TBC_FILIAL.NOME_FILIAL,
			Numero = (string)entity.NUMERO,
			TipoLogradouro = (string)entity.TIPO_LOGRADOURO};	
		}
        
		/// <summary>
		/// Query for entity LjvLoja without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvLoja> GetLjvLojaNoAssociations()
		{
            // Builds exactly the same projection as GetLjvLoja, navigations included; it only
            // lacks the Query attribute.
            return from entity in this.DbContext.LJV_LOJA
                        select new LjvLoja
                        {
			Bairro = (string)entity.BAIRRO,
			Cep = (string)entity.CEP,
			Cidade = (string)entity.CIDADE,
			CodCanalVenda = (string)entity.LJV_CANAL_VENDA.COD_CANAL_VENDA,
			CodigoFilial = (string)entity.TBC_FILIAL.CODIGO_FILIAL,
			CodLoja = (string)entity.COD_LOJA,
			CodRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
			Complemento = (string)entity.COMPLEMENTO,
			DescCanalVenda = (string)entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.DESC_LOJA,
			DescPais = (string)entity.DESC_PAIS,
			DescRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
			DescUf = (string)entity.DESC_UF,
			IdBandeiraRede = (Nullable<int>)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			IdFilialPfj = (int)entity.TBC_FILIAL.ID_FILIAL_PFJ,
			IdGpecon = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdBeltaro = (Nullable<int>)entity.TBC_BANDEIRA_REDE.ID_BELTARO,
			IdLjvCanalVenda = (int)entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
			IdLoja = (int)entity.ID_LOJA,
			IdRegiaoComercial = (Nullable<int>)entity.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
			Inativo = (bool)entity.INATIVO,
			Logradouro = (string)entity.LOGRADOURO,
			NomeFilial = (string)entity.TBC_FILIAL.NOME_FILIAL,
			Numero = (string)entity.NUMERO,
			TipoLogradouro = (string)entity.TIPO_LOGRADOURO};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvLoja()
        {
            List<string> excludedFilters = new List<string>();
            // Disabled columns are looked up by table name, and each is matched as a
            // "TABLE.COLUMN" string.
            var filterData = GetEDM().GetFilteringDisabledList("LJV_LOJA"); 			
						
			// An empty list skips every check and returns an empty list, so no filter is excluded.
			if (filterData.Length>0)
			{
				// For example, if "LJV_LOJA.CEP" is disabled, both "LjvLoja|Cep" and
				// "LjvLoja|LJV_LOJA.CEP" are added. Only columns of LJV_LOJA itself are checked,
				// so fields projected from related tables, such as DescCanalVenda, are never
				// excluded here.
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
				if (filterData.Contains("LJV_LOJA.DESC_LOJA"))
				{
					excludedFilters.Add("LjvLoja|DescLoja");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DESC_LOJA");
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
				if (filterData.Contains("LJV_LOJA.ID_LOJA"))
				{
					excludedFilters.Add("LjvLoja|IdLoja");
					excludedFilters.Add("LjvLoja|LJV_LOJA.ID_LOJA");
				}
				if (filterData.Contains("LJV_LOJA.INATIVO"))
				{
					excludedFilters.Add("LjvLoja|Inativo");
					excludedFilters.Add("LjvLoja|LJV_LOJA.INATIVO");
				}
				if (filterData.Contains("LJV_LOJA.LOGRADOURO"))
				{
					excludedFilters.Add("LjvLoja|Logradouro");
					excludedFilters.Add("LjvLoja|LJV_LOJA.LOGRADOURO");
				}
				if (filterData.Contains("LJV_LOJA.NUMERO"))
				{
					excludedFilters.Add("LjvLoja|Numero");
					excludedFilters.Add("LjvLoja|LJV_LOJA.NUMERO");
				}
				if (filterData.Contains("LJV_LOJA.TIPO_LOGRADOURO"))
				{
					excludedFilters.Add("LjvLoja|TipoLogradouro");
					excludedFilters.Add("LjvLoja|LJV_LOJA.TIPO_LOGRADOURO");
				}
			}	
			
			// The list goes to EntitySearch.AdjustExcludedFilters in every LjvLoja search method.
			return excludedFilters;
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
            // A null or empty string gives an empty search list, which leads to the "true" filter
            // below and so to all rows.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The excluded names are applied first, then ReplaceFieldToFilterDataKey maps fields
            // for LjvLoja, and only then is the expression text built.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoja));
            // Fills queryExpression and parameters by reference. The same parameters list is then
            // passed to JExpressionToEntitySql, so both parts add to one parameter set.
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvLoja> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			// Avoids an empty filter string; "true" matches every row.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // The string overload of Where receives the built expression text and the collected
            // ObjectParameter values.
            var edmQueryExpression = this.DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvLoja() {
			Bairro = (string)entity.BAIRRO,
			Cep = (string)entity.CEP,
			Cidade = (string)entity.CIDADE,
			CodCanalVenda = (string)entity.LJV_CANAL_VENDA.COD_CANAL_VENDA,
			CodigoFilial = (string)entity.TBC_FILIAL.CODIGO_FILIAL,
			CodLoja = (string)entity.COD_LOJA,
			CodRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
			Complemento = (string)entity.COMPLEMENTO,
			DescCanalVenda = (string)entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.DESC_LOJA,
			DescPais = (string)entity.DESC_PAIS,
			DescRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
			DescUf = (string)entity.DESC_UF,
			IdBandeiraRede = (Nullable<int>)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			IdFilialPfj = (int)entity.TBC_FILIAL.ID_FILIAL_PFJ,
			IdGpecon = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdBeltaro = (Nullable<int>)entity.TBC_BANDEIRA_REDE.ID_BELTARO,
			IdLjvCanalVenda = (int)entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
			IdLoja = (int)entity.ID_LOJA,
			IdRegiaoComercial = (Nullable<int>)entity.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
			Inativo = (bool)entity.INATIVO,
			Logradouro = (string)entity.LOGRADOURO,
			NomeFilial = (string)entity.TBC_FILIAL.NOME_FILIAL,
			Numero = (string)entity.NUMERO,
			TipoLogradouro = (string)entity.TIPO_LOGRADOURO});
            
            // Still a deferred query; filtering and projection run in the database when it is
            // enumerated.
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
            // Identical to GetLjvLojaByEntitySearch, from filter building through projection.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoja));
            // Same order as in GetLjvLojaByEntitySearch: exclusions, field mapping, then the
            // expression text and parameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvLoja> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                // The extra expression's parameters go into the same list as the search
                // parameters.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Same Where call as GetLjvLojaByEntitySearch, without ordering.
            var edmQueryExpression = this.DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvLoja() {
			Bairro = (string)entity.BAIRRO,
			Cep = (string)entity.CEP,
			Cidade = (string)entity.CIDADE,
			CodCanalVenda = (string)entity.LJV_CANAL_VENDA.COD_CANAL_VENDA,
			CodigoFilial = (string)entity.TBC_FILIAL.CODIGO_FILIAL,
			CodLoja = (string)entity.COD_LOJA,
			CodRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
			Complemento = (string)entity.COMPLEMENTO,
			DescCanalVenda = (string)entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.DESC_LOJA,
			DescPais = (string)entity.DESC_PAIS,
			DescRegiaoComercial = (string)entity.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
			DescUf = (string)entity.DESC_UF,
			IdBandeiraRede = (Nullable<int>)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			IdFilialPfj = (int)entity.TBC_FILIAL.ID_FILIAL_PFJ,
			IdGpecon = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdBeltaro = (Nullable<int>)entity.TBC_BANDEIRA_REDE.ID_BELTARO,
			IdLjvCanalVenda = (int)entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
			IdLoja = (int)entity.ID_LOJA,
			IdRegiaoComercial = (Nullable<int>)entity.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
			Inativo = (bool)entity.INATIVO,
			Logradouro = (string)entity.LOGRADOURO,
			NomeFilial = (string)entity.TBC_FILIAL.NOME_FILIAL,
			Numero = (string)entity.NUMERO,
			TipoLogradouro = (string)entity.TIPO_LOGRADOURO});
            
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
            // Filter building matches GetLjvLojaByEntitySearch, so a page and an unpaged search
            // with the same arguments select the same rows.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoja) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                // Converts the extra expression, adding its parameters to the shared list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_LOJA gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOJA);
            var result = edmQueryExpression.Select(entity0 => new LjvLoja{
			Bairro = (string)entity0.BAIRRO,
			Cep = (string)entity0.CEP,
			Cidade = (string)entity0.CIDADE,
			CodCanalVenda = (string)entity0.LJV_CANAL_VENDA.COD_CANAL_VENDA,
			CodigoFilial = (string)entity0.TBC_FILIAL.CODIGO_FILIAL,
			CodLoja = (string)entity0.COD_LOJA,
			CodRegiaoComercial = (string)entity0.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
			Complemento = (string)entity0.COMPLEMENTO,
			DescCanalVenda = (string)entity0.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
			DescGrupoEconomico = (string)entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity0.DESC_LOJA,
			DescPais = (string)entity0.DESC_PAIS,
			DescRegiaoComercial = (string)entity0.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
			DescUf = (string)entity0.DESC_UF,
			IdBandeiraRede = (Nullable<int>)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			IdFilialPfj = (int)entity0.TBC_FILIAL.ID_FILIAL_PFJ,
			IdGpecon = (int)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdBeltaro = (Nullable<int>)entity0.TBC_BANDEIRA_REDE.ID_BELTARO,
			IdLjvCanalVenda = (int)entity0.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
			IdLoja = (int)entity0.ID_LOJA,
			IdRegiaoComercial = (Nullable<int>)entity0.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
			Inativo = (bool)entity0.INATIVO,
			Logradouro = (string)entity0.LOGRADOURO,
			NomeFilial = (string)entity0.TBC_FILIAL.NOME_FILIAL,
			Numero = (string)entity0.NUMERO,
			TipoLogradouro = (string)entity0.TIPO_LOGRADOURO}).Skip(skip).Take(take);
            
            // Deferred like the other queries; the filter, order, projection and paging run in one
            // database query when enumerated.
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
            // Takes no jEntitySearch, so only the serialized searches shape the count.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Applies the same excluded filters and field mapping as the paged query.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoja) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray());
			// Projecting each row to the constant 1 before Count leaves the projected fields, and
			// their joins, out of the counting query.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
		#endregion
		#region QueryMethods

		/// <summary>
		/// Clear entity LjvTerminal
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvTerminal> ClearLjvTerminal()
		{
              
			// A one-element list holding an LjvTerminal built with the constructor that takes
			// false.
			List<LjvTerminal> returnValue = new List<LjvTerminal>();
			returnValue.Add(new LjvTerminal(false));
			return returnValue;
		}
		[Query(HasSideEffects = false)]
		public IQueryable<LjvTerminal> GetLjvTerminal()
		{
                            // Projects each LJV_TERMINAL row into LjvTerminal. IdLoja is read
                            // through the LJV_LOJA navigation, and EcfVelocidade is the only
                            // nullable value.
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
		/// Query for entity LjvTerminal without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvTerminal> GetLjvTerminalNoAssociations()
		{
            // Builds exactly the same projection as GetLjvTerminal, including the LJV_LOJA
            // navigation for IdLoja.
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
            List<string> excludedFilters = new List<string>();
            // Same lookup as for LJV_LOJA, keyed by this table's name.
            var filterData = GetEDM().GetFilteringDisabledList("LJV_TERMINAL"); 			
						
			// An empty list returns an empty exclusion list. Each disabled column otherwise adds
			// its property name and its table.column name, such as "LjvTerminal|Hostname" and
			// "LjvTerminal|LJV_TERMINAL.HOSTNAME".
			if (filterData.Length>0)
			{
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
			
			// Only LJV_TERMINAL columns are checked; no search method for LjvTerminal in this
			// class calls this.
			return excludedFilters;
        }

		
		
		
		#region Entity Search


		

		#endregion
		#endregion
		#region PagedQueryMethods
		#endregion
		#region UpdateEntities
		#endregion
        /// <summary>
        /// Calls the full overload with empty strings, so there is no property filter and no
        /// serialized search, and every TBC_FILIAL row is returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Passes an empty value, so only the serialized search filters.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new EntitySearch for TBC_FILIAL is made. With one,
            // its deserialized EdmEntityName is kept while EntityName is overwritten below.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilial";
            // The value is deserialized only when both the property name and the serialized value
            // are present; otherwise no property condition is added.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // "&&" is added only when earlier expressions exist, so the new condition joins
                // them instead of starting with a connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing "%" is compared with Like, anything else with ==. For
                // example, "12%" gives Like, while 12 or "12" gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // With no expressions, no filter text is built and the query falls back to "true".
            if (entitySearch.Expressions.Count > 0)
            {
                // Passes true as the third argument, which the LjvLoja search methods do not pass.
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcFilial), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Projects only the lookup fields. IdGpeconFilial comes through the
            // TBC_GRUPO_ECONOMICO navigation.
            return DbContext.TBC_FILIAL.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcFilial()
            {
				CodigoFilial = (string)entity.CODIGO_FILIAL,
				NomeFilial = (string)entity.NOME_FILIAL,
				IdFilialPfj = (int)entity.ID_FILIAL_PFJ,
				IdGpeconFilial = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON
            });
        }
        /// <summary>
        /// No property filter and no search, so this returns every LJV_CANAL_VENDA row.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda()
        {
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
            // Same building steps as the TBC_FILIAL lookup, with LJV_CANAL_VENDA as the default
            // entity.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_CANAL_VENDA" };
            entitySearch.EntityName = "LookUpLjvCanalVenda";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Same rule: a string with "%" uses Like, anything else uses ==.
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
            // Projects only code, description and id, with no navigations.
            return DbContext.LJV_CANAL_VENDA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvCanalVenda()
            {
				CodCanalVenda = (string)entity.COD_CANAL_VENDA,
				DescCanalVenda = (string)entity.DESC_CANAL_VENDA,
				IdLjvCanalVenda = (int)entity.ID_LJV_CANAL_VENDA
            });
        }
        /// <summary>
        /// Every TBC_REGIAO_COMERCIAL row, unfiltered.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcRegiaoComercial> GetAllLookUpTbcRegiaoComercial()
        {
            return this.GetLookUpTbcRegiaoComercial(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcRegiaoComercial(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as the other lookups, with TBC_REGIAO_COMERCIAL as the default entity.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_REGIAO_COMERCIAL" };
            entitySearch.EntityName = "LookUpTbcRegiaoComercial";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcRegiaoComercial), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // IdRegiaoComercial is projected as a nullable int, matching the LjvLoja projection.
            return DbContext.TBC_REGIAO_COMERCIAL.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcRegiaoComercial()
            {
				CodRegiaoComercial = (string)entity.COD_REGIAO_COMERCIAL,
				DescRegiaoComercial = (string)entity.DESC_REGIAO_COMERCIAL,
				IdRegiaoComercial = (System.Nullable<int>)entity.ID_REGIAO_COMERCIAL
            });
        }
        /// <summary>
        /// Every LJV_LOJA row, as lookup records.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps, with LJV_LOJA as the default entity and LookUpLjvLoja as the entity
            // name.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLoja";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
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
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // IdBandeiraRede, IdFilialPfj and IdGpeconLoja are read through navigations, so the
            // lookup joins three related tables.
            return DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvLoja()
            {
				CodLoja = (string)entity.COD_LOJA,
				DescLoja = (string)entity.DESC_LOJA,
				IdLoja = (int)entity.ID_LOJA,
				IdBandeiraRede = (System.Nullable<int>)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
				IdFilialPfj = (int)entity.TBC_FILIAL.ID_FILIAL_PFJ,
				IdGpeconLoja = (int)entity.TBC_GRUPO_ECONOMICO.ID_GPECON
            });
        }
        /// <summary>
        /// Every TBC_BANDEIRA_REDE row, unfiltered.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            return this.GetLookUpTbcBandeiraRede(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcBandeiraRede(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps, with TBC_BANDEIRA_REDE as the default entity.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_BANDEIRA_REDE" };
            entitySearch.EntityName = "LookUpTbcBandeiraRede";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcBandeiraRede), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Projects only the two ids, both as nullable ints.
            return DbContext.TBC_BANDEIRA_REDE.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcBandeiraRede()
            {
				IdBandeiraRede = (System.Nullable<int>)entity.ID_BANDEIRA_REDE,
				IdBeltaro = (System.Nullable<int>)entity.ID_BELTARO
            });
        }
        /// <summary>
        /// Every TBC_GRUPO_ECONOMICO row, unfiltered.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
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
            // Same steps, with TBC_GRUPO_ECONOMICO as the default entity.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // As in every lookup here, "%" in a string value switches the operator to Like.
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
            // Projects the group id and description only.
            return DbContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {
				IdGpecon = (int)entity.ID_GPECON,
				DescGrupoEconomico = (string)entity.DESC_GRUPO_ECONOMICO
            });
        }
    }
}
