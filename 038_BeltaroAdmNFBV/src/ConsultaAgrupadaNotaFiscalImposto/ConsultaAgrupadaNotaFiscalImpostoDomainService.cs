/*
 * Serves rows of the W_LNF_NOTA_FISCAL_IMPOSTO set as WLnfNotaFiscalImposto objects through plain,
 * filtered, paged and counted queries, offers four lookup queries over reference sets, and routes
 * inserts, updates and deletes through a transactional submit pipeline. Every filtered query
 * follows the same path: a serialized EntitySearch is deserialized, filters the model disables are
 * pruned, the rest becomes a parametrized filter string with ObjectParameter values, and that
 * string is applied to a context set before a field-by-field projection. Writes enter through
 * SubmitData, SaveEntities or the framework, reach Submit, and the base Submit calls
 * PersistChangeSet, which opens the TransactionScope that Submit later completes and disposes. The
 * lazily built data context and the IsSecure flag are per-instance state shared by all methods,
 * and once any authorization check passes, IsSecure makes later calls on the same instance skip
 * their checks.
 */
namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto {
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Transactions;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM;


    // Implements application logic using the BeltaroAdministrativo context.
    [EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewConsultaAgrupadaNotaFiscalImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class ConsultaAgrupadaNotaFiscalImpostoDomainService : DomainService, IDataServiceContext {

        /// <summary>
    	/// Gets the authentication status.
    	/// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Gets the headers dictionary
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Guards Initialize so that base initialization, creation of the authorization context and
        /// the proxy setting run once per instance, even though each SubmitData call may call
        /// Initialize again with a context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the data context constructor only when DbContext builds the context lazily;
        /// the parameterless and headers-only constructors leave it as an empty string, so the
        /// context gets no explicit connection from this field.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Instancia do ISecurityHelper
        /// </summary>
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper {
            // Resolved lazily by name through ImplementationHelper and kept in a static field, so
            // every instance of the service shares one helper. Any exception during resolution is
            // swallowed and leaves the field null, so resolution is tried again on each later
            // access until it succeeds; callers must test the result with IsNull before using it.
            get {
                if (_securityHelper == null){
                    try {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch { }
                }
                return _securityHelper;
            }
        }
        /// <summary>
        /// Static backing field for SecurityHelper; null until a resolution succeeds.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper = null;

        /// <summary>
        /// Set only inside the DbContext getter at the moment it builds a new context. It stays
        /// false when a ready context was passed to the constructor, because the getter then never
        /// enters its creation branch, and it also stays false until DbContext is first read.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Returns true when this domain service is instantiated for GPECON subdomain, 
        /// where ID_GPECON is not zero and different from ID_BELTARO. This information can 
        /// be used by business rule code in order to extend queries to grant access to 
        /// all registries on GPECON subdomain and execute other GPECON-specific extensions.
        /// </summary>
        public bool HasGpeconControl {
            // Reading this does not force the context to be built, so it reports false until
            // something has touched DbContext or GetEDM.
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Either supplied through the constructor or created on first read of DbContext. Dispose
        /// disposes it in both cases, so a context handed in by a caller ends its life together
        /// with this service.
        /// </summary>
        private BeltaroAdministrativo _dbContext;
        protected BeltaroAdministrativo DbContext {
            get {
                // Builds the context once with the stored connection string and headers, sets the
                // command timeout to 180 seconds, then derives HasGpeconControl from the new
                // context's ids.
                if (_dbContext == null) {
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
					((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True only when IdGpecon is positive and either the user is not multi-Gpecon
                    // or IdGpecon differs from the context's other id. Example: multi user,
                    // IdGpecon 5 and other id 5 gives false; the same user with IdGpecon 5 and
                    // other id 1 gives true; IdGpecon 0 gives false whatever the other values are.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon
                        || _dbContext.IdGpecon != _dbContext.IdBeltaro)
                        && _dbContext.IdGpecon > 0;
                }

                // Later reads return the same instance, so every query and save on this service
                // shares one change tracker.
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name (name, version, culture and public key token) of the
        /// assembly that defines the data context type.
        /// </summary>
        public string GetModelAssemblyName(){
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Gets the connection to the database referenced by the data context.
        /// </summary>
        public System.Data.Entity.Database Database {
            get {
                // Reading this forces the lazy context to be built, with the same side effect on
                // HasGpeconControl as DbContext.
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Passes an empty connection string, no context and no headers, so the data context is
        /// built later from those values.
        /// </summary>
        public ConsultaAgrupadaNotaFiscalImpostoDomainService() : this("", (BeltaroAdministrativo)null, (Dictionary<string, string>)null) {}
 
		public ConsultaAgrupadaNotaFiscalImpostoDomainService(string connectionString) : this(connectionString, (BeltaroAdministrativo)null, (Dictionary<string, string>)null) {}

		/// <summary>
		/// Keeps the headers for both the data context and the security helper calls that read
		/// them.
		/// </summary>
		public ConsultaAgrupadaNotaFiscalImpostoDomainService(Dictionary<string, string> headers) : this("", (BeltaroAdministrativo)null, headers) {}

		/// <summary>
		/// Uses the given context as is; because it is already set, the lazy branch that sets the
		/// command timeout and HasGpeconControl never runs for it.
		/// </summary>
		public ConsultaAgrupadaNotaFiscalImpostoDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) {}

		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[] { };

     
		/// <summary>
		/// True only while SaveEntities is inside its Submit call with key mapping requested;
		/// Submit reads it to decide whether to record keys before saving and build DataKeyMapping
		/// entries afterwards.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit during SaveEntities and returned by it as the same list instance, so a
		/// later SaveEntities call clears what an earlier caller received.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
	
		/// <summary>
		/// Holds the change set of the latest Submit so GetChangeSet can return it; null until the
		/// first Submit.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Created by PersistChangeSet inside the base Submit and completed and disposed by Submit
		/// afterwards; null whenever no save is in progress and always null for a SQLite provider.
		/// </summary>
		private TransactionScope transactionScope = null;

        /// <summary>
        /// Only stores its arguments; no database work happens until DbContext is first read.
        /// </summary>
        public ConsultaAgrupadaNotaFiscalImpostoDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)             
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>Persist a group of entities linked to the service to the database.</summary>
		/// <param name="changeSetEntries">Key mappings and updates the IDs.</param>
		/// <returns>List of key mappings used to update the entity entries on the service.</returns>
		[Ignore()]
			public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
                        {
			// Key mapping is requested by default, so callers get back the temporary-to-real key
			// pairs of the saved entities.
			return SaveEntities(changeSetEntries, true);
		}

		/// <summary>Persist a group of entities linked to the service to the database.</summary>
		/// <param name="changeSetEntries">Entries of entities saved without the need for key replacement.</param>
		/// <param name="ctrlKeyMapping">Indicates whether the key mapping should be managed or not.</param>
		/// <returns>List of key mappings used to update the entity entries on the service.</returns>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) 
		{
			// An empty batch returns null rather than an empty list and skips initialization and
			// Submit entirely.
			if (changeSetEntries.Count == 0)
			return null;

			// Initialization without a DomainServiceContext is delegated to ServiceExtensions,
			// because SaveEntities receives no context of its own.
			ServiceExtensions.Initialize<ConsultaAgrupadaNotaFiscalImpostoDomainService>(this);
			// Clearing before the flag is set ensures the returned list holds only mappings from
			// this batch.
			this._keyMappings.Clear();
			// The flag must be set before Submit, since Submit records the pre-save keys only
			// while it is true.
			_controlKeyMapping = ctrlKeyMapping;
			this.Submit(new ChangeSet(changeSetEntries));
			// Reset after Submit returns so later framework-driven submits do not build mappings.
			_controlKeyMapping = false;
			return this._keyMappings;
		}

		/// <summary>
		/// Executes the query's Count against the data source, which the framework uses when it
		/// needs a total for a query.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query) {
			return query.Count();
		}

        /// <summary>
        /// Initialize the domain service.
        /// </summary>
        /// <param name="context">DomainService context.</param>
        public override void Initialize(DomainServiceContext context) {
            // A second call with any context is ignored, so the first context passed wins for the
            // lifetime of the instance.
            if (!this._isInitialized) {
                base.Initialize(context);

				// The authorization context comes from ServiceExtensions; the query and write
				// methods test it for null to decide whether to run their own authorization check.
				this.AuthorizationContext = ServiceExtensions.CreateAuthorizationContext<ConsultaAgrupadaNotaFiscalImpostoDomainService>(this);

                // Do not proxy entities that are returned by query methods.
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set last, so an exception from base initialization or the authorization setup
                // leaves the instance uninitialized and a later call tries again.
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Gets the current change set.
        /// </summary>
		[Ignore()]
        public ChangeSet GetChangeSet() {
        // Returns whatever Submit stored most recently, including a change set whose save failed.
        return this.currentChangeSet;
		}

        /// <summary>
        /// Calls the SaveChanges method on the DbContext in use.
        /// </summary>
		[Ignore()]
        protected bool InvokeSaveChanges() {
            // Reads the field instead of DbContext, so when no context was ever created nothing is
            // saved and the method still returns true.
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // Any save failure, including validation and database errors, is rethrown as a
                // DomainException whose message is built from the whole exception chain with the
                // given prefix.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Releases the unmanaged resources that are used by the object and, optionally, releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            // The data context is disposed only on an explicit Dispose, never during finalization,
            // and base disposal runs in both cases.
            if (disposing) {
                // Dispose the data context
                if (this._dbContext != null) {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
	
		/// <summary>Gets the data source.</summary>
		/// <returns>Database context.</returns>
		[Ignore()]
		public BeltaroAdministrativo GetEDM() {
            // Returns the lazily created context, building it on first use, so metadata and filter
            // helpers share the context the queries use.
            return this.DbContext;
		}

		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
			// Hands the pair of entities and the operation to the entity's ApplyChanges on the
			// shared context; nothing is saved until SaveCustomChanges or a Submit runs.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}


		/// <summary>
		/// Returns 0 when the security helper could not be resolved or when it reports no id;
		/// otherwise returns the id the helper computes from the connection and the stored headers.
		/// </summary>
		private int CurrentIdBeltaro(string connection){
			if (SecurityHelper.IsNull()){
				return 0;
			}else{
				return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
			}
		}

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns null, else
        /// the id the helper reads from the stored headers.
        /// </summary>
        private int CurrentIdGpEcon()
        {
			if (SecurityHelper.IsNull()){
				return 0;
			}else{
				return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
			}
        }

		/// <summary>
		/// Enviar as alterações para os registros que serão persistidos na entidade DbSet.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
			// Wraps one entity into a change set entry with id 0, converting ChangeOperation to
			// DomainOperation by enum member name, so both enums must share the member name used,
			// otherwise Enum.Parse throws ArgumentException. HasMemberChanges is forced true so
			// the entry is treated as changed.
			ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
			// Without a context the service is initialized through ServiceExtensions; with one,
			// the regular Initialize runs, which does nothing if the instance was already
			// initialized.
			if (context == null)
				ServiceExtensions.Initialize<ConsultaAgrupadaNotaFiscalImpostoDomainService>(this);
			else
				this.Initialize(context);
			// Goes through the overridden Submit, so the transaction handling applies, but key
			// mapping stays off because the flag is not set here.
			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Enviar as alterações para os registros que serão persistidos na entidade DbSet.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
			// An empty list returns at once, before initialization and before any change set is
			// built.
			if (entityChanges.Count == 0)
			return;
			// Each entry gets the list index as its id, so ids are 0, 1, 2 and so on in the order
			// the changes were given; the same enum name conversion as the single-entity overload
			// applies.
			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation) Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true }) ;
			}
			// Initialization happens after the entries are built, so a conversion error from
			// Enum.Parse is thrown before the service is initialized.
			if (context == null)
				ServiceExtensions.Initialize<ConsultaAgrupadaNotaFiscalImpostoDomainService>(this);
			else
				this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}
		
		[Ignore()]
		public void SaveCustomChanges() {
			// The boolean from InvokeSaveChanges is dropped; failures surface only as the
			// DomainException it throws.
			this.InvokeSaveChanges();
		}
	        
	/// <summary>
	/// Submit stops and returns false, before any key recording or save, when this returns false;
	/// currently every change set passes.
	/// </summary>
	private bool OnValidatingChanges(ChangeSet changeSet) 
        {
            return true;
        }

        /// <summary>
        /// Prepara ações anteriores ao salvamento.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) 
        {
        }

        /// <summary>
        /// Persist a group of entities linked in the service to the database.
        /// </summary>
        /// <param name="changeSet">Entity to persist.</param>
        private void SaveMedia(ChangeSet changeSet)
{
            // Runs after OnSavedChanges, outside the transaction scope, and only when Submit did
            // not throw.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
		}

        /// <summary>
        /// Prepara ações posteriores ao salvamento.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) 
        {
        }

        /// <summary>
        /// Prepara ações anteriores ao salvamento transacionado.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) 
        {
        }

        /// <summary>
        /// Prepara ações posteriores ao salvamento transacionado.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) 
        {
        }

        /// <summary>
		/// Prepara o changeSet antes de submete-lo.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
			// Submit stores whatever this returns as the current change set and uses it for every
			// later step, so a replacement change set here would be the one saved.
			return changeSet;
		}

		/// <summary>
		/// Saves a change set inside a transaction and, when key mapping is on, records for each
		/// entity the key it had before saving and the key it has afterwards. The base Submit
		/// drives validation and the insert, update and delete methods, then calls
		/// PersistChangeSet, which opens the scope; this method completes the scope only when the
		/// change set has no errors, and disposes it in every case, which rolls back an uncompleted
		/// transaction.
		/// </summary>
		public override bool Submit(ChangeSet changeSet) 
		{
			// Stays false if the validation hook rejects the set or an exception occurs before the
			// base Submit returns.
			bool success = false;
			// The adjusted change set is also stored in currentChangeSet before validation, so
			// GetChangeSet reflects it even when the save later fails.
			try
			{
				// Store changeset
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				if (!this.OnValidatingChanges(changeSet))
					return false;

				// Maps each entity object to its key string as it was before saving, which for new
				// entities is the temporary key assigned on the client side.
				Dictionary<object, object> newEntitiesPersistedDictionary = new Dictionary<object, object>();
				if (_controlKeyMapping)
				{
					// A duplicate entity object in the change set would make Dictionary.Add throw
					// an ArgumentException, which the catch below turns into a DomainException.
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Key property names come from ObjectExtension for the runtime type; a
						// type with no declared key falls back to a property named
						// EntityUniqueKey.
						List<String> keysProps = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
						if (keysProps.Count == 0)
						keysProps.Add("EntityUniqueKey");
						// Joins the key values with ":::" in key property order. Example: keys Id
						// = -1 and Code = "A" give "-1:::A"; a single key Id = 7 gives "7".
						String persistedKey = string.Join(":::", keysProps.Select(p => entry.Entity.GetPropertyValue(p)));
						// Entities whose joined key is null or empty are left out, so they get no
						// mapping after the save either.
						if (!persistedKey.IsNullOrEmpty())
						newEntitiesPersistedDictionary.Add(entry.Entity, persistedKey);
					}
				}

				// Runs after the pre-save keys are recorded and before the base Submit starts any
				// persistence.
				this.OnSavingChanges(changeSet);

				// The base Submit calls the insert, update and delete methods of this class for
				// each entry and then PersistChangeSet, which creates transactionScope and saves
				// through the data context.
				success = base.Submit(changeSet);

				// When any entry has an error, no keys are refreshed, no mappings are built and
				// the scope is never completed, so the finally block's Dispose rolls the
				// transaction back.
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Only inserted entities refresh their keys, so values generated by the
						// database replace the temporary ones before the mapping is read.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)((object)entry.Entity)).RefreshKeys();
						// Only entities recorded before the save are mapped, so one whose pre-save
						// key was empty gets no mapping.
						if (_controlKeyMapping && newEntitiesPersistedDictionary.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							// The post-save key is built the same way as the pre-save key, with
							// the same EntityUniqueKey fallback and the same ":::" separator, so
							// both strings are comparable.
							List<String> keysProps = ObjectExtension.GetKeyProperties(entityType);
							if (keysProps.Count == 0)
							keysProps.Add("EntityUniqueKey");
							String realKey = string.Join(":::", keysProps.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!realKey.IsNullOrEmpty())
							{
								// Insert maps the recorded temporary key to the new real key, for
								// example "-1" to "42". Update maps the key to itself, for example
								// "42" to "42". Delete keeps the current key as TempValue and sets
								// RealValue to null, telling the caller the entity no longer
								// exists.
								this._keyMappings.Add(new DataKeyMapping
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null :  realKey,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)newEntitiesPersistedDictionary[entry.Entity] : realKey
								});
							}
						}
					}
					// Runs inside the still-open transaction, after key refresh and before
					// Complete, so work done here is committed or rolled back together with the
					// save.
					this.OnTransactedChanges(changeSet);

					// The scope is null for a SQLite provider or when PersistChangeSet never ran,
					// and then there is nothing to complete.
					if (!transactionScope.IsNull())
					transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// Every failure is rethrown as a DomainException carrying the caught exception's
				// message and its inner exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Disposing in finally ends the scope whether the save succeeded, failed or threw;
				// clearing the field keeps a later Submit from touching a disposed scope.
				if (!(transactionScope.IsNull()))
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when no exception escaped, and it runs even when the change set has
			// errors.
			this.OnSavedChanges(changeSet);

			// Salva a mídia
			this.SaveMedia(changeSet);

			// Reports the base Submit result, so a change set with entry errors can still reach
			// this point after its transaction was rolled back.
			return success;
		}

        /// <summary>
        /// Called by the base Submit after the domain operations have applied the changes to the
        /// context. It opens the transaction scope, runs the pre-transaction hook and saves once
        /// through the data context.
        /// </summary>
        protected override bool PersistChangeSet() 
        {
			// SQLite gets no scope, so its save runs without an ambient transaction; for other
			// providers a Required scope joins an ambient transaction if one exists, otherwise it
			// starts one at ReadCommitted isolation. The scope stays open past this method until
			// Submit completes or disposes it.
			transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null :
			new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
			// Receives the framework's current change set, which is the one Submit passed to the
			// base Submit.
			this.OnTransactingChanges(this.ChangeSet);
			// Default behavior invokes the OnTransactingChanges method
            // and then the InvokeSaveChanges
            bool success =  this.InvokeSaveChanges();

			return success;
        }

		/// <summary>
		/// Returns every row of the lookup, with no property filter and no serialized search.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
			// All three arguments are empty, so the lookup builds a default search and ends with
			// the filter "true".
			return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

		[Ignore()]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			// Only the serialized search narrows the result here; propertyName has no effect
			// because the property value is empty.
			return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

		[Ignore()]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// An empty search string creates a fresh search bound to the TBC_FILIAL set; otherwise
			// the given search is deserialized. EntityName is then set in both cases so field
			// replacement resolves against the lookup type.
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName =  "TBC_FILIAL" } : Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpTbcFilial";
			// The property value is deserialized only when both the property name and its
			// serialized value are present, otherwise it stays null and no extra condition is
			// added.
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

			// Adds one more condition to the search: a "&&" joiner when earlier expressions exist,
			// then field, operator and value. A string value containing "%" uses Like, so "SP%"
			// becomes a pattern match, while 10 or "SP" use equality.
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			// The filter text and its ObjectParameter list are filled together by
			// GetEntityQueryExpression, using "it" as the row alias; the text must only reference
			// parameters present in the list.
			String parametrizedFilter = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				// Fields named by the lookup's property names are replaced with their data key
				// names for the lookup type before the filter text is generated.
				List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilial), true);
				DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref parametrizedFilter, filterParameters, "", "it", 0);
			}

			// With no expressions, or when generation yields nothing, the filter becomes "true" so
			// the string-based Where stays valid and returns every row.
			if (parametrizedFilter.IsNullOrEmpty())
			parametrizedFilter = "true";

			// The query is only composed here; it runs when the caller enumerates it, and only the
			// code and the name are projected into the lookup object.
			IQueryable<LookUpTbcFilial> lookUpTbcFilial = DbContext.TBC_FILIAL
			.Where(parametrizedFilter, filterParameters.ToArray())
			.Select(entity =>
			new LookUpTbcFilial { 
			CodigoFilial = entity.CODIGO_FILIAL,
			NomeFilial = entity.NOME_FILIAL
			});

			return lookUpTbcFilial;
        }

		[Ignore()]
		public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
			// Same empty-argument pattern as the branch lookup, so every tax row is returned.
			return this.GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty);
        }

		[Ignore()]
		public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return this.GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch);
        }

		[Ignore()]
		public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Defaults to a search bound to LCF_IMPOSTO and rebinds any given search to the lookup
			// type name before building the filter.
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName =  "LCF_IMPOSTO" } : Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpLcfImposto";
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			String parametrizedFilter = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImposto), true);
				DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref parametrizedFilter, filterParameters, "", "it", 0);
			}

			if (parametrizedFilter.IsNullOrEmpty())
			parametrizedFilter = "true";

			// Deferred query projecting the tax code and its description; filtering happens in the
			// database through the parametrized Where.
			IQueryable<LookUpLcfImposto> lookUpLcfImposto = DbContext.LCF_IMPOSTO
			.Where(parametrizedFilter, filterParameters.ToArray())
			.Select(entity =>
			new LookUpLcfImposto { 
			CodImposto = entity.COD_IMPOSTO,
			DescImposto = entity.DESC_IMPOSTO
			});

			return lookUpLcfImposto;
        }

		[Ignore()]
		public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
			// Returns every row of the fiscal operation code lookup.
			return this.GetLookUpLcfCodigoFiscalOperacao(string.Empty, string.Empty, string.Empty);
        }

		[Ignore()]
		public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return this.GetLookUpLcfCodigoFiscalOperacao(propertyName, string.Empty, serializedEntitySearch);
        }

		[Ignore()]
		public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Same construction as the other lookups, defaulting to the LCF_CODIGO_FISCAL_OPERACAO
			// set; a "%" inside a string value switches the comparison to Like.
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName =  "LCF_CODIGO_FISCAL_OPERACAO" } : Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao";
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			String parametrizedFilter = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfCodigoFiscalOperacao), true);
				DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref parametrizedFilter, filterParameters, "", "it", 0);
			}

			if (parametrizedFilter.IsNullOrEmpty())
			parametrizedFilter = "true";

			// Projects only the operation code and its description from each matching row.
			IQueryable<LookUpLcfCodigoFiscalOperacao> lookUpLcfCodigoFiscalOperacao = DbContext.LCF_CODIGO_FISCAL_OPERACAO
			.Where(parametrizedFilter, filterParameters.ToArray())
			.Select(entity =>
			new LookUpLcfCodigoFiscalOperacao { 
			CodCfop = entity.COD_CFOP,
			DescCfop = entity.DESC_CFOP
			});

			return lookUpLcfCodigoFiscalOperacao;
        }

		[Ignore()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
			// Returns every row of the operation purpose lookup.
			return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

		[Ignore()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

		[Ignore()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Builds or deserializes the search for LCF_OPERACAO_FINALIDADE exactly as the other
			// lookups do.
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName =  "LCF_OPERACAO_FINALIDADE" } : Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			String parametrizedFilter = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacaoFinalidade), true);
				DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref parametrizedFilter, filterParameters, "", "it", 0);
			}

			if (parametrizedFilter.IsNullOrEmpty())
			parametrizedFilter = "true";

			// This lookup projects a single field, the description, so any key or id of the source
			// row is not available to the caller.
			IQueryable<LookUpLcfOperacaoFinalidade> lookUpLcfOperacaoFinalidade = DbContext.LCF_OPERACAO_FINALIDADE
			.Where(parametrizedFilter, filterParameters.ToArray())
			.Select(entity =>
			new LookUpLcfOperacaoFinalidade { 
			DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE
			});

			return lookUpLcfOperacaoFinalidade;
        }

		[Ignore()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to EntityFilterHelper with the shared context, so property metadata comes
			// from the same model the queries use.
			return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}

		/// <summary>
		/// Serializes the list built by GetMetaDataObject; removeParentComposition is not passed
		/// and takes its default.
		/// </summary>
		[Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false) => SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));

		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// Starts empty, so a name that does not match yields an empty list instead of null.
			List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
				// Only the full type name of WLnfNotaFiscalImposto produces an entry; its clear,
				// paged query and counting method names point at methods of this class, and
				// EdmEntityName and the properties are read from that type through
				// ObjectExtension.
				if (StringExtension.InList(entityName, "Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo { 
						ClassName = "WLnfNotaFiscalImposto",
						NameSpace = "Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto",
						HasQuickSearch = false,
										ParentClassName = null,
						 DisplayName =  "WLnfNotaFiscalImposto",
						ClearMethodName = "ClearWLnfNotaFiscalImposto",
						QueryMethodName = "GetPagedWLnfNotaFiscalImposto",
						CountingMethodName = "GetWLnfNotaFiscalImpostoCounting",
						EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto"), "EdmEntityName"),
						Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto"), false, forceAll)
					});
				}

				return metaData;
		}

		[Ignore()]
		public string[] GetClientDomains(bool erp) {
			// Returns a pair: element 0 is a fixed client name and element 1 is the text of an
			// embedded resource read from the executing assembly, chosen by the erp flag.
			if (erp){
				return new string[] { "AdmNF_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}else{
				return new string[] { "AdmNF_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		[Ignore()]
		public string[] GetClientService(bool erp){
			// Same pair shape as GetClientDomains, with a different client name and resource for
			// each value of erp.
			if (erp){
				return new string[] { "AdmNF_ConsultaAgrupadaNotaFiscalImpostoClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ConsultaAgrupadaNotaFiscalImpostoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}else{
				return new string[] { "AdmNF_consultaAgrupadaNotaFiscalImpostoService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.consultaAgrupadaNotaFiscalImpostoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		[Ignore()]
		public string[] GetClientFactory(string entityName, bool erp){
			// Both branches return an empty array, so no client factory is provided for any
			// entity.
			if (erp){
				return new string[] { };
			}else{
				return new string[] { };
			}
		}

		[Ignore()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp){
			// Both branches return an empty array whatever the entity name.
			if (erp){
				return new string[] { };
			}else{
				return new string[] { };
			}
		}

		
		/// <summary>
		/// Este método não deve ser chamado na aplicação pois o mesmo tem como finalidade de instanciar uma
		/// nova instancia como o metadado da entidade, pois caso seja carregado as props objetos entities carregados automaticamente
		/// causarão problemas no framework
		/// </summary>
		[Ignore]
		public IEnumerable<WLnfNotaFiscalImposto> ClearWLnfNotaFiscalImposto()
		{
            // Returns a list holding exactly one default-constructed object, with none of its
            // properties loaded.
            List<WLnfNotaFiscalImposto> res = new List<WLnfNotaFiscalImposto>();
            res.Add(new WLnfNotaFiscalImposto());
            return res;
		}

		/// <summary>
		/// The authorization check runs in the method body only when IsSecure is false and either
		/// there is no authorization context or the current framework operation is some other
		/// method; when the framework is running this very operation, the check is left to the
		/// attribute on it.
		/// </summary>
		[WLnfNotaFiscalImpostoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
		public IQueryable<WLnfNotaFiscalImposto> GetWLnfNotaFiscalImposto()
		{
		// A denied result throws with the attribute's message before any query is built.
		if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetWLnfNotaFiscalImposto"))){
		AuthorizationResult result;
				result = new WLnfNotaFiscalImpostoQueryCustomAuthorizationAutoAttribute()
		.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				throw new DomainException(result.ErrorMessage);
		

		// After one pass, IsSecure stays true for the rest of this instance's life, so later calls
		// to any guarded method on it skip their checks.
		this.IsSecure = true;
			}

			
			// Unfiltered, deferred projection of every column of the view set into
			// WLnfNotaFiscalImposto.
			IQueryable<WLnfNotaFiscalImposto> resultQuery = DbContext.W_LNF_NOTA_FISCAL_IMPOSTO.Select(entity0 =>
new WLnfNotaFiscalImposto { 
AliquotaImposto = entity0.ALIQUOTA_IMPOSTO,
CodCfop = entity0.COD_CFOP,
CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
CodExTipi = entity0.COD_EX_TIPI,
CodigoFilial = entity0.CODIGO_FILIAL,
CodImposto = entity0.COD_IMPOSTO,
CodOrigemMercadoria = entity0.COD_ORIGEM_MERCADORIA,
DataEmissao = entity0.DATA_EMISSAO,
DataFiscal = entity0.DATA_FISCAL,
DescCfop = entity0.DESC_CFOP,
DescClassifFiscal = entity0.DESC_CLASSIF_FISCAL,
DescImposto = entity0.DESC_IMPOSTO,
DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE,
DescOrigemMercadoria = entity0.DESC_ORIGEM_MERCADORIA,
IdFilialPfj = entity0.ID_FILIAL_PFJ,
IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
LxTipoNf = entity0.LX_TIPO_NF,
MunicipioFilial = entity0.MUNICIPIO_FILIAL,
NfSerie = entity0.NF_SERIE,
NomeFilial = entity0.NOME_FILIAL,
UfFilial = entity0.UF_FILIAL,
ValorBaseImpostoEntrada = entity0.VALOR_BASE_IMPOSTO_ENTRADA,
ValorBaseImpostoSaida = entity0.VALOR_BASE_IMPOSTO_SAIDA,
ValorImpostoEntrada = entity0.VALOR_IMPOSTO_ENTRADA,
ValorImpostoSaida = entity0.VALOR_IMPOSTO_SAIDA
});

return resultQuery;
}

		/// <summary>
		/// Same authorization pattern and same projection as GetWLnfNotaFiscalImposto, with its own
		/// method name in the operation test.
		/// </summary>
		[WLnfNotaFiscalImpostoQueryCustomAuthorizationAuto]
        [Ignore()]
		public IQueryable<WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoNoAssociations()
		{
		if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetWLnfNotaFiscalImpostoNoAssociations"))){
		AuthorizationResult result;
				result = new WLnfNotaFiscalImpostoQueryCustomAuthorizationAutoAttribute()
		.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				throw new DomainException(result.ErrorMessage);
		

		this.IsSecure = true;
			}

			
			// Same projection as the plain query, field by field, with no filter applied.
			IQueryable<WLnfNotaFiscalImposto> resultQuery = DbContext.W_LNF_NOTA_FISCAL_IMPOSTO.Select(entity0 =>
new WLnfNotaFiscalImposto { 
AliquotaImposto = entity0.ALIQUOTA_IMPOSTO,
CodCfop = entity0.COD_CFOP,
CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
CodExTipi = entity0.COD_EX_TIPI,
CodigoFilial = entity0.CODIGO_FILIAL,
CodImposto = entity0.COD_IMPOSTO,
CodOrigemMercadoria = entity0.COD_ORIGEM_MERCADORIA,
DataEmissao = entity0.DATA_EMISSAO,
DataFiscal = entity0.DATA_FISCAL,
DescCfop = entity0.DESC_CFOP,
DescClassifFiscal = entity0.DESC_CLASSIF_FISCAL,
DescImposto = entity0.DESC_IMPOSTO,
DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE,
DescOrigemMercadoria = entity0.DESC_ORIGEM_MERCADORIA,
IdFilialPfj = entity0.ID_FILIAL_PFJ,
IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
LxTipoNf = entity0.LX_TIPO_NF,
MunicipioFilial = entity0.MUNICIPIO_FILIAL,
NfSerie = entity0.NF_SERIE,
NomeFilial = entity0.NOME_FILIAL,
UfFilial = entity0.UF_FILIAL,
ValorBaseImpostoEntrada = entity0.VALOR_BASE_IMPOSTO_ENTRADA,
ValorBaseImpostoSaida = entity0.VALOR_BASE_IMPOSTO_SAIDA,
ValorImpostoEntrada = entity0.VALOR_IMPOSTO_ENTRADA,
ValorImpostoSaida = entity0.VALOR_IMPOSTO_SAIDA
});

return resultQuery;
}

		/// <summary>
		/// Builds the list of search fields that filtering must ignore, from the columns the model
		/// marks as not filterable for W_LNF_NOTA_FISCAL_IMPOSTO.
		/// </summary>
		private System.Collections.Generic.List<string> GetExcludedFilters()
        {
			System.Collections.Generic.List<string> filters = new System.Collections.Generic.List<string> ();
			// The context reports disabled columns as "set.COLUMN" strings, which the checks below
			// compare exactly.
			string[] disabledFilteringList = this.GetEDM().GetFilteringDisabledList("W_LNF_NOTA_FISCAL_IMPOSTO");
			// An empty array skips every check and returns an empty list, so no filter is removed.
			if (disabledFilteringList.Length > 0){
				// Each disabled column adds two entries, one with the property name and one with
				// the column name, both prefixed by the entity name and "|". Example: a disabled
				// NF_SERIE adds "WLnfNotaFiscalImposto|NfSerie" and
				// "WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.NF_SERIE".
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.ALIQUOTA_IMPOSTO"))
				{
					filters.Add("WLnfNotaFiscalImposto|AliquotaImposto");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.ALIQUOTA_IMPOSTO");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.COD_CFOP"))
				{
					filters.Add("WLnfNotaFiscalImposto|CodCfop");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.COD_CFOP");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.COD_CLASSIF_FISCAL"))
				{
					filters.Add("WLnfNotaFiscalImposto|CodClassifFiscal");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.COD_CLASSIF_FISCAL");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.COD_EX_TIPI"))
				{
					filters.Add("WLnfNotaFiscalImposto|CodExTipi");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.COD_EX_TIPI");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.CODIGO_FILIAL"))
				{
					filters.Add("WLnfNotaFiscalImposto|CodigoFilial");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.CODIGO_FILIAL");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.COD_IMPOSTO"))
				{
					filters.Add("WLnfNotaFiscalImposto|CodImposto");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.COD_IMPOSTO");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.COD_ORIGEM_MERCADORIA"))
				{
					filters.Add("WLnfNotaFiscalImposto|CodOrigemMercadoria");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.COD_ORIGEM_MERCADORIA");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.DATA_EMISSAO"))
				{
					filters.Add("WLnfNotaFiscalImposto|DataEmissao");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.DATA_EMISSAO");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.DATA_FISCAL"))
				{
					filters.Add("WLnfNotaFiscalImposto|DataFiscal");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.DATA_FISCAL");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.DESC_CFOP"))
				{
					filters.Add("WLnfNotaFiscalImposto|DescCfop");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.DESC_CFOP");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.DESC_CLASSIF_FISCAL"))
				{
					filters.Add("WLnfNotaFiscalImposto|DescClassifFiscal");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.DESC_CLASSIF_FISCAL");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.DESC_IMPOSTO"))
				{
					filters.Add("WLnfNotaFiscalImposto|DescImposto");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.DESC_IMPOSTO");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.DESC_OPERACAO_FINALIDADE"))
				{
					filters.Add("WLnfNotaFiscalImposto|DescOperacaoFinalidade");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.DESC_OPERACAO_FINALIDADE");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.DESC_ORIGEM_MERCADORIA"))
				{
					filters.Add("WLnfNotaFiscalImposto|DescOrigemMercadoria");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.DESC_ORIGEM_MERCADORIA");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.ID_FILIAL_PFJ"))
				{
					filters.Add("WLnfNotaFiscalImposto|IdFilialPfj");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.ID_FILIAL_PFJ");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.ID_OPERACAO_FINALIDADE"))
				{
					filters.Add("WLnfNotaFiscalImposto|IdOperacaoFinalidade");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.ID_OPERACAO_FINALIDADE");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.LX_TIPO_NF"))
				{
					filters.Add("WLnfNotaFiscalImposto|LxTipoNf");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.LX_TIPO_NF");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.MUNICIPIO_FILIAL"))
				{
					filters.Add("WLnfNotaFiscalImposto|MunicipioFilial");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.MUNICIPIO_FILIAL");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.NF_SERIE"))
				{
					filters.Add("WLnfNotaFiscalImposto|NfSerie");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.NF_SERIE");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.NOME_FILIAL"))
				{
					filters.Add("WLnfNotaFiscalImposto|NomeFilial");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.NOME_FILIAL");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.UF_FILIAL"))
				{
					filters.Add("WLnfNotaFiscalImposto|UfFilial");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.UF_FILIAL");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_BASE_IMPOSTO_ENTRADA"))
				{
					filters.Add("WLnfNotaFiscalImposto|ValorBaseImpostoEntrada");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_BASE_IMPOSTO_ENTRADA");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_BASE_IMPOSTO_SAIDA"))
				{
					filters.Add("WLnfNotaFiscalImposto|ValorBaseImpostoSaida");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_BASE_IMPOSTO_SAIDA");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_IMPOSTO_ENTRADA"))
				{
					filters.Add("WLnfNotaFiscalImposto|ValorImpostoEntrada");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_IMPOSTO_ENTRADA");
				}
				if (disabledFilteringList.Contains("W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_IMPOSTO_SAIDA"))
				{
					filters.Add("WLnfNotaFiscalImposto|ValorImpostoSaida");
					filters.Add("WLnfNotaFiscalImposto|W_LNF_NOTA_FISCAL_IMPOSTO.VALOR_IMPOSTO_SAIDA");
				}
			}
			// Entries keep the order of the checks above, two per disabled column.
			return filters;
		}

		/// <summary>
        /// Adiciona um EntitySearch em cache web de acordo com o identificador passado por parâmetro.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
			// Stores the definition under the id's string form, so the id-based queries can later
			// read it back by the same key.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

		/// <summary>
        /// Remove um EntitySearch de cache web de acordo com o identificador passado por parâmetro. 
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
			// Removes the entry under the same string key used when it was added.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

		/// <summary>
        /// Executa query exemplo para a entidade WLnfNotaFiscalImposto.
        /// </summary>
        [Ignore()]
        public IQueryable<WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoByEntitySearchId(Guid entitySearchId)
        {
            // The cached value is cast with "as", so a missing entry or a non-string value becomes
            // null, which the search method treats as an empty search returning every row.
            string entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWLnfNotaFiscalImpostoByEntitySearch(entitySearchJson, "");
        }

		/// <summary>
        /// Executa query exemplo para a entidade WLnfNotaFiscalImposto.
        /// </summary>
		[Ignore()]
        public IQueryable<WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as the associated variant; a missing cache entry again yields an
            // unfiltered query.
            string entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations(entitySearchJson, "");
        }

		/// <summary>
        /// Executa query exemplo para a entidade WLnfNotaFiscalImposto.
        /// </summary>
        [Ignore()]
        public IQueryable<WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoByExample(WLnfNotaFiscalImposto entity)
        {
            // Turns the example object into search items, serializes them and passes the text on,
            // where it is deserialized again and filtered like any other search.
            List<EntitySearch> queryItems = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedQueryItems = SerializationManager<List<EntitySearch>>.ObjectToString(queryItems);
            return GetWLnfNotaFiscalImpostoByEntitySearch(serializedQueryItems, "");
        }

		/// <summary>
        /// Executa query exemplo para a entidade WLnfNotaFiscalImposto.
        /// </summary>
		[Ignore()]
        public IQueryable<WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoByExampleNoAssociations(WLnfNotaFiscalImposto entity)
        {
            // Same round trip as GetWLnfNotaFiscalImpostoByExample, ending in the no-associations
            // search.
            List<EntitySearch> queryItems = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedQueryItems = SerializationManager<List<EntitySearch>>.ObjectToString(queryItems);
            return GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations(serializedQueryItems, "");
        }

		/// <summary>
        /// Executa uma consulta de wLnfNotaFiscalImposto de acordo com o EntitySearch serializado.
        /// </summary>
		[WLnfNotaFiscalImpostoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			// Same inline authorization as the plain query, tested against this method's own
			// operation name.
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetWLnfNotaFiscalImpostoByEntitySearch"))){
				AuthorizationResult result;
				result = new WLnfNotaFiscalImpostoQueryCustomAuthorizationAutoAttribute()
				.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// An empty or null string gives an empty search list, which produces no filter text
			// and so every row.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>(): SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String parametrizedFilter = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Removes from the search the fields listed by GetExcludedFilters before any filter
			// text is generated, so disabled columns never reach the database query.
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// Field names are replaced with their data key names for WLnfNotaFiscalImposto before
			// generation.
			var fixedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLnfNotaFiscalImposto), true);
			// Fills the filter text and the parameter list together; the text refers to rows
			// through the "it" alias.
			DbContextExtensions.GetEntityQueryExpression(fixedEntitySearch, ref parametrizedFilter, filterParameters, "", "it", 0);
			// A JSON expression, when given, is converted by EntityFilterHelper, which may add its
			// own parameters to the same list; a non-empty result is appended with " And ", or
			// stands alone when the search gave no text.
			if (!jEntitySearch.IsNullOrEmpty()){
				String sqlEquivalentExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
				if (!sqlEquivalentExpression.IsNullOrEmpty())
				parametrizedFilter += (parametrizedFilter.IsNullOrEmpty() ? "" : " And ") + sqlEquivalentExpression;
			}

			// An empty combined filter becomes "true" so the Where call always gets a valid
			// expression.
			if (parametrizedFilter.IsNullOrEmpty())
			parametrizedFilter = "true";

			// Deferred query: filtering runs in the database and each matching row is projected
			// field by field, with no ordering applied.
			IQueryable<WLnfNotaFiscalImposto> resultQuery = DbContext.W_LNF_NOTA_FISCAL_IMPOSTO
			.Where(parametrizedFilter, filterParameters.ToArray())
			.Select(entity0 =>
			new WLnfNotaFiscalImposto { 
			AliquotaImposto = entity0.ALIQUOTA_IMPOSTO,
			CodCfop = entity0.COD_CFOP,
			CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
			CodExTipi = entity0.COD_EX_TIPI,
			CodigoFilial = entity0.CODIGO_FILIAL,
			CodImposto = entity0.COD_IMPOSTO,
			CodOrigemMercadoria = entity0.COD_ORIGEM_MERCADORIA,
			DataEmissao = entity0.DATA_EMISSAO,
			DataFiscal = entity0.DATA_FISCAL,
			DescCfop = entity0.DESC_CFOP,
			DescClassifFiscal = entity0.DESC_CLASSIF_FISCAL,
			DescImposto = entity0.DESC_IMPOSTO,
			DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE,
			DescOrigemMercadoria = entity0.DESC_ORIGEM_MERCADORIA,
			IdFilialPfj = entity0.ID_FILIAL_PFJ,
			IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
			LxTipoNf = entity0.LX_TIPO_NF,
			MunicipioFilial = entity0.MUNICIPIO_FILIAL,
			NfSerie = entity0.NF_SERIE,
			NomeFilial = entity0.NOME_FILIAL,
			UfFilial = entity0.UF_FILIAL,
			ValorBaseImpostoEntrada = entity0.VALOR_BASE_IMPOSTO_ENTRADA,
			ValorBaseImpostoSaida = entity0.VALOR_BASE_IMPOSTO_SAIDA,
			ValorImpostoEntrada = entity0.VALOR_IMPOSTO_ENTRADA,
			ValorImpostoSaida = entity0.VALOR_IMPOSTO_SAIDA
			});

			return resultQuery;
        }

		/// <summary>
        /// Executa uma consulta de wLnfNotaFiscalImposto de acordo com o EntitySearch serializado.
        /// </summary>
		[WLnfNotaFiscalImpostoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
			// Same authorization pattern, tested against this method's own operation name.
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations"))){
				AuthorizationResult result;
				result = new WLnfNotaFiscalImpostoQueryCustomAuthorizationAutoAttribute()
				.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// Builds the filter exactly as GetWLnfNotaFiscalImpostoByEntitySearch does, including
			// excluded filters and the optional JSON expression.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>(): SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String parametrizedFilter = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			var fixedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLnfNotaFiscalImposto), true);
			DbContextExtensions.GetEntityQueryExpression(fixedEntitySearch, ref parametrizedFilter, filterParameters, "", "it", 0);
			if (!jEntitySearch.IsNullOrEmpty()){
				String sqlEquivalentExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
				if (!sqlEquivalentExpression.IsNullOrEmpty())
				parametrizedFilter += (parametrizedFilter.IsNullOrEmpty() ? "" : " And ") + sqlEquivalentExpression;
			}

			if (parametrizedFilter.IsNullOrEmpty())
			parametrizedFilter = "true";

			IQueryable<WLnfNotaFiscalImposto> resultQuery = DbContext.W_LNF_NOTA_FISCAL_IMPOSTO
			.Where(parametrizedFilter, filterParameters.ToArray())
			.Select(entity0 =>
			new WLnfNotaFiscalImposto { 
			AliquotaImposto = entity0.ALIQUOTA_IMPOSTO,
			CodCfop = entity0.COD_CFOP,
			CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
			CodExTipi = entity0.COD_EX_TIPI,
			CodigoFilial = entity0.CODIGO_FILIAL,
			CodImposto = entity0.COD_IMPOSTO,
			CodOrigemMercadoria = entity0.COD_ORIGEM_MERCADORIA,
			DataEmissao = entity0.DATA_EMISSAO,
			DataFiscal = entity0.DATA_FISCAL,
			DescCfop = entity0.DESC_CFOP,
			DescClassifFiscal = entity0.DESC_CLASSIF_FISCAL,
			DescImposto = entity0.DESC_IMPOSTO,
			DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE,
			DescOrigemMercadoria = entity0.DESC_ORIGEM_MERCADORIA,
			IdFilialPfj = entity0.ID_FILIAL_PFJ,
			IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
			LxTipoNf = entity0.LX_TIPO_NF,
			MunicipioFilial = entity0.MUNICIPIO_FILIAL,
			NfSerie = entity0.NF_SERIE,
			NomeFilial = entity0.NOME_FILIAL,
			UfFilial = entity0.UF_FILIAL,
			ValorBaseImpostoEntrada = entity0.VALOR_BASE_IMPOSTO_ENTRADA,
			ValorBaseImpostoSaida = entity0.VALOR_BASE_IMPOSTO_SAIDA,
			ValorImpostoEntrada = entity0.VALOR_IMPOSTO_ENTRADA,
			ValorImpostoSaida = entity0.VALOR_IMPOSTO_SAIDA
			});

			return resultQuery;
        }

		[WLnfNotaFiscalImpostoQueryCustomAuthorizationAuto]
        [Ignore()]
		public IQueryable<WLnfNotaFiscalImposto> GetPagedWLnfNotaFiscalImposto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Same authorization pattern as the other guarded queries, tested against the paged
			// method's name.
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedWLnfNotaFiscalImposto"))){
				AuthorizationResult result;
				result = new WLnfNotaFiscalImpostoQueryCustomAuthorizationAutoAttribute()
				.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// Filter construction matches the unpaged search, so paged and unpaged results agree
			// on which rows match.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>(): SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String parametrizedFilter = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			var fixedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLnfNotaFiscalImposto), true);
			DbContextExtensions.GetEntityQueryExpression(fixedEntitySearch, ref parametrizedFilter, filterParameters, "", "it", 0);
			if (!jEntitySearch.IsNullOrEmpty()){
				String sqlEquivalentExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
				if (!sqlEquivalentExpression.IsNullOrEmpty())
				parametrizedFilter += (parametrizedFilter.IsNullOrEmpty() ? "" : " And ") + sqlEquivalentExpression;
			}

			if (parametrizedFilter.IsNullOrEmpty())
			parametrizedFilter = "true";

			// Ordering comes before the projection and before Skip and Take, because paging over
			// LINQ to Entities needs a defined order; the chain of ThenBy keys keeps page
			// boundaries repeatable between calls. Example: skip 40 and take 20 returns the rows
			// at positions 41 to 60 of this order.
			IQueryable<WLnfNotaFiscalImposto> resultQuery = DbContext.W_LNF_NOTA_FISCAL_IMPOSTO
			.Where(parametrizedFilter, filterParameters.ToArray()).OrderBy(entity0 => entity0.ALIQUOTA_IMPOSTO)
			.ThenBy(entity0 => entity0.ID_FILIAL_PFJ).ThenBy(entity0 => entity0.COD_IMPOSTO).ThenBy(entity0 => entity0.COD_CFOP).ThenBy(entity0 => entity0.COD_CLASSIF_FISCAL).ThenBy(entity0 => entity0.COD_EX_TIPI)
			.ThenBy(entity0 => entity0.COD_ORIGEM_MERCADORIA).ThenBy(entity0 => entity0.ID_OPERACAO_FINALIDADE).ThenBy(entity0 => entity0.DATA_EMISSAO).ThenBy(entity0 => entity0.DATA_FISCAL).ThenBy(entity0 => entity0.LX_TIPO_NF).ThenBy(entity0 => entity0.NF_SERIE)
			.Select(entity0 =>
			new WLnfNotaFiscalImposto { 
			AliquotaImposto = entity0.ALIQUOTA_IMPOSTO,
			CodCfop = entity0.COD_CFOP,
			CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
			CodExTipi = entity0.COD_EX_TIPI,
			CodigoFilial = entity0.CODIGO_FILIAL,
			CodImposto = entity0.COD_IMPOSTO,
			CodOrigemMercadoria = entity0.COD_ORIGEM_MERCADORIA,
			DataEmissao = entity0.DATA_EMISSAO,
			DataFiscal = entity0.DATA_FISCAL,
			DescCfop = entity0.DESC_CFOP,
			DescClassifFiscal = entity0.DESC_CLASSIF_FISCAL,
			DescImposto = entity0.DESC_IMPOSTO,
			DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE,
			DescOrigemMercadoria = entity0.DESC_ORIGEM_MERCADORIA,
			IdFilialPfj = entity0.ID_FILIAL_PFJ,
			IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
			LxTipoNf = entity0.LX_TIPO_NF,
			MunicipioFilial = entity0.MUNICIPIO_FILIAL,
			NfSerie = entity0.NF_SERIE,
			NomeFilial = entity0.NOME_FILIAL,
			UfFilial = entity0.UF_FILIAL,
			ValorBaseImpostoEntrada = entity0.VALOR_BASE_IMPOSTO_ENTRADA,
			ValorBaseImpostoSaida = entity0.VALOR_BASE_IMPOSTO_SAIDA,
			ValorImpostoEntrada = entity0.VALOR_IMPOSTO_ENTRADA,
			ValorImpostoSaida = entity0.VALOR_IMPOSTO_SAIDA
			})
			.Skip(skip)
			.Take(take);

			return resultQuery;
		}
	
        /// <summary>
        /// Realiza a contagem de registros da entidade WLnfNotaFiscalImposto.
        /// </summary>
		[WLnfNotaFiscalImpostoQueryCustomAuthorizationAuto]
        [Ignore()]
        public Int32 GetWLnfNotaFiscalImpostoCounting(string serializedEntitySearch) {
			// Same authorization pattern, tested against the counting method's name.
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetWLnfNotaFiscalImpostoCounting"))){
				AuthorizationResult result;
				result = new WLnfNotaFiscalImpostoQueryCustomAuthorizationAutoAttribute()
				.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// Builds the filter like the search methods but accepts no JSON expression, so only
			// the serialized search narrows the count.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>(): SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String parametrizedFilter = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			var fixedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLnfNotaFiscalImposto), true);
			// Excluded filters and data key replacement are applied before generation, matching
			// the paged query for the same serialized search.
			DbContextExtensions.GetEntityQueryExpression(fixedEntitySearch, ref parametrizedFilter, filterParameters, "", "it", 0);

			if (parametrizedFilter.IsNullOrEmpty())
			parametrizedFilter = "true";
			// Projecting each row to the constant 1 before Count leaves only the row count for the
			// database to return; the count runs immediately, unlike the deferred queries.
			return DbContext.W_LNF_NOTA_FISCAL_IMPOSTO
					.Where(parametrizedFilter, filterParameters.ToArray())
					.Select(entity => 1).Count();
		}

		[WLnfNotaFiscalImpostoUpdateCustomAuthorizationAuto]
        [Update()]
		public void UpdateWLnfNotaFiscalImposto(WLnfNotaFiscalImposto entity)
		{
			// Update, insert and delete each run their own authorization attribute inline under
			// the same IsSecure and operation-name test as the queries.
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateWLnfNotaFiscalImposto"))){
				AuthorizationResult result;
				result = new WLnfNotaFiscalImpostoUpdateCustomAuthorizationAutoAttribute()
				.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// Marks the entity as updated on the shared context with no original values; the
			// actual save happens later in PersistChangeSet.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}

		[WLnfNotaFiscalImpostoInsertCustomAuthorizationAuto]
        [Insert()]
		public void InsertWLnfNotaFiscalImposto(WLnfNotaFiscalImposto entity)
		{
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertWLnfNotaFiscalImposto"))){
				AuthorizationResult result;
				result = new WLnfNotaFiscalImpostoInsertCustomAuthorizationAutoAttribute()
				.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// Registers the entity for insertion on the shared context; Submit refreshes its keys
			// after a successful save.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}

		[WLnfNotaFiscalImpostoDeleteCustomAuthorizationAuto]
        [Delete()]
		public void DeleteWLnfNotaFiscalImposto(WLnfNotaFiscalImposto entity)
		{
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteWLnfNotaFiscalImposto"))){
				AuthorizationResult result;
				result = new WLnfNotaFiscalImpostoDeleteCustomAuthorizationAutoAttribute()
				.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// Marks the entity for deletion on the shared context; when key mapping is on, Submit
			// records it with a null real key.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

    }
}
