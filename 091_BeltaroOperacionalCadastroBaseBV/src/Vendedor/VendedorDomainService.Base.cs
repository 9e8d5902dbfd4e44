// VendedorDomainService members (missing from the first commit; the controllers, views and authorization attributes of the
// Vendedor screen call it), written in the generated shape of the module's BandeiraRedeDomainService: LjvVendedor, LjvVendedorHorario, LjvVendedorLoja, LjvComissaoRegraBaseVendedor, LjvComissaoRegraBaseOperadorCaixa, LjvComissaoRegraBaseGerente.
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

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewVendedorDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Set once Initialize has run. Later Initialize calls skip base initialization, the
		/// authorization context and the proxy setting, whatever context they pass, so the first
		/// caller's context stays for the life of this instance.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// Read only when DbContext builds a context; the constructors that take no connection
		/// string pass an empty string through. Once a context exists, this value is no longer
		/// consulted.
		/// </summary>
		private string connectionString = "";
		/// <summary>
		/// Static, so once resolved, one helper instance is shared by every service instance in the
		/// process.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		/// <summary>
		/// Backing field for HasGpeconControl. It stays false until DbContext builds its own
		/// context and computes it.
		/// </summary>
		private bool _hasGpeconControl = false;
		/// <summary>
		/// Holds either the context given to a constructor or the one DbContext creates on first
		/// use. Dispose disposes it in both cases, so a caller that passes its own context hands
		/// its lifetime over to this service.
		/// </summary>
		private BeltaroOperacional _dbContext = null;	

		public bool IsSecure
		{
			get;
			set;
		}

		/// <summary>
		/// Passed both to the context constructor and to the SecurityHelper lookups. Constructors
		/// without a headers argument leave it null.
		/// </summary>
		public Dictionary<string, string> Headers
		{
			get;
			set;
		}

		/// <summary>
		/// Resolved lazily by name through ImplementationHelper. If GetInstance throws, the
		/// exception is swallowed, the field stays null and the next read tries again. Callers
		/// therefore test for a missing helper before use, as CurrentIdBeltaro and CurrentIdGpEcon
		/// do.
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
				return _securityHelper;
			}
		}

		/// <summary>
		/// Meaningful only after DbContext has built a context. Read earlier, or when a context was
		/// supplied to the constructor, it reports false.
		/// </summary>
		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}

		/// <summary>
		/// On first read, builds the context from connectionString and Headers and raises its
		/// command timeout to 180 seconds. A context passed to a constructor is returned as it is,
		/// so it keeps its own timeout and never sets _hasGpeconControl. Every query and save in
		/// this class goes through this property or the field behind it.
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

				return this._dbContext;
			}
		}




		
		/// <summary>
		/// Returns the database entity assembly name
		/// </summary>
		/// <returns></returns>
		public string GetModelAssemblyName()
		{
			// Returns the assembly display name of the type that defines the context. This is the
			// full form carrying name, version, culture and public key token, not just the simple
			// name.
			return typeof (BeltaroOperacional).Assembly.FullName;
		}

		/// <summary>
		/// Returns the database context
		/// </summary>
        public Database Database
		{
			// Reading this property creates the context if none exists yet.
			get { return this.DbContext.Database; }
		}

		private bool[] _trueMetaCondition = new bool[] {true};
        private bool[] _falseMetaCondition = new bool[] { };
		#region Entity Manager
        
        /// <summary>
        /// Turned on only for the Submit call made from SaveEntities and turned off right after it;
        /// while it is on, Submit records key mappings. If Submit throws, the reset after it in
        /// SaveEntities does not run, so the flag keeps the value it was given.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Filled by Submit when key mapping is on. SaveEntities returns this same list object, not
        /// a copy.
        /// </summary>
        private List<DataKeyMapping> _keyMappings =  new List<DataKeyMapping>();

        /// <summary>
        /// Uses an empty connection string, no supplied context and no headers; the context is
        /// built lazily on first use.
        /// </summary>
        public VendedorDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Takes a connection string only. Headers stay null and the context is built lazily from
        /// this string.
        /// </summary>
        public VendedorDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Takes headers only. The context is built lazily with an empty connection string and
        /// these headers.
        /// </summary>
        public VendedorDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
        /// <summary>
        /// Reuses the given context instead of creating one. That context is disposed when this
        /// service is disposed, and it does not get the 180 second timeout that DbContext applies
        /// to contexts it builds.
        /// </summary>
        public VendedorDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// Only stores its arguments. No context is built and Initialize is not called here;
        /// SaveEntities and SubmitData call Initialize themselves before submitting.
        /// </summary>
        public VendedorDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;            
            this._dbContext = dataContext;
                        
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping defaults to on, so this overload returns the mapping list for any
            // non-empty change set.
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list and leaves the service
            // uninitialized. A null list throws at the Count read.
            if (changeSetEntries.Count == 0)
                return null;

            // Initializes with this service itself as the context. After the first call on an
            // instance this does nothing.
            this.Initialize(this);
            // Clears mappings left from an earlier call. Because each call returns this field, a
            // list returned earlier is emptied here too.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            // Submit performs the save and, while the flag is on, fills _keyMappings. Failures
            // come out of it as DomainException.
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            // Example: an inserted entity whose single key was 0 before saving and 42 after gives
            // one mapping, with TempValue "0" and RealValue "42".
            return this._keyMappings;
        }

		/// <summary>
		/// Runs Count on the query as given, so any filters already composed into it are counted.
		/// The base class calls this when it needs a row count.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		/// <summary>
		/// Runs once per instance. It initializes the base service with the given context, replaces
		/// AuthorizationContext with the one CreateAuthorizationContext builds, and turns off proxy
		/// creation, so materialized entities are plain instances rather than generated proxies.
		/// Reading DbContext here creates the context if none exists, so HasGpeconControl is
		/// computed by the end of the first call when this service builds its own context.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!this._isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
			    // Set last, so if an earlier step throws, the next call repeats the whole
			    // initialization.
			    this._isInitialized = true;
			}
		}
		#endregion
        /// <summary>
        /// Assigned at the start of every Submit and kept afterward, so GetChangeSet returns the
        /// latest change set even after Submit ends.
        /// </summary>
        private ChangeSet currentChangeSet = null;

		/// <summary>
		/// Returns the ChangeSet object about the operations being done
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// Null until the first Submit on this instance.
			return this.currentChangeSet;
		}

		[Ignore]
		protected bool InvokeSaveChanges()
		{
			// Uses the field, not the DbContext property, so no context is created just to save.
			// With no context, nothing is written and true is still returned. The method never
			// returns false: a SaveChanges failure surfaces as a DomainException whose message is
			// built by GetCompleteMessage with the given prefix.
			try
			{
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		/// <summary>
		/// Releases the database context
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the context whether this service created it or a caller supplied it, then
			// lets the base class release its own resources.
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
			// Returns the same context that all queries and saves here use, creating it on first
			// call.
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
			// Records the change on the context only; nothing reaches the database until
			// SaveCustomChanges or a Submit saves it. Going through DbContext also creates the
			// context, so a later SaveCustomChanges has a context to save.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}
		/// <summary>
		/// Returns the Beltaro user identification 
		/// </summary>
		/// <param name="connection"></param>
		/// <returns></returns>
		private int CurrentIdBeltaro(string connection)
		{
			// Returns 0 both when no helper could be resolved and when the helper returns null, so
			// 0 stands for no id here. The connection string is passed through unchanged.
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
			// Only the headers go to the helper here, unlike CurrentIdBeltaro, which also passes a
			// connection string.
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
			// Enum.Parse maps the ChangeOperation to DomainOperation by name, so
			// ChangeOperation.Insert becomes DomainOperation.Insert. A name with no
			// DomainOperation counterpart throws ArgumentException before anything is submitted.
			// The single entry gets id 0 and is flagged HasMemberChanges.
			ChangeSetEntry[] entries = new[]
				{
				    new ChangeSetEntry(0, 
						changedEntity, 
						originalEntity,
					    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
				};
            // A null context initializes with the service itself. Because Initialize runs only
            // once, a context given here is ignored if the service was already initialized.
            if (context == null)
                this.Initialize(this);
            else
			this.Initialize(context);
			// The bool returned by Submit is discarded. Callers see failures only as exceptions or
			// through GetChangeSet().HasError.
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
			// An empty list returns before initialization, so nothing is submitted and the service
			// state is unchanged. A null list throws at the Count read.
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			// Entry ids follow list positions, so three changes get ids 0, 1 and 2, which keeps
			// ids unique within the change set. Each operation name is mapped to DomainOperation
			// with Enum.Parse, as in the single-entity overload.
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

			// Same initialization rule as the single-entity overload: null means the service
			// itself, and only the first Initialize on an instance takes effect.
			if (context == null)
				this.Initialize(this);
			else
				this.Initialize(context);
			// The Submit result is discarded here too; errors surface as DomainException or in the
			// stored change set.
			this.Submit(new ChangeSet(entries));
		}
		/// <summary>
		/// Call doctext.saveChanges
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves whatever AddCustomChanges or other code has recorded on the context, outside
			// Submit. Unlike PersistChangeSet, it opens no TransactionScope.
			this.InvokeSaveChanges();
		}
		/// <summary>
		/// Valida antes de salvar as entidades.
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			// Submit calls this first. Returning false would make Submit return false before keys
			// are captured and before base.Submit runs, so nothing would be saved.
			return true;
		}
		/// <summary>
		/// Chamado antes de gravar as entidades
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private void OnSavingChanges(ChangeSet changeSet)
		{

		}


		/// <summary>
		/// Método gravar mídias 'infinitas'
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private void SaveMedia(ChangeSet changeSet)
		{
			
			// SaveMedia runs at the very end of Submit, after the transaction scope has been
			// disposed, so anything it writes falls outside that scope. It is not reached when
			// Submit throws or when validation returns false.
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
		    // Returns the change set unchanged, so entries are processed in the order they were
		    // submitted.
		    return changeSet;
		}
        /// <summary>
        /// Shared state between PersistChangeSet, which creates it, and Submit, which completes and
        /// disposes it. Because it lives on the instance, two Submit calls on the same instance
        /// must not run at the same time.
        /// </summary>
        TransactionScope transactionScope = null;
		/// <summary>
		/// A save runs in this order: store the change set, validate, capture pre-save keys when
		/// mapping is on, call OnSavingChanges, then base.Submit, which runs the Insert, Update and
		/// Delete methods and then PersistChangeSet. On success it refreshes inserted keys, builds
		/// mappings, calls OnTransactedChanges and completes the scope. The scope is disposed in
		/// every case, and OnSavedChanges and SaveMedia run last.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool returnValue = false;
			try
			{
                // Both the local and the field point at the adjusted change set, so the hooks and
                // GetChangeSet see the same object.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!this.OnValidatingChanges(changeSet))
				{
					return false;
				}
                // Maps each entity object to its key string as it was before saving, so that an
                // inserted entity's temporary key can later be paired with the key the database
                // assigned. Add throws ArgumentException if the same entity, by its Equals, occurs
                // twice in the change set.
                var entitiyKeys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key properties come from the entity's runtime type. A type with none
                        // falls back to one property named EntityUniqueKey.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::". Key properties with values 7 and 3
                        // give "7:::3", and a single key of 15 gives "15".
                        var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));    
                        // A null or empty joined key is not recorded, so that entity gets no
                        // mapping later.
                        if (!entityKey.IsNullOrEmpty())
                            entitiyKeys.Add(entry.Entity,entityKey);
                    }
                }
                // Called after key capture and before any Insert, Update or Delete method runs.
                this.OnSavingChanges(changeSet);
				// Exceptions raised inside, including the DomainException from InvokeSaveChanges,
				// are caught below and rethrown as a new DomainException.
				returnValue = base.Submit(changeSet);

				// When the change set has errors, keys are not refreshed, no mappings are added
				// and the scope is not completed, so disposing it in finally rolls the work back.
				// Submit still returns base.Submit's result.
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
					  // Inserted entities copy their stored keys back through RefreshKeys before
					  // the key is read again, so the value used below is the one the save
					  // produced.
					  if(entry.Entity is Entity &&  changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						   ((Entity)entry.Entity).RefreshKeys();

                        // Only entities recorded before saving get a mapping. With mapping off,
                        // this block is skipped entirely.
                        if (_controlKeyMapping && entitiyKeys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            // Same key construction as before saving, now applied to the refreshed
                            // values.
                            var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!entityKey.IsNullOrEmpty())
                            {
                                // For an insert, TempValue is the pre-save key and RealValue the
                                // new one, for example "0" and "57". For a delete, RealValue is
                                // null and TempValue the current key; for an update, both hold the
                                // current key. EntityTypeName is the full name of the runtime
                                // type.
                                this._keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey, 
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entitiyKeys[entry.Entity] : entityKey
                                    });
                            }
                        }
					}
					// Runs while the scope is still open, before it is completed.
					OnTransactedChanges(changeSet);
                    // Complete only marks the scope; the commit happens when it is disposed in
                    // finally. With SQLite no scope exists and this step is skipped.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The new DomainException takes the caught exception's message and that
				// exception's inner exception, not the caught exception itself, so its type and
				// stack trace are not carried along.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Disposal and reset run on success, error and exception alike, so the next Submit
				// starts with no scope. Disposing an uncompleted scope rolls the transaction back.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// Reached only when no exception escaped, including when the change set had errors. A
			// validation failure returns from inside try and skips these two calls.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			return returnValue;
		}
		
		/// <summary>
		/// The base class calls this after the change set's operations have been applied to the
		/// context.
		/// </summary>
		protected override bool PersistChangeSet()
		{
		    // Providers other than SQLite get a TransactionScope with Required at ReadCommitted,
		    // which joins an ambient transaction if one exists; Submit later completes and
		    // disposes it. GetEDM creates the context here if none exists.
		    this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
				{
					IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
				});
			// Runs inside the new scope, before SaveChanges, and receives the base class's
			// ChangeSet property rather than Submit's local.
			this.OnTransactingChanges(this.ChangeSet);
			// InvokeSaveChanges either returns true or throws, so this method never reports false.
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
		    // Delegates to EntityFilterHelper with this service's context, which is created if
		    // needed.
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
			// Serializes the list from GetMetaDataObject through SerializationManager. An unknown
			// entity name yields a serialized empty list. removeParentComposition keeps its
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
		    // Tests entityName against each view's full type name in turn. A name that matches
		    // none returns an empty list, never null.
		    List<BeltaroEntityReferenceInfo> metaInfoObject = new List<BeltaroEntityReferenceInfo>();
		    
            // A matching entry names the methods a generic search screen calls: a clear method, a
            // paged query and a count. EdmEntityName and Properties are read from the type's
            // functional-point metadata, with forceAll passed through.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedor"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvVendedor",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Vendedor",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvVendedor",
		                ClearMethodName = "ClearLjvVendedor",
		                QueryMethodName = "GetPagedLjvVendedor",
		                CountingMethodName = "GetLjvVendedorCounting",
		                EdmEntityName = typeof(LjvVendedor).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvVendedor).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
            // Entry for the schedule view, with the same shape and its own method names.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorHorario"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvVendedorHorario",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Vendedor",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvVendedorHorario",
		                ClearMethodName = "ClearLjvVendedorHorario",
		                QueryMethodName = "GetPagedLjvVendedorHorario",
		                CountingMethodName = "GetLjvVendedorHorarioCounting",
		                EdmEntityName = typeof(LjvVendedorHorario).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvVendedorHorario).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
            // Entry for the seller-store view; its query and count methods are the paged and
            // counting methods defined for LjvVendedorLoja.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorLoja"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvVendedorLoja",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Vendedor",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvVendedorLoja",
		                ClearMethodName = "ClearLjvVendedorLoja",
		                QueryMethodName = "GetPagedLjvVendedorLoja",
		                CountingMethodName = "GetLjvVendedorLojaCounting",
		                EdmEntityName = typeof(LjvVendedorLoja).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvVendedorLoja).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
            // Each commission view gets its own entry, even though all three query the same
            // LJV_COMISSAO_REGRA_BASE table in this class.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseVendedor"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvComissaoRegraBaseVendedor",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Vendedor",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvComissaoRegraBaseVendedor",
		                ClearMethodName = "ClearLjvComissaoRegraBaseVendedor",
		                QueryMethodName = "GetPagedLjvComissaoRegraBaseVendedor",
		                CountingMethodName = "GetLjvComissaoRegraBaseVendedorCounting",
		                EdmEntityName = typeof(LjvComissaoRegraBaseVendedor).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvComissaoRegraBaseVendedor).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseOperadorCaixa"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvComissaoRegraBaseOperadorCaixa",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Vendedor",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvComissaoRegraBaseOperadorCaixa",
		                ClearMethodName = "ClearLjvComissaoRegraBaseOperadorCaixa",
		                QueryMethodName = "GetPagedLjvComissaoRegraBaseOperadorCaixa",
		                CountingMethodName = "GetLjvComissaoRegraBaseOperadorCaixaCounting",
		                EdmEntityName = typeof(LjvComissaoRegraBaseOperadorCaixa).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvComissaoRegraBaseOperadorCaixa).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseGerente"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvComissaoRegraBaseGerente",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Vendedor",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvComissaoRegraBaseGerente",
		                ClearMethodName = "ClearLjvComissaoRegraBaseGerente",
		                QueryMethodName = "GetPagedLjvComissaoRegraBaseGerente",
		                CountingMethodName = "GetLjvComissaoRegraBaseGerenteCounting",
		                EdmEntityName = typeof(LjvComissaoRegraBaseGerente).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvComissaoRegraBaseGerente).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
            // The LjvVendedorResult entry has a null ClearMethodName, so no method is named to
            // produce a blank instance of it.
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorResult"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "LjvVendedorResult",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.Vendedor",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "LjvVendedorResult",
		                ClearMethodName = null,
		                QueryMethodName = "GetPagedLjvVendedorResult",
		                CountingMethodName = "GetLjvVendedorResultCounting",
		                EdmEntityName = typeof(LjvVendedorResult).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(LjvVendedorResult).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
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
            // Returns a two-element array: the client domain name first, then the text of an
            // embedded resource read from this assembly. erp chooses between the ERP resource and
            // the mobile one.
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
			
			// Same two-element shape for the client service, a name followed by resource text. The
			// ERP and non-ERP names differ in wording and in the case of their first letter.
			if (erp)
			{
				return new string[] 
				{ 
					"OperacionalCadastroBase_VendedorClientErpService", 
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.VendedorClientErpService.res", Assembly.GetExecutingAssembly())
				};
			}
			else
			{
				return new string[] 
				{ 
					"OperacionalCadastroBase_vendedorService", 
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.vendedorService.res", Assembly.GetExecutingAssembly())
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
			
			// Returns an empty array for either value of erp; entityName is not read.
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
			
			// An empty array again in both branches; neither argument changes the result.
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
		/// Clear entity LjvVendedor
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvVendedor> ClearLjvVendedor()
		{
              
			// Returns a list holding one LjvVendedor built with its default constructor, a blank
			// record for a client to start from. Nothing is read from the database.
			List<LjvVendedor> returnValue = new List<LjvVendedor>();
			returnValue.Add(new LjvVendedor());
			return returnValue;
		}
		/// <summary>
		/// Exposed to clients as a query without side effects. The projection is deferred: nothing
		/// runs until the caller enumerates the IQueryable, and filters or paging the caller adds
		/// become part of the same database query.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvVendedor> GetLjvVendedor()
		{
                            return from entity in this.DbContext.LJV_VENDEDOR
                        select new LjvVendedor
                        {
			// Store, supervisor, economic group and user fields come through navigations.
			// Non-nullable targets such as IdLoja and IdGpecon need the related row to exist,
			// because a null there makes materialization throw. Nullable ones such as IdSupervisor
			// and IdUsuario come back null when the relation is missing.
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			CodSupervisor = (string)entity.SUPERVISOR.COD_VENDEDOR,
			CodVendedor = (string)entity.COD_VENDEDOR,
			Cpf = (string)entity.CPF,
			DataAtivacao = (Nullable<DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (Nullable<DateTime>)entity.DATA_DESATIVACAO,
			DataNascimento = (Nullable<DateTime>)entity.DATA_NASCIMENTO,
			DataReativacao = (Nullable<DateTime>)entity.DATA_REATIVACAO,
			DescCargo = (string)entity.DESC_CARGO,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			Email = (string)entity.EMAIL,
			IdentificadorTotem = (string)entity.IDENTIFICADOR_TOTEM,
			IdGpecon = (Int32)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdLoja = (Int32)entity.LJV_LOJA.ID_LOJA,
			IdSupervisor = (Nullable<Int32>)entity.SUPERVISOR.ID_VENDEDOR,
			IdUsuario = (Nullable<Int64>)entity.TCS_USUARIO.ID_USUARIO,
			IdVendedor = (Int32)entity.ID_VENDEDOR,
			Inativo = (Boolean)entity.INATIVO,
			IndicaAcessoGerencial = (Boolean)entity.INDICA_ACESSO_GERENCIAL,
			IndicaGerente = (Boolean)entity.INDICA_GERENTE,
			IndicaOperadorCaixa = (Boolean)entity.INDICA_OPERADOR_CAIXA,
			IndicaSomenteCrm = (Boolean)entity.INDICA_SOMENTE_CRM,
			LoginVendedor = (string)entity.LOGIN_VENDEDOR,
			NomeSupervisor = (string)entity.SUPERVISOR.NOME_VENDEDOR,
			NomeUsuario = (string)entity.TCS_USUARIO.NOME_USUARIO,
			NomeVendedor = (string)entity.NOME_VENDEDOR,
			PorcentagemComissao = (Nullable<Decimal>)entity.PORCENTAGEM_COMISSAO,
			Senha = (string)entity.SENHA,
			VendedorApelido = (string)entity.VENDEDOR_APELIDO};	
		}
        
		/// <summary>
		/// Query for entity LjvVendedor without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvVendedor> GetLjvVendedorNoAssociations()
		{
            // Builds the same projection as GetLjvVendedor, including the fields reached through
            // navigations.
            return from entity in this.DbContext.LJV_VENDEDOR
                        select new LjvVendedor
                        {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			CodSupervisor = (string)entity.SUPERVISOR.COD_VENDEDOR,
			CodVendedor = (string)entity.COD_VENDEDOR,
			Cpf = (string)entity.CPF,
			DataAtivacao = (Nullable<DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (Nullable<DateTime>)entity.DATA_DESATIVACAO,
			DataNascimento = (Nullable<DateTime>)entity.DATA_NASCIMENTO,
			DataReativacao = (Nullable<DateTime>)entity.DATA_REATIVACAO,
			DescCargo = (string)entity.DESC_CARGO,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			Email = (string)entity.EMAIL,
			IdentificadorTotem = (string)entity.IDENTIFICADOR_TOTEM,
			IdGpecon = (Int32)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdLoja = (Int32)entity.LJV_LOJA.ID_LOJA,
			IdSupervisor = (Nullable<Int32>)entity.SUPERVISOR.ID_VENDEDOR,
			IdUsuario = (Nullable<Int64>)entity.TCS_USUARIO.ID_USUARIO,
			IdVendedor = (Int32)entity.ID_VENDEDOR,
			Inativo = (Boolean)entity.INATIVO,
			IndicaAcessoGerencial = (Boolean)entity.INDICA_ACESSO_GERENCIAL,
			IndicaGerente = (Boolean)entity.INDICA_GERENTE,
			IndicaOperadorCaixa = (Boolean)entity.INDICA_OPERADOR_CAIXA,
			IndicaSomenteCrm = (Boolean)entity.INDICA_SOMENTE_CRM,
			LoginVendedor = (string)entity.LOGIN_VENDEDOR,
			NomeSupervisor = (string)entity.SUPERVISOR.NOME_VENDEDOR,
			NomeUsuario = (string)entity.TCS_USUARIO.NOME_USUARIO,
			NomeVendedor = (string)entity.NOME_VENDEDOR,
			PorcentagemComissao = (Nullable<Decimal>)entity.PORCENTAGEM_COMISSAO,
			Senha = (string)entity.SENHA,
			VendedorApelido = (string)entity.VENDEDOR_APELIDO};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvVendedor()
        {
            // Builds strings of the form "LjvVendedor|Name". If the disabled list holds
            // "LJV_VENDEDOR.EMAIL", the result holds "LjvVendedor|Email" and
            // "LjvVendedor|LJV_VENDEDOR.EMAIL". Columns reached through navigations, such as the
            // store code, are never checked here.
            List<string> excludedFilters = new List<string>();
            // The disabled list for LJV_VENDEDOR is requested anew on every call, so each search,
            // page and count asks for it again.
            var filterData = GetEDM().GetFilteringDisabledList("LJV_VENDEDOR"); 			
						
			// An empty list leaves the result empty, so no filter is excluded. Matching is by
			// exact string, so an entry written in any other form excludes nothing.
			if (filterData.Length>0)
			{
				if (filterData.Contains("LJV_VENDEDOR.COD_VENDEDOR"))
				{
					excludedFilters.Add("LjvVendedor|CodVendedor");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.COD_VENDEDOR");
				}
				if (filterData.Contains("LJV_VENDEDOR.CPF"))
				{
					excludedFilters.Add("LjvVendedor|Cpf");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.CPF");
				}
				if (filterData.Contains("LJV_VENDEDOR.DATA_ATIVACAO"))
				{
					excludedFilters.Add("LjvVendedor|DataAtivacao");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.DATA_ATIVACAO");
				}
				if (filterData.Contains("LJV_VENDEDOR.DATA_DESATIVACAO"))
				{
					excludedFilters.Add("LjvVendedor|DataDesativacao");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.DATA_DESATIVACAO");
				}
				if (filterData.Contains("LJV_VENDEDOR.DATA_NASCIMENTO"))
				{
					excludedFilters.Add("LjvVendedor|DataNascimento");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.DATA_NASCIMENTO");
				}
				if (filterData.Contains("LJV_VENDEDOR.DATA_REATIVACAO"))
				{
					excludedFilters.Add("LjvVendedor|DataReativacao");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.DATA_REATIVACAO");
				}
				if (filterData.Contains("LJV_VENDEDOR.DESC_CARGO"))
				{
					excludedFilters.Add("LjvVendedor|DescCargo");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.DESC_CARGO");
				}
				if (filterData.Contains("LJV_VENDEDOR.EMAIL"))
				{
					excludedFilters.Add("LjvVendedor|Email");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.EMAIL");
				}
				if (filterData.Contains("LJV_VENDEDOR.IDENTIFICADOR_TOTEM"))
				{
					excludedFilters.Add("LjvVendedor|IdentificadorTotem");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.IDENTIFICADOR_TOTEM");
				}
				// The key column can be disabled as well; when it is, searches on IdVendedor are
				// excluded like any other field.
				if (filterData.Contains("LJV_VENDEDOR.ID_VENDEDOR"))
				{
					excludedFilters.Add("LjvVendedor|IdVendedor");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.ID_VENDEDOR");
				}
				if (filterData.Contains("LJV_VENDEDOR.INATIVO"))
				{
					excludedFilters.Add("LjvVendedor|Inativo");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.INATIVO");
				}
				if (filterData.Contains("LJV_VENDEDOR.INDICA_ACESSO_GERENCIAL"))
				{
					excludedFilters.Add("LjvVendedor|IndicaAcessoGerencial");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.INDICA_ACESSO_GERENCIAL");
				}
				if (filterData.Contains("LJV_VENDEDOR.INDICA_GERENTE"))
				{
					excludedFilters.Add("LjvVendedor|IndicaGerente");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.INDICA_GERENTE");
				}
				if (filterData.Contains("LJV_VENDEDOR.INDICA_OPERADOR_CAIXA"))
				{
					excludedFilters.Add("LjvVendedor|IndicaOperadorCaixa");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.INDICA_OPERADOR_CAIXA");
				}
				if (filterData.Contains("LJV_VENDEDOR.INDICA_SOMENTE_CRM"))
				{
					excludedFilters.Add("LjvVendedor|IndicaSomenteCrm");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.INDICA_SOMENTE_CRM");
				}
				if (filterData.Contains("LJV_VENDEDOR.LOGIN_VENDEDOR"))
				{
					excludedFilters.Add("LjvVendedor|LoginVendedor");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.LOGIN_VENDEDOR");
				}
				if (filterData.Contains("LJV_VENDEDOR.NOME_VENDEDOR"))
				{
					excludedFilters.Add("LjvVendedor|NomeVendedor");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.NOME_VENDEDOR");
				}
				if (filterData.Contains("LJV_VENDEDOR.PORCENTAGEM_COMISSAO"))
				{
					excludedFilters.Add("LjvVendedor|PorcentagemComissao");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.PORCENTAGEM_COMISSAO");
				}
				if (filterData.Contains("LJV_VENDEDOR.SENHA"))
				{
					excludedFilters.Add("LjvVendedor|Senha");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.SENHA");
				}
				if (filterData.Contains("LJV_VENDEDOR.VENDEDOR_APELIDO"))
				{
					excludedFilters.Add("LjvVendedor|VendedorApelido");
					excludedFilters.Add("LjvVendedor|LJV_VENDEDOR.VENDEDOR_APELIDO");
				}
			}	
			
			return excludedFilters;
        }
        /// <summary>
        /// Adds a new notificated cacheEntity to be used in the method GetLjvVendedorByEntitySearchId()
        /// </summary>
        /// <param name="entitySearchId">Id used to catch the query.</param>
        /// <param name="searchDefinition">The Beltaro customized serialized EntitySearch.</param>
        [Ignore]        
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Stores the serialized search in the web cache under the Guid's string form; the
            // ByEntitySearchId methods read it back with the same key. Nothing here checks which
            // view the search targets, so one store serves every view's lookup.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        /// <summary>
        /// Removes the Entity Search Id.
        /// </summary>
        /// <param name="entitySearchId">The id associated with the entity search request stored in memory.</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry under the same string key. Later lookups with this id find no
            // definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        /// <summary>
        /// Query for entity LjvVendedor using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvVendedor> GetLjvVendedorByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, gives null, which the search method
            // treats as no conditions. An unknown id therefore returns every LjvVendedor row, not
            // none.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvVendedorByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity LjvVendedor using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvVendedor> GetLjvVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup; a missing id likewise yields an unfiltered query.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvVendedorByEntitySearchNoAssociations(searchDefinition);	
        }
        /// <summary>
        /// Query for entity LjvVendedor filtering the example entity provided
        /// </summary>
        /// <param name="entity">Example entity</param>
        /// <returns></returns>
		[Ignore]
		public IQueryable<LjvVendedor> GetLjvVendedorByExample(LjvVendedor entity)
		{
			// Turns the example entity into EntitySearch conditions, then serializes them so that
			// the ordinary search path parses them again. The example thus gets the same
			// exclusions and data-key replacement as any serialized search.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvVendedorByEntitySearch(serializedEntitySearch);
		}
		
		
        /// <summary>
        /// Query for entity LjvVendedor filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<LjvVendedor> GetLjvVendedorByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // Null or empty input means no conditions. The steps are: drop excluded filters, swap
            // fields for filter data keys, default EdmEntityName, turn the searches into a
            // predicate string plus ObjectParameters, append jEntitySearch, then apply the
            // predicate to LJV_VENDEDOR and project.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Exclusions are applied before the predicate is built, so a disabled field never
            // reaches the query text.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvVendedor());
            // Replaces property fields with their filter data keys based on the LjvVendedor type;
            // the list it returns is the one used from here on.
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvVendedor));
            // The data keys name the LJV_VENDEDOR table, which the query starts from.
            entitySearchSecurityFiltered.ForEach(s => s.EdmEntityName = s.EdmEntityName ?? "LJV_VENDEDOR");
            // Fills queryExpression and parameters by reference. Any parameters
            // JExpressionToEntitySql adds later go into the same list, so the combined predicate
            // and its values stay consistent.
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvVendedor> result;
			// jEntitySearch is converted against the context and shares the parameter list with
			// the base conditions.
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				// Joining rules: a base A and an extra B give "A And B", an empty base gives just
				// B, and an empty conversion leaves the base as it was.
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			// With no condition at all the predicate is "true", which selects every row.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Applies the string predicate and its parameters to LJV_VENDEDOR; the query is still
            // deferred at this point.
            var edmQueryExpression = this.DbContext.LJV_VENDEDOR.Where(queryExpression, parameters.ToArray());
            // Same projection as GetLjvVendedor. No ordering is applied, so the database decides
            // row order.
            result = edmQueryExpression.Select(entity => new LjvVendedor() {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			CodSupervisor = (string)entity.SUPERVISOR.COD_VENDEDOR,
			CodVendedor = (string)entity.COD_VENDEDOR,
			Cpf = (string)entity.CPF,
			DataAtivacao = (Nullable<DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (Nullable<DateTime>)entity.DATA_DESATIVACAO,
			DataNascimento = (Nullable<DateTime>)entity.DATA_NASCIMENTO,
			DataReativacao = (Nullable<DateTime>)entity.DATA_REATIVACAO,
			DescCargo = (string)entity.DESC_CARGO,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			Email = (string)entity.EMAIL,
			IdentificadorTotem = (string)entity.IDENTIFICADOR_TOTEM,
			IdGpecon = (Int32)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdLoja = (Int32)entity.LJV_LOJA.ID_LOJA,
			IdSupervisor = (Nullable<Int32>)entity.SUPERVISOR.ID_VENDEDOR,
			IdUsuario = (Nullable<Int64>)entity.TCS_USUARIO.ID_USUARIO,
			IdVendedor = (Int32)entity.ID_VENDEDOR,
			Inativo = (Boolean)entity.INATIVO,
			IndicaAcessoGerencial = (Boolean)entity.INDICA_ACESSO_GERENCIAL,
			IndicaGerente = (Boolean)entity.INDICA_GERENTE,
			IndicaOperadorCaixa = (Boolean)entity.INDICA_OPERADOR_CAIXA,
			IndicaSomenteCrm = (Boolean)entity.INDICA_SOMENTE_CRM,
			LoginVendedor = (string)entity.LOGIN_VENDEDOR,
			NomeSupervisor = (string)entity.SUPERVISOR.NOME_VENDEDOR,
			NomeUsuario = (string)entity.TCS_USUARIO.NOME_USUARIO,
			NomeVendedor = (string)entity.NOME_VENDEDOR,
			PorcentagemComissao = (Nullable<Decimal>)entity.PORCENTAGEM_COMISSAO,
			Senha = (string)entity.SENHA,
			VendedorApelido = (string)entity.VENDEDOR_APELIDO});
            
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity LjvVendedor filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvVendedor> GetLjvVendedorByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            // Same pipeline and projection as GetLjvVendedorByEntitySearch, including the
            // LJV_VENDEDOR default for EdmEntityName.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvVendedor());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvVendedor));
            // The data keys name the LJV_VENDEDOR table, which the query starts from.
            entitySearchSecurityFiltered.ForEach(s => s.EdmEntityName = s.EdmEntityName ?? "LJV_VENDEDOR");
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvVendedor> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Unordered, as in the variant with associations.
            var edmQueryExpression = this.DbContext.LJV_VENDEDOR.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvVendedor() {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			CodSupervisor = (string)entity.SUPERVISOR.COD_VENDEDOR,
			CodVendedor = (string)entity.COD_VENDEDOR,
			Cpf = (string)entity.CPF,
			DataAtivacao = (Nullable<DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (Nullable<DateTime>)entity.DATA_DESATIVACAO,
			DataNascimento = (Nullable<DateTime>)entity.DATA_NASCIMENTO,
			DataReativacao = (Nullable<DateTime>)entity.DATA_REATIVACAO,
			DescCargo = (string)entity.DESC_CARGO,
			DescGrupoEconomico = (string)entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			Email = (string)entity.EMAIL,
			IdentificadorTotem = (string)entity.IDENTIFICADOR_TOTEM,
			IdGpecon = (Int32)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdLoja = (Int32)entity.LJV_LOJA.ID_LOJA,
			IdSupervisor = (Nullable<Int32>)entity.SUPERVISOR.ID_VENDEDOR,
			IdUsuario = (Nullable<Int64>)entity.TCS_USUARIO.ID_USUARIO,
			IdVendedor = (Int32)entity.ID_VENDEDOR,
			Inativo = (Boolean)entity.INATIVO,
			IndicaAcessoGerencial = (Boolean)entity.INDICA_ACESSO_GERENCIAL,
			IndicaGerente = (Boolean)entity.INDICA_GERENTE,
			IndicaOperadorCaixa = (Boolean)entity.INDICA_OPERADOR_CAIXA,
			IndicaSomenteCrm = (Boolean)entity.INDICA_SOMENTE_CRM,
			LoginVendedor = (string)entity.LOGIN_VENDEDOR,
			NomeSupervisor = (string)entity.SUPERVISOR.NOME_VENDEDOR,
			NomeUsuario = (string)entity.TCS_USUARIO.NOME_USUARIO,
			NomeVendedor = (string)entity.NOME_VENDEDOR,
			PorcentagemComissao = (Nullable<Decimal>)entity.PORCENTAGEM_COMISSAO,
			Senha = (string)entity.SENHA,
			VendedorApelido = (string)entity.VENDEDOR_APELIDO});
            
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity LjvVendedor using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvVendedor> GetPagedLjvVendedor(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            // Paged search: the same filtering steps, then the query is ordered, projected and cut
            // with Skip and Take. Unlike the ByEntitySearch methods, EdmEntityName is not
            // defaulted here, so each search keeps the value it carries.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvVendedor());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvVendedor) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_VENDEDOR gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.LJV_VENDEDOR.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_VENDEDOR);
            // Skip and Take are applied after the projection, on the ordered query, so they still
            // run in the database rather than in memory.
            var result = edmQueryExpression.Select(entity0 => new LjvVendedor{
			CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
			CodSupervisor = (string)entity0.SUPERVISOR.COD_VENDEDOR,
			CodVendedor = (string)entity0.COD_VENDEDOR,
			Cpf = (string)entity0.CPF,
			DataAtivacao = (Nullable<DateTime>)entity0.DATA_ATIVACAO,
			DataDesativacao = (Nullable<DateTime>)entity0.DATA_DESATIVACAO,
			DataNascimento = (Nullable<DateTime>)entity0.DATA_NASCIMENTO,
			DataReativacao = (Nullable<DateTime>)entity0.DATA_REATIVACAO,
			DescCargo = (string)entity0.DESC_CARGO,
			DescGrupoEconomico = (string)entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
			DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
			Email = (string)entity0.EMAIL,
			IdentificadorTotem = (string)entity0.IDENTIFICADOR_TOTEM,
			IdGpecon = (Int32)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
			IdLoja = (Int32)entity0.LJV_LOJA.ID_LOJA,
			IdSupervisor = (Nullable<Int32>)entity0.SUPERVISOR.ID_VENDEDOR,
			IdUsuario = (Nullable<Int64>)entity0.TCS_USUARIO.ID_USUARIO,
			IdVendedor = (Int32)entity0.ID_VENDEDOR,
			Inativo = (Boolean)entity0.INATIVO,
			IndicaAcessoGerencial = (Boolean)entity0.INDICA_ACESSO_GERENCIAL,
			IndicaGerente = (Boolean)entity0.INDICA_GERENTE,
			IndicaOperadorCaixa = (Boolean)entity0.INDICA_OPERADOR_CAIXA,
			IndicaSomenteCrm = (Boolean)entity0.INDICA_SOMENTE_CRM,
			LoginVendedor = (string)entity0.LOGIN_VENDEDOR,
			NomeSupervisor = (string)entity0.SUPERVISOR.NOME_VENDEDOR,
			NomeUsuario = (string)entity0.TCS_USUARIO.NOME_USUARIO,
			NomeVendedor = (string)entity0.NOME_VENDEDOR,
			PorcentagemComissao = (Nullable<Decimal>)entity0.PORCENTAGEM_COMISSAO,
			Senha = (string)entity0.SENHA,
			VendedorApelido = (string)entity0.VENDEDOR_APELIDO}).Skip(skip).Take(take);
            
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetLjvVendedorCounting(String serializedEntitySearch)
		{
            // Counts with the same exclusions and data-key replacement as the paged query but
            // without jEntitySearch. When pages are fetched with a jEntitySearch, this total can
            // therefore be larger than the rows those pages hold.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvVendedor());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvVendedor) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_VENDEDOR.Where(queryExpression, parameters.ToArray());
			// Count executes the query at once, unlike the other methods here, which return
			// deferred queries. Example: 35 matching rows give 35; with take 10, pages at skip 0,
			// 10, 20 and 30 hold 10, 10, 10 and 5 rows.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
		#endregion
		#region QueryMethods

		/// <summary>
		/// Clear entity LjvVendedorHorario
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvVendedorHorario> ClearLjvVendedorHorario()
		{
              
			// Returns one default LjvVendedorHorario in a list as a blank record; no query runs.
			List<LjvVendedorHorario> returnValue = new List<LjvVendedorHorario>();
			returnValue.Add(new LjvVendedorHorario());
			return returnValue;
		}
		/// <summary>
		/// Exposes schedule rows as a deferred query. IdVendedor comes through the LJV_VENDEDOR
		/// navigation and is cast to a non-nullable int, so each row needs its seller to
		/// materialize.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvVendedorHorario> GetLjvVendedorHorario()
		{
                            return from entity in this.DbContext.LJV_VENDEDOR_HORARIO
                        select new LjvVendedorHorario
                        {
			// DIA_TRABALHO is copied as a single byte. The filter list below treats it as day
			// bits, where (DIA_TRABALHO & n) > 0 tests one day.
			DiaTrabalho = (byte)entity.DIA_TRABALHO,
			HoraFim = (DateTime)entity.HORA_FIM,
			HoraInicio = (DateTime)entity.HORA_INICIO,
			IdVendedor = (int)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IdVendedorHorario = (int)entity.ID_VENDEDOR_HORARIO};	
		}
        
		/// <summary>
		/// Query for entity LjvVendedorHorario without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioNoAssociations()
		{
            // Same projection as GetLjvVendedorHorario.
            return from entity in this.DbContext.LJV_VENDEDOR_HORARIO
                        select new LjvVendedorHorario
                        {
			DiaTrabalho = (byte)entity.DIA_TRABALHO,
			HoraFim = (DateTime)entity.HORA_FIM,
			HoraInicio = (DateTime)entity.HORA_INICIO,
			IdVendedor = (int)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IdVendedorHorario = (int)entity.ID_VENDEDOR_HORARIO};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvVendedorHorario()
        {
            // Besides plain columns, this list checks bit tests on DIA_TRABALHO, each keyed to a
            // day property: 1 Domingo, 2 Segunda, 4 Terca, 8 Quarta, 16 Quinta, 32 Sexta, 64
            // Sabado.
            List<string> excludedFilters = new List<string>();
            var filterData = GetEDM().GetFilteringDisabledList("LJV_VENDEDOR_HORARIO"); 			
						
			if (filterData.Length>0)
			{
				if (filterData.Contains("LJV_VENDEDOR_HORARIO.DIA_TRABALHO"))
				{
					excludedFilters.Add("LjvVendedorHorario|DiaTrabalho");
					excludedFilters.Add("LjvVendedorHorario|LJV_VENDEDOR_HORARIO.DIA_TRABALHO");
				}
				// Matched as literal text, so the disabled list must hold exactly
				// "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 1) > 0" for Domingo to be excluded. For
				// the data itself, a DIA_TRABALHO of 10 passes only the tests for 2 and 8, which
				// are Segunda and Quarta.
				if (filterData.Contains("(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 1) > 0"))
				{
					excludedFilters.Add("LjvVendedorHorario|Domingo");
					excludedFilters.Add("LjvVendedorHorario|(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 1) > 0");
				}
				// HORA_FIM and HORA_INICIO are checked separately, so one time bound can be
				// disabled while the other stays searchable.
				if (filterData.Contains("LJV_VENDEDOR_HORARIO.HORA_FIM"))
				{
					excludedFilters.Add("LjvVendedorHorario|HoraFim");
					excludedFilters.Add("LjvVendedorHorario|LJV_VENDEDOR_HORARIO.HORA_FIM");
				}
				if (filterData.Contains("LJV_VENDEDOR_HORARIO.HORA_INICIO"))
				{
					excludedFilters.Add("LjvVendedorHorario|HoraInicio");
					excludedFilters.Add("LjvVendedorHorario|LJV_VENDEDOR_HORARIO.HORA_INICIO");
				}
				if (filterData.Contains("LJV_VENDEDOR_HORARIO.ID_VENDEDOR_HORARIO"))
				{
					excludedFilters.Add("LjvVendedorHorario|IdVendedorHorario");
					excludedFilters.Add("LjvVendedorHorario|LJV_VENDEDOR_HORARIO.ID_VENDEDOR_HORARIO");
				}
				if (filterData.Contains("(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 8) > 0"))
				{
					excludedFilters.Add("LjvVendedorHorario|Quarta");
					excludedFilters.Add("LjvVendedorHorario|(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 8) > 0");
				}
				if (filterData.Contains("(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 16) > 0"))
				{
					excludedFilters.Add("LjvVendedorHorario|Quinta");
					excludedFilters.Add("LjvVendedorHorario|(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 16) > 0");
				}
				if (filterData.Contains("(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 64) > 0"))
				{
					excludedFilters.Add("LjvVendedorHorario|Sabado");
					excludedFilters.Add("LjvVendedorHorario|(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 64) > 0");
				}
				if (filterData.Contains("(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 2) > 0"))
				{
					excludedFilters.Add("LjvVendedorHorario|Segunda");
					excludedFilters.Add("LjvVendedorHorario|(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 2) > 0");
				}
				if (filterData.Contains("(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 32) > 0"))
				{
					excludedFilters.Add("LjvVendedorHorario|Sexta");
					excludedFilters.Add("LjvVendedorHorario|(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 32) > 0");
				}
				if (filterData.Contains("(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 4) > 0"))
				{
					excludedFilters.Add("LjvVendedorHorario|Terca");
					excludedFilters.Add("LjvVendedorHorario|(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 4) > 0");
				}
			}	
			
			return excludedFilters;
        }
        /// <summary>
        /// Query for entity LjvVendedorHorario using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioByEntitySearchId(Guid entitySearchId)
        {
            // Reads the cached definition under the Guid's string form. A missing or non-string
            // entry becomes null and is passed on as null.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvVendedorHorarioByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity LjvVendedorHorario using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached lookup, passed to the search variant without associations.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvVendedorHorarioByEntitySearchNoAssociations(searchDefinition);	
        }
        /// <summary>
        /// Query for entity LjvVendedorHorario filtering the example entity provided
        /// </summary>
        /// <param name="entity">Example entity</param>
        /// <returns></returns>
		[Ignore]
		public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioByExample(LjvVendedorHorario entity)
		{
			// Converts the example to EntitySearch conditions and serializes them, so they take
			// the standard search path with its exclusions.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvVendedorHorarioByEntitySearch(serializedEntitySearch);
		}
		
		
		
		#region Entity Search


		

		#endregion
		#endregion
		#region PagedQueryMethods
		#endregion
		#region UpdateEntities
		#endregion
		#region QueryMethods

		/// <summary>
		/// Clear entity LjvVendedorLoja
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvVendedorLoja> ClearLjvVendedorLoja()
		{
              
			// Returns a blank LjvVendedorLoja in a one-item list; no query runs.
			List<LjvVendedorLoja> returnValue = new List<LjvVendedorLoja>();
			returnValue.Add(new LjvVendedorLoja());
			return returnValue;
		}
		/// <summary>
		/// Deferred query over LJV_VENDEDOR_LOJA. The store fields come through LJV_LOJA and
		/// IdVendedor through LJV_VENDEDOR; IdLoja and IdVendedor are both cast to non-nullable
		/// int, so each row needs both relations.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvVendedorLoja> GetLjvVendedorLoja()
		{
                            return from entity in this.DbContext.LJV_VENDEDOR_LOJA
                        select new LjvVendedorLoja
                        {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DescCargo = (string)entity.DESC_CARGO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (int)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IdVendedorLoja = (int)entity.ID_VENDEDOR_LOJA,
			IndicaAcessoGerencial = (bool)entity.INDICA_ACESSO_GERENCIAL,
			IndicaGerente = (bool)entity.INDICA_GERENTE,
			IndicaOperadorCaixa = (bool)entity.INDICA_OPERADOR_CAIXA,
			PorcentagemComissao = (decimal?)entity.PORCENTAGEM_COMISSAO};	
		}
        
		/// <summary>
		/// Query for entity LjvVendedorLoja without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaNoAssociations()
		{
            // Same projection as GetLjvVendedorLoja.
            return from entity in this.DbContext.LJV_VENDEDOR_LOJA
                        select new LjvVendedorLoja
                        {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DescCargo = (string)entity.DESC_CARGO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (int)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IdVendedorLoja = (int)entity.ID_VENDEDOR_LOJA,
			IndicaAcessoGerencial = (bool)entity.INDICA_ACESSO_GERENCIAL,
			IndicaGerente = (bool)entity.INDICA_GERENTE,
			IndicaOperadorCaixa = (bool)entity.INDICA_OPERADOR_CAIXA,
			PorcentagemComissao = (decimal?)entity.PORCENTAGEM_COMISSAO};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvVendedorLoja()
        {
            // Only the six columns stored on LJV_VENDEDOR_LOJA itself are checked, so store fields
            // such as CodLoja cannot be disabled through this list. Example:
            // "LJV_VENDEDOR_LOJA.INDICA_GERENTE" yields "LjvVendedorLoja|IndicaGerente" and
            // "LjvVendedorLoja|LJV_VENDEDOR_LOJA.INDICA_GERENTE".
            List<string> excludedFilters = new List<string>();
            var filterData = GetEDM().GetFilteringDisabledList("LJV_VENDEDOR_LOJA"); 			
						
			if (filterData.Length>0)
			{
				if (filterData.Contains("LJV_VENDEDOR_LOJA.DESC_CARGO"))
				{
					excludedFilters.Add("LjvVendedorLoja|DescCargo");
					excludedFilters.Add("LjvVendedorLoja|LJV_VENDEDOR_LOJA.DESC_CARGO");
				}
				if (filterData.Contains("LJV_VENDEDOR_LOJA.ID_VENDEDOR_LOJA"))
				{
					excludedFilters.Add("LjvVendedorLoja|IdVendedorLoja");
					excludedFilters.Add("LjvVendedorLoja|LJV_VENDEDOR_LOJA.ID_VENDEDOR_LOJA");
				}
				if (filterData.Contains("LJV_VENDEDOR_LOJA.INDICA_ACESSO_GERENCIAL"))
				{
					excludedFilters.Add("LjvVendedorLoja|IndicaAcessoGerencial");
					excludedFilters.Add("LjvVendedorLoja|LJV_VENDEDOR_LOJA.INDICA_ACESSO_GERENCIAL");
				}
				if (filterData.Contains("LJV_VENDEDOR_LOJA.INDICA_GERENTE"))
				{
					excludedFilters.Add("LjvVendedorLoja|IndicaGerente");
					excludedFilters.Add("LjvVendedorLoja|LJV_VENDEDOR_LOJA.INDICA_GERENTE");
				}
				if (filterData.Contains("LJV_VENDEDOR_LOJA.INDICA_OPERADOR_CAIXA"))
				{
					excludedFilters.Add("LjvVendedorLoja|IndicaOperadorCaixa");
					excludedFilters.Add("LjvVendedorLoja|LJV_VENDEDOR_LOJA.INDICA_OPERADOR_CAIXA");
				}
				if (filterData.Contains("LJV_VENDEDOR_LOJA.PORCENTAGEM_COMISSAO"))
				{
					excludedFilters.Add("LjvVendedorLoja|PorcentagemComissao");
					excludedFilters.Add("LjvVendedorLoja|LJV_VENDEDOR_LOJA.PORCENTAGEM_COMISSAO");
				}
			}	
			
			return excludedFilters;
        }
        /// <summary>
        /// Query for entity LjvVendedorLoja using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, which the search treats as no
            // conditions, returning every seller-store row.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvVendedorLojaByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity LjvVendedorLoja using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup for the variant without associations, with the same unfiltered result
            // for an unknown id.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvVendedorLojaByEntitySearchNoAssociations(searchDefinition);	
        }
        /// <summary>
        /// Query for entity LjvVendedorLoja filtering the example entity provided
        /// </summary>
        /// <param name="entity">Example entity</param>
        /// <returns></returns>
		[Ignore]
		public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaByExample(LjvVendedorLoja entity)
		{
			// Builds conditions from the example and sends them, serialized, through
			// GetLjvVendedorLojaByEntitySearch.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvVendedorLojaByEntitySearch(serializedEntitySearch);
		}
		
		
        /// <summary>
        /// Query for entity LjvVendedorLoja filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // Same pipeline as the LjvVendedor search, using this view's exclusions and data keys.
            // EdmEntityName is left as each search carries it, with no table default.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvVendedorLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvVendedorLoja));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvVendedorLoja> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Applies the predicate to LJV_VENDEDOR_LOJA without ordering; the query stays
            // deferred.
            var edmQueryExpression = this.DbContext.LJV_VENDEDOR_LOJA.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvVendedorLoja() {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DescCargo = (string)entity.DESC_CARGO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (int)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IdVendedorLoja = (int)entity.ID_VENDEDOR_LOJA,
			IndicaAcessoGerencial = (bool)entity.INDICA_ACESSO_GERENCIAL,
			IndicaGerente = (bool)entity.INDICA_GERENTE,
			IndicaOperadorCaixa = (bool)entity.INDICA_OPERADOR_CAIXA,
			PorcentagemComissao = (decimal?)entity.PORCENTAGEM_COMISSAO});
            
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity LjvVendedorLoja filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            // Same pipeline and projection as GetLjvVendedorLojaByEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvVendedorLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvVendedorLoja));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvVendedorLoja> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_VENDEDOR_LOJA.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvVendedorLoja() {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DescCargo = (string)entity.DESC_CARGO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (int)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IdVendedorLoja = (int)entity.ID_VENDEDOR_LOJA,
			IndicaAcessoGerencial = (bool)entity.INDICA_ACESSO_GERENCIAL,
			IndicaGerente = (bool)entity.INDICA_GERENTE,
			IndicaOperadorCaixa = (bool)entity.INDICA_OPERADOR_CAIXA,
			PorcentagemComissao = (decimal?)entity.PORCENTAGEM_COMISSAO});
            
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity LjvVendedorLoja using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvVendedorLoja> GetPagedLjvVendedorLoja(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            // Paged form of the seller-store search: filtering as in the other searches, then
            // ordered by the row id and cut with Skip and Take.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvVendedorLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvVendedorLoja) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_VENDEDOR_LOJA gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.LJV_VENDEDOR_LOJA.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_VENDEDOR_LOJA);
            // Skip and Take follow the projection on the ordered query and run in the database.
            var result = edmQueryExpression.Select(entity0 => new LjvVendedorLoja{
			CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
			DescCargo = (string)entity0.DESC_CARGO,
			DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
			IdLoja = (int)entity0.LJV_LOJA.ID_LOJA,
			IdVendedor = (int)entity0.LJV_VENDEDOR.ID_VENDEDOR,
			IdVendedorLoja = (int)entity0.ID_VENDEDOR_LOJA,
			IndicaAcessoGerencial = (bool)entity0.INDICA_ACESSO_GERENCIAL,
			IndicaGerente = (bool)entity0.INDICA_GERENTE,
			IndicaOperadorCaixa = (bool)entity0.INDICA_OPERADOR_CAIXA,
			PorcentagemComissao = (decimal?)entity0.PORCENTAGEM_COMISSAO}).Skip(skip).Take(take);
            
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetLjvVendedorLojaCounting(String serializedEntitySearch)
		{
            // Counts with this view's exclusions but ignores any jEntitySearch, so it can exceed
            // what paged calls with one return.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvVendedorLoja());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvVendedorLoja) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_VENDEDOR_LOJA.Where(queryExpression, parameters.ToArray());
			// Executes immediately and returns the number of matching seller-store rows.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
		#endregion
		#region QueryMethods

		/// <summary>
		/// Clear entity LjvComissaoRegraBaseVendedor
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvComissaoRegraBaseVendedor> ClearLjvComissaoRegraBaseVendedor()
		{
              
			// Returns a blank LjvComissaoRegraBaseVendedor in a one-item list; no query runs.
			List<LjvComissaoRegraBaseVendedor> returnValue = new List<LjvComissaoRegraBaseVendedor>();
			returnValue.Add(new LjvComissaoRegraBaseVendedor());
			return returnValue;
		}
		/// <summary>
		/// Deferred query over LJV_COMISSAO_REGRA_BASE. IdComissaoRegra is a non-nullable int from
		/// LJV_COMISSAO_REGRA, so each row needs its rule, while the nullable IdLoja and IdVendedor
		/// come back null when there is no store or seller. No condition on LX_FUNCAO_VENDEDOR is
		/// applied, so this returns the same rows as the OperadorCaixa and Gerente queries.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedor()
		{
                            return from entity in this.DbContext.LJV_COMISSAO_REGRA_BASE
                        select new LjvComissaoRegraBaseVendedor
                        {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (DateTime?)entity.DATA_ATIVACAO,
			DataDesativacao = (DateTime?)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (int?)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (int?)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (decimal?)entity.PORCENTAGEM_COMISSAO};	
		}
        
		/// <summary>
		/// Query for entity LjvComissaoRegraBaseVendedor without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorNoAssociations()
		{
            // Same projection as GetLjvComissaoRegraBaseVendedor.
            return from entity in this.DbContext.LJV_COMISSAO_REGRA_BASE
                        select new LjvComissaoRegraBaseVendedor
                        {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (DateTime?)entity.DATA_ATIVACAO,
			DataDesativacao = (DateTime?)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (int?)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (int?)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (decimal?)entity.PORCENTAGEM_COMISSAO};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvComissaoRegraBaseVendedor()
        {
            // This method and the OperadorCaixa and Gerente ones read the same
            // LJV_COMISSAO_REGRA_BASE list and check the same six columns; only the prefix
            // differs, for example "LjvComissaoRegraBaseVendedor|DataAtivacao".
            List<string> excludedFilters = new List<string>();
            var filterData = GetEDM().GetFilteringDisabledList("LJV_COMISSAO_REGRA_BASE"); 			
						
			if (filterData.Length>0)
			{
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|DataAtivacao");
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|DataDesativacao");
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|IdComissaoRegraVendedor");
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|IndicaGeraPremio");
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|LxFuncaoVendedor");
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|PorcentagemComissao");
					excludedFilters.Add("LjvComissaoRegraBaseVendedor|LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO");
				}
			}	
			
			return excludedFilters;
        }
        /// <summary>
        /// Query for entity LjvComissaoRegraBaseVendedor using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string entry gives null, and so a search with no conditions over
            // every commission row.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvComissaoRegraBaseVendedorByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity LjvComissaoRegraBaseVendedor using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached lookup, passed to the variant without associations.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(searchDefinition);	
        }
        /// <summary>
        /// Query for entity LjvComissaoRegraBaseVendedor filtering the example entity provided
        /// </summary>
        /// <param name="entity">Example entity</param>
        /// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorByExample(LjvComissaoRegraBaseVendedor entity)
		{
			// Builds conditions from the example and routes them, serialized, through the regular
			// search.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvComissaoRegraBaseVendedorByEntitySearch(serializedEntitySearch);
		}
		
		
        /// <summary>
        /// Query for entity LjvComissaoRegraBaseVendedor filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // Same pipeline as the other view searches, with this view's exclusions and data keys;
            // EdmEntityName is not defaulted.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseVendedor());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseVendedor));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvComissaoRegraBaseVendedor> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Applies the predicate to LJV_COMISSAO_REGRA_BASE without ordering; the query remains
            // deferred.
            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvComissaoRegraBaseVendedor() {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (DateTime?)entity.DATA_ATIVACAO,
			DataDesativacao = (DateTime?)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (int?)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (int?)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (decimal?)entity.PORCENTAGEM_COMISSAO});
            
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity LjvComissaoRegraBaseVendedor filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            // Same pipeline and projection as GetLjvComissaoRegraBaseVendedorByEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseVendedor());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseVendedor));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvComissaoRegraBaseVendedor> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvComissaoRegraBaseVendedor() {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (DateTime?)entity.DATA_ATIVACAO,
			DataDesativacao = (DateTime?)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (int?)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (int?)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (decimal?)entity.PORCENTAGEM_COMISSAO});
            
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity LjvComissaoRegraBaseVendedor using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseVendedor> GetPagedLjvComissaoRegraBaseVendedor(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            // Paged commission search: the same filtering, then ordered by the row id and cut with
            // Skip and Take.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseVendedor());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseVendedor) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_COMISSAO_REGRA_VENDEDOR gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_COMISSAO_REGRA_VENDEDOR);
            var result = edmQueryExpression.Select(entity0 => new LjvComissaoRegraBaseVendedor{
			CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
			DataAtivacao = (DateTime?)entity0.DATA_ATIVACAO,
			DataDesativacao = (DateTime?)entity0.DATA_DESATIVACAO,
			DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity0.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity0.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (int?)entity0.LJV_LOJA.ID_LOJA,
			IdVendedor = (int?)entity0.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity0.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity0.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity0.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (decimal?)entity0.PORCENTAGEM_COMISSAO}).Skip(skip).Take(take);
            
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetLjvComissaoRegraBaseVendedorCounting(String serializedEntitySearch)
		{
            // Counts with this view's exclusions but without jEntitySearch, so the total covers
            // only the serialized search.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseVendedor());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseVendedor) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray());
			// Executes immediately, unlike the deferred queries above.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
		/// <summary>
		/// Save all changes being sent
		/// </summary>
		/// <param name="entity">LjvComissaoRegraBaseVendedor</param>
		[Update()]
		public void UpdateLjvComissaoRegraBaseVendedor( LjvComissaoRegraBaseVendedor entity)
		{
			// No original values are passed, so ApplyChanges works from the current state alone.
			// The write to the database waits until PersistChangeSet saves the context.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}
        /// <summary>
        /// Saves a new LjvComissaoRegraBaseVendedor
        /// </summary>
        /// <param name="entity">LjvComissaoRegraBaseVendedor</param>
		[Insert()]
		public void InsertLjvComissaoRegraBaseVendedor( LjvComissaoRegraBaseVendedor entity)
		{
		    // Records the insert on the context. After a successful save, Submit calls RefreshKeys
		    // on the entity, so it carries the stored key.
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}
		/// <summary>
		/// Deletes an existing LjvComissaoRegraBaseVendedor
		/// </summary>
		/// <param name="entity">LjvComissaoRegraBaseVendedor </param>
		[Delete()]
		public void DeleteLjvComissaoRegraBaseVendedor( LjvComissaoRegraBaseVendedor entity)
		{
			// Records the delete on the context. In key mapping, a deleted entity gets a null
			// RealValue.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		#endregion
		#region QueryMethods

		/// <summary>
		/// Clear entity LjvComissaoRegraBaseOperadorCaixa
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvComissaoRegraBaseOperadorCaixa> ClearLjvComissaoRegraBaseOperadorCaixa()
		{
              
			// Returns a blank LjvComissaoRegraBaseOperadorCaixa in a one-item list; no query runs.
			List<LjvComissaoRegraBaseOperadorCaixa> returnValue = new List<LjvComissaoRegraBaseOperadorCaixa>();
			returnValue.Add(new LjvComissaoRegraBaseOperadorCaixa());
			return returnValue;
		}
		[Query(HasSideEffects = false)]
		public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixa()
		{
                            // Same table, rows and fields as the seller commission query, only
                            // spelled with System.Nullable and projected into a different type. No
                            // filter on LX_FUNCAO_VENDEDOR is applied.
                            return from entity in this.DbContext.LJV_COMISSAO_REGRA_BASE
                        select new LjvComissaoRegraBaseOperadorCaixa
                        {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (System.Nullable<System.DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (System.Nullable<System.DateTime>)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (System.Nullable<int>)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (System.Nullable<int>)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (System.Nullable<decimal>)entity.PORCENTAGEM_COMISSAO};	
		}
        
		/// <summary>
		/// Query for entity LjvComissaoRegraBaseOperadorCaixa without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaNoAssociations()
		{
            // Same projection as GetLjvComissaoRegraBaseOperadorCaixa.
            return from entity in this.DbContext.LJV_COMISSAO_REGRA_BASE
                        select new LjvComissaoRegraBaseOperadorCaixa
                        {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (System.Nullable<System.DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (System.Nullable<System.DateTime>)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (System.Nullable<int>)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (System.Nullable<int>)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (System.Nullable<decimal>)entity.PORCENTAGEM_COMISSAO};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvComissaoRegraBaseOperadorCaixa()
        {
            // Reads the same LJV_COMISSAO_REGRA_BASE list as the other commission views and
            // prefixes matches with LjvComissaoRegraBaseOperadorCaixa.
            List<string> excludedFilters = new List<string>();
            var filterData = GetEDM().GetFilteringDisabledList("LJV_COMISSAO_REGRA_BASE"); 			
						
			if (filterData.Length>0)
			{
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|DataAtivacao");
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|DataDesativacao");
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|IdComissaoRegraVendedor");
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|IndicaGeraPremio");
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|LxFuncaoVendedor");
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|PorcentagemComissao");
					excludedFilters.Add("LjvComissaoRegraBaseOperadorCaixa|LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO");
				}
			}	
			
			return excludedFilters;
        }
        /// <summary>
        /// Query for entity LjvComissaoRegraBaseOperadorCaixa using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchId(Guid entitySearchId)
        {
            // An unknown id gives a null definition, which the search treats as no conditions.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity LjvComissaoRegraBaseOperadorCaixa using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached lookup for the variant without associations.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(searchDefinition);	
        }
		
		
        /// <summary>
        /// Query for entity LjvComissaoRegraBaseOperadorCaixa filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // Same pipeline as the other view searches, with the OperadorCaixa exclusions and data
            // keys; EdmEntityName is not defaulted.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseOperadorCaixa());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseOperadorCaixa));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvComissaoRegraBaseOperadorCaixa> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Applies the predicate to LJV_COMISSAO_REGRA_BASE without ordering.
            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvComissaoRegraBaseOperadorCaixa() {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (System.Nullable<System.DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (System.Nullable<System.DateTime>)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (System.Nullable<int>)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (System.Nullable<int>)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (System.Nullable<decimal>)entity.PORCENTAGEM_COMISSAO});
            
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity LjvComissaoRegraBaseOperadorCaixa filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            // Same pipeline and projection as GetLjvComissaoRegraBaseOperadorCaixaByEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseOperadorCaixa());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseOperadorCaixa));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvComissaoRegraBaseOperadorCaixa> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvComissaoRegraBaseOperadorCaixa() {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (System.Nullable<System.DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (System.Nullable<System.DateTime>)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (System.Nullable<int>)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (System.Nullable<int>)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (System.Nullable<decimal>)entity.PORCENTAGEM_COMISSAO});
            
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity LjvComissaoRegraBaseOperadorCaixa using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetPagedLjvComissaoRegraBaseOperadorCaixa(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            // Paged form, ordered by the row id before Skip and Take.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseOperadorCaixa());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseOperadorCaixa) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_COMISSAO_REGRA_VENDEDOR gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_COMISSAO_REGRA_VENDEDOR);
            var result = edmQueryExpression.Select(entity0 => new LjvComissaoRegraBaseOperadorCaixa{
			CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
			DataAtivacao = (System.Nullable<System.DateTime>)entity0.DATA_ATIVACAO,
			DataDesativacao = (System.Nullable<System.DateTime>)entity0.DATA_DESATIVACAO,
			DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity0.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity0.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (System.Nullable<int>)entity0.LJV_LOJA.ID_LOJA,
			IdVendedor = (System.Nullable<int>)entity0.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity0.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity0.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity0.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (System.Nullable<decimal>)entity0.PORCENTAGEM_COMISSAO}).Skip(skip).Take(take);
            
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetLjvComissaoRegraBaseOperadorCaixaCounting(String serializedEntitySearch)
		{
            // Counts without jEntitySearch, so it reflects only the serialized search.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseOperadorCaixa());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseOperadorCaixa) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray());
			// Executes immediately and returns the count.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
		/// <summary>
		/// Save all changes being sent
		/// </summary>
		/// <param name="entity">LjvComissaoRegraBaseOperadorCaixa</param>
		[Update()]
		public void UpdateLjvComissaoRegraBaseOperadorCaixa( LjvComissaoRegraBaseOperadorCaixa entity)
		{
			// Update through ApplyChanges with no original values; saving waits for
			// PersistChangeSet.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}
        /// <summary>
        /// Saves a new LjvComissaoRegraBaseOperadorCaixa
        /// </summary>
        /// <param name="entity">LjvComissaoRegraBaseOperadorCaixa</param>
		[Insert()]
		public void InsertLjvComissaoRegraBaseOperadorCaixa( LjvComissaoRegraBaseOperadorCaixa entity)
		{
		    // Records the insert; after a successful save, Submit refreshes the entity's keys.
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}
		/// <summary>
		/// Deletes an existing LjvComissaoRegraBaseOperadorCaixa
		/// </summary>
		/// <param name="entity">LjvComissaoRegraBaseOperadorCaixa </param>
		[Delete()]
		public void DeleteLjvComissaoRegraBaseOperadorCaixa( LjvComissaoRegraBaseOperadorCaixa entity)
		{
			// Records the delete on the context for the next save.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		#endregion
		#region QueryMethods

		/// <summary>
		/// Clear entity LjvComissaoRegraBaseGerente
		/// </summary>
		[Ignore]		
		public IEnumerable<LjvComissaoRegraBaseGerente> ClearLjvComissaoRegraBaseGerente()
		{
              
			// Returns a blank LjvComissaoRegraBaseGerente in a one-item list; no query runs.
			List<LjvComissaoRegraBaseGerente> returnValue = new List<LjvComissaoRegraBaseGerente>();
			returnValue.Add(new LjvComissaoRegraBaseGerente());
			return returnValue;
		}
		[Query(HasSideEffects = false)]
		public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerente()
		{
                            // Same table and rows as the other two commission queries, projected
                            // into the manager type; no condition on LX_FUNCAO_VENDEDOR is
                            // applied.
                            return from entity in this.DbContext.LJV_COMISSAO_REGRA_BASE
                        select new LjvComissaoRegraBaseGerente
                        {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (System.Nullable<System.DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (System.Nullable<System.DateTime>)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (System.Nullable<int>)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (System.Nullable<int>)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (System.Nullable<decimal>)entity.PORCENTAGEM_COMISSAO};	
		}
        
		/// <summary>
		/// Query for entity LjvComissaoRegraBaseGerente without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteNoAssociations()
		{
            // Same projection as GetLjvComissaoRegraBaseGerente.
            return from entity in this.DbContext.LJV_COMISSAO_REGRA_BASE
                        select new LjvComissaoRegraBaseGerente
                        {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (System.Nullable<System.DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (System.Nullable<System.DateTime>)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (System.Nullable<int>)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (System.Nullable<int>)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (System.Nullable<decimal>)entity.PORCENTAGEM_COMISSAO};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFiltersLjvComissaoRegraBaseGerente()
        {
            // Same six LJV_COMISSAO_REGRA_BASE columns as the other commission views, prefixed
            // with LjvComissaoRegraBaseGerente.
            List<string> excludedFilters = new List<string>();
            var filterData = GetEDM().GetFilteringDisabledList("LJV_COMISSAO_REGRA_BASE"); 			
						
			if (filterData.Length>0)
			{
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseGerente|DataAtivacao");
					excludedFilters.Add("LjvComissaoRegraBaseGerente|LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseGerente|DataDesativacao");
					excludedFilters.Add("LjvComissaoRegraBaseGerente|LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseGerente|IdComissaoRegraVendedor");
					excludedFilters.Add("LjvComissaoRegraBaseGerente|LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseGerente|IndicaGeraPremio");
					excludedFilters.Add("LjvComissaoRegraBaseGerente|LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseGerente|LxFuncaoVendedor");
					excludedFilters.Add("LjvComissaoRegraBaseGerente|LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR");
				}
				if (filterData.Contains("LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO"))
				{
					excludedFilters.Add("LjvComissaoRegraBaseGerente|PorcentagemComissao");
					excludedFilters.Add("LjvComissaoRegraBaseGerente|LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO");
				}
			}	
			
			return excludedFilters;
        }
        /// <summary>
        /// Query for entity LjvComissaoRegraBaseGerente using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string entry gives null, so a search with no conditions.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvComissaoRegraBaseGerenteByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity LjvComissaoRegraBaseGerente using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached lookup for the variant without associations.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(searchDefinition);	
        }
        /// <summary>
        /// Query for entity LjvComissaoRegraBaseGerente filtering the example entity provided
        /// </summary>
        /// <param name="entity">Example entity</param>
        /// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteByExample(LjvComissaoRegraBaseGerente entity)
		{
			// Example conditions are serialized and sent through the regular manager search.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetLjvComissaoRegraBaseGerenteByEntitySearch(serializedEntitySearch);
		}
		
		
        /// <summary>
        /// Query for entity LjvComissaoRegraBaseGerente filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // Same pipeline as the other view searches, with the Gerente exclusions and data keys;
            // EdmEntityName is not defaulted.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseGerente());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseGerente));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvComissaoRegraBaseGerente> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Applies the predicate to LJV_COMISSAO_REGRA_BASE without ordering.
            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvComissaoRegraBaseGerente() {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (System.Nullable<System.DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (System.Nullable<System.DateTime>)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (System.Nullable<int>)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (System.Nullable<int>)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (System.Nullable<decimal>)entity.PORCENTAGEM_COMISSAO});
            
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity LjvComissaoRegraBaseGerente filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            // Same pipeline and projection as GetLjvComissaoRegraBaseGerenteByEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseGerente());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseGerente));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<LjvComissaoRegraBaseGerente> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new LjvComissaoRegraBaseGerente() {
			CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
			DataAtivacao = (System.Nullable<System.DateTime>)entity.DATA_ATIVACAO,
			DataDesativacao = (System.Nullable<System.DateTime>)entity.DATA_DESATIVACAO,
			DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (System.Nullable<int>)entity.LJV_LOJA.ID_LOJA,
			IdVendedor = (System.Nullable<int>)entity.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (System.Nullable<decimal>)entity.PORCENTAGEM_COMISSAO});
            
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity LjvComissaoRegraBaseGerente using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LjvComissaoRegraBaseGerente> GetPagedLjvComissaoRegraBaseGerente(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            // Paged form, ordered by the row id before Skip and Take.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseGerente());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseGerente) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_COMISSAO_REGRA_VENDEDOR gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_COMISSAO_REGRA_VENDEDOR);
            var result = edmQueryExpression.Select(entity0 => new LjvComissaoRegraBaseGerente{
			CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
			DataAtivacao = (System.Nullable<System.DateTime>)entity0.DATA_ATIVACAO,
			DataDesativacao = (System.Nullable<System.DateTime>)entity0.DATA_DESATIVACAO,
			DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
			IdComissaoRegra = (int)entity0.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA,
			IdComissaoRegraVendedor = (int)entity0.ID_COMISSAO_REGRA_VENDEDOR,
			IdLoja = (System.Nullable<int>)entity0.LJV_LOJA.ID_LOJA,
			IdVendedor = (System.Nullable<int>)entity0.LJV_VENDEDOR.ID_VENDEDOR,
			IndicaGeraPremio = (bool)entity0.INDICA_GERA_PREMIO,
			LxFuncaoVendedor = (byte)entity0.LX_FUNCAO_VENDEDOR,
			NomeRegra = (string)entity0.LJV_COMISSAO_REGRA.NOME_REGRA,
			PorcentagemComissao = (System.Nullable<decimal>)entity0.PORCENTAGEM_COMISSAO}).Skip(skip).Take(take);
            
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetLjvComissaoRegraBaseGerenteCounting(String serializedEntitySearch)
		{
            // Counts without jEntitySearch, so it can exceed what paged calls with one return.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvComissaoRegraBaseGerente());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvComissaoRegraBaseGerente) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.LJV_COMISSAO_REGRA_BASE.Where(queryExpression, parameters.ToArray());
			// Executes immediately and returns the count.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
        /// <summary>
        /// Saves a new LjvComissaoRegraBaseGerente
        /// </summary>
        /// <param name="entity">LjvComissaoRegraBaseGerente</param>
		[Insert()]
		public void InsertLjvComissaoRegraBaseGerente( LjvComissaoRegraBaseGerente entity)
		{
		    // Only Insert and Delete are declared for the manager view here. The insert is
		    // recorded on the context, and its keys are refreshed by Submit after saving.
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}
		/// <summary>
		/// Deletes an existing LjvComissaoRegraBaseGerente
		/// </summary>
		/// <param name="entity">LjvComissaoRegraBaseGerente </param>
		[Delete()]
		public void DeleteLjvComissaoRegraBaseGerente( LjvComissaoRegraBaseGerente entity)
		{
			// Records the delete on the context for the next save.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		#endregion
        /// <summary>The filters disabled for any of this service's views.</summary>
        private List<string> GetExcludedFilters()
        {
            // Concatenates the six per-view lists in order. Each part requests its table's list
            // again, so LJV_COMISSAO_REGRA_BASE is requested three times, and one disabled
            // commission column appears under three prefixes.
            return GetExcludedFiltersLjvVendedor().Concat(GetExcludedFiltersLjvVendedorHorario()).Concat(GetExcludedFiltersLjvVendedorLoja()).Concat(GetExcludedFiltersLjvComissaoRegraBaseVendedor()).Concat(GetExcludedFiltersLjvComissaoRegraBaseOperadorCaixa()).Concat(GetExcludedFiltersLjvComissaoRegraBaseGerente()).ToList();
        }
        /// <summary>
        /// Passes no property, value or search, so GetLookUpLjvLoja adds no condition and returns
        /// every LJV_LOJA row as a deferred query.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Passes an empty value, so propertyName adds no condition here; only the serialized
        /// search filters.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Builds one EntitySearch, either deserialized or a new one aimed at LJV_LOJA, and always
        /// overwrites its EntityName with LookUpLjvLoja. When both a property and a value are
        /// given, it appends a Field, Operator and Value triple. The conditions become a predicate
        /// string with parameters over LJV_LOJA, projected to code, description and id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLoja";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; otherwise it is null and no condition is added.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // The && links the new condition to any existing ones, so existing conditions A
                // plus property CodLoja give A && CodLoja compared with the value.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing % uses Like, and any other value uses ==. Example: "01%"
                // gives CodLoja Like "01%", while "0101" or the number 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // With no expressions, the data-key replacement is skipped and the predicate stays
            // empty.
            if (entitySearch.Expressions.Count > 0)
            {
                // Lookups pass true as a third argument to ReplaceFieldToFilterDataKey, unlike the
                // view searches, which call it with two.
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvLoja), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            // An empty predicate becomes "true", so every row is returned.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The result stays deferred; nothing runs until it is enumerated.
            return DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvLoja()
            {
				CodLoja = (string)entity.COD_LOJA,
				DescLoja = (string)entity.DESC_LOJA,
				IdLoja = (int)entity.ID_LOJA
            });
        }
        [Ignore]
        public IQueryable<LookUpLjvVendedorLoja> GetAllLookUpLjvVendedorLoja()
        {
            // No arguments, so every LJV_LOJA row, in the LookUpLjvVendedorLoja shape.
            return this.GetLookUpLjvVendedorLoja(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLjvVendedorLoja> GetLookUpLjvVendedorLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters only by the serialized search, since no value is passed.
            return this.GetLookUpLjvVendedorLoja(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLjvVendedorLoja> GetLookUpLjvVendedorLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as the LJV_LOJA lookup above: it defaults to LJV_LOJA, names the search
            // LookUpLjvVendedorLoja and projects the same three store fields.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvVendedorLoja";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvVendedorLoja), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvVendedorLoja()
            {
				CodLoja = (string)entity.COD_LOJA,
				DescLoja = (string)entity.DESC_LOJA,
				IdLoja = (int)entity.ID_LOJA
            });
        }
        [Ignore]
        public IQueryable<LookUpSupervisor> GetAllLookUpSupervisor()
        {
            // No arguments, so every LJV_VENDEDOR row as a supervisor candidate.
            return this.GetLookUpSupervisor(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpSupervisor> GetLookUpSupervisorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters here; the property name alone adds nothing.
            return this.GetLookUpSupervisor(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpSupervisor> GetLookUpSupervisor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Reads LJV_VENDEDOR and renames the seller's code, name and id as supervisor fields,
            // so every seller row is a candidate unless the search filters it out.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_VENDEDOR" };
            entitySearch.EntityName = "LookUpSupervisor";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpSupervisor), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return DbContext.LJV_VENDEDOR.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpSupervisor()
            {
				CodSupervisor = (string)entity.COD_VENDEDOR,
				NomeSupervisor = (string)entity.NOME_VENDEDOR,
				IdSupervisor = (int)entity.ID_VENDEDOR
            });
        }
        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetAllLookUpLjvVendedor()
        {
            // No arguments, so every LJV_VENDEDOR row in the LookUpLjvVendedor shape.
            return this.GetLookUpLjvVendedor(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters only by the serialized search.
            return this.GetLookUpLjvVendedor(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps over LJV_VENDEDOR, keeping the seller's own field names: code, name and
            // id.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_VENDEDOR" };
            entitySearch.EntityName = "LookUpLjvVendedor";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvVendedor), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return DbContext.LJV_VENDEDOR.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvVendedor()
            {
				CodVendedor = (string)entity.COD_VENDEDOR,
				NomeVendedor = (string)entity.NOME_VENDEDOR,
				IdVendedor = (int)entity.ID_VENDEDOR
            });
        }
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // No arguments, so every TBC_GRUPO_ECONOMICO row.
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters only by the serialized search.
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Economic-group lookup over TBC_GRUPO_ECONOMICO; it projects only the id and
            // description, with no code column.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcGrupoEconomico), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return DbContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {
				IdGpecon = (int)entity.ID_GPECON,
				DescGrupoEconomico = (string)entity.DESC_GRUPO_ECONOMICO
            });
        }
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            // No arguments, so every TBC_BANDEIRA_REDE row.
            return this.GetLookUpTbcBandeiraRede(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters only by the serialized search.
            return this.GetLookUpTbcBandeiraRede(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Lookup over TBC_BANDEIRA_REDE, projecting code, description and id.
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
            return DbContext.TBC_BANDEIRA_REDE.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcBandeiraRede()
            {
				CodBandeiraRede = (string)entity.COD_BANDEIRA_REDE,
				DescBandeiraRede = (string)entity.DESC_BANDEIRA_REDE,
				IdBandeiraRede = (int)entity.ID_BANDEIRA_REDE
            });
        }
        [Ignore]
        public IQueryable<LookUpTcsUsuario> GetAllLookUpTcsUsuario()
        {
            // No arguments, so every TCS_USUARIO row.
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters only by the serialized search.
            return this.GetLookUpTcsUsuario(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Lookup over TCS_USUARIO, projecting the user name and id.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TCS_USUARIO" };
            entitySearch.EntityName = "LookUpTcsUsuario";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTcsUsuario), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // IdUsuario is cast to long, matching the Int64 IdUsuario in the LjvVendedor
            // projection.
            return DbContext.TCS_USUARIO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTcsUsuario()
            {
				NomeUsuario = (string)entity.NOME_USUARIO,
				IdUsuario = (long)entity.ID_USUARIO
            });
        }
        [Ignore]
        public IQueryable<LookUpComissaoRegraGerente> GetAllLookUpComissaoRegraGerente()
        {
            // No arguments, so every LJV_COMISSAO_REGRA row as a manager rule candidate.
            return this.GetLookUpComissaoRegraGerente(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpComissaoRegraGerente> GetLookUpComissaoRegraGerenteByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters only by the serialized search.
            return this.GetLookUpComissaoRegraGerente(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpComissaoRegraGerente> GetLookUpComissaoRegraGerente(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Lookup over LJV_COMISSAO_REGRA returning rule id and name. The seller and cashier
            // rule lookups below run the same query and differ only in EntityName and result type.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_COMISSAO_REGRA" };
            entitySearch.EntityName = "LookUpComissaoRegraGerente";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpComissaoRegraGerente), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return DbContext.LJV_COMISSAO_REGRA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpComissaoRegraGerente()
            {
				IdComissaoRegra = (int)entity.ID_COMISSAO_REGRA,
				NomeRegra = (string)entity.NOME_REGRA
            });
        }
        [Ignore]
        public IQueryable<LookUpComissaoRegraVendendor> GetAllLookUpComissaoRegraVendendor()
        {
            return this.GetLookUpComissaoRegraVendendor(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpComissaoRegraVendendor> GetLookUpComissaoRegraVendendorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpComissaoRegraVendendor(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpComissaoRegraVendendor> GetLookUpComissaoRegraVendendor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same query as the manager rule lookup, with EntityName LookUpComissaoRegraVendendor.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_COMISSAO_REGRA" };
            entitySearch.EntityName = "LookUpComissaoRegraVendendor";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpComissaoRegraVendendor), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return DbContext.LJV_COMISSAO_REGRA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpComissaoRegraVendendor()
            {
				IdComissaoRegra = (int)entity.ID_COMISSAO_REGRA,
				NomeRegra = (string)entity.NOME_REGRA
            });
        }
        [Ignore]
        public IQueryable<LookUpLjvComissaoRegraOperadorCaixa> GetAllLookUpLjvComissaoRegraOperadorCaixa()
        {
            return this.GetLookUpLjvComissaoRegraOperadorCaixa(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLjvComissaoRegraOperadorCaixa> GetLookUpLjvComissaoRegraOperadorCaixaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvComissaoRegraOperadorCaixa(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLjvComissaoRegraOperadorCaixa> GetLookUpLjvComissaoRegraOperadorCaixa(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same LJV_COMISSAO_REGRA query again, with EntityName
            // LookUpLjvComissaoRegraOperadorCaixa.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_COMISSAO_REGRA" };
            entitySearch.EntityName = "LookUpLjvComissaoRegraOperadorCaixa";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvComissaoRegraOperadorCaixa), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return DbContext.LJV_COMISSAO_REGRA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvComissaoRegraOperadorCaixa()
            {
				IdComissaoRegra = (int)entity.ID_COMISSAO_REGRA,
				NomeRegra = (string)entity.NOME_REGRA
            });
        }
        [Ignore]
        public IQueryable<LookUpLjvLojaOperadorCaixa> GetAllLookUpLjvLojaOperadorCaixa()
        {
            return this.GetLookUpLjvLojaOperadorCaixa(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLjvLojaOperadorCaixa> GetLookUpLjvLojaOperadorCaixaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLojaOperadorCaixa(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLjvLojaOperadorCaixa> GetLookUpLjvLojaOperadorCaixa(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // LJV_LOJA lookup for the cashier view. Unlike the first store lookup, IdLoja is
            // projected as a nullable int.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLojaOperadorCaixa";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvLojaOperadorCaixa), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The nullable IdLoja here fits the nullable IdLoja of the commission views.
            return DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvLojaOperadorCaixa()
            {
				CodLoja = (string)entity.COD_LOJA,
				DescLoja = (string)entity.DESC_LOJA,
				IdLoja = (System.Nullable<int>)entity.ID_LOJA
            });
        }
        [Ignore]
        public IQueryable<LookUpLjvLojaVendedor> GetAllLookUpLjvLojaVendedor()
        {
            return this.GetLookUpLjvLojaVendedor(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLjvLojaVendedor> GetLookUpLjvLojaVendedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLojaVendedor(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLjvLojaVendedor> GetLookUpLjvLojaVendedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same LJV_LOJA lookup with a nullable IdLoja, named LookUpLjvLojaVendedor.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLojaVendedor";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvLojaVendedor), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLjvLojaVendedor()
            {
				CodLoja = (string)entity.COD_LOJA,
				DescLoja = (string)entity.DESC_LOJA,
				IdLoja = (System.Nullable<int>)entity.ID_LOJA
            });
        }
        [Ignore]
        public IQueryable<LookUpLojaGerente> GetAllLookUpLojaGerente()
        {
            return this.GetLookUpLojaGerente(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLojaGerente> GetLookUpLojaGerenteByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLojaGerente(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpLojaGerente> GetLookUpLojaGerente(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same LJV_LOJA lookup with a nullable IdLoja, named LookUpLojaGerente.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLojaGerente";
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
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLojaGerente), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return DbContext.LJV_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLojaGerente()
            {
				CodLoja = (string)entity.COD_LOJA,
				DescLoja = (string)entity.DESC_LOJA,
				IdLoja = (System.Nullable<int>)entity.ID_LOJA
            });
        }
    }
}
