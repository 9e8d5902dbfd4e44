/*
 * Exposes a client-accessible domain service for the Filtro and Atendimentos entities, plus a
 * LookUpLjvLoja lookup read from the LJV_LOJA set of a lazily created BeltaroOperacional context.
 * Reads first pass a per-entity authorization guard and then turn a serialized EntitySearch list
 * into a query. Saves go through Submit, which prunes the change set, lets the base service run
 * the operations and PersistChangeSet inside a transaction scope, and then refreshes keys and
 * records temporary-to-real key mappings. Metadata and embedded client resources are served by
 * separate members. The IsSecure flag, the context, the transaction scope and the key-mapping list
 * are instance state that carries over between calls on the same instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;


namespace Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja
{
	/// <summary>
	/// Clients reach the public domain operations through RIA Services. Members marked
	/// IgnoreAttribute are kept out of those client-facing operations and are called from server
	/// code. A new instance starts with IsSecure false, no context and no transaction scope.
	/// </summary>
	[EnableClientAccess(), DomainIdentifier("ProcessorOverviewValidacaoAtendimentoLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class ValidacaoAtendimentoLojaDomainService : DomainService, IDataServiceContext
	{
		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[] { };

		/// <summary>
		/// Makes the body of Initialize(DomainServiceContext) run only once per instance, so a
		/// second call keeps the first context and authorization context.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// True only while SaveEntities is inside Submit with mapping requested. Submit reads it to
		/// decide whether to capture keys before saving and to build mappings afterwards.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit with one DataKeyMapping per captured entity after a save without
		/// errors. SaveEntities clears it first and returns this same list object, so a later
		/// SaveEntities call also clears the list an earlier caller got back.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// When true, every authorization guard in the query and CRUD methods skips its check. A
		/// guard sets it after one successful check, so the first authorized operation covers all
		/// later ones on this instance; a caller may also set it directly.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to the BeltaroOperacional constructor and to the security helper lookups; it
		/// stays null when a constructor without headers is used.
		/// </summary>
		public Dictionary<String, String> Headers { get; set; }
		/// <summary>
		/// Read only when DbContext builds the context. The parameterless and header-only
		/// constructors store an empty string.
		/// </summary>
		private string connectionString;

		/// <summary>
		/// Static, so once a lookup succeeds the loaded helper is shared by every instance in the
		/// process.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		private bool _hasGpeconControl;

		/// <summary>
		/// Loads the helper on first access through ImplementationHelper. Any exception is
		/// swallowed and the field stays null, so each later access tries the lookup again and
		/// callers must cope with a null result.
		/// </summary>
		[IgnoreAttribute]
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
					{
					}
				}
				
				return _securityHelper; 
			}
		}

		/// <summary>
		/// Reads the field without touching DbContext, so the value is false until something has
		/// made the getter create the context.
		/// </summary>
		public bool HasGpeconControl
		{			
			get { return _hasGpeconControl; }
		}

		/// <summary>
		/// Assigned at the start of each Submit with the change set as it stands after
		/// AdjustHierarchyForSaving. GetChangeSet returns null before the first Submit.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Created in PersistChangeSet, or left null for SQLite. Submit completes it after a save
		/// without errors, then disposes and clears it in its finally block, so a scope lives for
		/// one Submit only.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope = null;

		private BeltaroOperacional _dbContext;
		/// <summary>
		/// Creates the context on first access from connectionString and Headers and gives its
		/// commands a 180 second timeout. A context handed to a constructor is returned as is, so
		/// it keeps its own timeout.
		/// </summary>
		protected BeltaroOperacional DbContext
		{
			get
			{
				if (_dbContext == null)
				{
					_dbContext = new BeltaroOperacional(connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// HasGpeconControl is set only when this property creates the context. If a
					// context is passed to the constructor, the value stays false. The value is
					// true only for a positive IdGpecon and when the user is not multi-Gpecon or
					// IdGpecon differs from IdBeltaro.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0);
				}
				
				return _dbContext;
			}
		}

		/// <summary>
		/// Returns the full name of the assembly that defines BeltaroOperacional, so callers can
		/// find the model assembly.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof(BeltaroOperacional).Assembly.FullName;
		}

		/// <summary>
		/// Reading this forces DbContext to create the context if it does not exist yet.
		/// </summary>
		public System.Data.Entity.Database Database
		{
			get
			{
				return DbContext.Database;
			}
		}

		/// <summary>
		/// Every constructor chains to the three-argument one. A missing part becomes an empty
		/// connection string, a null context or null headers.
		/// </summary>
		public ValidacaoAtendimentoLojaDomainService()
			: this("", null, null)
		{
		}
		
		public ValidacaoAtendimentoLojaDomainService(String connectionString)
			: this(connectionString, null, null)
		{
		}

		public ValidacaoAtendimentoLojaDomainService(Dictionary<String, String> headers)
			: this("", null, headers)
		{
		}

		public ValidacaoAtendimentoLojaDomainService(BeltaroOperacional dataContext, Dictionary<String, String> headers) 
			: this("", dataContext, headers)
		{
		}

		/// <summary>
		/// A non-null dataContext is stored directly, so DbContext never builds its own. Dispose
		/// later disposes it as well, which makes this service its owner.
		/// </summary>
		public ValidacaoAtendimentoLojaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<String, String> headers)
		{
			this.connectionString = connectionString;
			Headers = headers;
			_dbContext = dataContext;
		}

		/// <summary>
		/// Saves with key mapping turned on by passing true to the two-argument overload.
		/// </summary>
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		/// <summary>
		/// Runs a list of change set entries through Submit from server code. An empty list returns
		/// null rather than an empty mapping list, and nothing is initialized or saved.
		/// </summary>
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			if (changeSetEntries.Count == 0) return null;

			// Initialize has to run before Submit so the service has its context and authorization
			// context set up.
			this.Initialize();

			_keyMappings.Clear();

			// Turning the flag on here makes Submit record each entity's key before and after the
			// save. It goes back to false once Submit returns.
			_controlKeyMapping = ctrlKeyMapping;

			Submit(new ChangeSet(changeSetEntries));

			_controlKeyMapping = false;

			return _keyMappings;
		}

		/// <summary>
		/// Counts by calling Count on the query itself, so the count is worked out by whatever
		/// provider backs the query.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		/// <summary>
		/// The body runs once per instance. It does the base setup with the given context, creates
		/// the authorization context, and then reads DbContext, which creates the data context if
		/// needed. Proxy creation is switched off so that entities read later are plain instances
		/// of their own types.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();

				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}

		/// <summary>
		/// Returns the set that the last Submit stored after pruning, which can hold fewer entries
		/// than were passed in.
		/// </summary>
		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		/// <summary>
		/// Saves only when a context already exists. Using the field instead of DbContext avoids
		/// creating an empty context just to save nothing. Any failure is rethrown as a
		/// DomainException whose message GetCompleteMessage builds with the given prefix; success
		/// returns true.
		/// </summary>
		[IgnoreAttribute()]
		protected bool InvokeSaveChanges()
		{
			try
			{
				
				if (_dbContext != null) _dbContext.SaveChanges();
			
			}
			catch (Exception ex)
			{
				
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			
			}

			return true;
		}

		/// <summary>
		/// Disposes the data context whether this service created it or received it from a
		/// constructor, then lets the base class finish.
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
		/// Returns the data context, creating it on the first call through DbContext.
		/// </summary>
		[IgnoreAttribute()]
		public BeltaroOperacional GetEDM()
		{
			return this.DbContext;
		}

		/// <summary>
		/// Applies one entity's change to the data context through the entity's ApplyChanges
		/// extension without saving. Call SaveCustomChanges afterwards to write it.
		/// </summary>
		[IgnoreAttribute()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
		}

		/// <summary>
		/// Gives 0 when no helper is loaded or when the helper returns null for the connection and
		/// headers.
		/// </summary>
		private int CurrentIdBeltaro(String connection)
		{
			return SecurityHelper.IsNull() ? 0 : (SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0);
		}

		/// <summary>
		/// Gives 0 in the same two cases, using only the headers.
		/// </summary>
		private int CurrentIdGpEcon()
		{
			return SecurityHelper.IsNull() ? 0 : (SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0);
		}

		/// <summary>
		/// Gives an empty array in the same two cases, so callers can iterate the result without a
		/// null check.
		/// </summary>
		private int[] CurrentIdFiliais()
		{
			return SecurityHelper.IsNull() ? new int[] { } : (SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[] { });
		}

		/// <summary>
		/// Wraps one change into a single-entry change set with id 0 and submits it. A null context
		/// uses the parameterless Initialize; otherwise the given context is used.
		/// </summary>
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// ChangeOperation is mapped to DomainOperation by member name, so Enum.Parse throws
			// ArgumentException for any name DomainOperation lacks. HasMemberChanges marks the
			// entry as carrying modified members.
			ChangeSetEntry[] entries = new ChangeSetEntry[]
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
			};

			if (context == null) this.Initialize(); else this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Does the same for many changes, giving entry i the id i in list order. An empty list
		/// returns at once without initializing the service.
		/// </summary>
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0) return;

			List<ChangeSetEntry> entries = new List<ChangeSetEntry> { };

			for (int i = 0; i < entityChanges.Count; i++ )
			{
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			} 
			
			if (context == null) this.Initialize(); else this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Writes the changes staged through AddCustomChanges by calling InvokeSaveChanges. Nothing
		/// is saved if the context was never created.
		/// </summary>
		[IgnoreAttribute()]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}


		/// <summary>
		/// Returning false here would make Submit stop before any saving and return false.
		/// </summary>
		private Boolean OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		private void SaveMedia(ChangeSet changeSet)
		{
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
		/// Prunes the change set before saving. Parent Filtro entries without association data go
		/// through the entity's own AdjustHierarchyForSaving. Child Atendimentos entries with an
		/// operation but no association changes are set to DomainOperation.None. Example: a Filtro
		/// Update plus two such Atendimentos Updates leaves both children marked None, so the
		/// returned set holds only the Filtro entry.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool changeCritical = false;

			// The exact type-name check leaves out subclasses of Filtro whose names differ.
			// Entries that carry associations are left to normal change processing.
			List<ChangeSetEntry> changeSetEntriesParent = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro && e.Entity.GetType().Name == "Filtro"
				&& e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach (ChangeSetEntry changeSetEntryParent in changeSetEntriesParent)
			{
				// Any true result from an entity marks the set as changed, so it is rebuilt
				// further down.
				if (((Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro)changeSetEntryParent.Entity).AdjustHierarchyForSaving(changeSetEntryParent, changeSet))
				{
					if (!changeCritical) changeCritical = true;
				}
			}

			//Ignora alterações de relacionamentos filhos que não tiveram associação alterada
			List<ChangeSetEntry> changeSetEntriesChild = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos && e.Entity.GetType().Name == "Atendimentos"
				&& e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			// The entry is marked None rather than removed from the collection being iterated, and
			// the rebuild below drops it.
			foreach (ChangeSetEntry changeSetEntryChild in changeSetEntriesChild)
			{
				changeSetEntryChild.Operation = DomainOperation.None;
				if (!changeCritical) changeCritical = true;
			}

			// A new ChangeSet is built only when something changed; an untouched set passes
			// through as the same object.
			if (changeCritical) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}
		
		/// <summary>
		/// Save pipeline for client submits and for the server-side SaveEntities and SubmitData
		/// paths. It prunes and validates the set, captures keys, lets the base service run the
		/// operations and PersistChangeSet, then refreshes keys, builds mappings and completes the
		/// transaction.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{ 
			bool returnValue = false;

			try
			{
                // The pruned set replaces the parameter, so every later step and GetChangeSet see
                // only the reduced entries.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet)) return false;

				// Maps each entity object to its key text as it was before saving. Dictionary.Add
				// throws if the same entity object appears twice.
				Dictionary<Object, Object> keys = new Dictionary<Object, Object>();

				if (_controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// When the type declares no key properties, the EntityUniqueKey property
						// is read instead. Several key values are joined with ':::', so two key
						// values 5 and 7 give "5:::7".
						List<String> listKeyFields = entry.Entity.GetType().GetKeyProperties();
						if (listKeyFields.Count == 0) listKeyFields.Add("EntityUniqueKey");

						String concatenedValue = String.Join(":::", listKeyFields.Select(p => entry.Entity.GetPropertyValue(p)));
						
						// An entity whose key text comes out empty gets no entry here and so no
						// mapping later. A single null key value yields an empty string.
						if (!concatenedValue.IsNullOrEmpty()) keys.Add(entry.Entity, concatenedValue);
					}
				}

				OnSavingChanges(changeSet);

				// base.Submit authorizes, validates and executes the entries and then calls
				// PersistChangeSet. Its result is what this method returns.
				returnValue = base.Submit(changeSet);

				// Key refresh, mapping and transaction completion happen only when the base run
				// recorded no errors. Otherwise the scope is disposed in finally without being
				// completed, which rolls back its work.
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reread their keys so that database-generated values
						// are on the object before the key text is read a second time.
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						{
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
						}

						// Only entities whose keys were captured before the save get a mapping.
						if (_controlKeyMapping && keys.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							
							List<String> listKeyFields = entityType.GetKeyProperties();
							if (listKeyFields.Count == 0) listKeyFields.Add("EntityUniqueKey");

							String concatenedValue = String.Join(":::", listKeyFields.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!concatenedValue.IsNullOrEmpty())
							{
								// Example for an insert: key text "0" before saving and "42" after
								// gives TempValue "0" and RealValue "42". A delete gives RealValue
								// null and TempValue the current key text; an update puts the same
								// text in both.
								_keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : concatenedValue,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keys[entry.Entity].ToString() : concatenedValue
								});
							}
						}
					}

					OnTransactedChanges(changeSet);

					// Complete marks the transaction to commit when finally disposes the scope.
					// SQLite runs have no scope to complete.
					if (!transactionScope.IsNull()) transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The new DomainException takes the caught exception's message and that
				// exception's InnerException.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs after success, error or exception, so the scope never outlives this call.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					
					transactionScope = null;
				}
			}

			// These steps run only when no exception escaped, after the transaction has been
			// committed or rolled back.
			OnSavedChanges(changeSet);

			SaveMedia(changeSet);
			
			return returnValue;
		}

		/// <summary>
		/// base.Submit calls this after the operations have run. SQLite contexts save without a
		/// scope. Other providers get a Required scope at ReadCommitted, which joins an ambient
		/// transaction if one exists. The scope is stored in the field so that Submit can complete
		/// and dispose it.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			
			OnTransactingChanges(ChangeSet);
			
			// A failed save leaves here as a DomainException and reaches Submit's catch.
			bool response = this.InvokeSaveChanges();
			
			return response;
		}

		#region IQueryable<LookUpLjvLoja>

		/// <summary>
		/// Returns every LJV_LOJA row projected to LookUpLjvLoja, because empty arguments add no
		/// criteria.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return this.GetLookUpLjvLoja(String.Empty, String.Empty, String.Empty);
		}
		
		/// <summary>
		/// Applies only the serialized search. No single-property filter is added, because the
		/// value argument is empty.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Builds a string-based where clause for LJV_LOJA and projects the rows to LookUpLjvLoja.
		/// The query is not run here; filtering and projection happen when the caller enumerates
		/// it.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
		{
			// Without a serialized search, a new search is pointed at LJV_LOJA. In both cases
			// EntityName is then set to LookUpLjvLoja.
			EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_LOJA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

			entitySearch.EntityName = "LookUpLjvLoja";
			
			// A property filter is built only when both the property name and its serialized value
			// are given.
			var objectFilter = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? (null) : SerializationManager<Object>.StringToObject(serializedPropertyValue);

			if (!objectFilter.IsNullOrEmpty())
			{
				// An existing criterion is joined to the new one with an && condition, so the
				// property filter narrows the search further.
				if (entitySearch.Expressions.Count() > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing % is compared with Like; anything else uses ==.
				// Example: propertyName CodLoja and value "01%" add Field CodLoja, Operator Like
				// and Value "01%".
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (objectFilter != null && objectFilter is String && ((string)objectFilter).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", objectFilter));
			}

			String whereClause = String.Empty;

			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();

				entitySearchList.Add(entitySearch);

				// The list rewritten by ReplaceFieldToFilterDataKey, not the original, is turned
				// into the where clause and its parameters, with "it" as the row alias.
				List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvLoja), true);

				newEntitySearchList.GetEntityQueryExpression(ref whereClause, parameters, String.Empty, "it", 0);
			}

			// With no criteria the clause becomes "true", which keeps every row.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";

			IQueryable<LookUpLjvLoja> query = DbContext.LJV_LOJA.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvLoja
			{
				CodLoja = entity.COD_LOJA, 
				DescLoja = entity.DESC_LOJA, 
				IdLoja = entity.ID_LOJA
			});

			return query;
		}

		#endregion

		#region IGetMetaData
	
		/// <summary>
		/// Asks the data context for the property metadata of the named entity under the given
		/// parent path.
		/// </summary>
		[IgnoreAttribute()]
		public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
		{
			return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
		}

		/// <summary>
		/// Serializes the list from GetMetaDataObject to a string, leaving removeParentComposition
		/// at false.
		/// </summary>
		[IgnoreAttribute()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}

		/// <summary>
		/// Builds metadata by full type name. The Filtro name yields entries for Filtro and
		/// Atendimentos, the Atendimentos name yields only Atendimentos, and any other name yields
		/// an empty list.
		/// </summary>
		[IgnoreAttribute()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> returnValue = new List<BeltaroEntityReferenceInfo>();

			if (entityName.InList(new String[] { "Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro" }))
			{
				// The entry names this service's clear, paged query and counting methods, and
				// reads the EDM entity name and the properties from the type's functional points.
				// forceAll is passed on to GetFunctionalPoints.
				returnValue.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Filtro",
					NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "Filtro",
					ClearMethodName = "ClearFiltro",
					QueryMethodName = "GetPagedFiltro",
					CountingMethodName = "GetFiltroCounting",
					EdmEntityName = ObjectExtension.GetFunctionalPointOfType(System.Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro"), "EdmEntityName"),
					Properties = ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro"), false, forceAll)
				});
			}

			if (entityName.InList(new String[] { "Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos" }))
			{
				// Setting ParentClassName to Filtro marks Atendimentos as the child of Filtro in
				// the metadata.
				returnValue.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Atendimentos",
					NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja",
					HasQuickSearch = false,
					ParentClassName = "Filtro",
					DisplayName = "Atendimentos",
					ClearMethodName = "ClearAtendimentos",
					QueryMethodName = "GetPagedAtendimentos",
					CountingMethodName = "GetAtendimentosCounting",
					EdmEntityName = ObjectExtension.GetFunctionalPointOfType(System.Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos"), "EdmEntityName"),
					Properties = ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos"), false, forceAll)
				});
			}

			return returnValue;
		}

		/// <summary>
		/// Returns a pair made of a name and the text of an embedded resource from the executing
		/// assembly. erp picks the ERP resource; otherwise the mobile one is used.
		/// </summary>
		[IgnoreAttribute()]
		public String[] GetClientDomains(Boolean erp)
		{
			if (erp)
			{
				return new String[] { "OperacionalLojaCaixa_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new String[] { "OperacionalLojaCaixa_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		/// Same pair shape for the service resources, with erp choosing between the two resource
		/// names.
		/// </summary>
		[IgnoreAttribute()]
		public String[] GetClientService(Boolean erp)
		{
			if (erp)
			{
				return new String[] { "OperacionalLojaCaixa_ValidacaoAtendimentoLojaClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ValidacaoAtendimentoLojaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new String[] { "OperacionalLojaCaixa_validacaoAtendimentoLojaService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.validacaoAtendimentoLojaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		/// Returns an empty array for both values of erp.
		/// </summary>
		[IgnoreAttribute()]
		public String[] GetClientFactory(String entityName, Boolean erp)
		{
			if (erp)
			{
				return new String[] { };
			}
			else
			{
				return new String[] { };
			}
		}

		/// <summary>
		/// Returns an empty array for both values of erp.
		/// </summary>
		[IgnoreAttribute()]
		public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp)
		{
			if (erp)
			{
				return new String[] { };
			}
			else
			{
				return new String[] { };
			}
		}

		#endregion

		#region IClearEntity<Filtro>

		/// <summary>
		/// Gives one blank Filtro, built with false, whose AtendimentosList holds one blank
		/// Atendimentos, so a client starts with a parent and a single child.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<Filtro> ClearFiltro()
		{
			List<Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro> entityList = new List<Filtro>();
			
			entityList.Add(new Filtro(false));
		    // The collection is assigned as a List, so the cast on the next line succeeds.
		    entityList[0].AtendimentosList = new List<Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos>();
		    ((List<Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos>)entityList[0].AtendimentosList).Add(new Atendimentos(false));

            return entityList;
		}

		#endregion

		#region IClearEntity<Atendimentos>

		/// <summary>
		/// Gives a list holding a single blank Atendimentos.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<Atendimentos> ClearAtendimentos()
		{
			List<Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos> entityList = new List<Atendimentos>();

			entityList.Add(new Atendimentos(false));
	
			return entityList;
		}

		#endregion

		#region IQueryable<Filtro>
	
		/// <summary>
		/// Todas as consultas que forem realizadas passarão por este método. 
		/// Aqui é feita a política de acesso a cada registro de {Filtro} conforme determinado.
		/// Entidade:Filtro - Entidade principal da tela
		/// </summary>
		/// <returns>Registros permitidos de {Filtro}</returns>
		[FiltroQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = false)]
		public IEnumerable<Filtro> GetFiltro()
		{
			// Guard used by every query and CRUD method. The check runs unless IsSecure is already
			// true, and it is skipped when the framework is executing this very operation, where
			// the attribute on the method applies. A denied result throws with the attribute's
			// message. An allowed one sets IsSecure, which turns off the checks in all later calls
			// on this instance.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFiltro"))
			{
				AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		
			// Rows come from Filtro.OnSearchingReplacement with no search list, not from the data
			// context.
			IEnumerable<Filtro> query = Filtro.OnSearchingReplacement(null).Select(entity0 => entity0);

			return query;
		}
		
		/// <summary>
		/// Todas as consultas que forem realizadas passarão por este método. 
		/// Aqui é feita a política de acesso a cada registro de {Atendimentos} conforme determinado.
		/// Entidade:Atendimentos - Entidade da aba referente a tela - Entidade filha de Filtro
		/// </summary>
		/// <returns>Registros permitidos de {Atendimentos}</returns>
		[AtendimentosQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = false)]
		public IEnumerable<Atendimentos> GetAtendimentos()
		{
			// Same guard under the name GetAtendimentos, using the Atendimentos query attribute.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetAtendimentos"))
			{
				AuthorizationResult authorizationResult = new AtendimentosQueryCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		
			// Returns an empty list once the check has passed.
			IEnumerable<Atendimentos> query = new List<Atendimentos>();

			return query;
		}

		[FiltroQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IEnumerable<Filtro> GetFiltroNoAssociations()
		{
			// Same guard under the name GetFiltroNoAssociations. The rows come from the same
			// source as GetFiltro.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFiltroNoAssociations"))
			{
				AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}

            IEnumerable<Filtro> query = Filtro.OnSearchingReplacement(null).Select(entity0 => entity0);

			return query;
		}
		
		[AtendimentosQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IEnumerable<Atendimentos> GetAtendimentosNoAssociations()
		{
			// Same guard under the name GetAtendimentosNoAssociations. The result is an empty
			// list.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetAtendimentosNoAssociations"))
			{
				AuthorizationResult authorizationResult = new AtendimentosQueryCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		
			IEnumerable<Atendimentos> query = new List<Atendimentos>();

			return query;
		}

        private List<String> GetExcludedFilters()
        {
            List<String> dependencyList = new List<String>();

            dependencyList.Add("Filtro|IdLoja");
            dependencyList.Add("Filtro|0");
            dependencyList.Add("Filtro|CodLoja");
            dependencyList.Add("Filtro|''");
            dependencyList.Add("Filtro|DescLoja");
            dependencyList.Add("Filtro|''");
            dependencyList.Add("Atendimentos|IdLoja");
            dependencyList.Add("Atendimentos|0");
            dependencyList.Add("Atendimentos|LxTipoPagamento");
            dependencyList.Add("Atendimentos|''");
            dependencyList.Add("Atendimentos|AdministradoraCartao");
            dependencyList.Add("Atendimentos|''");
            dependencyList.Add("Atendimentos|RedeTef");
            dependencyList.Add("Atendimentos|''");
            dependencyList.Add("Atendimentos|BandeiraTef");
            dependencyList.Add("Atendimentos|''");
            dependencyList.Add("Atendimentos|StatusAtendimento");
            dependencyList.Add("Atendimentos|false");
            dependencyList.Add("Atendimentos|DescLoja");
            dependencyList.Add("Atendimentos|''");

            return dependencyList;
		}
		
		#region Ajuste na forma de comunicação para Client, Entity Search

		/// <summary>
		/// Método para adicionar ou atualizar o Cache da consulta enviada pelo Client
		/// </summary>
		/// <param name="entitySearchId">Identificador único de 'string'</param>
		/// <param name="searchDefinition">Consulta serializada a ser guardada no Cache</param>
		[IgnoreAttribute()]
		public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
		{
		    // Stores the serialized search in the web cache under the Guid's string form, so the
		    // ById methods below can read it back.
		    WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
		}
		
		/// <summary>
		/// Remove o Cache relacionado ao identificador único de consulta
		/// </summary>
		/// <param name="entitySearchId">Identificador único de 'string'</param>
		[IgnoreAttribute()]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
		    // Removes the cached search stored under the same Guid string.
		    WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <returns>Retorna a consulta realizada da entidade {Filtro} conforme os critérios montados para a entidade</returns>
		[IgnoreAttribute()]
		public IEnumerable<Filtro> GetFiltroByEntitySearchId(Guid entitySearchId)
		{
			// A missing or non-string cache entry yields null, which GetFiltroByEntitySearch
			// treats as an empty search list.
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

			return this.GetFiltroByEntitySearch(serializedEntitySearch, "");
		}
		

		/// <returns>Retorna a consulta realizada da entidade {Atendimentos} conforme os critérios montados para a entidade</returns>
		[IgnoreAttribute()]
		public IEnumerable<Atendimentos> GetAtendimentosByEntitySearchId(Guid entitySearchId)
		{
			// Same cache lookup for Atendimentos; the called method returns an empty list.
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

			return this.GetAtendimentosByEntitySearch(serializedEntitySearch, "");
		}
		

		[IgnoreAttribute()]
		public IEnumerable<Filtro> GetFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup, passing the search to the NoAssociations variant.
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

			return this.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch, "");
		}
		

		[IgnoreAttribute()]
		public IEnumerable<Atendimentos> GetAtendimentosByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup, passing the search to the Atendimentos NoAssociations variant.
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

			return this.GetAtendimentosByEntitySearchNoAssociations(serializedEntitySearch, "");
		}
		#endregion


		/// <summary>
		/// Turns the example entity into a search list, serializes it and runs the regular search.
		/// Called from another operation, that method's guard checks under its own name, so
		/// authorization runs unless IsSecure is already true.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<Filtro> GetFiltroByExample(Filtro entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			
			return this.GetFiltroByEntitySearch(serializedEntitySearch);
		}		
		
		/// <summary>
		/// Same example-to-search conversion for Atendimentos, whose search returns an empty list.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<Atendimentos> GetAtendimentosByExample(Atendimentos entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			
			return this.GetAtendimentosByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same conversion, passing the search to the NoAssociations variant.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<Filtro> GetFiltroByExampleNoAssociations(Filtro entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			
			return this.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch);
		}		

		[IgnoreAttribute()]
		public IEnumerable<Atendimentos> GetAtendimentosByExampleNoAssociations(Atendimentos entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			
			return this.GetAtendimentosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Searches Filtro for IdLoja == idLoja, written as a Field, Operator and Value triple. It
		/// returns the first match, or null when there is none.
		/// </summary>
		[IgnoreAttribute()]
		public Filtro GetFiltroByKey(int idLoja)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();

			EntitySearch entitySearch = new EntitySearch("Filtro");

			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));

			entitySearchList.Add(entitySearch);

			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			
			return this.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Same key search for Atendimentos. The called method returns an empty list, so
		/// FirstOrDefault gives null.
		/// </summary>
		[IgnoreAttribute()]
		public Atendimentos GetAtendimentosByKey(int idLoja)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();

			EntitySearch entitySearch = new EntitySearch("Atendimentos");

			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));

			entitySearchList.Add(entitySearch);

			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			
			return this.GetAtendimentosByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}
		
		/// <summary>
		/// Todas as consultas que forem realizadas passarão por este método. 
		/// Aqui é feita a política de acesso a cada registro de {Filtro} conforme determinado.
		/// Entidade:Filtro - Entidade principal da tela
		/// </summary>
		/// <param name="serializedEntitySearch">Representa a consulta serializada recebida como parametro</param>
		/// <returns>Registros permitidos de {Filtro}</returns>
		[FiltroQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IEnumerable<Filtro> GetFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Guard under the name GetFiltroByEntitySearch. Calls that come from
			// GetFiltroByExample or GetFiltroByEntitySearchId run the check unless IsSecure is
			// already set.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFiltroByEntitySearch"))
			{
				AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		
			// A null or empty serialized search becomes an empty list instead of failing
			// deserialization.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<Filtro> query = Filtro.OnSearchingReplacement(entitySearchList).Select(entity0 => entity0);
			
			return query;
		}
		
		/// <summary>
		/// Todas as consultas que forem realizadas passarão por este método. 
		/// Aqui é feita a política de acesso a cada registro de {Atendimentos} conforme determinado.
		/// Entidade:Atendimentos - Entidade da aba referente a tela - Entidade filha de Filtro
		/// </summary>
		/// <param name="serializedEntitySearch">Representa a consulta serializada recebida como parametro</param>
		/// <returns>Registros permitidos de {Atendimentos}</returns>
		[AtendimentosQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IEnumerable<Atendimentos> GetAtendimentosByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetAtendimentosByEntitySearch"))
			{
				AuthorizationResult authorizationResult = new AtendimentosQueryCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		
			// The search is still deserialized, so malformed text throws here, but the result is
			// an empty list.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<Atendimentos> query = new List<Atendimentos>();
			
			return query;
		}

		/// <summary>
		/// Todas as consultas que forem realizadas passarão por este método. 
		/// Aqui é feita a política de acesso a cada registro de {Filtro} conforme determinado.
		/// Entidade:Filtro - Entidade principal da tela
		/// </summary>
		/// <param name="serializedEntitySearch">Representa a consulta serializada recebida como parametro</param>
		/// <returns>Registros permitidos de {Filtro}</returns>
		[FiltroQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IEnumerable<Filtro> GetFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Guard under the name GetFiltroByEntitySearchNoAssociations, reached from
			// GetFiltroByKey and the other NoAssociations helpers.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFiltroByEntitySearchNoAssociations"))
			{
				AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<Filtro> query = Filtro.OnSearchingReplacement(entitySearchList).Select(entity0 => entity0);

			
			return query;
		}
		
		/// <summary>
		/// Todas as consultas que forem realizadas passarão por este método. 
		/// Aqui é feita a política de acesso a cada registro de {Atendimentos} conforme determinado.
		/// Entidade:Atendimentos - Entidade da aba referente a tela - Entidade filha de Filtro
		/// </summary>
		/// <param name="serializedEntitySearch">Representa a consulta serializada recebida como parametro</param>
		/// <returns>Registros permitidos de {Atendimentos}</returns>
		[AtendimentosQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IEnumerable<Atendimentos> GetAtendimentosByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Guard under the name GetAtendimentosByEntitySearchNoAssociations. After
			// deserializing, the result is an empty list.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetAtendimentosByEntitySearchNoAssociations"))
			{
				AuthorizationResult authorizationResult = new AtendimentosQueryCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<Atendimentos> query = new List<Atendimentos>();

			
			return query;
		}
		

		#region Criação dos métodos para aplicar a Politica Dinamica do BV.xml nas consultas genéricas ao EDM
		
		/// <summary>
		/// Narrows query using the Filtro searches. Each criterion is a Field, Operator and Value
		/// triple of consecutive expressions, and each matched triple adds a Where, so the triples
		/// combine as AND. Because query is passed by ref, the caller's variable receives the
		/// narrowed query.
		/// </summary>
		[IgnoreAttribute()]
		private void SetFiltroBusinessFilter(ref IQueryable<Filtro> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				int index;
				String operatorString;
				Object value;

				// Only searches whose EntityName is Filtro are read.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "Filtro"))
				{
					// A Field expression whose value is IdLoja or 0 selects this block.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
					{
						// IndexOf gives the position of the Field expression, so the Operator and
						// Value after it can be read.
						index = entitySearch.Expressions.IndexOf(expression);

						// The triple has to fit in the list; for example, a Field at index 4 needs
						// a Count of at least 7.
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorString = entitySearch.Expressions[index + 1].Value.ToString();

								value = entitySearch.Expressions[index + 2].Value;

								// A null or empty value skips this criterion without adding a
								// filter.
								if (value.IsNullOrEmpty()) continue;

								// The value has to be a boxed int for these casts, and operators
								// other than the six listed add no filter. Each tmp variable is
								// declared inside the loop, so every Where captures its own value
								// instead of the shared value variable, which is read only when
								// the query runs. Example: IdLoja, >=, 10 adds IdLoja >= 10.
								switch (operatorString)
								{
									case "==": int tmpIdLoja1 = (int)value; query = query.Where(r => r.IdLoja == tmpIdLoja1); break;

									case "!=": int tmpIdLoja2 = (int)value; query = query.Where(r => r.IdLoja != tmpIdLoja2); break;

									case "<": int tmpIdLoja3 = (int)value; query = query.Where(r => r.IdLoja < tmpIdLoja3); break;

									case "<=": int tmpIdLoja4 = (int)value; query = query.Where(r => r.IdLoja <= tmpIdLoja4); break;

									case ">": int tmpIdLoja5 = (int)value; query = query.Where(r => r.IdLoja > tmpIdLoja5); break;

									case ">=": int tmpIdLoja6 = (int)value; query = query.Where(r => r.IdLoja >= tmpIdLoja6); break;
								}
							}
						}
					}

					// A Field expression whose value is CodLoja or '' selects this block.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field"  && (e.Value.ToString() == "CodLoja" || e.Value.ToString() == "''")))
					{
						index = entitySearch.Expressions.IndexOf(expression);

						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorString = entitySearch.Expressions[index + 1].Value.ToString();

								value = entitySearch.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								// Like patterns become string methods with every % removed: "%ab%"
								// gives Contains "ab", "%ab" gives EndsWith "ab", and "ab%" or
								// "ab" gives StartsWith "ab". A % inside the text is removed as
								// well, so "a%b" becomes StartsWith "ab".
								if (operatorString == "Like")
								{
									String valueString = value.ToString();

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

									value = valueString;
								}

								// String fields accept ==, != and the three converted Like forms.
								// Comparison operators such as < add nothing here.
								switch (operatorString)
								{
									case "==": string tmpCodLoja1 = (string)value; query = query.Where(r => r.CodLoja == tmpCodLoja1); break;

									case "!=": string tmpCodLoja2 = (string)value; query = query.Where(r => r.CodLoja != tmpCodLoja2); break;

									case "Contains": string tmpCodLoja7 = (string)value; query = query.Where(r => r.CodLoja.Contains(tmpCodLoja7)); break;

									case "StartsWith": string tmpCodLoja8 = (string)value; query = query.Where(r => r.CodLoja.StartsWith(tmpCodLoja8)); break;

									case "EndsWith": string tmpCodLoja9 = (string)value; query = query.Where(r => r.CodLoja.EndsWith(tmpCodLoja9)); break;
								}
							}
						}
					}

					// DescLoja follows the same matching, Like conversion and operator rules as
					// CodLoja.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field"  && (e.Value.ToString() == "DescLoja" || e.Value.ToString() == "''")))
					{
						index = entitySearch.Expressions.IndexOf(expression);

						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorString = entitySearch.Expressions[index + 1].Value.ToString();

								value = entitySearch.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								if (operatorString == "Like")
								{
									String valueString = value.ToString();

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

									value = valueString;
								}

								switch (operatorString)
								{
									case "==": string tmpDescLoja1 = (string)value; query = query.Where(r => r.DescLoja == tmpDescLoja1); break;

									case "!=": string tmpDescLoja2 = (string)value; query = query.Where(r => r.DescLoja != tmpDescLoja2); break;

									case "Contains": string tmpDescLoja7 = (string)value; query = query.Where(r => r.DescLoja.Contains(tmpDescLoja7)); break;

									case "StartsWith": string tmpDescLoja8 = (string)value; query = query.Where(r => r.DescLoja.StartsWith(tmpDescLoja8)); break;

									case "EndsWith": string tmpDescLoja9 = (string)value; query = query.Where(r => r.DescLoja.EndsWith(tmpDescLoja9)); break;
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same triple scan as SetFiltroBusinessFilter, for searches named Atendimentos and the
		/// fields IdLoja, LxTipoPagamento, AdministradoraCartao, RedeTef, BandeiraTef,
		/// StatusAtendimento and DescLoja.
		/// </summary>
		[IgnoreAttribute()]
		private void SetAtendimentosBusinessFilter(ref IQueryable<Atendimentos> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				int index;
				String operatorString;
				Object value;

				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "Atendimentos"))
				{
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
					{
						index = entitySearch.Expressions.IndexOf(expression);

						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorString = entitySearch.Expressions[index + 1].Value.ToString();

								value = entitySearch.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								// IdLoja again needs a boxed int and supports the six comparison
								// operators.
								switch (operatorString)
								{
									case "==": int tmpIdLoja1 = (int)value; query = query.Where(r => r.IdLoja == tmpIdLoja1); break;

									case "!=": int tmpIdLoja2 = (int)value; query = query.Where(r => r.IdLoja != tmpIdLoja2); break;

									case "<": int tmpIdLoja3 = (int)value; query = query.Where(r => r.IdLoja < tmpIdLoja3); break;

									case "<=": int tmpIdLoja4 = (int)value; query = query.Where(r => r.IdLoja <= tmpIdLoja4); break;

									case ">": int tmpIdLoja5 = (int)value; query = query.Where(r => r.IdLoja > tmpIdLoja5); break;

									case ">=": int tmpIdLoja6 = (int)value; query = query.Where(r => r.IdLoja >= tmpIdLoja6); break;
								}
							}
						}
					}

					// LxTipoPagamento uses the same Like conversion and string operators as
					// CodLoja.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field"  && (e.Value.ToString() == "LxTipoPagamento" || e.Value.ToString() == "''")))
					{
						index = entitySearch.Expressions.IndexOf(expression);

						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorString = entitySearch.Expressions[index + 1].Value.ToString();

								value = entitySearch.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								if (operatorString == "Like")
								{
									String valueString = value.ToString();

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

									value = valueString;
								}

								switch (operatorString)
								{
									case "==": string tmpLxTipoPagamento1 = (string)value; query = query.Where(r => r.LxTipoPagamento == tmpLxTipoPagamento1); break;

									case "!=": string tmpLxTipoPagamento2 = (string)value; query = query.Where(r => r.LxTipoPagamento != tmpLxTipoPagamento2); break;

									case "Contains": string tmpLxTipoPagamento7 = (string)value; query = query.Where(r => r.LxTipoPagamento.Contains(tmpLxTipoPagamento7)); break;

									case "StartsWith": string tmpLxTipoPagamento8 = (string)value; query = query.Where(r => r.LxTipoPagamento.StartsWith(tmpLxTipoPagamento8)); break;

									case "EndsWith": string tmpLxTipoPagamento9 = (string)value; query = query.Where(r => r.LxTipoPagamento.EndsWith(tmpLxTipoPagamento9)); break;
								}
							}
						}
					}

					// AdministradoraCartao uses the same Like conversion and string operators.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field"  && (e.Value.ToString() == "AdministradoraCartao" || e.Value.ToString() == "''")))
					{
						index = entitySearch.Expressions.IndexOf(expression);

						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorString = entitySearch.Expressions[index + 1].Value.ToString();

								value = entitySearch.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								if (operatorString == "Like")
								{
									String valueString = value.ToString();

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

									value = valueString;
								}

								switch (operatorString)
								{
									case "==": string tmpAdministradoraCartao1 = (string)value; query = query.Where(r => r.AdministradoraCartao == tmpAdministradoraCartao1); break;

									case "!=": string tmpAdministradoraCartao2 = (string)value; query = query.Where(r => r.AdministradoraCartao != tmpAdministradoraCartao2); break;

									case "Contains": string tmpAdministradoraCartao7 = (string)value; query = query.Where(r => r.AdministradoraCartao.Contains(tmpAdministradoraCartao7)); break;

									case "StartsWith": string tmpAdministradoraCartao8 = (string)value; query = query.Where(r => r.AdministradoraCartao.StartsWith(tmpAdministradoraCartao8)); break;

									case "EndsWith": string tmpAdministradoraCartao9 = (string)value; query = query.Where(r => r.AdministradoraCartao.EndsWith(tmpAdministradoraCartao9)); break;
								}
							}
						}
					}

					// RedeTef uses the same Like conversion and string operators.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field"  && (e.Value.ToString() == "RedeTef" || e.Value.ToString() == "''")))
					{
						index = entitySearch.Expressions.IndexOf(expression);

						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorString = entitySearch.Expressions[index + 1].Value.ToString();

								value = entitySearch.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								if (operatorString == "Like")
								{
									String valueString = value.ToString();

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

									value = valueString;
								}

								switch (operatorString)
								{
									case "==": string tmpRedeTef1 = (string)value; query = query.Where(r => r.RedeTef == tmpRedeTef1); break;

									case "!=": string tmpRedeTef2 = (string)value; query = query.Where(r => r.RedeTef != tmpRedeTef2); break;

									case "Contains": string tmpRedeTef7 = (string)value; query = query.Where(r => r.RedeTef.Contains(tmpRedeTef7)); break;

									case "StartsWith": string tmpRedeTef8 = (string)value; query = query.Where(r => r.RedeTef.StartsWith(tmpRedeTef8)); break;

									case "EndsWith": string tmpRedeTef9 = (string)value; query = query.Where(r => r.RedeTef.EndsWith(tmpRedeTef9)); break;
								}
							}
						}
					}

					// BandeiraTef uses the same Like conversion and string operators.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field"  && (e.Value.ToString() == "BandeiraTef" || e.Value.ToString() == "''")))
					{
						index = entitySearch.Expressions.IndexOf(expression);

						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorString = entitySearch.Expressions[index + 1].Value.ToString();

								value = entitySearch.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								if (operatorString == "Like")
								{
									String valueString = value.ToString();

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

									value = valueString;
								}

								switch (operatorString)
								{
									case "==": string tmpBandeiraTef1 = (string)value; query = query.Where(r => r.BandeiraTef == tmpBandeiraTef1); break;

									case "!=": string tmpBandeiraTef2 = (string)value; query = query.Where(r => r.BandeiraTef != tmpBandeiraTef2); break;

									case "Contains": string tmpBandeiraTef7 = (string)value; query = query.Where(r => r.BandeiraTef.Contains(tmpBandeiraTef7)); break;

									case "StartsWith": string tmpBandeiraTef8 = (string)value; query = query.Where(r => r.BandeiraTef.StartsWith(tmpBandeiraTef8)); break;

									case "EndsWith": string tmpBandeiraTef9 = (string)value; query = query.Where(r => r.BandeiraTef.EndsWith(tmpBandeiraTef9)); break;
								}
							}
						}
					}

					// A Field expression whose value is StatusAtendimento or false selects this
					// block.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field"  && (e.Value.ToString() == "StatusAtendimento" || e.Value.ToString() == "false")))
					{
						index = entitySearch.Expressions.IndexOf(expression);

						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorString = entitySearch.Expressions[index + 1].Value.ToString();

								value = entitySearch.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								// Booleans allow only == and !=, and the value has to be a boxed
								// bool.
								switch (operatorString)
								{
									case "==": bool tmpStatusAtendimento1 = (bool)value; query = query.Where(r => r.StatusAtendimento == tmpStatusAtendimento1); break;

									case "!=": bool tmpStatusAtendimento2 = (bool)value; query = query.Where(r => r.StatusAtendimento != tmpStatusAtendimento2); break;
								}
							}
						}
					}

					// DescLoja uses the same rules here as in the Filtro filter.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field"  && (e.Value.ToString() == "DescLoja" || e.Value.ToString() == "''")))
					{
						index = entitySearch.Expressions.IndexOf(expression);

						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								operatorString = entitySearch.Expressions[index + 1].Value.ToString();

								value = entitySearch.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								if (operatorString == "Like")
								{
									String valueString = value.ToString();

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

									value = valueString;
								}

								switch (operatorString)
								{
									case "==": string tmpDescLoja1 = (string)value; query = query.Where(r => r.DescLoja == tmpDescLoja1); break;

									case "!=": string tmpDescLoja2 = (string)value; query = query.Where(r => r.DescLoja != tmpDescLoja2); break;

									case "Contains": string tmpDescLoja7 = (string)value; query = query.Where(r => r.DescLoja.Contains(tmpDescLoja7)); break;

									case "StartsWith": string tmpDescLoja8 = (string)value; query = query.Where(r => r.DescLoja.StartsWith(tmpDescLoja8)); break;

									case "EndsWith": string tmpDescLoja9 = (string)value; query = query.Where(r => r.DescLoja.EndsWith(tmpDescLoja9)); break;
								}
							}
						}
					}
				}
			}
		}
		
		#endregion
		
		/// <summary>
		/// Same guard and search as GetFiltroByEntitySearch, under the name GetPagedFiltro. The
		/// sequence comes from Filtro.OnSearchingReplacement.
		/// </summary>
		[FiltroQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IEnumerable<Filtro> GetPagedFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedFiltro"))
			{
				AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<Filtro> query = Filtro.OnSearchingReplacement(entitySearchList).Select(entity0 => entity0);

			
			return query;
		}
		
		/// <summary>
		/// Guard under the name GetPagedAtendimentos. The result is an empty list.
		/// </summary>
		[AtendimentosQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IEnumerable<Atendimentos> GetPagedAtendimentos(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedAtendimentos"))
			{
				AuthorizationResult authorizationResult = new AtendimentosQueryCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<Atendimentos> query = new List<Atendimentos>();

			
			return query;
		}
		
		#region Count

		/// <summary>
		/// Returns 1 whatever the search text.
		/// </summary>
		[IgnoreAttribute()]
		public int GetFiltroCounting(string serializedEntitySearch)
		{
			return 1;
		}

		/// <summary>
		/// Returns 1 whatever the search text.
		/// </summary>
		[IgnoreAttribute()]
		public int GetAtendimentosCounting(string serializedEntitySearch)
		{
			return 1;
		}

		#endregion

		#endregion

		#region CRUD

		/// <summary>
		/// Apart from the guard, the method does nothing with the entity. base.Submit calls it for
		/// each Filtro update entry, and a denied check throws a DomainException that Submit's
		/// catch wraps in a new DomainException.
		/// </summary>
		[FiltroUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateFiltro(Filtro entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateFiltro"))
			{
				AuthorizationResult authorizationResult = new FiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		}

		/// <summary>
		/// Same guard for Filtro insert entries, using the insert attribute.
		/// </summary>
		[FiltroInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertFiltro(Filtro entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertFiltro"))
			{
				AuthorizationResult authorizationResult = new FiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		}

		/// <summary>
		/// Same guard for Filtro delete entries, using the delete attribute.
		/// </summary>
		[FiltroDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteFiltro(Filtro entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteFiltro"))
			{
				AuthorizationResult authorizationResult = new FiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		}
		
		/// <summary>
		/// Same guard for Atendimentos update entries. It is only reached for entries that
		/// AdjustHierarchyForSaving left with an operation.
		/// </summary>
		[AtendimentosUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateAtendimentos(Atendimentos entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateAtendimentos"))
			{
				AuthorizationResult authorizationResult = new AtendimentosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		}

		/// <summary>
		/// Same guard for Atendimentos insert entries.
		/// </summary>
		[AtendimentosInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertAtendimentos(Atendimentos entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertAtendimentos"))
			{
				AuthorizationResult authorizationResult = new AtendimentosInsertCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		}

		/// <summary>
		/// Same guard for Atendimentos delete entries.
		/// </summary>
		[AtendimentosDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteAtendimentos(Atendimentos entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteAtendimentos"))
			{
				AuthorizationResult authorizationResult = new AtendimentosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			
				IsSecure = true;
			}
		}
		
		#endregion
	}
}
