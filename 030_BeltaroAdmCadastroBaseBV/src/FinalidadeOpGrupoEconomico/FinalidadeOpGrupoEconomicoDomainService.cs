/*
 * Serves a domain service over the BeltaroAdministrativo context for TbcGrupoEconomico and its
 * LnfOperacaoFiltro and LcfOperacaoFinalidade children, covering lookups, filtered and keyed
 * queries, metadata, client resources and change-set saving. The query methods share one path: a
 * serialized EntitySearch list is adjusted against GetExcludedFilters, turned into a dynamic
 * predicate string plus ObjectParameters, optionally extended by a J expression, and handed to the
 * entity's OnSearchingReplacement. Writes go through the overridden Submit, which reshapes the
 * change set, can record temporary-to-real key mappings, and lets the WCF RIA pipeline call the
 * Insert/Update/Delete methods and then PersistChangeSet, where SaveChanges runs inside a
 * TransactionScope except on SQLite. The lazily created context, the sticky IsSecure flag and the
 * open transaction scope are per-instance state shared by all these calls.
 */
namespace Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using System.Net.Http;
	using System.Data.Entity.Core.Objects;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition.Hosting;
	using System.Transactions;

	using Beltaro.Data;
	using Beltaro.Tools;

	using Beltaro.Administrativo.BM;
	using Beltaro.Business.Tools;
	
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewFinalidadeOpGrupoEconomicoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class FinalidadeOpGrupoEconomicoDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Guards Initialize(DomainServiceContext) so base initialization, the authorization
		/// context and the proxy setting run once per instance, even when SubmitData initializes
		/// the same instance again.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Passed to the BeltaroAdministrativo constructor when the DbContext getter builds a
		/// context; the parameterless, header-only and context-taking constructors leave it as the
		/// empty string.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Static, so one resolved helper is shared by every service instance in the process once
		/// resolution succeeds.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		private readonly bool[] _trueMetaCondition = new bool[] {true};
		private readonly bool[] _falseMetaCondition = new bool[] {};
		/// <summary>
		/// Set by SaveEntities for the span of one Submit; while false, Submit skips both the
		/// pre-save key capture and the post-save mapping step.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit only while _controlKeyMapping is true; SaveEntities clears it before
		/// each save and returns this same list object, so a caller that keeps the result sees it
		/// emptied by the next SaveEntities call on this instance.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		private bool _hasGpeconControl;
		/// <summary>
		/// Created on first use by the DbContext getter unless a context was passed to a
		/// constructor; in both cases Dispose disposes it, so a caller that passes a context hands
		/// its lifetime over to this service.
		/// </summary>
		private BeltaroAdministrativo _dbContext;

		#region [START] Propriedades


		/// <summary>
		/// Once any authorization gate in the query and change methods succeeds it sets this to
		/// true, and every later gate on the same instance is skipped; setting it to true from
		/// outside skips the gates from the start.
		/// </summary>
		public bool IsSecure { get; set;}

		/// <summary>
		/// Forwarded to the BeltaroAdministrativo constructor and to the security helper calls;
		/// null when a constructor without headers is used.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Helper para recuperar informações de segurança de usuário e rotinas
		/// </summary>
		[Ignore]
		private static ISecurityHelper SecurityHelper {
			// The helper is resolved lazily through ImplementationHelper. If resolution throws,
			// the error is ignored and the property returns null, and the next access tries again.
			// Callers must handle null. CurrentIdBeltaro and CurrentIdGpEcon return 0 in that
			// case.
			get {
				if (_securityHelper == null)
					try {  // caso o assembly não exista (Vanila), garantir que irá funcionar
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch { }
				return _securityHelper;
			}
		}

		/// <summary>
		/// Indica se o usuário recuperado na conexão controla o grupo econômico definido para o assembly
		/// </summary>
		public bool HasGpeconControl
		{ 
			// Reads the field directly without touching DbContext, so it stays false until
			// something has made the DbContext getter build a context.
			get {
				return _hasGpeconControl;
			}
		}

		#endregion [END] Propriedades

		protected BeltaroAdministrativo DbContext
		{
			get	{
				if (_dbContext == null) {
					// An empty connectionString from the shorter constructors is passed through
					// unchanged; how it is handled is up to BeltaroAdministrativo.
					_dbContext = new BeltaroAdministrativo(connectionString, this.Headers);
					// ObjectContext.CommandTimeout is measured in seconds, so each command from
					// this context may run up to three minutes before the provider gives up.
					_dbContext.ObjectContext().CommandTimeout = 180;

					// This value is computed only when this getter creates the context. If a
					// context was passed to the constructor, the flag keeps its default of false.
					// It is true only when IdGpecon is greater than 0 and either the user is not
					// multi-group or IdGpecon differs from IdBeltaro. For example, IdGpecon 3,
					// IdBeltaro 3 and a multi-group user gives false.
					_hasGpeconControl = ((_dbContext.IsUserMultiGpecon == false)  ||  (_dbContext.IdGpecon != _dbContext.IdBeltaro))  &&  (_dbContext.IdGpecon > 0);
				}
				return _dbContext;
			}
		}
		/// <summary>
		/// Returns the full display name, including version and culture, of the assembly that holds
		/// the model type, not of this service's own assembly.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof(BeltaroAdministrativo).Assembly.FullName;
		}
		
		/// <summary>
		/// Reading this property builds the context through the DbContext getter if none exists
		/// yet, which also computes _hasGpeconControl at that moment.
		/// </summary>
		public System.Data.Entity.Database Database
		{
			get {
				return DbContext.Database;
			}
		}

		/// <summary>
		/// Delegates with an empty connection string and no headers, so nothing is opened until the
		/// context is first used.
		/// </summary>
		public FinalidadeOpGrupoEconomicoDomainService() 
			: this("", null, null)
		{
		}
		
		public FinalidadeOpGrupoEconomicoDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}
		
		public FinalidadeOpGrupoEconomicoDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}

		/// <summary>
		/// The supplied context is stored as-is; the DbContext getter then never runs its creation
		/// branch, so this code neither sets CommandTimeout on it nor computes _hasGpeconControl.
		/// </summary>
		public FinalidadeOpGrupoEconomicoDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}
		
		/// <summary>
		/// Only stores the arguments; no database work happens until DbContext, Database or GetEDM
		/// is first read.
		/// </summary>
		public FinalidadeOpGrupoEconomicoDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			_dbContext = dataContext;
		}

		/// <summary>
		/// Holds the change set produced by AdjustHierarchyForSaving during the latest Submit; it
		/// is null until Submit runs and may hold fewer entries than the set Submit received.
		/// </summary>
		ChangeSet currentChangeSet = null;
		/// <summary>
		/// Created by PersistChangeSet inside base.Submit and completed or disposed by Submit after
		/// base.Submit returns, so one scope spans from the pipeline's persist step back out to
		/// Submit.
		/// </summary>
		TransactionScope transactionScope = null;

		/// <summary>
		/// Convenience overload that always turns key mapping on for the save.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
			return SaveEntities(changeSetEntries, true);
		}		
		
		/// <summary>
		/// Saves a batch outside a client request: an empty list returns null without initializing;
		/// otherwise earlier mappings are cleared, key capture is switched on for one Submit, and
		/// the collected DataKeyMapping list is returned.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
			if (changeSetEntries.Count == 0) return null;
			this.Initialize();
			// Clearing before the flag is set keeps mappings from a prior batch out of this
			// result.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;

			Submit(new ChangeSet(changeSetEntries));

			// Resetting the flag keeps later Submit calls made directly, for example through
			// SubmitData, from capturing keys.
			_controlKeyMapping = false;
			return _keyMappings;
		}

		/// <summary>
		/// Lets the pipeline obtain a total count by running Count on the composed query, which the
		/// provider executes in the database.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		/// <summary>
		/// The body runs once per instance; later calls, including the ones SubmitData makes,
		/// return without repeating base initialization.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized){
				base.Initialize(context);
				// Called after base.Initialize, which stores the context passed in, so the
				// authorization context is built on the initialized service.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				// Reading DbContext here creates the context during initialization and computes
				// _hasGpeconControl; with proxy creation disabled, Entity Framework materializes
				// plain entity classes instead of lazy-loading proxy subclasses.
				DbContext.ObjectContext().ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}

		/// <summary>
		/// Lets code running during or after a save read the reshaped set rather than the one
		/// originally submitted.
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		/// <summary>
		/// Persists pending changes only when a context has been created; if nothing has read
		/// DbContext yet there is nothing to save and true is returned. A SaveChanges failure
		/// surfaces as a DomainException whose message GetCompleteMessage builds from the exception
		/// with the "Fail by saving data:" prefix.
		/// </summary>
		[Ignore]
		protected bool InvokeSaveChanges()
		{
			try { 	if (_dbContext != null) _dbContext.SaveChanges(); }
			catch (Exception ex)
			{
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			// It does not return false; a failed save is reported only by the exception above.
			return true; // dados foram salvos OK
		}

		/// <summary>
		/// Disposes the context whether it was created here or passed to a constructor, then lets
		/// the base class release its own state.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (_dbContext != null) {
					_dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Exposes the same lazily created context that queries and saves use, so changes a caller
		/// makes on it are written by the next SaveChanges here.
		/// </summary>
		[Ignore]
		public BeltaroAdministrativo GetEDM()
		{
			return DbContext;
		}

		/// <summary>
		/// Applies one entity change to the context without saving; SaveCustomChanges writes it,
		/// and that path calls SaveChanges directly, outside the TransactionScope that
		/// PersistChangeSet opens.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(DbContext, originalEntity, operation);
		}

		/// <summary>
		/// Return Current IdBeltaro. If no security helper is available the result will be 0.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{
			// A null id returned by the helper also becomes 0 through the null-coalescing
			// operator, so callers cannot tell a missing helper from a missing id.
			if ((SecurityHelper == null)) return 0;
			// The connection is passed to the helper together with Headers; CurrentIdGpEcon passes
			// only Headers.
			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}

		/// <summary>
		/// Return Current IdGpEcon. If no security helper is available the result will be 0.
		/// </summary>
		private int CurrentIdGpEcon()
		{
			if ((SecurityHelper == null)) return 0;
			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		/// <summary>
		/// Wraps one change in a single-entry change set with id 0. The ChangeOperation is
		/// converted to DomainOperation by name, so Insert maps to DomainOperation.Insert, and a
		/// name DomainOperation lacks makes Enum.Parse throw ArgumentException before anything is
		/// initialized or submitted.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			var entries = new ChangeSetEntry[] { 
                                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                                { HasMemberChanges=true}
                            };
			// With no context the parameterless Initialize is used; with a context the guarded
			// override above runs.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			// Goes through the overridden Submit, so hierarchy adjustment, hooks and the
			// transaction apply exactly as for a client submit.
			this.Submit(new ChangeSet(entries));
		}
		
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before initialization, leaving the service untouched.
			if (entityChanges.Count == 0) return;

			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			
			// Entry ids follow list positions, so three changes get ids 0, 1 and 2, unique within
			// the set; each operation name is converted the same way as in the single-entity
			// overload and fails the same way.
			for(int i = 0; i < entityChanges.Count; i++) {

				entries.Add(
					new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
					{ HasMemberChanges=true});

			}

			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Writes whatever AddCustomChanges and other direct edits left in the context; a failure
		/// comes back as the DomainException thrown by InvokeSaveChanges.
		/// </summary>
		[Ignore]
		public void SaveCustomChanges() 
		{ 
			InvokeSaveChanges();
		}

		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			// regras de validação
			return true;
		}

		
		/// <summary>
		/// Runs before base.Submit, so each LnfOperacaoFiltro sees its operation before any
		/// Insert/Update/Delete method or SaveChanges runs; entries removed by
		/// AdjustHierarchyForSaving are no longer in the set and are not visited.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet) {

			foreach (var entry in changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfOperacaoFiltro))) {
				
				// Entrar aqui, pois existe acesso a domínio
				((LnfOperacaoFiltro) entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));

			}

		}


		private void SaveMedia(ChangeSet changeSet) {

			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
				
			}
		}

		private void OnSavedChanges(ChangeSet changeSet)
		{  
		}

		private void OnTransactingChanges(ChangeSet changeSet)
		{  
		}
		private void OnTransactedChanges(ChangeSet changeSet)
		{  
		}

		/// <summary>
		/// Reshapes the incoming set before anything else in Submit. An entry counts as "operation
		/// only" when it carries neither Associations nor OriginalAssociations. Matching
		/// TbcGrupoEconomico entries let the entity adjust the set itself, matching
		/// LnfOperacaoFiltro and LcfOperacaoFinalidade entries are switched to
		/// DomainOperation.None, and if anything changed a new set is built from the entries whose
		/// operation is not None.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool somethingChanged = false;

			// The GetType().Name comparison, on top of the "is" test, limits the match to
			// instances whose runtime class is named exactly TbcGrupoEconomico, so a derived class
			// is left out. ToList takes the matches up front, so the loop is not enumerating
			// ChangeSetEntries while each entity adjusts the set.
			var entriesTbcGrupoEconomicoOnlyOperationChanged = changeSet.ChangeSetEntries.Where(e => (e.Entity is TbcGrupoEconomico) && (e.Entity.GetType().Name == "TbcGrupoEconomico") 
										 							&& (e.Associations == null && e.OriginalAssociations == null)).ToList();			
			foreach (var entry in entriesTbcGrupoEconomicoOnlyOperationChanged) {
				// somethingChanged is only ever set, never cleared, so one true result from any
				// entity is enough to trigger the rebuild at the end.
				if (((TbcGrupoEconomico)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
					if (!somethingChanged)
						somethingChanged = true;
			}
			// Only entries with a real operation are picked, so an entry already at None is not
			// counted as a change here.
			var entriesLnfOperacaoFiltroOnlyOperationChanged = changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfOperacaoFiltro) && (e.Entity.GetType().Name == "LnfOperacaoFiltro") 
										 							&& (e.Operation != DomainOperation.None) && (e.Associations == null && e.OriginalAssociations == null)).ToList();			
			foreach (var entry in entriesLnfOperacaoFiltroOnlyOperationChanged) {
				// For example, an Insert of an LnfOperacaoFiltro sent without association data
				// becomes None here and is removed by the rebuild below, so
				// InsertLnfOperacaoFiltro is never called for it.
				entry.Operation = DomainOperation.None;
				
				if (!somethingChanged)
					somethingChanged = true;
			}
			var entriesLcfOperacaoFinalidadeOnlyOperationChanged = changeSet.ChangeSetEntries.Where(e => (e.Entity is LcfOperacaoFinalidade) && (e.Entity.GetType().Name == "LcfOperacaoFinalidade") 
										 							&& (e.Operation != DomainOperation.None) && (e.Associations == null && e.OriginalAssociations == null)).ToList();			
			foreach (var entry in entriesLcfOperacaoFinalidadeOnlyOperationChanged) {
				entry.Operation = DomainOperation.None;
				
				if (!somethingChanged)
					somethingChanged = true;
			}

			// The rebuilt set also drops entries that arrived with DomainOperation.None; when
			// nothing changed, the original set is returned as it came, None entries included.
			if (somethingChanged)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			return changeSet;
		}

		/// <summary>
		/// Runs a save in order: reshape the set, validate, capture temporary keys if mapping is
		/// on, run the LnfOperacaoFiltro saving hooks, hand the set to base.Submit (which calls the
		/// Insert/Update/Delete methods and PersistChangeSet), then refresh keys, record mappings
		/// and complete the transaction when the set has no errors.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try
			{
				// From here on both the local and currentChangeSet point to the reshaped set, so
				// base.Submit and the post-save steps see only its entries.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);	// fazer a adequação do ChangeSet conforme o perfil do cliente (Ex: PetShop)

				// Returning false here skips base.Submit entirely; the finally block still runs,
				// but OnSavedChanges and SaveMedia do not.
				if (OnValidatingChanges(changeSet) == false)
					return false;		// Dados com erro

				// Keyed by entity object and holding the key string read before saving, so inserts
				// keep the temporary key they had before the database assigns the real one.
				Dictionary<object, object> tmpKeys = new Dictionary<object, object>();
				if (_controlKeyMapping){
					foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries){
						// Keys come from the entity type's key properties; a type with none falls
						// back to a single "EntityUniqueKey" property.
						List<string> keyNames = entry.Entity.GetType().GetKeyProperties();
						if (keyNames.Count == 0)
							keyNames.Add("EntityUniqueKey");
						// Several key values are joined with ":::", so keys 5 and 7 give "5:::7";
						// when the joined string is empty the entity is not captured and gets no
						// mapping later.
						string tmpKeyValue = string.Join(":::", keyNames.Select(p=>entry.Entity.GetPropertyValue(p)));
						// Dictionary.Add throws ArgumentException when an entity equal to one
						// already captured appears again; the catch below rethrows it as a
						// DomainException.
						if (!String.IsNullOrEmpty(tmpKeyValue))
							tmpKeys.Add(entry.Entity, tmpKeyValue);
					}
				}

				this.OnSavingChanges(changeSet);

				// Entry-level errors can be reported through changeSet.HasError instead of an
				// exception, which is why the block below tests it before doing any post-save
				// work.
				result = base.Submit(changeSet);
				
				// With errors, keys are not refreshed, no mappings are added and the scope is not
				// completed, so disposing it in finally leaves the database work uncommitted.
				if (changeSet.HasError==false) {
				
					foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries){
						// Only inserts get RefreshKeys, after SaveChanges has produced their
						// database keys.
						if (entry.Entity is Entity)
							if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
								((Entity)entry.Entity).RefreshKeys();
						if (_controlKeyMapping){
							// Only entities captured before the save are mapped; one whose key
							// string was empty then has no entry here.
							if (tmpKeys.ContainsKey(entry.Entity)){
								Type tmpTpEntity = entry.Entity.GetType();
								List<string> keyNames = tmpTpEntity.GetKeyProperties();
								if (keyNames.Count == 0)
									keyNames.Add("EntityUniqueKey");
								string tmpKeyValue = string.Join(":::", keyNames.Select(p=>entry.Entity.GetPropertyValue(p)));
								// For example, an insert captured as "-1" and saved with key 42
								// gives TempValue "-1" and RealValue "42"; an update of key 42
								// gives "42" for both; a delete gives TempValue "42" and RealValue
								// null.
								if (!String.IsNullOrEmpty(tmpKeyValue)){
									_keyMappings.Add(new DataKeyMapping(){
										EntityTypeName = tmpTpEntity.FullName, 
										RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : tmpKeyValue, 
										TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? tmpKeys[entry.Entity].ToString() : tmpKeyValue
									});
								}
							}
						}
					}

					// Runs only on success and while the transaction scope is still open, before
					// Complete.
					this.OnTransactedChanges(changeSet);
					
					// Null on SQLite, where PersistChangeSet opens no scope, and also when
					// base.Submit never reached PersistChangeSet.
					if (transactionScope != null)
						transactionScope.Complete();
				}
				
			}
			catch (Exception ex)
			{
				// The new DomainException carries the original message and the original's inner
				// exception, not the caught exception object itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally 
			{
				// Disposing here ends the scope on every path, and without the Complete above its
				// work is not committed; resetting the field to null keeps a later Submit from
				// seeing a disposed scope.
				if (transactionScope != null) { transactionScope.Dispose(); transactionScope = null; }
			}
			
			// Salvando mídia externa, após a finalização e execução de todo o Tbc
			this.OnSavedChanges(changeSet);
			// Both run after the transaction has ended and are reached only when no exception was
			// thrown and validation passed, even if the set has entry errors.
			this.SaveMedia(changeSet);

			return result;
		}

		/// <summary>
		/// Called by base.Submit after the change methods have run. Except when the provider name
		/// is "SQLite", it opens a ReadCommitted TransactionScope with
		/// TransactionScopeOption.Required, which joins an ambient transaction if one exists; the
		/// scope stays open after this returns and Submit completes or disposes it.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			transactionScope = (GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel=IsolationLevel.ReadCommitted }); 	

			this.OnTransactingChanges(base.ChangeSet);
			
			// SaveChanges runs inside the new scope, so its statements enlist in that transaction.
			bool result = InvokeSaveChanges();
			
			return result;
		}
		
		[Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			// Empty arguments mean no property filter and a fresh search, so every row is
			// projected before OnLookingUpLookUpTbcGrupoEconomico gets its chance to alter the
			// query.
			return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
		}
		
		[Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// An empty property value means propertyName adds no filter of its own here; only the
			// serialized search restricts the rows.
			return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
		}
		
		/// <summary>
		/// Builds an id and description lookup from an optional serialized EntitySearch plus an
		/// optional single property filter, then lets TbcGrupoEconomico adjust the query by
		/// reference.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, a new one aimed at TBC_GRUPO_ECONOMICO is used;
			// EntityName is overwritten to the lookup type in both cases.
			EntitySearch entitySearch = (!string.IsNullOrEmpty(serializedEntitySearch)) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
			entitySearch.EntityName = "LookUpTbcGrupoEconomico";
			// The value is deserialized only when both propertyName and serializedPropertyValue
			// are non-empty; otherwise no property filter is added.
			var propertyValue = ((string.IsNullOrEmpty(propertyName)) || String.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty()){
				// The "&&" Condition joins the new filter to expressions the caller already sent,
				// so the property filter narrows their search instead of replacing it.
				if (entitySearch.Expressions.Count > 0) 
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing %, such as "Ab%", uses Like; any other value,
				// including non-strings, is compared with ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", (object)propertyValue));
			}
			
			// Despite its name, this receives the predicate text built by
			// GetEntityQueryExpression, while the values it refers to go into oParams.
			string ordination = string.Empty;
			List<ObjectParameter> oParams = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico));
				DbContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref ordination, oParams);
			}
			// With no expressions the predicate stays empty and "true" is used, so the dynamic
			// Where keeps every row.
			if (ordination.IsNullOrEmpty())
				ordination = "true";

			var query = DbContext.TBC_GRUPO_ECONOMICO
									.Where(ordination, oParams.ToArray())
								.Select(entity => new LookUpTbcGrupoEconomico()
								{
									IdGpecon = entity.ID_GPECON, 
									DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO, 
								});

			// Passed by reference so the entity type can replace the query; propertyName and the
			// final search are handed over too.
			TbcGrupoEconomico.OnLookingUpLookUpTbcGrupoEconomico(ref query, propertyName, entitySearch);

			return query;
		}
		
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
		}
		
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
		}
		
		/// <summary>
		/// Same steps as GetLookUpTbcGrupoEconomico against LCF_OPERACAO_FINALIDADE, with
		/// LxTipoOperacao added to the projection and no entity hook applied afterwards.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearch = (!string.IsNullOrEmpty(serializedEntitySearch)) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
			entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
			var propertyValue = ((string.IsNullOrEmpty(propertyName)) || String.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty()){
				if (entitySearch.Expressions.Count > 0) 
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", (object)propertyValue));
			}
			
			string ordination = string.Empty;
			List<ObjectParameter> oParams = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacaoFinalidade));
				DbContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref ordination, oParams);
			}
			if (ordination.IsNullOrEmpty())
				ordination = "true";

			var query = DbContext.LCF_OPERACAO_FINALIDADE
									.Where(ordination, oParams.ToArray())
								.Select(entity => new LookUpLcfOperacaoFinalidade()
								{
									IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE, 
									DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, 
									LxTipoOperacao = entity.LX_TIPO_OPERACAO, 
								});

			return query;
		}

		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Forwards to EntityFilterHelper with this service's context, so the properties are
			// resolved against the same model the queries use.
			return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}

		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false) {
			// Serializes the list GetMetaDataObject builds, for callers that need it as text.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
		}

		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
			// Checked in order parent, LnfOperacaoFiltro, LcfOperacaoFinalidade: asking for the
			// TbcGrupoEconomico full name yields three entries in that order, asking for either
			// child yields only that child's entry, and any other name yields an empty list. Each
			// entry points at this service's Clear, paged-query and counting methods for its type.
			if (entityName.InList("Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico")) {
				result.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "TbcGrupoEconomico",
				NameSpace = "Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico",
				HasQuickSearch = false,
				ParentClassName = null,
				DisplayName = "TbcGrupoEconomico",
				ClearMethodName = "ClearTbcGrupoEconomico",
				QueryMethodName = "GetPagedTbcGrupoEconomico",
				CountingMethodName = "GetTbcGrupoEconomicoCounting",
				EdmEntityName = typeof(TbcGrupoEconomico).GetFunctionalPointOfType<string>("EdmEntityName"),
				Properties = typeof(TbcGrupoEconomico).GetFunctionalPoints(false, forceAll) });
			}
			if (entityName.InList("Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico", "Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LnfOperacaoFiltro")) {
				// ParentClassName ties both child entries to TbcGrupoEconomico, whose own entry
				// has none.
				result.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfOperacaoFiltro",
				NameSpace = "Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico",
				HasQuickSearch = false,
				ParentClassName = "TbcGrupoEconomico",
				DisplayName = "Finalidade de Operações Liberadas para o Grupo Econômico",
				ClearMethodName = "ClearLnfOperacaoFiltro",
				QueryMethodName = "GetPagedLnfOperacaoFiltro",
				CountingMethodName = "GetLnfOperacaoFiltroCounting",
				EdmEntityName = typeof(LnfOperacaoFiltro).GetFunctionalPointOfType<string>("EdmEntityName"),
				Properties = typeof(LnfOperacaoFiltro).GetFunctionalPoints(false, forceAll) });
			}
			if (entityName.InList("Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico", "Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LcfOperacaoFinalidade")) {
				result.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LcfOperacaoFinalidade",
				NameSpace = "Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico",
				HasQuickSearch = false,
				ParentClassName = "TbcGrupoEconomico",
				DisplayName = "Finalidade de Operações não Liberadas para o Grupo Econômico",
				ClearMethodName = "ClearLcfOperacaoFinalidade",
				QueryMethodName = "GetPagedLcfOperacaoFinalidade",
				CountingMethodName = "GetLcfOperacaoFinalidadeCounting",
				EdmEntityName = typeof(LcfOperacaoFinalidade).GetFunctionalPointOfType<string>("EdmEntityName"),
				Properties = typeof(LcfOperacaoFinalidade).GetFunctionalPoints(false, forceAll) });
			}
			return result;
		}

		[Ignore]
		public string[] GetClientDomains(bool erp) {
			// Returns a two-element array: element 0 is the client domain name and element 1 the
			// text of an embedded resource read from this assembly; erp picks the ERP resource,
			// otherwise the mobile one.
			if (erp) {
				return new string[]{"AdmCadastroBase_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
			}
			else {
				return new string[]{"AdmCadastroBase_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
			}
		}

		[Ignore]
		public string[] GetClientService(bool erp) {
			// Same two-element shape as GetClientDomains, here for the client service name and its
			// resource text.
			if (erp) {
				return new string[]{"AdmCadastroBase_FinalidadeOpGrupoEconomicoClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.FinalidadeOpGrupoEconomicoClientErpService.res", Assembly.GetExecutingAssembly())};
			}
			else {
				return new string[]{"AdmCadastroBase_finalidadeOpGrupoEconomicoService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.finalidadeOpGrupoEconomicoService.res", Assembly.GetExecutingAssembly())};
			}
		}

		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp) {
			// Both branches return an empty array, so no per-entity factory is supplied for either
			// client kind.
			if (erp) {
				return new string[]{
				};
			}
			else {
				return new string[]{
				};
			}
		}

		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
			// Likewise returns an empty array whatever entityName or erp is.
			if (erp) {
				return new string[]{
				};
			}
			else {
				return new string[]{
				};
			}
		}

		[Ignore]
		public IEnumerable<TbcGrupoEconomico> ClearTbcGrupoEconomico(){
			// Returns a one-item template: a blank TbcGrupoEconomico whose two child lists each
			// hold one blank child, giving the full parent-child shape.
			var tmp = new List<TbcGrupoEconomico>();
			tmp.Add(new TbcGrupoEconomico());
			tmp[0].LnfOperacaoFiltroList = new List<LnfOperacaoFiltro> { new LnfOperacaoFiltro() };
			tmp[0].LcfOperacaoFinalidadeList = new List<LcfOperacaoFinalidade> { new LcfOperacaoFinalidade() };
			return tmp;
		}
		[Ignore]
		public IEnumerable<LnfOperacaoFiltro> ClearLnfOperacaoFiltro(){
			// One blank LnfOperacaoFiltro with no parent set.
			var tmp = new List<LnfOperacaoFiltro>();
			tmp.Add(new LnfOperacaoFiltro());
			return tmp;
		}
		[Ignore]
		public IEnumerable<LcfOperacaoFinalidade> ClearLcfOperacaoFinalidade(){
			var tmp = new List<LcfOperacaoFinalidade>();
			tmp.Add(new LcfOperacaoFinalidade());
			return tmp;
		}


		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomico()
		{
			// Authorization gate repeated in each query and change method: it is skipped when
			// IsSecure is already true, or when an authorization context exists and the operation
			// being run by the pipeline is this method, in which case the attribute on the method
			// is evaluated by the pipeline. Otherwise the attribute is created and evaluated
			// directly; a denial throws DomainException with its message, and success marks the
			// whole instance as secure.
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "GetTbcGrupoEconomico")) {
				var attr = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			// No predicate, parameters or search list are passed, so the base query comes straight
			// from TbcGrupoEconomico.
			var query = TbcGrupoEconomico.OnSearchingReplacement(DbContext, null, null, null);

			// The identity Select returns the same elements; the query is composed here and runs
			// only when enumerated.
			return query
						.Select(entity0 => entity0);
		}
		
		[LcfOperacaoFinalidadeQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
		{
			// Same gate as GetTbcGrupoEconomico, keyed on this method's name and the
			// LcfOperacaoFinalidade query attribute.
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "GetLcfOperacaoFinalidade")) {
				var attr = new LcfOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			var query = LcfOperacaoFinalidade.OnSearchingReplacement(DbContext, null, null, null);

			return query
						.Select(entity0 => entity0);
		}
		
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoNoAssociations()
		{
			// Same body as GetTbcGrupoEconomico; only the operation name the gate compares against
			// differs.
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "GetTbcGrupoEconomicoNoAssociations")) {
				var attr = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			var query = TbcGrupoEconomico.OnSearchingReplacement(DbContext, null, null, null);

			return query
						.Select(entity0 => entity0);
		}
		
		[LcfOperacaoFinalidadeQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeNoAssociations()
		{
			// Same body as GetLcfOperacaoFinalidade; only the operation name the gate compares
			// against differs.
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "GetLcfOperacaoFinalidadeNoAssociations")) {
				var attr = new LcfOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			var query = LcfOperacaoFinalidade.OnSearchingReplacement(DbContext, null, null, null);

			return query
						.Select(entity0 => entity0);
		}

		/// <summary>
		/// Builds the "Entity|name" list passed to AdjustExcludedFilters by every search and count
		/// method. For each column the context lists as disabled, two entries are added, one with
		/// the property name and one with the TABLE.COLUMN name, so either spelling matches; if
		/// TBC_GRUPO_ECONOMICO.ID_GPECON is disabled, "TbcGrupoEconomico|IdGpecon" and
		/// "TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.ID_GPECON" are added.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			var tmpFilters = new List<string>();
			
			#region Exclusão de regras para tabela LNF_OPERACAO_FILTRO

			// Columns are checked one at a time; a column of this table not named below is ignored
			// even when the context lists it as disabled.
			string[] DisabledLnfOperacaoFiltroList = GetEDM().GetFilteringDisabledList("LNF_OPERACAO_FILTRO");
			if (DisabledLnfOperacaoFiltroList.Length > 0){
				if (DisabledLnfOperacaoFiltroList.Contains("LNF_OPERACAO_FILTRO.ID_OPERACAO_FILTRO")){
					tmpFilters.Add("LnfOperacaoFiltro|IdOperacaoFiltro");
					tmpFilters.Add("LnfOperacaoFiltro|LNF_OPERACAO_FILTRO.ID_OPERACAO_FILTRO");
				}
			}
			#endregion

			#region Exclusão de regras para tabela TBC_GRUPO_ECONOMICO

			string[] DisabledTbcGrupoEconomicoList = GetEDM().GetFilteringDisabledList("TBC_GRUPO_ECONOMICO");
			if (DisabledTbcGrupoEconomicoList.Length > 0){
				if (DisabledTbcGrupoEconomicoList.Contains("TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")){
					tmpFilters.Add("TbcGrupoEconomico|DescGrupoEconomico");
					tmpFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO");
				}
				if (DisabledTbcGrupoEconomicoList.Contains("TBC_GRUPO_ECONOMICO.ID_GPECON")){
					tmpFilters.Add("TbcGrupoEconomico|IdGpecon");
					tmpFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.ID_GPECON");
				}
			}
			#endregion

			#region Exclusão de regras para tabela LCF_OPERACAO_FINALIDADE[VIEW]

			// These eight entries are added unconditionally, so every call passes them to
			// AdjustExcludedFilters whatever the context reports for LCF_OPERACAO_FINALIDADE.
			tmpFilters.Add("LcfOperacaoFinalidade|DescOperacaoFinalidadeNV");
			tmpFilters.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE");
			tmpFilters.Add("LcfOperacaoFinalidade|IdOperacaoFinalidadeNV");
			tmpFilters.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE");
			tmpFilters.Add("LcfOperacaoFinalidade|LxTipoOperacaoNV");
			tmpFilters.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO");
			tmpFilters.Add("LcfOperacaoFinalidade|IdGpecon");
			tmpFilters.Add("LcfOperacaoFinalidade|0");

			string[] DisabledLcfOperacaoFinalidadeList = GetEDM().GetFilteringDisabledList("LCF_OPERACAO_FINALIDADE");
			if (DisabledLcfOperacaoFinalidadeList.Length > 0){
			}
			#endregion

			return tmpFilters;
		}


		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
			// Stores the search definition under the Guid's string form, which is the key the
			// ByEntitySearchId methods read back.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId) {
			// Removes the entry stored by AddEntitySearchId for the same Guid.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchId(Guid entitySearchId) {
			// The "as string" cast yields null when the id is not in the cache or holds something
			// other than a string, and that null is passed on as the serialized search.
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetTbcGrupoEconomicoByEntitySearch(entitySearchDefinition);
		}
		[Ignore]
		public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroByEntitySearchId(Guid entitySearchId) {
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLnfOperacaoFiltroByEntitySearch(entitySearchDefinition);
		}
		[Ignore]
		public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchId(Guid entitySearchId) {
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLcfOperacaoFinalidadeByEntitySearch(entitySearchDefinition);
		}
		
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchIdNoAssociations(Guid entitySearchId) {
			// Same cache lookup as GetTbcGrupoEconomicoByEntitySearchId, routed to the
			// NoAssociations search with its own operation name for the gate.
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetTbcGrupoEconomicoByEntitySearchNoAssociations(entitySearchDefinition);
		}
		[Ignore]
		public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroByEntitySearchIdNoAssociations(Guid entitySearchId) {
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLnfOperacaoFiltroByEntitySearchNoAssociations(entitySearchDefinition);
		}
		[Ignore]
		public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchIdNoAssociations(Guid entitySearchId) {
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(entitySearchDefinition);
		}

		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByExample(TbcGrupoEconomico entity) {
			// Turns the example entity into a search list, serializes it and lets the
			// ByEntitySearch method deserialize it again, so example queries share the
			// excluded-filter, field-replacement and authorization steps of serialized searches.
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetTbcGrupoEconomicoByEntitySearch(entitySearch);
		}
		[Ignore]
		public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroByExample(LnfOperacaoFiltro entity) {
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLnfOperacaoFiltroByEntitySearch(entitySearch);
		}
		[Ignore]
		public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByExample(LcfOperacaoFinalidade entity) {
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLcfOperacaoFinalidadeByEntitySearch(entitySearch);
		}
		
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByExampleNoAssociations(TbcGrupoEconomico entity) {
			// Same round trip as GetTbcGrupoEconomicoByExample, ending in the NoAssociations
			// search.
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetTbcGrupoEconomicoByEntitySearchNoAssociations(entitySearch);
		}
		[Ignore]
		public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroByExampleNoAssociations(LnfOperacaoFiltro entity) {
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLnfOperacaoFiltroByEntitySearchNoAssociations(entitySearch);
		}
		[Ignore]
		public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByExampleNoAssociations(LcfOperacaoFinalidade entity) {
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(entitySearch);
		}		
		
		[Ignore]
		public LnfOperacaoFiltro GetLnfOperacaoFiltroByKey(int idOperacaoFiltro) {
			// Builds a single search "IdOperacaoFiltro == id", serializes it and runs the
			// NoAssociations search, returning the first match or null when none exists.
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			EntitySearch entitySearch = new EntitySearch("LnfOperacaoFiltro");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoFiltro"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoFiltro));
			entitySearchList.Add(entitySearch);
			string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return GetLnfOperacaoFiltroByEntitySearchNoAssociations(strSearch).Select(r => r).FirstOrDefault();
		}
		[Ignore]
		public TbcGrupoEconomico GetTbcGrupoEconomicoByKey(int idGpecon) {
			// Same pattern on IdGpecon; idGpecon 3 gives the search IdGpecon == 3, and a missing
			// row gives null.
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			EntitySearch entitySearch = new EntitySearch("TbcGrupoEconomico");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGpecon"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGpecon));
			entitySearchList.Add(entitySearch);
			string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return GetTbcGrupoEconomicoByEntitySearchNoAssociations(strSearch).Select(r => r).FirstOrDefault();
		}
		[Ignore]
		public LcfOperacaoFinalidade GetLcfOperacaoFinalidadeByKey(int idOperacaoFinalidadeNV) {
			// Keyed on IdOperacaoFinalidadeNV, the same field name the LcfOperacaoFinalidade
			// filters and excluded-filter entries use.
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			EntitySearch entitySearch = new EntitySearch("LcfOperacaoFinalidade");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoFinalidadeNV"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoFinalidadeNV));
			entitySearchList.Add(entitySearch);
			string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(strSearch).Select(r => r).FirstOrDefault();
		}

		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch, string jEntitySearch="")
		{
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "GetTbcGrupoEconomicoByEntitySearch")) {
				var attr = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			// Without search text an empty list is used, which leads to the "true" predicate below
			// and an unfiltered query.
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var ordination = string.Empty;
			List<ObjectParameter> oParams = new List<ObjectParameter>();
			
	// The call's result is not assigned, so the adjustment is made to the deserialized list
	// itself, before the replaced list is built from it.
	EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
	List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcGrupoEconomico));
			
	DbContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref ordination, oParams);
	// jEntitySearch adds a condition in a second format whose parameters join oParams and which is
	// ANDed with the search predicate: predicate P and condition Q become "P And Q", and an empty
	// P leaves just Q.
	if(!String.IsNullOrEmpty(jEntitySearch))
	{
		string jCondition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, oParams);
		if(!String.IsNullOrEmpty(jCondition))
			ordination += (String.IsNullOrEmpty(ordination) ? "" : " And ") + jCondition;
	}
	// If neither source produced a condition, "true" is used so every row passes the filter.
	if (ordination.IsNullOrEmpty())
		ordination = "true";
    
			// The adjusted but unreplaced list is passed along with the built predicate and its
			// parameters.
			var query = TbcGrupoEconomico.OnSearchingReplacement(DbContext, ordination, oParams, entitySearchList);
			
			return query
						.Select(entity0 => entity0);
		}
		
		[LcfOperacaoFinalidadeQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch(string serializedEntitySearch, string jEntitySearch="")
		{
			// Same gate and search pipeline as GetTbcGrupoEconomicoByEntitySearch, with field
			// replacement and the final query done for LcfOperacaoFinalidade.
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "GetLcfOperacaoFinalidadeByEntitySearch")) {
				var attr = new LcfOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var ordination = string.Empty;
			List<ObjectParameter> oParams = new List<ObjectParameter>();
			
	EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
	List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfOperacaoFinalidade));
			
	DbContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref ordination, oParams);
	if(!String.IsNullOrEmpty(jEntitySearch))
	{
		string jCondition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, oParams);
		if(!String.IsNullOrEmpty(jCondition))
			ordination += (String.IsNullOrEmpty(ordination) ? "" : " And ") + jCondition;
	}
	if (ordination.IsNullOrEmpty())
		ordination = "true";
    
			var query = LcfOperacaoFinalidade.OnSearchingReplacement(DbContext, ordination, oParams, entitySearchList);
			
			return query
						.Select(entity0 => entity0);
		}
		
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="")
		{
			// Same steps as GetTbcGrupoEconomicoByEntitySearch under this method's own operation
			// name for the gate.
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "GetTbcGrupoEconomicoByEntitySearchNoAssociations")) {
				var attr = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var ordination = string.Empty;
			List<ObjectParameter> oParams = new List<ObjectParameter>();
			
	EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
	List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcGrupoEconomico));
			
	DbContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref ordination, oParams);
	if(!String.IsNullOrEmpty(jEntitySearch))
	{
		string jCondition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, oParams);
		if(!String.IsNullOrEmpty(jCondition))
			ordination += (String.IsNullOrEmpty(ordination) ? "" : " And ") + jCondition;
	}
	if (ordination.IsNullOrEmpty())
		ordination = "true";
    
			var query = TbcGrupoEconomico.OnSearchingReplacement(DbContext, ordination, oParams, entitySearchList);
			
			return query
						.Select(entity0 => entity0);
		}
		
		[LcfOperacaoFinalidadeQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="")
		{
			// Same steps as GetLcfOperacaoFinalidadeByEntitySearch under this method's own
			// operation name for the gate.
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "GetLcfOperacaoFinalidadeByEntitySearchNoAssociations")) {
				var attr = new LcfOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var ordination = string.Empty;
			List<ObjectParameter> oParams = new List<ObjectParameter>();
			
	EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
	List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfOperacaoFinalidade));
			
	DbContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref ordination, oParams);
	if(!String.IsNullOrEmpty(jEntitySearch))
	{
		string jCondition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, oParams);
		if(!String.IsNullOrEmpty(jCondition))
			ordination += (String.IsNullOrEmpty(ordination) ? "" : " And ") + jCondition;
	}
	if (ordination.IsNullOrEmpty())
		ordination = "true";
    
			var query = LcfOperacaoFinalidade.OnSearchingReplacement(DbContext, ordination, oParams, entitySearchList);
			
			return query
						.Select(entity0 => entity0);
		}

		/// <summary>
		/// Applies typed LINQ filters for four LcfOperacaoFinalidade fields. In each search whose
		/// EntityName is LcfOperacaoFinalidade, a Field expression naming a field in either
		/// spelling is used only when the next two expressions are Operator and Value, and a null
		/// or empty Value is skipped. Every match adds another Where, so several filters combine
		/// with AND; an operator missing from a field's switch adds nothing.
		/// </summary>
		[Ignore]
		private void SetLcfOperacaoFinalidadeBusinessFilter(ref IQueryable<LcfOperacaoFinalidade> query, List<EntitySearch> entitySearchList){
				// An empty list leaves query untouched.
				if (entitySearchList.Count > 0) {	
		var _entitySearchListWith_DescOperacaoFinalidadeNV = entitySearchList.Where(e => e.EntityName=="LcfOperacaoFinalidade");
		foreach(var _entitySearchWith_DescOperacaoFinalidadeNV in _entitySearchListWith_DescOperacaoFinalidadeNV){
			var _fieldsFilterWith_DescOperacaoFinalidadeNV=_entitySearchWith_DescOperacaoFinalidadeNV.Expressions.Where(e => e.Name=="Field" && ((e.Value).ToString()=="DescOperacaoFinalidadeNV" || (e.Value).ToString()=="LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE"));
			foreach(var _fieldFilterWith_DescOperacaoFinalidadeNV in _fieldsFilterWith_DescOperacaoFinalidadeNV){
				// IndexOf finds the first expression equal to this one, and the bounds check
				// guards the two reads after it: a Field at index 4 needs at least seven
				// expressions.
				var fieldIndex = _entitySearchWith_DescOperacaoFinalidadeNV.Expressions.IndexOf(_fieldFilterWith_DescOperacaoFinalidadeNV);
				if ((fieldIndex + 2) < _entitySearchWith_DescOperacaoFinalidadeNV.Expressions.Count)
					if (_entitySearchWith_DescOperacaoFinalidadeNV.Expressions[fieldIndex + 1].Name == "Operator" && _entitySearchWith_DescOperacaoFinalidadeNV.Expressions[fieldIndex + 2].Name == "Value"){

						string operatorFilter = (_entitySearchWith_DescOperacaoFinalidadeNV.Expressions[fieldIndex + 1].Value).ToString();
						object valueFilter = _entitySearchWith_DescOperacaoFinalidadeNV.Expressions[fieldIndex + 2].Value;
						if (valueFilter.IsNullOrEmpty()){
							continue;
						}
						// Like becomes a string method depending on where % appears: "%abc%" gives
						// Contains "abc", "%abc" gives EndsWith "abc", and "abc%" or plain "abc"
						// give StartsWith "abc". Every % is removed, inner ones included, so
						// "a%b%" becomes StartsWith "ab".
						if (operatorFilter == "Like"){
							string tmpFilterValue = valueFilter.ToString();
							if (tmpFilterValue.Right(1) == "%" && tmpFilterValue.Left(1) == "%"){
								tmpFilterValue = tmpFilterValue.Replace("%", "");
								operatorFilter =  "Contains";
							}
							else if (tmpFilterValue.Left(1) == "%"){
								tmpFilterValue = tmpFilterValue.Replace("%", "");
								operatorFilter =  "EndsWith";
							}
							else {
								tmpFilterValue = tmpFilterValue.Replace("%", "");
								operatorFilter =  "StartsWith";
							}
							valueFilter = tmpFilterValue;
						}
							
						// Only ==, != and the three string methods are handled for this text
						// field; the cast to string requires a string Value, otherwise
						// InvalidCastException is thrown.
						switch(operatorFilter) {
							case "==":
								{

								// Copying into a local gives the lambda a fixed value to capture
								// when the Where is translated.
								string tmpDescOperacaoFinalidadeNV1 = (string)valueFilter;
								query = query.Where(r => r.DescOperacaoFinalidadeNV == tmpDescOperacaoFinalidadeNV1);
								}
								break;
							case "!=":
								{

								string tmpDescOperacaoFinalidadeNV2 = (string)valueFilter;
								query = query.Where(r => r.DescOperacaoFinalidadeNV != tmpDescOperacaoFinalidadeNV2);
								}
								break;
							case "Contains":
								{

								string tmpDescOperacaoFinalidadeNV7 = (string)valueFilter;
								query = query.Where(r => r.DescOperacaoFinalidadeNV.Contains(tmpDescOperacaoFinalidadeNV7));
								}
								break;
							case "StartsWith":
								{

								string tmpDescOperacaoFinalidadeNV8 = (string)valueFilter;
								query = query.Where(r => r.DescOperacaoFinalidadeNV.StartsWith(tmpDescOperacaoFinalidadeNV8));
								}
								break;
							case "EndsWith":
								{

								string tmpDescOperacaoFinalidadeNV9 = (string)valueFilter;
								query = query.Where(r => r.DescOperacaoFinalidadeNV.EndsWith(tmpDescOperacaoFinalidadeNV9));
								}
								break;
						}
					}
			}
		}
		var _entitySearchListWith_IdOperacaoFinalidadeNV = entitySearchList.Where(e => e.EntityName=="LcfOperacaoFinalidade");
		foreach(var _entitySearchWith_IdOperacaoFinalidadeNV in _entitySearchListWith_IdOperacaoFinalidadeNV){
			var _fieldsFilterWith_IdOperacaoFinalidadeNV=_entitySearchWith_IdOperacaoFinalidadeNV.Expressions.Where(e => e.Name=="Field" && ((e.Value).ToString()=="IdOperacaoFinalidadeNV" || (e.Value).ToString()=="LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE"));
			foreach(var _fieldFilterWith_IdOperacaoFinalidadeNV in _fieldsFilterWith_IdOperacaoFinalidadeNV){
				var fieldIndex = _entitySearchWith_IdOperacaoFinalidadeNV.Expressions.IndexOf(_fieldFilterWith_IdOperacaoFinalidadeNV);
				if ((fieldIndex + 2) < _entitySearchWith_IdOperacaoFinalidadeNV.Expressions.Count)
					if (_entitySearchWith_IdOperacaoFinalidadeNV.Expressions[fieldIndex + 1].Name == "Operator" && _entitySearchWith_IdOperacaoFinalidadeNV.Expressions[fieldIndex + 2].Name == "Value"){

						string operatorFilter = (_entitySearchWith_IdOperacaoFinalidadeNV.Expressions[fieldIndex + 1].Value).ToString();
						object valueFilter = _entitySearchWith_IdOperacaoFinalidadeNV.Expressions[fieldIndex + 2].Value;
						if (valueFilter.IsNullOrEmpty()){
							continue;
						}
						// This int field supports the six comparison operators; (int)valueFilter
						// unboxes, so the Value must be a boxed int, and a boxed long or a string
						// throws InvalidCastException.
						switch(operatorFilter) {
							case "==":
								{

								int tmpIdOperacaoFinalidadeNV1 = (int)valueFilter;
								query = query.Where(r => r.IdOperacaoFinalidadeNV == tmpIdOperacaoFinalidadeNV1);
								}
								break;
							case "!=":
								{

								int tmpIdOperacaoFinalidadeNV2 = (int)valueFilter;
								query = query.Where(r => r.IdOperacaoFinalidadeNV != tmpIdOperacaoFinalidadeNV2);
								}
								break;
							case "<":
								{

								int tmpIdOperacaoFinalidadeNV3 = (int)valueFilter;
								query = query.Where(r => r.IdOperacaoFinalidadeNV < tmpIdOperacaoFinalidadeNV3);
								}
								break;
							case "<=":
								{

								int tmpIdOperacaoFinalidadeNV4 = (int)valueFilter;
								query = query.Where(r => r.IdOperacaoFinalidadeNV <= tmpIdOperacaoFinalidadeNV4);
								}
								break;
							case ">":
								{

								int tmpIdOperacaoFinalidadeNV5 = (int)valueFilter;
								query = query.Where(r => r.IdOperacaoFinalidadeNV > tmpIdOperacaoFinalidadeNV5);
								}
								break;
							case ">=":
								{

								int tmpIdOperacaoFinalidadeNV6 = (int)valueFilter;
								query = query.Where(r => r.IdOperacaoFinalidadeNV >= tmpIdOperacaoFinalidadeNV6);
								}
								break;
						}
					}
			}
		}
		var _entitySearchListWith_LxTipoOperacaoNV = entitySearchList.Where(e => e.EntityName=="LcfOperacaoFinalidade");
		foreach(var _entitySearchWith_LxTipoOperacaoNV in _entitySearchListWith_LxTipoOperacaoNV){
			var _fieldsFilterWith_LxTipoOperacaoNV=_entitySearchWith_LxTipoOperacaoNV.Expressions.Where(e => e.Name=="Field" && ((e.Value).ToString()=="LxTipoOperacaoNV" || (e.Value).ToString()=="LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO"));
			foreach(var _fieldFilterWith_LxTipoOperacaoNV in _fieldsFilterWith_LxTipoOperacaoNV){
				var fieldIndex = _entitySearchWith_LxTipoOperacaoNV.Expressions.IndexOf(_fieldFilterWith_LxTipoOperacaoNV);
				if ((fieldIndex + 2) < _entitySearchWith_LxTipoOperacaoNV.Expressions.Count)
					if (_entitySearchWith_LxTipoOperacaoNV.Expressions[fieldIndex + 1].Name == "Operator" && _entitySearchWith_LxTipoOperacaoNV.Expressions[fieldIndex + 2].Name == "Value"){

						string operatorFilter = (_entitySearchWith_LxTipoOperacaoNV.Expressions[fieldIndex + 1].Value).ToString();
						object valueFilter = _entitySearchWith_LxTipoOperacaoNV.Expressions[fieldIndex + 2].Value;
						if (valueFilter.IsNullOrEmpty()){
							continue;
						}
						// Same six comparisons for a byte field; the Value must be a boxed byte,
						// so a boxed int such as 2 fails the cast.
						switch(operatorFilter) {
							case "==":
								{

								byte tmpLxTipoOperacaoNV1 = (byte)valueFilter;
								query = query.Where(r => r.LxTipoOperacaoNV == tmpLxTipoOperacaoNV1);
								}
								break;
							case "!=":
								{

								byte tmpLxTipoOperacaoNV2 = (byte)valueFilter;
								query = query.Where(r => r.LxTipoOperacaoNV != tmpLxTipoOperacaoNV2);
								}
								break;
							case "<":
								{

								byte tmpLxTipoOperacaoNV3 = (byte)valueFilter;
								query = query.Where(r => r.LxTipoOperacaoNV < tmpLxTipoOperacaoNV3);
								}
								break;
							case "<=":
								{

								byte tmpLxTipoOperacaoNV4 = (byte)valueFilter;
								query = query.Where(r => r.LxTipoOperacaoNV <= tmpLxTipoOperacaoNV4);
								}
								break;
							case ">":
								{

								byte tmpLxTipoOperacaoNV5 = (byte)valueFilter;
								query = query.Where(r => r.LxTipoOperacaoNV > tmpLxTipoOperacaoNV5);
								}
								break;
							case ">=":
								{

								byte tmpLxTipoOperacaoNV6 = (byte)valueFilter;
								query = query.Where(r => r.LxTipoOperacaoNV >= tmpLxTipoOperacaoNV6);
								}
								break;
						}
					}
			}
		}
		var _entitySearchListWith_IdGpecon = entitySearchList.Where(e => e.EntityName=="LcfOperacaoFinalidade");
		foreach(var _entitySearchWith_IdGpecon in _entitySearchListWith_IdGpecon){
			// Matches the same two field spellings that GetExcludedFilters lists for IdGpecon of
			// this type.
			var _fieldsFilterWith_IdGpecon=_entitySearchWith_IdGpecon.Expressions.Where(e => e.Name=="Field" && ((e.Value).ToString()=="IdGpecon" || (e.Value).ToString()=="0"));
			foreach(var _fieldFilterWith_IdGpecon in _fieldsFilterWith_IdGpecon){
				var fieldIndex = _entitySearchWith_IdGpecon.Expressions.IndexOf(_fieldFilterWith_IdGpecon);
				if ((fieldIndex + 2) < _entitySearchWith_IdGpecon.Expressions.Count)
					if (_entitySearchWith_IdGpecon.Expressions[fieldIndex + 1].Name == "Operator" && _entitySearchWith_IdGpecon.Expressions[fieldIndex + 2].Name == "Value"){

						string operatorFilter = (_entitySearchWith_IdGpecon.Expressions[fieldIndex + 1].Value).ToString();
						object valueFilter = _entitySearchWith_IdGpecon.Expressions[fieldIndex + 2].Value;
						if (valueFilter.IsNullOrEmpty()){
							continue;
						}
						// Compares against IdGpecon with the same int unboxing rule as
						// IdOperacaoFinalidadeNV.
						switch(operatorFilter) {
							case "==":
								{

								int tmpIdGpecon1 = (int)valueFilter;
								query = query.Where(r => r.IdGpecon == tmpIdGpecon1);
								}
								break;
							case "!=":
								{

								int tmpIdGpecon2 = (int)valueFilter;
								query = query.Where(r => r.IdGpecon != tmpIdGpecon2);
								}
								break;
							case "<":
								{

								int tmpIdGpecon3 = (int)valueFilter;
								query = query.Where(r => r.IdGpecon < tmpIdGpecon3);
								}
								break;
							case "<=":
								{

								int tmpIdGpecon4 = (int)valueFilter;
								query = query.Where(r => r.IdGpecon <= tmpIdGpecon4);
								}
								break;
							case ">":
								{

								int tmpIdGpecon5 = (int)valueFilter;
								query = query.Where(r => r.IdGpecon > tmpIdGpecon5);
								}
								break;
							case ">=":
								{

								int tmpIdGpecon6 = (int)valueFilter;
								query = query.Where(r => r.IdGpecon >= tmpIdGpecon6);
								}
								break;
						}
					}
			}
		}
				}
		}

		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetPagedTbcGrupoEconomico(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			// Same gate, search and J-condition steps as GetTbcGrupoEconomicoByEntitySearch, under
			// the operation name GetPagedTbcGrupoEconomico.
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "GetPagedTbcGrupoEconomico")) {
				var attr = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var ordination = string.Empty;
			List<ObjectParameter> oParams = new List<ObjectParameter>();
			
	EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
	List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcGrupoEconomico));
			
	DbContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref ordination, oParams);
	if(!String.IsNullOrEmpty(jEntitySearch))
	{
		string jCondition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, oParams);
		if(!String.IsNullOrEmpty(jCondition))
			ordination += (String.IsNullOrEmpty(ordination) ? "" : " And ") + jCondition;
	}
	if (ordination.IsNullOrEmpty())
		ordination = "true";
    
			var query = TbcGrupoEconomico.OnSearchingReplacement(DbContext, ordination, oParams, entitySearchList);

			return query
						.Select(entity0 => entity0);
		}
		
		[LcfOperacaoFinalidadeQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LcfOperacaoFinalidade> GetPagedLcfOperacaoFinalidade(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			// Same gate, search and J-condition steps as GetLcfOperacaoFinalidadeByEntitySearch,
			// under the operation name GetPagedLcfOperacaoFinalidade.
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "GetPagedLcfOperacaoFinalidade")) {
				var attr = new LcfOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var ordination = string.Empty;
			List<ObjectParameter> oParams = new List<ObjectParameter>();
			
	EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
	List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfOperacaoFinalidade));
			
	DbContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref ordination, oParams);
	if(!String.IsNullOrEmpty(jEntitySearch))
	{
		string jCondition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, oParams);
		if(!String.IsNullOrEmpty(jCondition))
			ordination += (String.IsNullOrEmpty(ordination) ? "" : " And ") + jCondition;
	}
	if (ordination.IsNullOrEmpty())
		ordination = "true";
    
			var query = LcfOperacaoFinalidade.OnSearchingReplacement(DbContext, ordination, oParams, entitySearchList);

			return query
						.Select(entity0 => entity0);
		}

		/// <summary>
		/// Counts rows straight from TBC_GRUPO_ECONOMICO after the same excluded-filter and
		/// field-replacement steps as the searches, with no J condition and no
		/// OnSearchingReplacement step.
		/// </summary>
		[Ignore]
		public int GetTbcGrupoEconomicoCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var ordination = string.Empty;
			List<ObjectParameter> oParams = new List<ObjectParameter>();
			
	EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
	List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcGrupoEconomico));
			
			DbContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref ordination, oParams);
			// An empty or missing search gives the "true" predicate, which counts every row of the
			// table.
			if (ordination.IsNullOrEmpty())
				ordination = "true";
			return DbContext.TBC_GRUPO_ECONOMICO
								.Where(ordination, oParams.ToArray())
							.Select(entity => 1).Count();
		}
		/// <summary>
		/// Same counting steps as GetTbcGrupoEconomicoCounting, against LCF_OPERACAO_FINALIDADE
		/// with LcfOperacaoFinalidade field replacement.
		/// </summary>
		[Ignore]
		public int GetLcfOperacaoFinalidadeCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var ordination = string.Empty;
			List<ObjectParameter> oParams = new List<ObjectParameter>();
			
	EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
	List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfOperacaoFinalidade));
			
			DbContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref ordination, oParams);
			if (ordination.IsNullOrEmpty())
				ordination = "true";
			return DbContext.LCF_OPERACAO_FINALIDADE
								.Where(ordination, oParams.ToArray())
							.Select(entity => 1).Count();
		}

		/// <summary>
		/// Called by the pipeline for each Update entry during base.Submit; after the gate it
		/// applies the entity's changes to the context without saving, since SaveChanges runs later
		/// in PersistChangeSet.
		/// </summary>
		[TbcGrupoEconomicoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateTbcGrupoEconomico(TbcGrupoEconomico entity)
		{
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "UpdateTbcGrupoEconomico")) {
				var attr = new TbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Same as UpdateTbcGrupoEconomico for Insert entries; the new row gets its key at
		/// SaveChanges, and Submit's RefreshKeys reads it back afterwards.
		/// </summary>
		[TbcGrupoEconomicoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertTbcGrupoEconomico(TbcGrupoEconomico entity)
		{
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "InsertTbcGrupoEconomico")) {
				var attr = new TbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}
		
		/// <summary>
		/// Same as UpdateTbcGrupoEconomico for Delete entries.
		/// </summary>
		[TbcGrupoEconomicoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteTbcGrupoEconomico(TbcGrupoEconomico entity)
		{
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "DeleteTbcGrupoEconomico")) {
				var attr = new TbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}
		
		/// <summary>
		/// Called for each LnfOperacaoFiltro Update entry; the parent TbcGrupoEconomico is passed
		/// to ApplyChanges as its last argument.
		/// </summary>
		[LnfOperacaoFiltroUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfOperacaoFiltro(LnfOperacaoFiltro entity)
		{
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "UpdateLnfOperacaoFiltro")) {
				var attr = new LnfOperacaoFiltroUpdateCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			// The change is applied unless the parent is set and marked Delete in the current
			// change set; when a group and its filters are deleted in one submit, the filters' own
			// changes are not applied here.
			if (!(!entity.TbcGrupoEconomico.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.TbcGrupoEconomico) == ChangeOperation.Delete))
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcGrupoEconomico);
		}

		[LnfOperacaoFiltroInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfOperacaoFiltro(LnfOperacaoFiltro entity)
		{
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "InsertLnfOperacaoFiltro")) {
				var attr = new LnfOperacaoFiltroInsertCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			// Same parent-deletion rule as UpdateLnfOperacaoFiltro, applied to inserts.
			if (!(!entity.TbcGrupoEconomico.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.TbcGrupoEconomico) == ChangeOperation.Delete))
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcGrupoEconomico);
		}
		[LnfOperacaoFiltroDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfOperacaoFiltro(LnfOperacaoFiltro entity)
		{
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "DeleteLnfOperacaoFiltro")) {
				var attr = new LnfOperacaoFiltroDeleteCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			
			// Same parent-deletion rule as UpdateLnfOperacaoFiltro, applied to deletes.
			if (!(!entity.TbcGrupoEconomico.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.TbcGrupoEconomico) == ChangeOperation.Delete))
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcGrupoEconomico);
		}
		
		[LcfOperacaoFinalidadeUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLcfOperacaoFinalidade(LcfOperacaoFinalidade entity)
		{
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "UpdateLcfOperacaoFinalidade")) {
				var attr = new LcfOperacaoFinalidadeUpdateCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		}

		[LcfOperacaoFinalidadeInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLcfOperacaoFinalidade(LcfOperacaoFinalidade entity)
		{
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "InsertLcfOperacaoFinalidade")) {
				var attr = new LcfOperacaoFinalidadeInsertCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		}
		
		[LcfOperacaoFinalidadeDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLcfOperacaoFinalidade(LcfOperacaoFinalidade entity)
		{
			if (!IsSecure && 
				!(this.AuthorizationContext != null && 
					this.ServiceContext != null && this.ServiceContext.Operation != null && 
					this.ServiceContext.Operation.Name == "DeleteLcfOperacaoFinalidade")) {
				var attr = new LcfOperacaoFinalidadeDeleteCustomAuthorizationAutoAttribute();
				var result = attr.Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
		}
	}
}
