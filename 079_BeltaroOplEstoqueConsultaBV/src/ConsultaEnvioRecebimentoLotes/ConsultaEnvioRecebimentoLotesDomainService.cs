/*
 * Serves WCF RIA queries and edits for external stock lots (StkSaldoLoteExterno) and their items
 * (StkSaldoLoteItemExterno) over a lazily created BeltaroOperacional context, together with store,
 * deposit and SKU lookups and client metadata. Query methods turn a serialized EntitySearch list,
 * plus an optional jEntitySearch expression, into an Entity SQL where string with
 * ObjectParameters. They pass that to StkSaldoLoteExterno.OnSearchingReplacement. Writes flow
 * through Submit, then AdjustHierarchyForSaving, then base.Submit. base.Submit calls the
 * Insert/Update/Delete methods and then PersistChangeSet, which opens a transaction scope and
 * saves. Submit completes or discards that scope. The context, IsSecure and the key-mapping fields
 * are shared per instance.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity.Infrastructure;
	using Beltaro.LinqExtensions;
	using Beltaro.Framework.BV;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;
	using Beltaro.Operacional.BM;
	
	
	/// <summary>
	/// Implements application logic using the BeltaroOperacional context.
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewConsultaEnvioRecebimentoLotesDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class ConsultaEnvioRecebimentoLotesDomainService : DomainService, IDataServiceContext {
		
		/// <summary>
		/// Set once Initialize(context) has run, so later calls on the same instance skip base
		/// initialization, authorization-context creation and the proxy setting; SubmitData may
		/// call Initialize(context) on every submit without repeating that work.
		/// </summary>
		private bool _isInitialized;
		
		/// <summary>
		/// Handed to the BeltaroOperacional constructor only when the DbContext getter creates the
		/// context; constructors without a connection string store an empty one, and it is not read
		/// when a context was supplied.
		/// </summary>
		private string connectionString;
		
		/// <summary>
		/// When true, every query and change method below skips its explicit authorization check.
		/// Those methods set it to true after a check passes, so later calls on the same instance
		/// are not rechecked; a caller may also set it beforehand.
		/// </summary>
		public bool IsSecure { get; set; }
		
		/// <summary>
		/// Forwarded to the BeltaroOperacional constructor and to every SecurityHelper lookup; null
		/// when the constructor used received none.
		/// </summary>
		public Dictionary<String, String> Headers { get; set; }
		
		/// <summary>
		/// Static, so one resolved helper is shared by every instance of this service for the life
		/// of the process.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		
		[Ignore]
		private static ISecurityHelper SecurityHelper {
			get {
				// Resolution is retried on each access while the field is still null; once an
				// instance is obtained it is cached.
				if ((_securityHelper == null)) {
					// Any exception from the lookup is swallowed and the property stays null;
					// CurrentIdBeltaro, CurrentIdGpEcon and CurrentIdFiliais then fall back to 0
					// or an empty array instead of failing.
					try {
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch {
					}
				}
				return _securityHelper;
			}
		}
		
		private bool _hasGpeconControl;
		
		/// <summary>
		/// Property that indicates if the database context 
		/// has control structure of GPECON
		/// </summary>
		public bool HasGpeconControl {
			get {
				return this._hasGpeconControl;
			}
		}
		
		/// <summary>
		/// Either passed in through a constructor or created on first DbContext access;
		/// Dispose(true) disposes it in both cases, so a context passed in is owned by this service
		/// from then on.
		/// </summary>
		private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
		
		/// <summary>
		/// Creates the context on first access from connectionString and Headers, so Database,
		/// GetEDM, Initialize and every query share one context per service instance. A context
		/// created here gets a command timeout of 180 seconds.
		/// </summary>
		protected Beltaro.Operacional.BM.BeltaroOperacional DbContext {
			get {
				if ((_dbContext == null)) {
					_dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// GPECON control is computed only when this getter creates the context. A
					// context passed into the constructor leaves HasGpeconControl false. The flag
					// requires a positive IdGpecon, and for a multi-GPECON user it also requires
					// that IdGpecon differ from IdBeltaro.
					_hasGpeconControl = ((!_dbContext.IsUserMultiGpecon) || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0);
				}
				return _dbContext;
			}
		}

		/// <summary>
		/// Reads the full display name of the assembly defining the model type; it goes through the
		/// type, not the context, so calling it never creates a context.
		/// </summary>
		public string GetModelAssemblyName() {
			return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
		}
		
		/// <summary>
		/// Reading this creates the context if needed, through the DbContext getter.
		/// </summary>
		public Database Database {
			get {
				return DbContext.Database;
			}
		}
		
		/// <summary>
		/// Every constructor funnels into the three-argument one, which only stores its arguments;
		/// nothing touches the database until DbContext is first read.
		/// </summary>
		public ConsultaEnvioRecebimentoLotesDomainService() : this("", null, null) {
		}
		
		public ConsultaEnvioRecebimentoLotesDomainService(string connectionString) : this(connectionString, null, null) {
		}
		
		public ConsultaEnvioRecebimentoLotesDomainService(Dictionary<String, String> headers) : this("", null, headers) {
		}
		
		/// <summary>
		/// A context passed here is used as is, without the 180-second command timeout that the
		/// getter applies to a context it creates itself.
		/// </summary>
		public ConsultaEnvioRecebimentoLotesDomainService(BeltaroOperacional dataContext, Dictionary<String, String> headers) : this("", dataContext, headers) {
		}
		
		/// <summary>
		/// One-element and zero-element arrays that the lot search methods choose between per
		/// property; the same two instances are reused on every call rather than allocated per
		/// search.
		/// </summary>
		private bool[] _trueMetaCondition = new bool[] {true};
		
		private bool[] _falseMetaCondition = new bool[0];
		
		/// <summary>
		/// Raised only while SaveEntities runs its Submit call; Submit reads it to decide whether
		/// to capture pre-save keys and record DataKeyMapping entries.
		/// </summary>
		private bool _controlKeyMapping = false;
		
		/// <summary>
		/// Filled by Submit while _controlKeyMapping is set. SaveEntities clears it before
		/// submitting and returns this same list instance, so a list returned by an earlier call is
		/// emptied by the next SaveEntities call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		/// <summary>
		/// The adjusted change set of the latest Submit, exposed through GetChangeSet; null until
		/// the first Submit.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		
		/// <summary>
		/// Opened by PersistChangeSet during base.Submit, then completed, disposed and reset to
		/// null by Submit; stays null when the provider is SQLite.
		/// </summary>
		private TransactionScope transactionScope = null;
		
		/// <summary>
		/// Stores the arguments without validating them; headers and context may be null, and a
		/// null context is created lazily later.
		/// </summary>
		public ConsultaEnvioRecebimentoLotesDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<String, String> headers) {
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}
		
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
			// Saves with key mapping switched on, so the result lists a DataKeyMapping for each
			// entity whose key string is non-empty.
			return this.SaveEntities(changeSetEntries, true);
		}
		
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
			// An empty list returns null rather than an empty mapping list, and nothing is
			// initialized or submitted; a null list would throw on Count.
			if ((changeSetEntries.Count == 0)) {
				return null;
			}
			this.Initialize();
			// Results of a previous call are discarded before this submit records new ones.
			_keyMappings.Clear();
			// The flag is up only around this Submit, so SubmitData and direct Submit calls record
			// no key mappings.
			_controlKeyMapping = ctrlKeyMapping;
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			// See Submit for how TempValue and RealValue are chosen for inserts, updates and
			// deletes.
			return _keyMappings;
		}
		
		/// <summary>
		/// Counts by running Count on the given query itself, which for an Entity Framework query
		/// sends a count to the database.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query) {
			return query.Count<T>();
		}

		/// <summary>
		/// Runs its body only on the first call per instance. It initializes the base service and
		/// installs the authorization context from CreateAuthorizationContext. It then disables
		/// proxy creation on the context, which also forces the context to be created here.
		/// </summary>
		public override void Initialize(DomainServiceContext context) {
			if ((!_isInitialized)) {
				base.Initialize(context);
				base.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}
		
		/// <summary>
		/// Returns the set stored by the last Submit after AdjustHierarchyForSaving, which may be a
		/// different instance from the one passed in; null before any Submit.
		/// </summary>
		[Ignore()]
		public ChangeSet GetChangeSet() {
			return currentChangeSet;
		}
		
		/// <summary>
		/// Saves only when a context already exists and never creates one, so with no context it
		/// returns true without touching the database. A failure in SaveChanges is rethrown as a
		/// DomainException carrying the text GetCompleteMessage builds with the given prefix, so
		/// the method never returns false.
		/// </summary>
		[Ignore()]
		protected bool InvokeSaveChanges() {
			try {
				if ((_dbContext != null)) {
					_dbContext.SaveChanges();
				}
			}
			catch (Exception error) {
				throw new DomainException(error.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}
		
		/// <summary>
		/// Disposes the context whether it was created here or passed in, then lets the base
		/// service dispose its own state.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if ((_dbContext != null)) {
					this._dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns the shared context, creating it if needed; metadata, filter and search code read
		/// the provider name, disabled-filter lists and expression translation from it.
		/// </summary>
		[Ignore()]
		public BeltaroOperacional GetEDM() {
			return this.DbContext;
		}
		
		/// <summary>
		/// Records one entity change on the context through the entity's own ApplyChanges, without
		/// saving; SaveCustomChanges later writes all such changes in one SaveChanges call.
		/// </summary>
		[Ignore()]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}
		
		/// <summary>
		/// Asks SecurityHelper for the current IdBeltaro for this connection and the headers,
		/// returning 0 when no helper was resolved or the helper returns null.
		/// </summary>
		private int CurrentIdBeltaro(string connection) {
			if (SecurityHelper.IsNull()) {
				return 0;
			}
			int? idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
			return (idBeltaro.HasValue) ? idBeltaro.GetValueOrDefault() : 0;
		}
		
		/// <summary>
		/// Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns no IdGpecon.
		/// </summary>
		private int CurrentIdGpEcon() {
			if (SecurityHelper.IsNull()) {
				return 0;
			}
			int? idGpecon = SecurityHelper.GetCurrentIdGpecon(Headers);
			return (idGpecon.HasValue) ? idGpecon.GetValueOrDefault() : 0;
		}
		
		/// <summary>
		/// Returns the user's branch ids from GetCurrentUserBrandInfo, or an empty array when there
		/// is no helper or it returns null, so callers can iterate without a null check.
		/// </summary>
		private int[] CurrentIdFiliais() {
			if (SecurityHelper.IsNull()) {
				return new int[0];
			}
			int[] filiaisUsuario = SecurityHelper.GetCurrentUserBrandInfo(Headers);
			if (filiaisUsuario.IsNull()) {
				return new int[0];
			}
			return filiaisUsuario;
		}

		/// <summary>
		/// Wraps one change in a single ChangeSetEntry with id 0 and submits it. The operation is
		/// converted by name from ChangeOperation to DomainOperation; for example, Update maps to
		/// DomainOperation.Update. A name with no DomainOperation counterpart makes Enum.Parse
		/// throw before anything is submitted.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
			var changeSetEntries = new List<ChangeSetEntry>() {
						new ChangeSetEntry(0, changedEntity, originalEntity, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())) {
							HasMemberChanges = true
						}
			};
			// With no DomainServiceContext the parameterless Initialize is used; otherwise
			// Initialize(context) runs, which does work only on this instance's first call.
			if ((context == null)) {
				this.Initialize();
			}
			else {
				this.Initialize(context);
			}
			this.Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Submits several changes as one change set, numbering entries in list order, so three
		/// changes get ids 0, 1 and 2. An empty list returns before anything is initialized, and
		/// each operation is mapped by name as in the single-change overload.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
			if ((entityChanges.Count == 0)) {
				return;
			}
			var changeSetEntries = new List<ChangeSetEntry>();
			for (int i = 0; (i < entityChanges.Count); i = (i + 1)) {
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString())) {
					HasMemberChanges = true
				});
			}
			if ((context == null)) {
				this.Initialize();
			}
			else {
				this.Initialize(context);
			}
			// All entries go to one Submit, so they share one transaction scope and one
			// SaveChanges call.
			this.Submit(new ChangeSet(changeSetEntries));
		}
		
		/// <summary>
		/// Writes changes queued by AddCustomChanges with a plain SaveChanges; on this path no
		/// TransactionScope is opened and none of the change-set hooks run.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges() {
			this.InvokeSaveChanges();
		}
		
		/// <summary>
		/// Validation hook called first in Submit. Returning false makes Submit return false before
		/// key capture, base.Submit or any save. As written, it accepts every change set.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet) {
			return true;
		}
		
		/// <summary>
		/// Hook run after pre-save keys are captured and immediately before base.Submit.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet) {
		}
		
		private void SaveMedia(ChangeSet changeSet) {
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
			}
		}
		
		/// <summary>
		/// Hook run after the transaction scope is disposed. It runs only when Submit threw
		/// nothing, even if the change set reports errors.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet) {
		}
		
		/// <summary>
		/// Hook run inside PersistChangeSet after the transaction scope is opened and before
		/// SaveChanges.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet) {
		}
		
		/// <summary>
		/// Hook run after a save without errors and after key mapping, just before the transaction
		/// scope is completed.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet) {
		}
		
		/// <summary>
		/// This method is called before Submit. Checks all changes and build object relations
		/// </summary>
		/// <param name="changeSet">The changeset</param>
		/// <returns>Adjusted changeset</returns>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
			// Records whether any entry was changed, so the change set is rebuilt only when
			// needed.
			var flush = false;
			// Selects top-level lot entries. These are the exact StkSaldoLoteExterno type rather
			// than a subclass, with neither current nor original associations, whatever their
			// operation. Each such lot may rework the change set through its own
			// AdjustHierarchyForSaving, and a true result requests a rebuild.
			var oStkSaldoLoteExterno_parents = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkSaldoLoteExterno) &&  e.Entity.GetType().Name == "StkSaldoLoteExterno" && e.Associations == null && e.OriginalAssociations ==null).ToList();
	
			foreach (var entry in oStkSaldoLoteExterno_parents) {
				if (((StkSaldoLoteExterno)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) { if (!flush) flush = true; }
			}


			// Item entries that have an operation and no associations are neutralized by setting
			// their operation to None, which always forces a rebuild. Example: one lot update
			// whose AdjustHierarchyForSaving returns false, plus two such item updates, ends up as
			// a set holding only the lot entry.
			var oStkSaldoLoteItemExterno_parents = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkSaldoLoteItemExterno) &&  e.Entity.GetType().Name == "StkSaldoLoteItemExterno" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations ==null).ToList();
	
			foreach (var entry in oStkSaldoLoteItemExterno_parents) {
				entry.Operation = DomainOperation.None;
				if (!flush) flush = true;
			}



			// Rebuilds the set without None entries; when nothing was flagged, the original
			// instance is returned unchanged.
			if (flush)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			
			return changeSet;
		}
		/// <summary>
		/// Persists the  changes in the transaction. After persisting the changes, it removes the
		/// transaction wrap.
		/// </summary>
		/// <param name="changeSet">The ENET webservice changeset (actually, the changes
		/// prefiltered by the WCF WebServices base structure, like generates the
		/// normal properties).</param>
		/// <returns>False if any error occurred. True otherwise.</returns>
		public override bool Submit(ChangeSet changeSet) {
			// Stays false if validation fails; otherwise it takes base.Submit's result, which is
			// returned only when no exception escapes.
			var toReturn = false;
			try {
				// The adjusted set replaces the argument for every later step, including
				// base.Submit, so the operation methods below see it as their ChangeSet.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				
				if (!this.OnValidatingChanges(changeSet)) {
					return false;
				}

				// Pre-save key strings keyed by entity object, captured only when
				// _controlKeyMapping is set.
				Dictionary<object, string> dicKeyMappings = new Dictionary<object, string>();
				if (_controlKeyMapping) {
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
						// A type with no key properties falls back to the value of its
						// EntityUniqueKey property.
						List<string> keys = entry.Entity.GetType().GetKeyProperties();
						if (keys.Count == 0)
							keys.Add("EntityUniqueKey");
						// Key values are joined with ":::", so a composite key of 5 and 0 becomes
						// "5:::0" and a single key 0 becomes "0"; entities whose string comes out
						// empty get no mapping.
						string entityKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!entityKey.IsNullOrEmpty())
							dicKeyMappings.Add(entry.Entity, entityKey);
					}
				}
				
				this.OnSavingChanges(changeSet);
				
				// base.Submit authorizes and validates the change set and calls the
				// Insert/Update/Delete method for each entry. It then calls PersistChangeSet,
				// which opens the transaction scope and saves.
				toReturn = base.Submit(changeSet);

				// Keys are refreshed, mappings recorded and the transaction completed only when no
				// entry reported an error. Otherwise the scope is disposed below without Complete,
				// which rolls it back.
				if ((changeSet.HasError == false)) {
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
						// Inserted Beltaro entities call RefreshKeys first, so the key string
						// recomputed next reflects whatever RefreshKeys set.
						if (((entry.Entity is Beltaro.Data.Entity) 
									&& (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))) {
							((Beltaro.Data.Entity)(entry.Entity)).RefreshKeys();
						}					
						// TempValue is the pre-save string for inserts and the current string
						// otherwise, and RealValue is null for deletes. An insert with key 0
						// before saving and 42 after gives TempValue "0" and RealValue "42". An
						// update of key 7 gives "7" for both, and a delete of 7 gives TempValue
						// "7" and RealValue null.
						if (_controlKeyMapping && dicKeyMappings.ContainsKey(entry.Entity)) {
							var entityType = entry.Entity.GetType();
							List<string> keys = entityType.GetKeyProperties();
							if (keys.Count == 0)
								keys.Add("EntityUniqueKey");
							string entityKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!entityKey.IsNullOrEmpty())
								_keyMappings.Add(new DataKeyMapping() {
									EntityTypeName = entityType.FullName,
									RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : entityKey,
									TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? dicKeyMappings[entry.Entity] : entityKey
								});
						}
					}
					OnTransactedChanges(changeSet);
					// With SQLite no scope exists, so there is nothing to complete.
					if ((transactionScope != null)) {
						transactionScope.Complete();
					}
				}
			} catch (Exception ex) {
				// Every failure, including the DomainException from InvokeSaveChanges, is
				// rewrapped with the caught exception's message and that exception's inner
				// exception, not the caught exception itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally {
				// Disposes the scope on every path and clears the field, so the next Submit starts
				// without one; a scope not completed above is rolled back here.
				if (transactionScope != null) {
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// These run only when no exception was thrown, including when the change set carries
			// errors.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			
			return toReturn;
		}
		
		protected override bool PersistChangeSet() {
			// Called from base.Submit. For every provider except SQLite it opens a Required scope
			// at ReadCommitted, which joins an ambient transaction if there is one; Submit owns
			// completing and disposing it.
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, 
								new TransactionOptions {
											IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
							});
			// Passes the base ChangeSet property, which holds the adjusted set given to
			// base.Submit.
			OnTransactingChanges(ChangeSet);
			// A save failure surfaces as a DomainException and propagates through base.Submit into
			// Submit's catch, so the scope is never completed.
			bool sucess = InvokeSaveChanges();

			return sucess;
		}
		
		/// <summary>
		/// Unfiltered store lookup: with no property or search, every LJV_LOJA row is projected.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
			return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Filters only by the serialized search; propertyName is passed, but the empty value means
		/// no extra condition is added.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
			return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Builds a store lookup query from an optional serialized EntitySearch plus an optional
		/// single property condition. The query is returned unexecuted and runs against the shared
		/// context when enumerated.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			EntitySearch entitySearch;
			// Without a serialized search, a fresh search targeting LJV_LOJA is used; either way
			// its EntityName is then forced to LookUpLjvLoja.
			if (!serializedEntitySearch.IsNullOrEmpty()) {
				entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			} else {
				entitySearch = new EntitySearch();
				entitySearch.EdmEntityName = "LJV_LOJA";
			}
			entitySearch.EntityName = "LookUpLjvLoja";
			// The value is deserialized only when both propertyName and serializedPropertyValue
			// are given; otherwise value is null and no condition is added.
			var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!value.IsNullOrEmpty()) {
				// The new condition is joined to existing ones with &&. Operator is Like when the
				// value is a string containing %, otherwise ==. For example, CodLoja with "01%"
				// appends Field CodLoja, Operator Like, Value "01%".
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((value != null) && (value is string) && ((string)value).Contains("%"))? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
			var strWhere = string.Empty;
			var parameters = new List<ObjectParameter>();
			IQueryable<LookUpLjvLoja> query;
			// ReplaceFieldToFilterDataKey adapts the search to the LookUpLjvLoja type, and
			// GetEntityQueryExpression writes the where string and adds its ObjectParameters.
			if (entitySearch.Expressions.Count > 0) {
				var entitySearches = new List<EntitySearch>();
				entitySearches.Add(entitySearch);
				var entitySearchesFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLjvLoja), true);
				entitySearchesFilterDataKey.GetEntityQueryExpression(ref strWhere, parameters, "");
			}
			// An empty where string becomes the Entity SQL literal true, which matches every row.
			if (strWhere.IsNullOrEmpty()) {
				strWhere = "true";
			}
			// Filters the LJV_LOJA set with the Entity SQL string and its parameters, then
			// projects each row to code, description and id.
			query = this.DbContext.LJV_LOJA.Where(strWhere, parameters.ToArray()).Select(entity => new LookUpLjvLoja {
						CodLoja = entity.COD_LOJA, 
						DescLoja = entity.DESC_LOJA, 
						IdLoja = entity.ID_LOJA
					});
			
			return query;
		}
		
		/// <summary>
		/// Unfiltered deposit lookup over every STK_DEPOSITO row.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito() {
			return this.GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Deposit lookup filtered only by the serialized search; no single-property condition is
		/// added.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch) {
			return this.GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Same construction as GetLookUpLjvLoja. It defaults the search to STK_DEPOSITO, names it
		/// LookUpStkDeposito and projects deposit code, id and description.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			EntitySearch entitySearch;
			if (!serializedEntitySearch.IsNullOrEmpty()) {
				entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			} else {
				entitySearch = new EntitySearch();
				entitySearch.EdmEntityName = "STK_DEPOSITO";
			}
			entitySearch.EntityName = "LookUpStkDeposito";
			var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			// Appends the same Field/Operator/Value triple, with the same Like-on-% rule, as the
			// store lookup.
			if (!value.IsNullOrEmpty()) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((value != null) && (value is string) && ((string)value).Contains("%"))? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
			var strWhere = string.Empty;
			var parameters = new List<ObjectParameter>();
			IQueryable<LookUpStkDeposito> query;
			if (entitySearch.Expressions.Count > 0) {
				var entitySearches = new List<EntitySearch>();
				entitySearches.Add(entitySearch);
				var entitySearchesFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpStkDeposito), true);
				entitySearchesFilterDataKey.GetEntityQueryExpression(ref strWhere, parameters, "");
			}
			// No conditions yields the where string true, returning every deposit.
			if (strWhere.IsNullOrEmpty()) {
				strWhere = "true";
			}
			query = this.DbContext.STK_DEPOSITO.Where(strWhere, parameters.ToArray()).Select(entity => new LookUpStkDeposito {
						CodDeposito = entity.COD_DEPOSITO, 
						IdStkDeposito = entity.ID_STK_DEPOSITO, 
						DescDeposito = entity.DESC_DEPOSITO
					});
			
			return query;
		}
		
		/// <summary>
		/// Unfiltered SKU lookup over every PRD_SKU_PRODUTO row.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto() {
			return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// SKU lookup filtered only by the serialized search.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch) {
			return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Same construction as the store lookup. It defaults the search to PRD_SKU_PRODUTO, names
		/// it LookUpPrdSkuProduto and projects SKU code, description and id.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			EntitySearch entitySearch;
			if (!serializedEntitySearch.IsNullOrEmpty()) {
				entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			} else {
				entitySearch = new EntitySearch();
				entitySearch.EdmEntityName = "PRD_SKU_PRODUTO";
			}
			entitySearch.EntityName = "LookUpPrdSkuProduto";
			var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			// A value given for propertyName adds one Field/Operator/Value condition, using Like
			// for strings containing %.
			if (!value.IsNullOrEmpty()) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((value != null) && (value is string) && ((string)value).Contains("%"))? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
			var strWhere = string.Empty;
			var parameters = new List<ObjectParameter>();
			IQueryable<LookUpPrdSkuProduto> query;
			if (entitySearch.Expressions.Count > 0) {
				var entitySearches = new List<EntitySearch>();
				entitySearches.Add(entitySearch);
				var entitySearchesFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpPrdSkuProduto), true);
				entitySearchesFilterDataKey.GetEntityQueryExpression(ref strWhere, parameters, "");
			}
			// No conditions yields the where string true, returning every SKU.
			if (strWhere.IsNullOrEmpty()) {
				strWhere = "true";
			}
			query = this.DbContext.PRD_SKU_PRODUTO.Where(strWhere, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto {
						CodSku = entity.COD_SKU, 
						DescSku = entity.DESC_SKU, 
						IdSku = entity.ID_SKU
					});
			
			return query;
		}
		
		/// <summary>
		/// Delegates to EntityFilterHelper with the shared context, the entity name and the parent
		/// data path.
		/// </summary>
		[Ignore()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
			return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}
		
		/// <summary>
		/// Serializes the reference list from GetMetaDataObject to a string, leaving
		/// removeParentComposition at its default.
		/// </summary>
		[Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false) {
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}

		/// <summary>
		/// Builds reference infos by full type name. Requesting StkSaldoLoteExterno returns two
		/// entries: the lot, then its Itens child whose ParentClassName is StkSaldoLoteExterno.
		/// Requesting StkSaldoLoteItemExterno returns only the item entry. Any other name returns
		/// an empty list.
		/// </summary>
		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
			var toReturn = new List<BeltaroEntityReferenceInfo>();

			// forceAll is passed to GetFunctionalPoints when each type's property list is read.
			if (entityName.InList(new[] {"Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno"}))
				toReturn.Add(new BeltaroEntityReferenceInfo {
					ClassName = "StkSaldoLoteExterno",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes",
					HasQuickSearch = false,
					ParentClassName = (string)null,
					DisplayName = "StkSaldoLoteExterno",
					ClearMethodName = "ClearStkSaldoLoteExterno",
					QueryMethodName = "GetPagedStkSaldoLoteExterno",
					CountingMethodName = "GetStkSaldoLoteExternoCounting",
					EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno"), "EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno").GetFunctionalPoints(false, forceAll)
				});
			
			// Matches either full name, so the item entry follows the lot entry when the lot is
			// requested.
			if (entityName.InList(new[] {"Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteItemExterno"}))
				toReturn.Add(new BeltaroEntityReferenceInfo {
					ClassName = "StkSaldoLoteItemExterno",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes",
					HasQuickSearch = false,
					ParentClassName = "StkSaldoLoteExterno",
					DisplayName = "Itens",
					ClearMethodName = "ClearStkSaldoLoteItemExterno",
					QueryMethodName = "GetPagedStkSaldoLoteItemExterno",
					CountingMethodName = "GetStkSaldoLoteItemExternoCounting",
					EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteItemExterno"), "EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteItemExterno").GetFunctionalPoints(false, forceAll)
				});
			
			return toReturn;
		}
		
		/// <summary>
		/// Returns a two-element array: a domain name and the text of an embedded resource read
		/// from this assembly. The resource is the ERP domains factory when erp is true and the
		/// mobile data domains otherwise.
		/// </summary>
		[Ignore()]
		public string[] GetClientDomains(bool erp) {
			if (erp) {
				return new string[] {
							"OplEstoqueConsulta_ClientErpDataDomainsFactory", 
							AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
			}
			else {
				return new string[] {
							"OplEstoqueConsulta_MobileDataDomains", 
							AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
			}
		}
		
		/// <summary>
		/// Same shape as GetClientDomains: the ERP or mobile client service name, with the matching
		/// embedded resource text.
		/// </summary>
		[Ignore()]
		public string[] GetClientService(bool erp) {
			if (erp) {
				return new string[] {
							"OplEstoqueConsulta_ConsultaEnvioRecebimentoLotesClientErpService", 
							AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ConsultaEnvioRecebimentoLotesClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
			}
			else {
				return new string[] {
							"OplEstoqueConsulta_consultaEnvioRecebimentoLotesService", 
							AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.consultaEnvioRecebimentoLotesService.res", System.Reflection.Assembly.GetExecutingAssembly())};
			}
		}
		
		/// <summary>
		/// Both branches return an empty array, so no factory entries are produced for any entity
		/// name.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactory(string entityName, bool erp) {
			if (erp) {
				return new string[] {
				};
			}
			else {
				return new string[] {
				};
			}
		}
		
		/// <summary>
		/// Both branches return an empty array for every entity name.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
			if (erp) {
				return new string[] {
				};
			}
			else {
				return new string[] {
				};
			}
		}
		
		/// <summary>
		/// Returns a blank lot whose item list already holds one blank item, a template for a new
		/// lot with one line.
		/// </summary>
		[Ignore()]
		public IEnumerable<StkSaldoLoteExterno> ClearStkSaldoLoteExterno() {
			var toReturn = new List<StkSaldoLoteExterno>() {
						new StkSaldoLoteExterno()
			};
			// The list is assigned as a List, so the cast on the next line always succeeds.
			toReturn[0].StkSaldoLoteItemExternoList = new List<StkSaldoLoteItemExterno>();
			((List<StkSaldoLoteItemExterno>)(toReturn[0].StkSaldoLoteItemExternoList)).Add(new StkSaldoLoteItemExterno());
			return toReturn;
		}

		/// <summary>
		/// Returns a list holding one blank item.
		/// </summary>
		[Ignore()]
		public IEnumerable<StkSaldoLoteItemExterno> ClearStkSaldoLoteItemExterno() {
			var toReturn = new List<StkSaldoLoteItemExterno>() {
						new StkSaldoLoteItemExterno()
			};
			return toReturn;
		}

		/// <summary>
		/// Query exposed to RIA clients; the attribute on the method governs calls made as that
		/// operation.
		/// </summary>
		[Query(HasSideEffects = false)]
		[StkSaldoLoteExternoQueryCustomAuthorizationAuto]
		public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExterno() {
			// The explicit check is skipped when IsSecure is set. It is also skipped when an
			// authorization context and a current operation exist and that operation is this
			// method. Called from other code, or with no operation, the attribute is evaluated
			// here: a denial throws DomainException with its message, and success sets IsSecure.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetStkSaldoLoteExterno")) {
				var authorizationResult = new StkSaldoLoteExternoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}

			// Passes no where string, parameters or search, so the result is whatever
			// OnSearchingReplacement returns for an unfiltered request.
			var query = StkSaldoLoteExterno.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
			return query;
		}
		
		/// <summary>
		/// Same query as GetStkSaldoLoteExterno, but not exposed to clients; its explicit check
		/// compares against this method's own name.
		/// </summary>
		[Ignore()]
		[StkSaldoLoteExternoQueryCustomAuthorizationAuto]
		public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExternoNoAssociations() {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetStkSaldoLoteExternoNoAssociations")) {
				var authorizationResult = new StkSaldoLoteExternoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}
			var query = StkSaldoLoteExterno.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
			return query;
		}
		
		/// <summary>
		/// Gets the filters to be excluded in queries (defined at database level)
		/// </summary>
		private List<string> GetExcludedFilters() {
			// Entries take the form Entity|Property. The lot's IndicaDiffFiltro and the literal
			// field false are always excluded; these are the same two names
			// SetStkSaldoLoteExternoBusinessFilter looks for.
			var toReturn = new List<string>();
					toReturn.Add("StkSaldoLoteExterno|IndicaDiffFiltro");
		toReturn.Add("StkSaldoLoteExterno|false");
			// Each listed column that the context reports as filtering-disabled adds two entries:
			// the property name and the TABLE.COLUMN name. For example, a disabled
			// STK_SALDO_LOTE_EXTERNO.NUMERO_LOTE adds StkSaldoLoteExterno|NumeroLote and
			// StkSaldoLoteExterno|STK_SALDO_LOTE_EXTERNO.NUMERO_LOTE; disabled columns not checked
			// here add nothing.
			string[] stkSaldoLoteExternoFilterList = GetEDM().GetFilteringDisabledList("STK_SALDO_LOTE_EXTERNO");
			if (stkSaldoLoteExternoFilterList.Length > 0) {
				if (stkSaldoLoteExternoFilterList.Contains("STK_SALDO_LOTE_EXTERNO.DATA_HORA_CRIACAO")) {
					toReturn.Add("StkSaldoLoteExterno|DataHoraCriacao");
					toReturn.Add("StkSaldoLoteExterno|STK_SALDO_LOTE_EXTERNO.DATA_HORA_CRIACAO");
				}
				if (stkSaldoLoteExternoFilterList.Contains("STK_SALDO_LOTE_EXTERNO.DATA_HORA_FIM_LOTE")) {
					toReturn.Add("StkSaldoLoteExterno|DataHoraFimLote");
					toReturn.Add("StkSaldoLoteExterno|STK_SALDO_LOTE_EXTERNO.DATA_HORA_FIM_LOTE");
				}
				if (stkSaldoLoteExternoFilterList.Contains("STK_SALDO_LOTE_EXTERNO.DATA_HORA_INI_LOTE")) {
					toReturn.Add("StkSaldoLoteExterno|DataHoraIniLote");
					toReturn.Add("StkSaldoLoteExterno|STK_SALDO_LOTE_EXTERNO.DATA_HORA_INI_LOTE");
				}
				if (stkSaldoLoteExternoFilterList.Contains("STK_SALDO_LOTE_EXTERNO.DATA_HORA_RETORNO")) {
					toReturn.Add("StkSaldoLoteExterno|DataHoraRetorno");
					toReturn.Add("StkSaldoLoteExterno|STK_SALDO_LOTE_EXTERNO.DATA_HORA_RETORNO");
				}
				if (stkSaldoLoteExternoFilterList.Contains("STK_SALDO_LOTE_EXTERNO.ID_STK_SALDO_LOTE_EXTERNO")) {
					toReturn.Add("StkSaldoLoteExterno|IdStkSaldoLoteExterno");
					toReturn.Add("StkSaldoLoteExterno|STK_SALDO_LOTE_EXTERNO.ID_STK_SALDO_LOTE_EXTERNO");
				}
				if (stkSaldoLoteExternoFilterList.Contains("STK_SALDO_LOTE_EXTERNO.INDICA_LOTE_PARCIAL")) {
					toReturn.Add("StkSaldoLoteExterno|IndicaLoteParcial");
					toReturn.Add("StkSaldoLoteExterno|STK_SALDO_LOTE_EXTERNO.INDICA_LOTE_PARCIAL");
				}
				if (stkSaldoLoteExternoFilterList.Contains("STK_SALDO_LOTE_EXTERNO.LX_STATUS_SALDO_LOTE")) {
					toReturn.Add("StkSaldoLoteExterno|LxStatusSaldoLote");
					toReturn.Add("StkSaldoLoteExterno|STK_SALDO_LOTE_EXTERNO.LX_STATUS_SALDO_LOTE");
				}
				if (stkSaldoLoteExternoFilterList.Contains("STK_SALDO_LOTE_EXTERNO.NUMERO_LOTE")) {
					toReturn.Add("StkSaldoLoteExterno|NumeroLote");
					toReturn.Add("StkSaldoLoteExterno|STK_SALDO_LOTE_EXTERNO.NUMERO_LOTE");
				}
				if (stkSaldoLoteExternoFilterList.Contains("STK_SALDO_LOTE_EXTERNO.OBS_LOTE")) {
					toReturn.Add("StkSaldoLoteExterno|ObsLote");
					toReturn.Add("StkSaldoLoteExterno|STK_SALDO_LOTE_EXTERNO.OBS_LOTE");
				}
			}
			// Same rule for the item table, producing StkSaldoLoteItemExterno entries.
			string[] stkSaldoLoteItemExternoFilterList = GetEDM().GetFilteringDisabledList("STK_SALDO_LOTE_ITEM_EXTERNO");
			if (stkSaldoLoteItemExternoFilterList.Length > 0) {
				if (stkSaldoLoteItemExternoFilterList.Contains("STK_SALDO_LOTE_ITEM_EXTERNO.COD_SKU_EXTERNO")) {
					toReturn.Add("StkSaldoLoteItemExterno|CodSkuExterno");
					toReturn.Add("StkSaldoLoteItemExterno|STK_SALDO_LOTE_ITEM_EXTERNO.COD_SKU_EXTERNO");
				}
				if (stkSaldoLoteItemExternoFilterList.Contains("STK_SALDO_LOTE_ITEM_EXTERNO.ID_STK_SALDO_LOTE_ITEM_EXTERNO")) {
					toReturn.Add("StkSaldoLoteItemExterno|IdStkSaldoLoteItemExterno");
					toReturn.Add("StkSaldoLoteItemExterno|STK_SALDO_LOTE_ITEM_EXTERNO.ID_STK_SALDO_LOTE_ITEM_EXTERNO");
				}
				if (stkSaldoLoteItemExternoFilterList.Contains("STK_SALDO_LOTE_ITEM_EXTERNO.INDICA_DIFF")) {
					toReturn.Add("StkSaldoLoteItemExterno|IndicaDiff");
					toReturn.Add("StkSaldoLoteItemExterno|STK_SALDO_LOTE_ITEM_EXTERNO.INDICA_DIFF");
				}
				if (stkSaldoLoteItemExternoFilterList.Contains("STK_SALDO_LOTE_ITEM_EXTERNO.LX_STATUS_SALDO_ITEM_APROVACAO")) {
					toReturn.Add("StkSaldoLoteItemExterno|LxStatusSaldoItemAprovacao");
					toReturn.Add("StkSaldoLoteItemExterno|STK_SALDO_LOTE_ITEM_EXTERNO.LX_STATUS_SALDO_ITEM_APROVACAO");
				}
				if (stkSaldoLoteItemExternoFilterList.Contains("STK_SALDO_LOTE_ITEM_EXTERNO.QTDE_ENVIADA")) {
					toReturn.Add("StkSaldoLoteItemExterno|QtdeEnviada");
					toReturn.Add("StkSaldoLoteItemExterno|STK_SALDO_LOTE_ITEM_EXTERNO.QTDE_ENVIADA");
				}
				if (stkSaldoLoteItemExternoFilterList.Contains("STK_SALDO_LOTE_ITEM_EXTERNO.QTDE_RECEBIDA")) {
					toReturn.Add("StkSaldoLoteItemExterno|QtdeRecebida");
					toReturn.Add("StkSaldoLoteItemExterno|STK_SALDO_LOTE_ITEM_EXTERNO.QTDE_RECEBIDA");
				}
			}
			return toReturn;
		}
		
		/// <summary>
		/// Caches a search definition under the GUID's string form, so later calls can pass the id
		/// instead of the whole search.
		/// </summary>
		[Ignore()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		/// <summary>
		/// Drops the cached search for that id.
		/// </summary>
		[Ignore()]
		public void RemoveEntitySearchId(Guid entitySearchId) {
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		/// <summary>
		/// A missing id or a non-string cache value gives null, which the search method treats as
		/// an empty search, returning the unfiltered lot query.
		/// </summary>
		[Ignore()]
		public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExternoByEntitySearchId(Guid entitySearchId) {
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetStkSaldoLoteExternoByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Item variant of the cached-search lookup; the cached definition is passed through
		/// unchanged.
		/// </summary>
		[Ignore()]
		public IQueryable<StkSaldoLoteItemExterno> GetStkSaldoLoteItemExternoByEntitySearchId(Guid entitySearchId) {
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetStkSaldoLoteItemExternoByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Same cached-search resolution, routed to the NoAssociations lot search.
		/// </summary>
		[Ignore()]
		public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExternoByEntitySearchIdNoAssociations(Guid entitySearchId) {
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetStkSaldoLoteExternoByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Same cached-search resolution, routed to the NoAssociations item search.
		/// </summary>
		[Ignore()]
		public IQueryable<StkSaldoLoteItemExterno> GetStkSaldoLoteItemExternoByEntitySearchIdNoAssociations(Guid entitySearchId) {
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetStkSaldoLoteItemExternoByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Turns the example entity into a search list with ReadQueryFromEntityObject and
		/// serializes it. It then reuses the string-based search, so the same authorization and
		/// filtering apply.
		/// </summary>
		[Ignore()]
		public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExternoByExample(StkSaldoLoteExterno entity) {
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetStkSaldoLoteExternoByEntitySearch(entitySearchSerialized);
		}
		
		/// <summary>
		/// Item version of the search by example.
		/// </summary>
		[Ignore()]
		public IQueryable<StkSaldoLoteItemExterno> GetStkSaldoLoteItemExternoByExample(StkSaldoLoteItemExterno entity) {
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetStkSaldoLoteItemExternoByEntitySearch(entitySearchSerialized);
		}

		/// <summary>
		/// Search by example routed to the NoAssociations lot search.
		/// </summary>
		[Ignore()]
		public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExternoByExampleNoAssociations(StkSaldoLoteExterno entity) {
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetStkSaldoLoteExternoByEntitySearchNoAssociations(entitySearchSerialized);
		}

		/// <summary>
		/// Search by example routed to the NoAssociations item search.
		/// </summary>
		[Ignore()]
		public IQueryable<StkSaldoLoteItemExterno> GetStkSaldoLoteItemExternoByExampleNoAssociations(StkSaldoLoteItemExterno entity) {
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetStkSaldoLoteItemExternoByEntitySearchNoAssociations(entitySearchSerialized);
		}

		/// <summary>
		/// Searches IdStkSaldoLoteExterno == key through the NoAssociations search and executes
		/// with FirstOrDefault, returning null when no lot has that id.
		/// </summary>
		[Ignore()]
		public StkSaldoLoteExterno GetStkSaldoLoteExternoByKey(long idStkSaldoLoteExterno) {
			List<EntitySearch> entitySearches = new List<EntitySearch>();
			var entitySearch = new EntitySearch("StkSaldoLoteExterno");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkSaldoLoteExterno"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkSaldoLoteExterno));
			entitySearches.Add(entitySearch);
			string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
			return this.GetStkSaldoLoteExternoByEntitySearchNoAssociations(entitySearchSerialized).Select(r => r).FirstOrDefault();

		}

		/// <summary>
		/// Item version of the search by key, returning null when no item has that id.
		/// </summary>
		[Ignore()]
		public StkSaldoLoteItemExterno GetStkSaldoLoteItemExternoByKey(long idStkSaldoLoteItemExterno) {
			List<EntitySearch> entitySearches = new List<EntitySearch>();
			var entitySearch = new EntitySearch("StkSaldoLoteItemExterno");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkSaldoLoteItemExterno"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkSaldoLoteItemExterno));
			entitySearches.Add(entitySearch);
			string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
			return this.GetStkSaldoLoteItemExternoByEntitySearchNoAssociations(entitySearchSerialized).Select(r => r).FirstOrDefault();

		}

		/// <summary>
		/// Main lot search. It deserializes the search list, derives the searched properties and
		/// translates the search into an Entity SQL where string with parameters. It appends any
		/// jEntitySearch condition and hands everything to OnSearchingReplacement. The query is
		/// returned unexecuted.
		/// </summary>
		[StkSaldoLoteExternoQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExternoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			// Called from another method such as GetStkSaldoLoteExternoByExample, the current
			// operation name differs, so the attribute is evaluated here once and IsSecure is set.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetStkSaldoLoteExternoByEntitySearch")) {
				var authorizationResult = new StkSaldoLoteExternoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}
			// A null or empty string gives an empty search list, which later yields the where
			// string true.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
			var searchProperties = EntitySearch.GetValidProperties(entitySearch);
			
			// Only the exact name LxStatusSaldoLoteName is rewritten, through the Left extension
			// with a trailing Name# marker; every other entry is kept.
			string[] stkSaldoLoteExternoLxStatusSaldoLoteNameMetaData = {"LxStatusSaldoLoteName"};
			for (int i=0; i < searchProperties.Length; i++)
				if (stkSaldoLoteExternoLxStatusSaldoLoteNameMetaData.Contains(searchProperties[i]))
					searchProperties[i] = (searchProperties[i] + "#").Left("Name#");
			
			// With no searched properties the fifteen lot properties listed are assumed,
			// IndicaDiffFiltro not among them; otherwise IndicaDiffFiltro is removed from the
			// searched set.
			if (searchProperties.Length == 0) {
				searchProperties = new string[] {"CodDeposito", "CodLoja", "DataHoraCriacao", "DataHoraFimLote", "DataHoraIniLote", "DataHoraRetorno", "DescDeposito", "DescLoja", "IdLoja", "IdStkDeposito", "IdStkSaldoLoteExterno", "IndicaLoteParcial", "LxStatusSaldoLote", "NumeroLote", "ObsLote"};
			}
			else {
				var propertyList = new List<string>();
				string[] excludedFilterProperties = new string[] {"IndicaDiffFiltro"};
				foreach (string prop in searchProperties) {
					if (!excludedFilterProperties.Contains(prop)) {
						propertyList.Add(prop);
					}
				}
				searchProperties = propertyList.ToArray();
			}
			
			// Each pair picks the one-element array when its property is searched or the searched
			// set is empty; the _N variant takes the other array. A search only on
			// IndicaDiffFiltro leaves an empty set after removal, so every first variable gets the
			// one-element array. An empty search uses the default list instead, so
			// IndicaDiffFiltro gets the empty array.
			var metaconditionCodDeposito = (searchProperties.Length == 0 || searchProperties.Contains("CodDeposito")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionCodDeposito_0 = (searchProperties.Length == 0 || searchProperties.Contains("CodDeposito")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionCodLoja = (searchProperties.Length == 0 || searchProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionCodLoja_1 = (searchProperties.Length == 0 || searchProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraCriacao = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraCriacao")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraCriacao_2 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraCriacao")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraFimLote = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraFimLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraFimLote_3 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraFimLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraIniLote = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraIniLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraIniLote_4 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraIniLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraRetorno = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraRetorno")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraRetorno_5 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraRetorno")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDescDeposito = (searchProperties.Length == 0 || searchProperties.Contains("DescDeposito")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDescDeposito_6 = (searchProperties.Length == 0 || searchProperties.Contains("DescDeposito")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDescLoja = (searchProperties.Length == 0 || searchProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDescLoja_7 = (searchProperties.Length == 0 || searchProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIdLoja = (searchProperties.Length == 0 || searchProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIdLoja_8 = (searchProperties.Length == 0 || searchProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIdStkDeposito = (searchProperties.Length == 0 || searchProperties.Contains("IdStkDeposito")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIdStkDeposito_9 = (searchProperties.Length == 0 || searchProperties.Contains("IdStkDeposito")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIdStkSaldoLoteExterno = (searchProperties.Length == 0 || searchProperties.Contains("IdStkSaldoLoteExterno")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIdStkSaldoLoteExterno_10 = (searchProperties.Length == 0 || searchProperties.Contains("IdStkSaldoLoteExterno")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIndicaLoteParcial = (searchProperties.Length == 0 || searchProperties.Contains("IndicaLoteParcial")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIndicaLoteParcial_11 = (searchProperties.Length == 0 || searchProperties.Contains("IndicaLoteParcial")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionLxStatusSaldoLote = (searchProperties.Length == 0 || searchProperties.Contains("LxStatusSaldoLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionLxStatusSaldoLote_12 = (searchProperties.Length == 0 || searchProperties.Contains("LxStatusSaldoLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionNumeroLote = (searchProperties.Length == 0 || searchProperties.Contains("NumeroLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionNumeroLote_13 = (searchProperties.Length == 0 || searchProperties.Contains("NumeroLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionObsLote = (searchProperties.Length == 0 || searchProperties.Contains("ObsLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionObsLote_14 = (searchProperties.Length == 0 || searchProperties.Contains("ObsLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIndicaDiffFiltro = (searchProperties.Length == 0 || searchProperties.Contains("IndicaDiffFiltro")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIndicaDiffFiltro_15 = (searchProperties.Length == 0 || searchProperties.Contains("IndicaDiffFiltro")) ? _falseMetaCondition : _trueMetaCondition;

			var strWhere = string.Empty;
			var parameters = new List<ObjectParameter>();

			// Excluded filters are applied to the search list before translation.
			// ReplaceFieldToFilterDataKey then adapts it to StkSaldoLoteExterno, and
			// GetEntityQueryExpression fills strWhere and parameters.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var entitySearchesFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkSaldoLoteExterno), true);
			entitySearchesFilterDataKey.GetEntityQueryExpression(ref strWhere, parameters, "");
			// The context translates jEntitySearch into Entity SQL that adds to the same
			// parameters list. It becomes the whole clause when strWhere is empty and is otherwise
			// joined with And.
			if (!jEntitySearch.IsNullOrEmpty()) {
				var jWhere = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
				if (!jWhere.IsNullOrEmpty()) strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
			}
			// No condition at all becomes true, matching every lot.
			if (strWhere.IsNullOrEmpty()) {
				strWhere = "true";
			}
			// OnSearchingReplacement receives the adjusted search list along with the where string
			// and parameters.
			var query = StkSaldoLoteExterno.OnSearchingReplacement(DbContext, strWhere, parameters, entitySearch).Select(entity0 => entity0);
			return query;
		}
		
		/// <summary>
		/// Same filtering as GetStkSaldoLoteExternoByEntitySearch; only the operation name in the
		/// explicit check differs. GetStkSaldoLoteExternoByKey and the NoAssociations example and
		/// cached-id searches go through here.
		/// </summary>
		[StkSaldoLoteExternoQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExternoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
			// Reached from GetStkSaldoLoteExternoByKey, the current operation is not this one, so
			// the check runs here and sets IsSecure.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetStkSaldoLoteExternoByEntitySearchNoAssociations")) {
				var authorizationResult = new StkSaldoLoteExternoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}
			// Null or empty input gives an empty search list and so an unfiltered query.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
			var searchProperties = EntitySearch.GetValidProperties(entitySearch);
			
			string[] stkSaldoLoteExternoLxStatusSaldoLoteNameMetaData = {"LxStatusSaldoLoteName"};
			for (int i=0; i < searchProperties.Length; i++)
				if (stkSaldoLoteExternoLxStatusSaldoLoteNameMetaData.Contains(searchProperties[i]))
					searchProperties[i] = (searchProperties[i] + "#").Left("Name#");
			
			// Default property list when nothing is searched; otherwise IndicaDiffFiltro is
			// dropped, as in the main search.
			if (searchProperties.Length == 0) {
				searchProperties = new string[] {"CodDeposito", "CodLoja", "DataHoraCriacao", "DataHoraFimLote", "DataHoraIniLote", "DataHoraRetorno", "DescDeposito", "DescLoja", "IdLoja", "IdStkDeposito", "IdStkSaldoLoteExterno", "IndicaLoteParcial", "LxStatusSaldoLote", "NumeroLote", "ObsLote"};
			}
			else {
				var propertyList = new List<string>();
				string[] excludedFilterProperties = new string[] {"IndicaDiffFiltro"};
				foreach (string prop in searchProperties) {
					if (!excludedFilterProperties.Contains(prop)) {
						propertyList.Add(prop);
					}
				}
				searchProperties = propertyList.ToArray();
			}
			
			// Same one-element or empty array choice per property as in the main search.
			var metaconditionCodDeposito = (searchProperties.Length == 0 || searchProperties.Contains("CodDeposito")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionCodDeposito_0 = (searchProperties.Length == 0 || searchProperties.Contains("CodDeposito")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionCodLoja = (searchProperties.Length == 0 || searchProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionCodLoja_1 = (searchProperties.Length == 0 || searchProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraCriacao = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraCriacao")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraCriacao_2 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraCriacao")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraFimLote = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraFimLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraFimLote_3 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraFimLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraIniLote = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraIniLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraIniLote_4 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraIniLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraRetorno = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraRetorno")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraRetorno_5 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraRetorno")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDescDeposito = (searchProperties.Length == 0 || searchProperties.Contains("DescDeposito")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDescDeposito_6 = (searchProperties.Length == 0 || searchProperties.Contains("DescDeposito")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDescLoja = (searchProperties.Length == 0 || searchProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDescLoja_7 = (searchProperties.Length == 0 || searchProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIdLoja = (searchProperties.Length == 0 || searchProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIdLoja_8 = (searchProperties.Length == 0 || searchProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIdStkDeposito = (searchProperties.Length == 0 || searchProperties.Contains("IdStkDeposito")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIdStkDeposito_9 = (searchProperties.Length == 0 || searchProperties.Contains("IdStkDeposito")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIdStkSaldoLoteExterno = (searchProperties.Length == 0 || searchProperties.Contains("IdStkSaldoLoteExterno")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIdStkSaldoLoteExterno_10 = (searchProperties.Length == 0 || searchProperties.Contains("IdStkSaldoLoteExterno")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIndicaLoteParcial = (searchProperties.Length == 0 || searchProperties.Contains("IndicaLoteParcial")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIndicaLoteParcial_11 = (searchProperties.Length == 0 || searchProperties.Contains("IndicaLoteParcial")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionLxStatusSaldoLote = (searchProperties.Length == 0 || searchProperties.Contains("LxStatusSaldoLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionLxStatusSaldoLote_12 = (searchProperties.Length == 0 || searchProperties.Contains("LxStatusSaldoLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionNumeroLote = (searchProperties.Length == 0 || searchProperties.Contains("NumeroLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionNumeroLote_13 = (searchProperties.Length == 0 || searchProperties.Contains("NumeroLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionObsLote = (searchProperties.Length == 0 || searchProperties.Contains("ObsLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionObsLote_14 = (searchProperties.Length == 0 || searchProperties.Contains("ObsLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIndicaDiffFiltro = (searchProperties.Length == 0 || searchProperties.Contains("IndicaDiffFiltro")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIndicaDiffFiltro_15 = (searchProperties.Length == 0 || searchProperties.Contains("IndicaDiffFiltro")) ? _falseMetaCondition : _trueMetaCondition;

			var strWhere = string.Empty;
			var parameters = new List<ObjectParameter>();

			// Exclusion, key replacement and translation happen in the same order as the main
			// search.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var entitySearchesFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkSaldoLoteExterno), true);
			entitySearchesFilterDataKey.GetEntityQueryExpression(ref strWhere, parameters, "");
			if (!jEntitySearch.IsNullOrEmpty()) {
				var jWhere = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
				if (!jWhere.IsNullOrEmpty()) strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
			}
			if (strWhere.IsNullOrEmpty()) {
				strWhere = "true";
			}
			// The adjusted search list, where string and parameters all go to
			// OnSearchingReplacement.
			var query = StkSaldoLoteExterno.OnSearchingReplacement(DbContext, strWhere, parameters, entitySearch).Select(entity0 => entity0);
			return query;
		}

		/// <summary>
		/// Narrows the query in place by IndicaDiffFiltro; the ref parameter replaces the caller's
		/// variable. It looks in lot searches for Field expressions named IndicaDiffFiltro or false
		/// followed by Operator and Value. Example: Field IndicaDiffFiltro, Operator ==, Value true
		/// adds Where IndicaDiffFiltro == true.
		/// </summary>
		[Ignore()]
		private void SetStkSaldoLoteExternoBusinessFilter(ref IQueryable<StkSaldoLoteExterno> query, List<EntitySearch> entitySearchList) {
			if (entitySearchList.Count > 0) {
				foreach (var es in entitySearchList.Where(e => e.EntityName == "StkSaldoLoteExterno")) {
					foreach (var exp in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaDiffFiltro" || e.Value.ToString() == "false"))) {
						var idx = es.Expressions.IndexOf(exp);
						// The next two expressions must exist and be Operator then Value, in that
						// order; otherwise the field is skipped.
						if (idx + 2 < es.Expressions.Count) {
							if (es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value"){
								var _operator = es.Expressions[idx + 1].Value.ToString();
								var _value = es.Expressions[idx + 2].Value;
								// A null or empty value adds no filter for this field.
								if (_value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator) {
									case "==":
										// A value that is not a bool makes this cast throw
										// InvalidCastException; operators other than == and != add
										// nothing.
										var indicaDiffFiltroEqual = (bool)_value;
										// Each match captures its own local copy, so several
										// matches stack as successive Where calls with independent
										// values.
										query = query.Where(r => r.IndicaDiffFiltro == indicaDiffFiltroEqual);
										break;
									case "!=":
										var indicaDiffFiltroNotEqual = (bool)_value;
										query = query.Where(r => r.IndicaDiffFiltro != indicaDiffFiltroNotEqual);
										break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds the same filtered lot query as GetStkSaldoLoteExternoByEntitySearch; only the
		/// operation name in the explicit check differs. GetMetaDataObject reports this method as
		/// the lot's QueryMethodName.
		/// </summary>
		[StkSaldoLoteExternoQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<StkSaldoLoteExterno> GetPagedStkSaldoLoteExterno(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
			// The explicit check runs unless IsSecure is set or this method is the operation being
			// served.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetPagedStkSaldoLoteExterno")) {
				var authorizationResult = new StkSaldoLoteExternoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}
			// Null or empty input gives an empty search list.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
			var searchProperties = EntitySearch.GetValidProperties(entitySearch);
			
			string[] stkSaldoLoteExternoLxStatusSaldoLoteNameMetaData = {"LxStatusSaldoLoteName"};
			for (int i=0; i < searchProperties.Length; i++)
				if (stkSaldoLoteExternoLxStatusSaldoLoteNameMetaData.Contains(searchProperties[i]))
					searchProperties[i] = (searchProperties[i] + "#").Left("Name#");
			
			// Same default property list and IndicaDiffFiltro removal as the other lot searches.
			if (searchProperties.Length == 0) {
				searchProperties = new string[] {"CodDeposito", "CodLoja", "DataHoraCriacao", "DataHoraFimLote", "DataHoraIniLote", "DataHoraRetorno", "DescDeposito", "DescLoja", "IdLoja", "IdStkDeposito", "IdStkSaldoLoteExterno", "IndicaLoteParcial", "LxStatusSaldoLote", "NumeroLote", "ObsLote"};
			}
			else {
				var propertyList = new List<string>();
				string[] excludedFilterProperties = new string[] {"IndicaDiffFiltro"};
				foreach (string prop in searchProperties) {
					if (!excludedFilterProperties.Contains(prop)) {
						propertyList.Add(prop);
					}
				}
				searchProperties = propertyList.ToArray();
			}
			
			var metaconditionCodDeposito = (searchProperties.Length == 0 || searchProperties.Contains("CodDeposito")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionCodDeposito_0 = (searchProperties.Length == 0 || searchProperties.Contains("CodDeposito")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionCodLoja = (searchProperties.Length == 0 || searchProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionCodLoja_1 = (searchProperties.Length == 0 || searchProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraCriacao = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraCriacao")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraCriacao_2 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraCriacao")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraFimLote = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraFimLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraFimLote_3 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraFimLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraIniLote = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraIniLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraIniLote_4 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraIniLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDataHoraRetorno = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraRetorno")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDataHoraRetorno_5 = (searchProperties.Length == 0 || searchProperties.Contains("DataHoraRetorno")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDescDeposito = (searchProperties.Length == 0 || searchProperties.Contains("DescDeposito")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDescDeposito_6 = (searchProperties.Length == 0 || searchProperties.Contains("DescDeposito")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionDescLoja = (searchProperties.Length == 0 || searchProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionDescLoja_7 = (searchProperties.Length == 0 || searchProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIdLoja = (searchProperties.Length == 0 || searchProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIdLoja_8 = (searchProperties.Length == 0 || searchProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIdStkDeposito = (searchProperties.Length == 0 || searchProperties.Contains("IdStkDeposito")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIdStkDeposito_9 = (searchProperties.Length == 0 || searchProperties.Contains("IdStkDeposito")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIdStkSaldoLoteExterno = (searchProperties.Length == 0 || searchProperties.Contains("IdStkSaldoLoteExterno")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIdStkSaldoLoteExterno_10 = (searchProperties.Length == 0 || searchProperties.Contains("IdStkSaldoLoteExterno")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIndicaLoteParcial = (searchProperties.Length == 0 || searchProperties.Contains("IndicaLoteParcial")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIndicaLoteParcial_11 = (searchProperties.Length == 0 || searchProperties.Contains("IndicaLoteParcial")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionLxStatusSaldoLote = (searchProperties.Length == 0 || searchProperties.Contains("LxStatusSaldoLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionLxStatusSaldoLote_12 = (searchProperties.Length == 0 || searchProperties.Contains("LxStatusSaldoLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionNumeroLote = (searchProperties.Length == 0 || searchProperties.Contains("NumeroLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionNumeroLote_13 = (searchProperties.Length == 0 || searchProperties.Contains("NumeroLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionObsLote = (searchProperties.Length == 0 || searchProperties.Contains("ObsLote")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionObsLote_14 = (searchProperties.Length == 0 || searchProperties.Contains("ObsLote")) ? _falseMetaCondition : _trueMetaCondition;

			var metaconditionIndicaDiffFiltro = (searchProperties.Length == 0 || searchProperties.Contains("IndicaDiffFiltro")) ? _trueMetaCondition : _falseMetaCondition;
			var metaconditionIndicaDiffFiltro_15 = (searchProperties.Length == 0 || searchProperties.Contains("IndicaDiffFiltro")) ? _falseMetaCondition : _trueMetaCondition;

			var strWhere = string.Empty;
			var parameters = new List<ObjectParameter>();

			// Exclusions, key replacement and translation in the same order as the other lot
			// searches.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var entitySearchesFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkSaldoLoteExterno), true);
			entitySearchesFilterDataKey.GetEntityQueryExpression(ref strWhere, parameters, "");
			if (!jEntitySearch.IsNullOrEmpty()) {
				var jWhere = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
				if (!jWhere.IsNullOrEmpty()) strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
			}
			if (strWhere.IsNullOrEmpty()) {
				strWhere = "true";
			}
			// The filtered query is returned unexecuted.
			var query = StkSaldoLoteExterno.OnSearchingReplacement(DbContext, strWhere, parameters, entitySearch).Select(entity0 => entity0);
			return query;
		}

		/// <summary>
		/// Update operation that base.Submit calls for each lot entry marked Update. After the
		/// check, ApplyChanges records the change on the shared context with no original entity;
		/// nothing is written until PersistChangeSet saves.
		/// </summary>
		[StkSaldoLoteExternoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateStkSaldoLoteExterno(StkSaldoLoteExterno entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateStkSaldoLoteExterno")) {
				var authorizationResult = new StkSaldoLoteExternoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}
			// Passes a null original, so the entity alone carries the values to apply.
			entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Update);
		}

		/// <summary>
		/// Insert operation for lot entries; the change is recorded on the context and saved by
		/// PersistChangeSet.
		/// </summary>
		[StkSaldoLoteExternoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertStkSaldoLoteExterno(StkSaldoLoteExterno entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertStkSaldoLoteExterno")) {
				var authorizationResult = new StkSaldoLoteExternoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}
			entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Delete operation for lot entries; the removal is recorded on the context and saved by
		/// PersistChangeSet.
		/// </summary>
		[StkSaldoLoteExternoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteStkSaldoLoteExterno(StkSaldoLoteExterno entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteStkSaldoLoteExterno")) {
				var authorizationResult = new StkSaldoLoteExternoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}
			entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete);
		}

		/// <summary>
		/// Item update, applied with the parent lot passed as the last argument to ApplyChanges.
		/// </summary>
		[StkSaldoLoteItemExternoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateStkSaldoLoteItemExterno(StkSaldoLoteItemExterno entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateStkSaldoLoteItemExterno")) {
				var authorizationResult = new StkSaldoLoteItemExternoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}
			// Skipped only when the item has a parent, a change set is present, and that parent is
			// being deleted in the same change set. A null parent or a null change set
			// short-circuits to applying the change, without calling GetChangeOperation.
			if (!(!entity.StkSaldoLoteExterno.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.StkSaldoLoteExterno) == ChangeOperation.Delete)) {
				entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, (Beltaro.Data.Entity)entity.StkSaldoLoteExterno);
			}
		}

		/// <summary>
		/// Item insert, recorded against the parent lot.
		/// </summary>
		[StkSaldoLoteItemExternoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertStkSaldoLoteItemExterno(StkSaldoLoteItemExterno entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertStkSaldoLoteItemExterno")) {
				var authorizationResult = new StkSaldoLoteItemExternoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}
			// Same parent-deletion rule as the item update: the insert is dropped only when the
			// parent is deleted in this change set.
			if (!(!entity.StkSaldoLoteExterno.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.StkSaldoLoteExterno) == ChangeOperation.Delete)) {
				entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, (Beltaro.Data.Entity)entity.StkSaldoLoteExterno);
			}
		}

		/// <summary>
		/// Item delete, recorded against the parent lot.
		/// </summary>
		[StkSaldoLoteItemExternoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteStkSaldoLoteItemExterno(StkSaldoLoteItemExterno entity) {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteStkSaldoLoteItemExterno")) {
				var authorizationResult = new StkSaldoLoteItemExternoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage);}
				IsSecure = true;
			}
			// Same parent-deletion rule: when the parent lot is itself being deleted in this
			// change set, this item delete is not applied.
			if (!(!entity.StkSaldoLoteExterno.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.StkSaldoLoteExterno) == ChangeOperation.Delete)) {
				entity.ApplyChanges(this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, (Beltaro.Data.Entity)entity.StkSaldoLoteExterno);
			}
		}
	}
}

#pragma warning restore 1591
