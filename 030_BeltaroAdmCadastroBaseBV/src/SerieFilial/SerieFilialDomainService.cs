/*
 * Serves TbcFilial rows and their MvdDocumentoSerieFilial children as a WCF RIA Services domain
 * service over a BeltaroAdministrativo context that is created on first use. Reads take serialized
 * EntitySearch filters, turn them into a text where clause plus ObjectParameter values, and pass
 * these to static entity hooks such as OnSearchingReplacement and the OnLookingUp methods. The
 * lookup methods project rows into LookUp types. Writes go through Submit, either directly or
 * through SaveEntities and SubmitData. Submit prunes the change set in AdjustHierarchyForSaving,
 * and the base pipeline then calls the Insert, Update and Delete methods and PersistChangeSet.
 * PersistChangeSet opens a TransactionScope that is kept in a field until Submit completes or
 * disposes it. The context, IsSecure, the current change set and the key-mapping list are instance
 * state shared by all these calls.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using System.Data.Common;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.CadastroBase.BV.SerieFilial
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewSerieFilialDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class SerieFilialDomainService : DomainService, IDataServiceContext
	 {
		/// <summary>
		/// Set only by Initialize(DomainServiceContext). Later calls to that overload on the same
		/// instance skip base initialization and the authorization-context setup.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// Passed unchanged to the BeltaroAdministrativo constructor the first time DbContext is
		/// read. The constructors that take no connection string store an empty string here.
		/// </summary>
		private string connectionString;
		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }
		/// <summary>
		/// Static, so one resolved helper is shared by every instance of this service in the
		/// process once a lookup succeeds.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		
		[Ignore()]
		private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Lookup failures are swallowed and the field stays null, so the next access tries
                // again. Callers must handle a null helper, as CurrentIdBeltaro and
                // CurrentIdGpEcon do by returning 0.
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
		/// Computed only inside the DbContext getter when it creates the context. It stays false
		/// until DbContext is first read, and stays false for good when a context was passed to the
		/// constructor.
		/// </summary>
		private bool _hasGpeconControl;
		public bool HasGpeconControl { get { return _hasGpeconControl; } }
		private BeltaroAdministrativo _dbContext;
		
		/// <summary>
		/// Creates the context on first read from connectionString and Headers, and sets a
		/// 180-second command timeout on it. A context passed to the constructor already fills
		/// _dbContext, so the block is skipped: that context keeps its own timeout and Gpecon
		/// control is not computed.
		/// </summary>
		protected BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                   
                    // Gpecon control is on only for a positive IdGpecon, and then only when the
                    // user is not multi-Gpecon or the Gpecon id differs from the Beltaro id. An
                    // IdGpecon of 0 always disables it.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

		
		/// <summary>
		/// Returns the full assembly name of the type that holds the BeltaroAdministrativo model,
		/// with version, culture and public key token as reported by reflection.
		/// </summary>
		public string GetModelAssemblyName()
		  {
			return typeof(BeltaroAdministrativo).Assembly.FullName;
		  }
				
		/// <summary>
		/// Reading this creates the context if it does not exist yet, because it goes through
		/// DbContext.
		/// </summary>
		public System.Data.Entity.Database Database { get { return DbContext.Database; } }

		public SerieFilialDomainService() 
				: this("", null, null)
        {
        }
        
        public SerieFilialDomainService(string connectionString)
				: this(connectionString, null, null)
        {
        }

        public SerieFilialDomainService(Dictionary<string, string> headers)
				: this("", null, headers)
        {
        }

        public SerieFilialDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
				: this("", dataContext, headers){}		
        /// <summary>
        /// Every other constructor chains here. Nothing touches the database at this point, because
        /// the context is built later by the DbContext getter when none is given. A context that is
        /// passed in is still disposed by Dispose, so this service owns it from now on.
        /// </summary>
        public SerieFilialDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
			this.connectionString = connectionString;
            Headers = headers;
			_dbContext = dataContext;
        }

		/// <summary>
		/// Key mapping is on by default, so callers get the temporary-to-real key pairs for
		/// inserted rows.
		/// </summary>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		bool[] _trueMetaCondition = new bool[] { true };
		bool[] _falseMetaCondition = new bool[] { };

		/// <summary>
		/// Read by Submit to decide whether to record the keys of each entry before and after
		/// saving. It is true only while SaveEntities is running its Submit call.
		/// </summary>
		bool _controlKeyMapping = false;
		/// <summary>
		/// One list per instance. It is cleared at the start of each SaveEntities call and returned
		/// by reference, so a list returned earlier is emptied and refilled by the next call on the
		/// same instance.
		/// </summary>
		List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty change set returns null rather than an empty list, and nothing is
			// initialized or submitted.
			if (changeSetEntries.Count == 0) return null;

			this.Initialize();
			// Clearing before the flag is set keeps mappings from an earlier call on this instance
			// out of the result.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;

			// Submit fills _keyMappings while _controlKeyMapping is true. The flag is reset right
			// after, so later direct Submit calls on this instance do not record mappings.
			Submit(new ChangeSet(changeSetEntries));

			_controlKeyMapping = false;
			
			return _keyMappings;
		}
		
		/// <summary>
		/// Runs the count on the given query as it stands, so any filters already applied to it are
		/// part of the count.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query) 
		{
			return query.Count();
		}

		/// <summary>
		/// The _isInitialized guard makes repeated calls cheap and keeps the authorization context
		/// from being rebuilt. Only the first DomainServiceContext given to an instance is used.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
				AuthorizationContext = this.CreateAuthorizationContext();
				((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
            }
        }

		/// <summary>
		/// Holds the change set after AdjustHierarchyForSaving has pruned it, not the one the
		/// caller gave. It is set at the start of Submit, so it reflects the last submit even if
		/// that submit later failed.
		/// </summary>
		ChangeSet currentChangeSet = null;

		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		/// <summary>
		/// Created by PersistChangeSet during base.Submit and completed or disposed by Submit. It
		/// stays null for SQLite and outside a submit.
		/// </summary>
		TransactionScope transactionScope = null;

		/// <summary>
		/// Saves only when the context already exists. If DbContext was never read, nothing was
		/// tracked, so it returns true without touching the database. Any save error becomes a
		/// DomainException whose message is built by GetCompleteMessage with the given prefix.
		/// </summary>
		[Ignore()]
		protected bool InvokeSaveChanges()
		{
			try
			{
				if (_dbContext != null)
					_dbContext.SaveChanges();
			}
			catch(Exception e)
			{
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		/// <summary>
		/// The context is disposed here even when it was passed to the constructor, so a caller
		/// must not reuse a context it handed to this service after the service is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_dbContext != null)
				{
					_dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Gives callers the same context this service uses, creating it on first call, so their
		/// changes and this service's changes are tracked and saved together.
		/// </summary>
		[Ignore()]
		public BeltaroAdministrativo GetEDM()
		{
			return DbContext;
		}
		
		/// <summary>
		/// Unlike the Insert, Update and Delete methods, this passes the caller's original entity
		/// to ApplyChanges. Nothing is saved until SaveCustomChanges or a submit runs.
		/// </summary>
		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}

		private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
		
		/// <summary>
		/// Wraps one entity change as entry id 0 and runs it through the full Submit path,
		/// including hierarchy adjustment, hooks and the transaction. Key mapping stays off because
		/// _controlKeyMapping is false outside SaveEntities.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The ChangeOperation value is mapped to DomainOperation by its name. A name missing
			// from DomainOperation makes Enum.Parse throw before anything is submitted.
			// HasMemberChanges is set to true so the entry counts as changed.
			var changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
			// With no context the parameterless Initialize is used. Otherwise the given context
			// initializes the service, which is skipped if this instance is already initialized.
			if (context == null)this.Initialize();
			else Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
		}
		
		/// <summary>
		/// Same flow as the single-entity overload for a list of changes. Entry ids follow list
		/// order, so three changes get ids 0, 1 and 2.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before any initialization or submit, so nothing is saved.
			if (entityChanges.Count == 0) return;

			var changeSetEntries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}
			
			if (context == null)this.Initialize();
			else Initialize(context);

			Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Saves whatever is tracked in the context without opening a TransactionScope here, unlike
		/// PersistChangeSet.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges()
		{
			InvokeSaveChanges();
		}
		
		/// <summary>
		/// Submit stops and returns false before key capture and base.Submit when this returns
		/// false. It currently always returns true.
		/// </summary>
		bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		void OnSavingChanges(ChangeSet changeSet)
		{
		}

		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (var entry in changeSet.ChangeSetEntries)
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
		/// Prunes the change set before submit. TbcFilial entries with no association data each
		/// call the entity's own AdjustHierarchyForSaving, which reports whether it changed
		/// anything. MvdDocumentoSerieFilial entries with an operation and no association data are
		/// set to None. A new ChangeSet holding only the entries not set to None is built only when
		/// something changed; otherwise the same instance is returned.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool changed = false;

			var entries01 = changeSet
							.ChangeSetEntries
							.Where(e =>
							{
								// The exact runtime type name must match, so subclasses with
								// another name are left out of this step even though the is check
								// passes.
								return e.Entity is TbcFilial &&
								((TbcFilial)e.Entity).GetType().Name == "TbcFilial" &&
								e.Associations == null &&
								e.OriginalAssociations == null;
							})
							.ToList();

			// The changed flag becomes true only when at least one entity method returns true. A
			// parent that reports no change does not by itself trigger the rebuild.
			foreach (var entry in entries01)
				if (((TbcFilial)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
					if (!changed)
						changed = true;

			var entries02 = changeSet
							.ChangeSetEntries
							.Where(e =>
							{
								// Entries already at None are skipped here. Entries that do carry
								// association data keep their operation.
								return e.Entity is MvdDocumentoSerieFilial &&
								((MvdDocumentoSerieFilial)e.Entity).GetType().Name == "MvdDocumentoSerieFilial" &&
								e.Operation != DomainOperation.None &&
								e.Associations == null &&
								e.OriginalAssociations == null;
							})
							.ToList();

			foreach (var entry in entries02)
			{
				// Example: a change set with one TbcFilial update and two MvdDocumentoSerieFilial
				// inserts without association data ends up holding only the TbcFilial entry after
				// the rebuild below.
				entry.Operation = DomainOperation.None;
				if (!changed)
					changed = true;
			}

			// The rebuilt set drops every entry whose operation is None, including entries that
			// were None before this method ran.
			if (changed)
				changeSet = new ChangeSet(changeSet
												.ChangeSetEntries
												.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}
		
		/// <summary>
		/// Runs the whole save. It adjusts the hierarchy, validates, records the pre-save keys when
		/// key mapping is on, and calls base.Submit, which runs the operation methods and
		/// PersistChangeSet. After a save without errors it refreshes keys, records the mappings
		/// and completes the transaction. The scope is always disposed. OnSavedChanges and
		/// SaveMedia run only if no exception escaped.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool isSaved = false;

			try
			{
				// The adjusted set replaces the parameter, so every later step, including
				// base.Submit, works on the pruned entries.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				
				if (!OnValidatingChanges(changeSet)) return false ;

				// Maps each entity object to its key text as read before saving, so the key that
				// an insert gets from the database can be paired with the value the client sent.
				Dictionary<object, object> entry2CtrlKeys = new Dictionary<object, object>();

				if (_controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Example: with key properties IdA and IdB holding 3 and 7, the control
						// key is "3:::7". An entity type with no key properties falls back to its
						// EntityUniqueKey property.
						var keyProperties = entry.Entity.GetType().GetKeyProperties();
						if (keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");

						var controlKey = string.Join(":::", keyProperties
																.Select(p => entry.Entity.GetPropertyValue(p)));

						// Entities whose key text is null or empty are not recorded, so they get
						// no mapping after the save.
						if (!controlKey.IsNullOrEmpty())
							entry2CtrlKeys.Add(entry.Entity, controlKey);
					}
				}

				OnSavingChanges(changeSet);

				// The base pipeline calls the operation methods below and then PersistChangeSet,
				// which creates transactionScope and saves. Errors attached to entries show up in
				// changeSet.HasError rather than as exceptions.
				isSaved = base.Submit(changeSet);
				
				// When any entry has errors, keys are not refreshed, no mappings are added and the
				// scope is not completed, so disposing it in finally rolls the transaction back.
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Only inserted Entity instances refresh their keys, so the values read
						// just below are the ones produced by the save.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping && entry2CtrlKeys.ContainsKey(entry.Entity))
						{
							var entityType = entry.Entity.GetType();
							var keyProperties = entityType.GetKeyProperties();
							if (keyProperties.Count == 0)
								keyProperties.Add("EntityUniqueKey");

							var actualKeyValue = string.Join(":::", keyProperties
																		.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!actualKeyValue.IsNullOrEmpty())
							{
								// RealValue is null for deletes. TempValue is the pre-save key for
								// inserts and the current key otherwise. Example: an insert sent
								// with IdX 0 and saved as 57 gives TempValue "0" and RealValue
								// "57".
								_keyMappings.Add(new DataKeyMapping
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : actualKeyValue,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entry2CtrlKeys[entry.Entity] : actualKeyValue
								});
							}
						}
					}
										
					OnTransactedChanges(changeSet);

					// Completing before dispose is what commits. Without it, disposing the scope
					// rolls back every write made by PersistChangeSet.
					if (transactionScope != null) transactionScope.Complete();
				}
			}
			catch(Exception e)
			{
				// Any exception, including one from the entity hooks or the save, leaves as a
				// DomainException that carries the original message and the original's inner
				// exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Runs on every path, so the scope never outlives this call and the next
				// PersistChangeSet starts a fresh one.
				if (transactionScope != null)
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			
			// Reached only when no exception was thrown, even if the change set has entry errors.
			// These steps run after the transaction is disposed.
			OnSavedChanges(changeSet);

			SaveMedia(changeSet);
			
			return isSaved;
		}

		/// <summary>
		/// Called by base.Submit after the operation methods have applied their changes to the
		/// context. It opens a ReadCommitted scope that joins any ambient transaction, because
		/// TransactionScopeOption.Required does that, and saves inside it. Submit completes or
		/// rolls back the scope afterwards.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// With the SQLite provider no scope is made, so the save runs without one and Submit
			// has nothing to complete or dispose.
			transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(
				TransactionScopeOption.Required, new TransactionOptions
				{
					IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
				});

			// Uses the base ChangeSet property, which holds the pruned set that Submit passed to
			// base.Submit.
			OnTransactingChanges(ChangeSet);

		    // Any save failure surfaces as a DomainException from InvokeSaveChanges, which Submit
		    // catches and wraps again.
		    bool result = InvokeSaveChanges();

		    return result;
		}
		

		/// <summary>
		/// No property filter and no stored search, so the where clause falls back to "true" and
		/// every TBC_FILIAL row is projected.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
		{
			return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Only the serialized search filters the rows. propertyName is still passed because it
		/// controls the IdGpecon projection and is given to the lookup hook.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
		}
		
		
		/// <summary>
		/// Builds a LookUpTbcFilial query from TBC_FILIAL. It takes an optional serialized
		/// EntitySearch, and an optional single property filter that is appended to the search with
		/// &amp;&amp;. The combined search becomes a text where clause with parameters. Rows are
		/// projected, collapsed to distinct IdGpecon values when that property is asked for, and
		/// passed to TbcFilial.OnLookingUpLookUpTbcFilial, which may replace the query.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// A missing search starts empty but still targets the TBC_FILIAL EDM entity, so the
			// clause builder has a table to work against.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? 
										SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
										new EntitySearch() {EdmEntityName = "TBC_FILIAL"};

			// EntityName is overwritten even on a deserialized search, so field names are resolved
			// against LookUpTbcFilial.
			entitySearch.EntityName = "LookUpTbcFilial";
			// The property value is deserialized only when both the name and the serialized value
			// are given. Otherwise no property filter is added.
			object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				// The && expression is added only when there are expressions already, so a lone
				// property filter does not start with a dangling condition.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string holding % becomes a Like test and anything else an equality. Example:
				// CodigoFilialSerie with "01%" adds Field CodigoFilialSerie, Operator Like, Value
				// "01%".
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
    		
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// ReplaceFieldToFilterDataKey maps the lookup's field names for LookUpTbcFilial before
			// GetEntityQueryExpression writes the clause and fills parameters.
			if (entitySearch.Expressions.Count > 0)
            {
				System.Collections.Generic.List<EntitySearch> entitySearchList = new System.Collections.Generic.List<EntitySearch>{entitySearch};
				var finalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilial), true);
				DbContextExtensions.GetEntityQueryExpression(finalEntitySearchList, ref where, parameters, "");
			}

			// An empty clause becomes "true" so the Where call always gets a predicate and returns
			// every row.
			if (where.IsNullOrEmpty())
				where = "true";

			// The filter runs on TBC_FILIAL first, and each row is then projected with its
			// economic group id and the CNPJ_CPF of its related TBC_PFJ.
			var query = (from entity in DbContext.TBC_FILIAL.Where(@where, parameters.ToArray())
												select new LookUpTbcFilial()
												{
													CodigoFilialSerie = entity.CODIGO_FILIAL,
													NomeFilialSerie = entity.NOME_FILIAL,
													IdFilialPfjSerie = entity.ID_FILIAL_PFJ,IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,CnpjCpf = entity.TBC_PFJ.CNPJ_CPF});

			// For IdGpecon every other field is blanked or zeroed before Distinct, so the lookup
			// yields one row per distinct IdGpecon instead of one per filial.
			if (propertyName.InList(new string [] { "IdGpecon" }))
			{
				query = query.Select(r => new LookUpTbcFilial { CodigoFilialSerie = "", NomeFilialSerie = "", IdFilialPfjSerie = 0, IdGpecon = r.IdGpecon ,CnpjCpf = ""}).Distinct();
			}
			// The hook gets the query by reference and may replace it, so the returned query is
			// whatever it leaves behind.
			TbcFilial.OnLookingUpLookUpTbcFilial(ref query, propertyName, entitySearch);
			return query;
		}
		
		[Ignore()]
		public IQueryable<LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
		{
			return GetLookUpMvdDocumentoSerie(string.Empty, string.Empty, string.Empty);
		}
		
		[Ignore()]
		public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return GetLookUpMvdDocumentoSerie(propertyName, string.Empty, serializedEntitySearch);
		}
		
		
		/// <summary>
		/// Same search and property-filter pipeline as GetLookUpTbcFilial, over
		/// MVD_DOCUMENTO_SERIE. No type-specific hook is called, so the projected query is returned
		/// as built.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerie(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? 
										SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
										new EntitySearch() {EdmEntityName = "MVD_DOCUMENTO_SERIE"};

			entitySearch.EntityName = "LookUpMvdDocumentoSerie";
			object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
    		
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
            {
				System.Collections.Generic.List<EntitySearch> entitySearchList = new System.Collections.Generic.List<EntitySearch>{entitySearch};
				var finalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMvdDocumentoSerie), true);
				DbContextExtensions.GetEntityQueryExpression(finalEntitySearchList, ref where, parameters, "");
			}

			if (where.IsNullOrEmpty())
				where = "true";

			// Each series row becomes a LookUpMvdDocumentoSerie with its code, description and id.
			var query = (from entity in DbContext.MVD_DOCUMENTO_SERIE.Where(@where, parameters.ToArray())
												select new LookUpMvdDocumentoSerie()
												{
													CodSerie = entity.COD_SERIE,
													DescSerie = entity.DESC_SERIE,
													IdDocSerie = entity.ID_DOC_SERIE});

			return query;
		}
		
		[Ignore()]
		public IQueryable<LookUpTerminalFilial> GetAllLookUpTerminalFilial()
		{
			return GetLookUpTerminalFilial(string.Empty, string.Empty, string.Empty);
		}
		
		[Ignore()]
		public IQueryable<LookUpTerminalFilial> GetLookUpTerminalFilialByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return GetLookUpTerminalFilial(propertyName, string.Empty, serializedEntitySearch);
		}
		
		
		/// <summary>
		/// Builds the search and property filter the same way as the other lookups. The query
		/// itself starts as null and is supplied entirely by
		/// MvdDocumentoSerieFilial.OnLookingUpLookUpTerminalFilial.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTerminalFilial> GetLookUpTerminalFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? 
										SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
										new EntitySearch() {EdmEntityName = ""};

			entitySearch.EntityName = "LookUpTerminalFilial";
			object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
    		
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
            {
				System.Collections.Generic.List<EntitySearch> entitySearchList = new System.Collections.Generic.List<EntitySearch>{entitySearch};
				var finalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTerminalFilial), true);
				DbContextExtensions.GetEntityQueryExpression(finalEntitySearchList, ref where, parameters, "");
			}

			if (where.IsNullOrEmpty())
				where = "true";

			// If the hook leaves the query unset, this method returns null.
			IQueryable<LookUpTerminalFilial> query = null;
			MvdDocumentoSerieFilial.OnLookingUpLookUpTerminalFilial(ref query, propertyName, entitySearch);
			return query;
		}
		
		[Ignore()]
		public IQueryable<LookUpLojaFilial> GetAllLookUpLojaFilial()
		{
			return GetLookUpLojaFilial(string.Empty, string.Empty, string.Empty);
		}
		
		[Ignore()]
		public IQueryable<LookUpLojaFilial> GetLookUpLojaFilialByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return GetLookUpLojaFilial(propertyName, string.Empty, serializedEntitySearch);
		}
		
		
		/// <summary>
		/// Same shape as GetLookUpTerminalFilial. The query is supplied entirely by
		/// MvdDocumentoSerieFilial.OnLookingUpLookUpLojaFilial and is null if that hook sets
		/// nothing.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLojaFilial> GetLookUpLojaFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? 
										SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
										new EntitySearch() {EdmEntityName = ""};

			entitySearch.EntityName = "LookUpLojaFilial";
			object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
    		
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
            {
				System.Collections.Generic.List<EntitySearch> entitySearchList = new System.Collections.Generic.List<EntitySearch>{entitySearch};
				var finalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLojaFilial), true);
				DbContextExtensions.GetEntityQueryExpression(finalEntitySearchList, ref where, parameters, "");
			}

			if (where.IsNullOrEmpty())
				where = "true";

			IQueryable<LookUpLojaFilial> query = null;
			MvdDocumentoSerieFilial.OnLookingUpLookUpLojaFilial(ref query, propertyName, entitySearch);
			return query;
		}
		
		
		/// <summary>
		/// Delegates to EntityFilterHelper with this service's context, which is created on first
		/// use.
		/// </summary>
		[Ignore()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}

		/// <summary>
		/// Serializes the list from GetMetaDataObject. Its removeParentComposition argument is left
		/// at its default of false.
		/// </summary>
		[Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}

		/// <summary>
		/// Returns reference info for the named entity and the entities beneath it. The full name
		/// of TbcFilial yields TbcFilial and then MvdDocumentoSerieFilial. The full name of
		/// MvdDocumentoSerieFilial yields only that entry. Any other name yields an empty list.
		/// removeParentComposition is not read here.
		/// </summary>
		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

				// The match needs the fully qualified class name, so a short name such as
				// "TbcFilial" adds nothing.
				if (entityName.InList(new string[] { "Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial" })) 

				metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "TbcFilial", NameSpace = "Beltaro.Adm.CadastroBase.BV.SerieFilial", HasQuickSearch = false, ParentClassName = null, DisplayName = "TbcFilial", ClearMethodName = "ClearTbcFilial", QueryMethodName = "GetPagedTbcFilial", CountingMethodName = "GetTbcFilialCounting", EdmEntityName = Type.GetType("Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial").GetFunctionalPoints(false, forceAll)});

				// Both names add the child entry, so a TbcFilial request describes the whole
				// parent-child tree. ParentClassName links the child to TbcFilial.
				if (entityName.InList(new string[] { "Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial" , "Beltaro.Adm.CadastroBase.BV.SerieFilial.MvdDocumentoSerieFilial" })) 

				metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "MvdDocumentoSerieFilial", NameSpace = "Beltaro.Adm.CadastroBase.BV.SerieFilial", HasQuickSearch = false, ParentClassName = "TbcFilial", DisplayName = "MvdDocumentoSerieFilial", ClearMethodName = "ClearMvdDocumentoSerieFilial", QueryMethodName = "GetPagedMvdDocumentoSerieFilial", CountingMethodName = "GetMvdDocumentoSerieFilialCounting", EdmEntityName = Type.GetType("Beltaro.Adm.CadastroBase.BV.SerieFilial.MvdDocumentoSerieFilial").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.CadastroBase.BV.SerieFilial.MvdDocumentoSerieFilial").GetFunctionalPoints(false, forceAll)});

			return metaData;
		}

		/// <summary>
		/// Returns a two-item array: the domain key, then the text of the matching embedded
		/// resource read from this assembly. The erp flag picks the ERP or the mobile resource.
		/// </summary>
		[Ignore()]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				return new string[] { "AdmCadastroBase_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "AdmCadastroBase_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		/// Same two-item shape as GetClientDomains, holding the service key and the matching
		/// embedded service resource.
		/// </summary>
		[Ignore()]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new string[] { "AdmCadastroBase_SerieFilialClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.SerieFilialClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "AdmCadastroBase_serieFilialService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.serieFilialService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		/// Returns an empty array whatever the entity name and erp flag.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactory(string entityName, bool erp)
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
		/// Returns a one-item template: a blank TbcFilial whose child list holds one blank
		/// MvdDocumentoSerieFilial. The list is created as a List, which the cast on the next line
		/// relies on.
		/// </summary>
		[Ignore()]
		public IEnumerable<TbcFilial> ClearTbcFilial()
		{
			var itens = new List<TbcFilial>();
			
			itens.Add(new TbcFilial());

			itens[0].MvdDocumentoSerieFilialList = new List<MvdDocumentoSerieFilial>();
			((List<MvdDocumentoSerieFilial>)itens[0].MvdDocumentoSerieFilialList).Add(new MvdDocumentoSerieFilial());

			return itens;
		}

		/// <summary>
		/// Returns a one-item list with a blank child entity.
		/// </summary>
		[Ignore()]
		public IEnumerable<MvdDocumentoSerieFilial> ClearMvdDocumentoSerieFilial()
		{
			var itens = new List<MvdDocumentoSerieFilial>();
			
			itens.Add(new MvdDocumentoSerieFilial());

			return itens;
		}

		/// <summary>
		/// The only query here marked for the RIA query pipeline. It returns the base set that
		/// OnSearchingReplacement produces when given no filter.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial()
		{
			// When the framework runs this as its own named operation with an authorization
			// context, it applies the method's attribute. Any other path, such as a direct call
			// from server code, runs the same attribute here. A DomainException is thrown unless
			// the result is Allowed.
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMvdDocumentoSerieFilial"))
			{
				var authResult = new MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				// Once set, IsSecure skips this check in every method of this instance, so later
				// direct calls on the same instance are not authorized again.
				IsSecure = true;
			}
			// The null where, parameters and search list ask the hook for its unfiltered base
			// query.
			var query =  (from entity0 in MvdDocumentoSerieFilial.OnSearchingReplacement(DbContext, null, null, null)
					select entity0);
			return query;
		}
		
		/// <summary>
		/// The shown body matches GetMvdDocumentoSerieFilial and differs only in the operation name
		/// checked for authorization.
		/// </summary>
		[Ignore()]
		[MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialNoAssociations()
		{
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMvdDocumentoSerieFilialNoAssociations"))
			{
				var authResult = new MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				IsSecure = true;
			}
			var query =  (from entity0 in MvdDocumentoSerieFilial.OnSearchingReplacement(DbContext, null, null, null)
					select entity0);
			return query;
		}

		/// <summary>
		/// Builds "Entity|Property" entries for AdjustExcludedFilters. The six
		/// MvdDocumentoSerieFilial business properties are always listed. Database columns are
		/// listed only when the context reports filtering disabled for them, each under both its
		/// property name and its TABLE.COLUMN name.
		/// </summary>
		private List<string> GetExcludedFilters()
		{	
			var excludedFilters = new List<string>();
				// An empty array from the context adds nothing for TbcFilial.
				var disabledPropertyList01 = GetEDM().GetFilteringDisabledList("TBC_FILIAL");
				if (disabledPropertyList01.Length > 0)
				{
						// Example: a disabled list holding "TBC_FILIAL.NOME_FILIAL" adds
						// "TbcFilial|NomeFilialSerie" and "TbcFilial|TBC_FILIAL.NOME_FILIAL".
						if (disabledPropertyList01.Contains("TBC_FILIAL.CODIGO_FILIAL"))
						{
							excludedFilters.Add("TbcFilial|CodigoFilialSerie");
							excludedFilters.Add("TbcFilial|TBC_FILIAL.CODIGO_FILIAL");
						}
						if (disabledPropertyList01.Contains("TBC_FILIAL.ID_FILIAL_PFJ"))
						{
							excludedFilters.Add("TbcFilial|IdFilialPfj");
							excludedFilters.Add("TbcFilial|TBC_FILIAL.ID_FILIAL_PFJ");
						}
						if (disabledPropertyList01.Contains("TBC_FILIAL.NOME_FILIAL"))
						{
							excludedFilters.Add("TbcFilial|NomeFilialSerie");
							excludedFilters.Add("TbcFilial|TBC_FILIAL.NOME_FILIAL");
						}
				}
				// These entries are added on every call, whatever the context's filtering
				// configuration.
				excludedFilters.Add("MvdDocumentoSerieFilial|CodLoja");
				excludedFilters.Add("MvdDocumentoSerieFilial|''");
				excludedFilters.Add("MvdDocumentoSerieFilial|CodLojaTerminal");
				excludedFilters.Add("MvdDocumentoSerieFilial|''");
				excludedFilters.Add("MvdDocumentoSerieFilial|CodTerminal");
				excludedFilters.Add("MvdDocumentoSerieFilial|''");
				excludedFilters.Add("MvdDocumentoSerieFilial|DescLoja");
				excludedFilters.Add("MvdDocumentoSerieFilial|''");
				excludedFilters.Add("MvdDocumentoSerieFilial|DescLojaTerminal");
				excludedFilters.Add("MvdDocumentoSerieFilial|''");
				excludedFilters.Add("MvdDocumentoSerieFilial|DescTerminal");
				excludedFilters.Add("MvdDocumentoSerieFilial|''");
				// Same check for the child table. Each column found adds its property entry and
				// its qualified column entry.
				var disabledPropertyList02 = GetEDM().GetFilteringDisabledList("MVD_DOCUMENTO_SERIE_FILIAL");
				if (disabledPropertyList02.Length > 0)
				{
						if (disabledPropertyList02.Contains("MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO"))
						{
							excludedFilters.Add("MvdDocumentoSerieFilial|ExIdBeltaro");
							excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO");
						}
						if (disabledPropertyList02.Contains("MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA"))
						{
							excludedFilters.Add("MvdDocumentoSerieFilial|ExIdLoja");
							excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA");
						}
						if (disabledPropertyList02.Contains("MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL"))
						{
							excludedFilters.Add("MvdDocumentoSerieFilial|ExIdTerminal");
							excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL");
						}
						if (disabledPropertyList02.Contains("MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL"))
						{
							excludedFilters.Add("MvdDocumentoSerieFilial|IdMvdDocumentoSerieFilial");
							excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL");
						}
						if (disabledPropertyList02.Contains("MVD_DOCUMENTO_SERIE_FILIAL.INATIVO"))
						{
							excludedFilters.Add("MvdDocumentoSerieFilial|Inativo");
							excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.INATIVO");
						}
						if (disabledPropertyList02.Contains("MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL"))
						{
							excludedFilters.Add("MvdDocumentoSerieFilial|NumeroAtual");
							excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL");
						}
				}
			return excludedFilters;
		}
		
		/// <summary>
		/// Stores a serialized search in the web cache under the Guid's string form, so later
		/// queries can refer to it by id instead of resending it.
		/// </summary>
		[Ignore()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}
		
		/// <summary>
		/// Removes the cached search. Later lookups by this id find nothing.
		/// </summary>
		[Ignore()]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		/// <summary>
		/// A missing cache entry, or one that is not a string, becomes null through the as cast and
		/// is passed on as such.
		/// </summary>
		[Ignore()]
		public IQueryable<TbcFilial> GetTbcFilialByEntitySearchId(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetTbcFilialByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore()]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchId(Guid entitySearchId)
		{
			// With no cached string, the search is null, so
			// GetMvdDocumentoSerieFilialByEntitySearch uses an empty list and "true", and every
			// row comes back.
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMvdDocumentoSerieFilialByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore()]
		public IQueryable<TbcFilial> GetTbcFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore()]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Turns the example entity's values into an EntitySearch list and serializes it, because
		/// the search method only takes the serialized form and deserializes it again.
		/// </summary>
		[Ignore()]
		public IQueryable<TbcFilial> GetTbcFilialByExample(TbcFilial entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetTbcFilialByEntitySearch(serializedEntitySearch);

		}
		
		[Ignore()]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByExample(MvdDocumentoSerieFilial entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMvdDocumentoSerieFilialByEntitySearch(serializedEntitySearch);

		}
		
		[Ignore()]
		public IQueryable<TbcFilial> GetTbcFilialByExampleNoAssociations(TbcFilial entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch);

		}
		
		[Ignore()]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByExampleNoAssociations(MvdDocumentoSerieFilial entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(serializedEntitySearch);

		}
		
		/// <summary>
		/// Builds a single Field, Operator, Value triple matching the key. The query uses the
		/// no-associations search, and FirstOrDefault yields null when no row matches.
		/// </summary>
		[Ignore()]
		public TbcFilial GetTbcFilialByKey(int idFilialPfj)
		{
			var entitySearchList = new List<EntitySearch>();
			var entitySearch = new EntitySearch("TbcFilial");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdFilialPfj"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idFilialPfj));
			entitySearchList.Add(entitySearch);

			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();

		}
		
		/// <summary>
		/// Example: 42 builds IdMvdDocumentoSerieFilial == 42 and returns the first match or null.
		/// </summary>
		[Ignore()]
		public MvdDocumentoSerieFilial GetMvdDocumentoSerieFilialByKey(int idMvdDocumentoSerieFilial)
		{
			var entitySearchList = new List<EntitySearch>();
			var entitySearch = new EntitySearch("MvdDocumentoSerieFilial");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMvdDocumentoSerieFilial"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMvdDocumentoSerieFilial));
			entitySearchList.Add(entitySearch);

			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();

		}
		
		/// <summary>
		/// Authorizes, deserializes the search, drops excluded filters, maps field names, and
		/// builds a where clause with parameters. An optional extra expression is appended with
		/// And. The hook then returns the matching entities.
		/// </summary>
		[Ignore()]
		[MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{	
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMvdDocumentoSerieFilialByEntitySearch"))
			{
				var authResult = new MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				IsSecure = true;
			}
			
			// A null or empty string gives an empty search list, which ends as the "true" clause
			// and returns all rows.
			var entitySearchList = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();


			// Must run before the field mapping and clause building so that excluded filters never
			// reach the where clause.
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());	
			// The mapping is done for MvdDocumentoSerieFilial. The original list, not this mapped
			// one, is what the hook receives below.
			var finalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MvdDocumentoSerieFilial), true);
			DbContextExtensions.GetEntityQueryExpression(finalEntitySearchList, ref where, parameters, "");
			
			// The extra expression adds its values to the same parameters list. Example: a clause
			// "A" and an extra "B" give "A And B". An empty clause becomes just "B".
			if (!string.IsNullOrEmpty(jEntitySearch))
			{
				var whereJE = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!string.IsNullOrEmpty(whereJE))
					where += (string.IsNullOrEmpty(where) ? "" : " And ") + whereJE;
			}

			// An empty clause becomes "true" so the hook always gets a predicate.
			if (string.IsNullOrEmpty(where))
				where = "true";

			// The hook gets the clause, its parameters and the unmapped search list, and its
			// result is returned unchanged.
			var query =  (from entity0 in MvdDocumentoSerieFilial.OnSearchingReplacement(DbContext, @where, parameters, entitySearchList)
					select entity0);
			return query;
		}
		
		/// <summary>
		/// The shown body matches GetMvdDocumentoSerieFilialByEntitySearch and differs only in the
		/// operation name checked for authorization. The ByKey and NoAssociations lookups go
		/// through it.
		/// </summary>
		[Ignore()]
		[MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{	
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMvdDocumentoSerieFilialByEntitySearchNoAssociations"))
			{
				var authResult = new MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				IsSecure = true;
			}
			
			var entitySearchList = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();


			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());	
			var finalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MvdDocumentoSerieFilial), true);
			DbContextExtensions.GetEntityQueryExpression(finalEntitySearchList, ref where, parameters, "");
			
			if (!string.IsNullOrEmpty(jEntitySearch))
			{
				var whereJE = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!string.IsNullOrEmpty(whereJE))
					where += (string.IsNullOrEmpty(where) ? "" : " And ") + whereJE;
			}

			if (string.IsNullOrEmpty(where))
				where = "true";

			var query =  (from entity0 in MvdDocumentoSerieFilial.OnSearchingReplacement(DbContext, @where, parameters, entitySearchList)
					select entity0);
			return query;
		}

		
		[Ignore()]
		private void SetMvdDocumentoSerieFilialBusinessFilter(ref IQueryable<MvdDocumentoSerieFilial> query, List<EntitySearch> entitySearchList)
		{
			//Definição de filtros para propriedades de negócio
			if (entitySearchList.Count > 0)
            {
				int index;
				string operatorString;
				object valueObject;
				foreach (var entity in entitySearchList.Where(e => e.EntityName == "MvdDocumentoSerieFilial"))
				{ 
					foreach (var propertyName in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodLoja" || e.Value.ToString() == "''")))
					{ 
						index = entity.Expressions.IndexOf(propertyName);
						if (index + 2 < entity.Expressions.Count)
						{ 
							if (entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
							{
								operatorString = entity.Expressions[index + 1].Value.ToString();
								valueObject = entity.Expressions[index + 2].Value;

								if (valueObject.IsNullOrEmpty())
									continue;

								if (operatorString == "Like")
								{
									string valueString = valueObject.ToString();
									if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
									{
										valueString = valueString.Replace("%", "");
										operatorString = "Contains";
									}
									else if (valueString.Left(1) == "%")
									{
										valueString = valueString.Replace("%", "");
										operatorString = "EndsWith";
									}
									else 
									{
										valueString = valueString.Replace("%", "");
										operatorString = "StartsWith";
									}
									valueObject = valueString;
								}
								switch (operatorString)
								{
									case "==":
										string tmpCodLoja1 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodLoja == tmpCodLoja1));
										break;
									case "!=":
										string tmpCodLoja2 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodLoja != tmpCodLoja2));
										break;
									case "Contains":
										string tmpCodLoja7 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodLoja.Contains(tmpCodLoja7)));
										break;
									case "StartsWith":
										string tmpCodLoja8 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodLoja.StartsWith(tmpCodLoja8)));
										break;
									case "EndsWith":
										string tmpCodLoja9 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodLoja.EndsWith(tmpCodLoja9)));
										break;
								}
							}
						}
					}
					foreach (var propertyName in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodLojaTerminal" || e.Value.ToString() == "''")))
					{ 
						index = entity.Expressions.IndexOf(propertyName);
						if (index + 2 < entity.Expressions.Count)
						{ 
							if (entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
							{
								operatorString = entity.Expressions[index + 1].Value.ToString();
								valueObject = entity.Expressions[index + 2].Value;

								if (valueObject.IsNullOrEmpty())
									continue;

								switch (operatorString)
								{
									case "==":
										string tmpCodLojaTerminal1 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodLojaTerminal == tmpCodLojaTerminal1));
										break;
									case "!=":
										string tmpCodLojaTerminal2 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodLojaTerminal != tmpCodLojaTerminal2));
										break;
								}
							}
						}
					}
					foreach (var propertyName in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodTerminal" || e.Value.ToString() == "''")))
					{ 
						index = entity.Expressions.IndexOf(propertyName);
						if (index + 2 < entity.Expressions.Count)
						{ 
							if (entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
							{
								operatorString = entity.Expressions[index + 1].Value.ToString();
								valueObject = entity.Expressions[index + 2].Value;

								if (valueObject.IsNullOrEmpty())
									continue;

								if (operatorString == "Like")
								{
									string valueString = valueObject.ToString();
									if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
									{
										valueString = valueString.Replace("%", "");
										operatorString = "Contains";
									}
									else if (valueString.Left(1) == "%")
									{
										valueString = valueString.Replace("%", "");
										operatorString = "EndsWith";
									}
									else 
									{
										valueString = valueString.Replace("%", "");
										operatorString = "StartsWith";
									}
									valueObject = valueString;
								}
								switch (operatorString)
								{
									case "==":
										string tmpCodTerminal1 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodTerminal == tmpCodTerminal1));
										break;
									case "!=":
										string tmpCodTerminal2 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodTerminal != tmpCodTerminal2));
										break;
									case "Contains":
										string tmpCodTerminal7 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodTerminal.Contains(tmpCodTerminal7)));
										break;
									case "StartsWith":
										string tmpCodTerminal8 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodTerminal.StartsWith(tmpCodTerminal8)));
										break;
									case "EndsWith":
										string tmpCodTerminal9 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.CodTerminal.EndsWith(tmpCodTerminal9)));
										break;
								}
							}
						}
					}
					foreach (var propertyName in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescLoja" || e.Value.ToString() == "''")))
					{ 
						index = entity.Expressions.IndexOf(propertyName);
						if (index + 2 < entity.Expressions.Count)
						{ 
							if (entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
							{
								operatorString = entity.Expressions[index + 1].Value.ToString();
								valueObject = entity.Expressions[index + 2].Value;

								if (valueObject.IsNullOrEmpty())
									continue;

								if (operatorString == "Like")
								{
									string valueString = valueObject.ToString();
									if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
									{
										valueString = valueString.Replace("%", "");
										operatorString = "Contains";
									}
									else if (valueString.Left(1) == "%")
									{
										valueString = valueString.Replace("%", "");
										operatorString = "EndsWith";
									}
									else 
									{
										valueString = valueString.Replace("%", "");
										operatorString = "StartsWith";
									}
									valueObject = valueString;
								}
								switch (operatorString)
								{
									case "==":
										string tmpDescLoja1 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescLoja == tmpDescLoja1));
										break;
									case "!=":
										string tmpDescLoja2 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescLoja != tmpDescLoja2));
										break;
									case "Contains":
										string tmpDescLoja7 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescLoja.Contains(tmpDescLoja7)));
										break;
									case "StartsWith":
										string tmpDescLoja8 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescLoja.StartsWith(tmpDescLoja8)));
										break;
									case "EndsWith":
										string tmpDescLoja9 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescLoja.EndsWith(tmpDescLoja9)));
										break;
								}
							}
						}
					}
					foreach (var propertyName in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescLojaTerminal" || e.Value.ToString() == "''")))
					{ 
						index = entity.Expressions.IndexOf(propertyName);
						if (index + 2 < entity.Expressions.Count)
						{ 
							if (entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
							{
								operatorString = entity.Expressions[index + 1].Value.ToString();
								valueObject = entity.Expressions[index + 2].Value;

								if (valueObject.IsNullOrEmpty())
									continue;

								if (operatorString == "Like")
								{
									string valueString = valueObject.ToString();
									if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
									{
										valueString = valueString.Replace("%", "");
										operatorString = "Contains";
									}
									else if (valueString.Left(1) == "%")
									{
										valueString = valueString.Replace("%", "");
										operatorString = "EndsWith";
									}
									else 
									{
										valueString = valueString.Replace("%", "");
										operatorString = "StartsWith";
									}
									valueObject = valueString;
								}
								switch (operatorString)
								{
									case "==":
										string tmpDescLojaTerminal1 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescLojaTerminal == tmpDescLojaTerminal1));
										break;
									case "!=":
										string tmpDescLojaTerminal2 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescLojaTerminal != tmpDescLojaTerminal2));
										break;
									case "Contains":
										string tmpDescLojaTerminal7 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescLojaTerminal.Contains(tmpDescLojaTerminal7)));
										break;
									case "StartsWith":
										string tmpDescLojaTerminal8 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescLojaTerminal.StartsWith(tmpDescLojaTerminal8)));
										break;
									case "EndsWith":
										string tmpDescLojaTerminal9 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescLojaTerminal.EndsWith(tmpDescLojaTerminal9)));
										break;
								}
							}
						}
					}
					foreach (var propertyName in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTerminal" || e.Value.ToString() == "''")))
					{ 
						index = entity.Expressions.IndexOf(propertyName);
						if (index + 2 < entity.Expressions.Count)
						{ 
							if (entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
							{
								operatorString = entity.Expressions[index + 1].Value.ToString();
								valueObject = entity.Expressions[index + 2].Value;

								if (valueObject.IsNullOrEmpty())
									continue;

								if (operatorString == "Like")
								{
									string valueString = valueObject.ToString();
									if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
									{
										valueString = valueString.Replace("%", "");
										operatorString = "Contains";
									}
									else if (valueString.Left(1) == "%")
									{
										valueString = valueString.Replace("%", "");
										operatorString = "EndsWith";
									}
									else 
									{
										valueString = valueString.Replace("%", "");
										operatorString = "StartsWith";
									}
									valueObject = valueString;
								}
								switch (operatorString)
								{
									case "==":
										string tmpDescTerminal1 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescTerminal == tmpDescTerminal1));
										break;
									case "!=":
										string tmpDescTerminal2 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescTerminal != tmpDescTerminal2));
										break;
									case "Contains":
										string tmpDescTerminal7 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescTerminal.Contains(tmpDescTerminal7)));
										break;
									case "StartsWith":
										string tmpDescTerminal8 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescTerminal.StartsWith(tmpDescTerminal8)));
										break;
									case "EndsWith":
										string tmpDescTerminal9 = (string)valueObject;
										query = query.Where((Expression<Func<MvdDocumentoSerieFilial, bool>>)(r => r.DescTerminal.EndsWith(tmpDescTerminal9)));
										break;
								}
							}
						}
					}
				}
            }
		}
		
		/// <summary>
		/// The filter pipeline matches GetMvdDocumentoSerieFilialByEntitySearch. It is the method
		/// that GetMetaDataObject names as QueryMethodName for the child entity.
		/// </summary>
		[Ignore()]
		[MvdDocumentoSerieFilialQueryCustomAuthorizationAuto()]
		public IQueryable<MvdDocumentoSerieFilial> GetPagedMvdDocumentoSerieFilial(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{	
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedMvdDocumentoSerieFilial"))
			{
				var authResult = new MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				IsSecure = true;
			}
			
			var entitySearchList = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();


			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());	
			var finalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MvdDocumentoSerieFilial), true);
			DbContextExtensions.GetEntityQueryExpression(finalEntitySearchList, ref where, parameters, "");
			
			if (!string.IsNullOrEmpty(jEntitySearch))
			{
				var whereJE = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!string.IsNullOrEmpty(whereJE))
					where += (string.IsNullOrEmpty(where) ? "" : " And ") + whereJE;
			}

			if (string.IsNullOrEmpty(where))
				where = "true";

			var query =  (from entity0 in MvdDocumentoSerieFilial.OnSearchingReplacement(DbContext, @where, parameters, entitySearchList)
					select entity0);
			return query;
		}
		
		/// <summary>
		/// Called by the base Submit pipeline for TbcFilial update entries after the same explicit
		/// authorization fallback as the queries. It only attaches the change to the context, and
		/// saving happens later in PersistChangeSet.
		/// </summary>
		[Update]
		[TbcFilialUpdateCustomAuthorizationAuto()]
		public void UpdateTbcFilial(TbcFilial entity)
		{	
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTbcFilial"))
			{
				var authResult = new TbcFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				IsSecure = true;
			}
			
			// No original entity is passed, so ApplyChanges works from the entity's current values
			// alone.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}
		
		/// <summary>
		/// Attaches a new TbcFilial to the context for insert. The generated key is read back after
		/// the save by RefreshKeys in Submit.
		/// </summary>
		[Insert]
		[TbcFilialInsertCustomAuthorizationAuto()]
		public void InsertTbcFilial(TbcFilial entity)
		{	
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTbcFilial"))
			{
				var authResult = new TbcFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				IsSecure = true;
			}
			
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}
		
		/// <summary>
		/// Marks the TbcFilial for delete in the context. The row is removed when PersistChangeSet
		/// saves.
		/// </summary>
		[Delete]
		[TbcFilialDeleteCustomAuthorizationAuto()]
		public void DeleteTbcFilial(TbcFilial entity)
		{	
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTbcFilial"))
			{
				var authResult = new TbcFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				IsSecure = true;
			}
			
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		
		/// <summary>
		/// Applies a child update through its parent, passing entity.TbcFilial as an extra argument
		/// to ApplyChanges.
		/// </summary>
		[Update]
		[MvdDocumentoSerieFilialUpdateCustomAuthorizationAuto()]
		public void UpdateMvdDocumentoSerieFilial(MvdDocumentoSerieFilial entity)
		{	
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMvdDocumentoSerieFilial"))
			{
				var authResult = new MvdDocumentoSerieFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				IsSecure = true;
			}
			

			// The change is skipped only when the parent is present, a change set is active, and
			// that set deletes the parent. Outside a submit, ChangeSet is null, so the change is
			// always applied.
			if (entity.TbcFilial.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.TbcFilial);
			}
		}
		
		/// <summary>
		/// Same parent check as the update. A child insert that arrives with a parent being deleted
		/// in the same set is not applied.
		/// </summary>
		[Insert]
		[MvdDocumentoSerieFilialInsertCustomAuthorizationAuto()]
		public void InsertMvdDocumentoSerieFilial(MvdDocumentoSerieFilial entity)
		{	
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMvdDocumentoSerieFilial"))
			{
				var authResult = new MvdDocumentoSerieFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				IsSecure = true;
			}
			

			if (entity.TbcFilial.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.TbcFilial);
			}
		}
		
		/// <summary>
		/// Same parent check. When the parent is deleted in the same change set, this child's own
		/// delete is not applied here.
		/// </summary>
		[Delete]
		[MvdDocumentoSerieFilialDeleteCustomAuthorizationAuto()]
		public void DeleteMvdDocumentoSerieFilial(MvdDocumentoSerieFilial entity)
		{	
			if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMvdDocumentoSerieFilial"))
			{
				var authResult = new MvdDocumentoSerieFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				IsSecure = true;
			}
			

			if (entity.TbcFilial.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.TbcFilial);
			}
		}

	}
}
