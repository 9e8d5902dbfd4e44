/*
 * Exposes store records (LjvLoja), their payment-condition filter children
 * (LnfCondicaoPagamentoFiltro) and a payment-condition lookup over an Entity Framework context
 * that is created lazily from a connection string and client headers. Saves go through Submit,
 * which first rewrites the change set in AdjustHierarchyForSaving and can record each entity's key
 * before and after the save. The base class then dispatches each entry to the Insert, Update or
 * Delete methods, and PersistChangeSet writes the context inside a transaction scope. Filter
 * queries turn a serialized EntitySearch list into an Entity SQL predicate. Key mappings, the
 * current change set and the transaction scope are instance fields, so one instance handles one
 * submit at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Transactions;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra
{
	[System.ServiceModel.DomainServices.Hosting.EnableClientAccess(), DomainIdentifier("ProcessorOverviewCadastroCondicaoPagamentoCompraDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class CadastroCondicaoPagamentoCompraDomainService : DomainService, IDataServiceContext
	{
		bool[] _trueMetaCondition = new bool[] { true };
		bool[] _falseMetaCondition = new bool[0];
		/// <summary>
		/// Guards Initialize(context) so the base initialization and authorization context setup
		/// run only once per instance.
		/// </summary>
		bool _isInitialized;
		/// <summary>
		/// Used only when DbContext first builds the context; the default and header-only
		/// constructors leave it empty.
		/// </summary>
		string connectionString;
		/// <summary>
		/// True only while SaveEntities is running Submit; it tells Submit whether to build the
		/// _keyMappings entries.
		/// </summary>
		bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit and cleared at the start of each SaveEntities call. The same list
		/// instance is returned to callers, so a later SaveEntities call clears a list a caller may
		/// still hold.
		/// </summary>
		List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Holds the change set after AdjustHierarchyForSaving has run, not the one passed in, and
		/// GetChangeSet returns it.
		/// </summary>
		ChangeSet currentChangeSet = null;
		/// <summary>
		/// Created by PersistChangeSet during base.Submit. Submit completes it only when there are
		/// no errors, and its finally block always disposes it and resets it to null.
		/// </summary>
		System.Transactions.TransactionScope transactionScope = null;
		
		/// <summary>
		/// indicates that in this session we have passed the filter method
		/// </summary>
		public bool IsSecure { get; set; }
		
		/// <summary>
		/// custom headers received from client
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		/// <summary>
		/// Static, so one resolved helper is shared by every instance of this service.
		/// </summary>
		static ISecurityHelper _securityHelper;
		
		/// <summary>
		/// Resolves the helper on first use. Any exception is swallowed and the field stays null,
		/// so the lookup is tried again on the next access, and callers must handle a null result.
		/// </summary>
		[Ignore()]
		static ISecurityHelper SecurityHelper
		{
			get
			{
				// The object cast forces a reference comparison, so any overloaded equality
				// operator on the helper type is bypassed.
				if ((object)_securityHelper == null)
				{
					try
					{
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch { }
				}
				return _securityHelper;
			}
		}
		
		/// <summary>
		/// Set only inside the lazy branch of DbContext, so it reads false until the context has
		/// been built there. It also stays false when a context was passed into a constructor.
		/// </summary>
		public bool HasGpeconControl
		{
			get
			{
				return _hasGpeconControl;
			}
		}
		
		bool _hasGpeconControl;
		
		/// <summary>
		/// May be supplied by a constructor. In that case the lazy block in DbContext never runs,
		/// so neither the command timeout nor the gpecon flag is set by this class.
		/// </summary>
		Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
		
		protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
		{
			get
			{
				// The first access builds the context from connectionString and Headers. Later
				// accesses reuse it until Dispose.
				if ((object)_dbContext == null)
				{
					// ObjectContext.CommandTimeout is in seconds, so each store command may run
					// for up to three minutes.
					_dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// The store/group control flag applies when the user is not multi-group or the
					// active group differs from the IdBeltaro value. A positive group id is also
					// required, so an IdGpecon of 0 always leaves the flag false.
					_hasGpeconControl = !_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro;
					_hasGpeconControl &= _dbContext.IdGpecon > 0;
				}

				return _dbContext;
			}
		}
		
		/// <summary>
		/// Returns the AssemblyName of the EDM
		/// </summary>
		/// <returns></returns>
		public string GetModelAssemblyName()
		{
			// Returns the full assembly name of the assembly that defines the model context type.
			// It does not create a context.
			return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
		}
		
		/// <summary>
		/// Reading this property goes through DbContext, so it builds the context if none exists
		/// yet.
		/// </summary>
		public Database Database
		{
			get
			{
				return this.DbContext.Database;
			}
		}
		
		/// <summary>
		/// Chains with an empty connection string, no injected context and no headers.
		/// </summary>
		public CadastroCondicaoPagamentoCompraDomainService() : this("")
		{
		}
		
		public CadastroCondicaoPagamentoCompraDomainService(string connectionString) : this(connectionString, null, null)
		{
		}
		
		public CadastroCondicaoPagamentoCompraDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
		}
		
		/// <summary>
		/// Uses the caller's context as is. Dispose will still dispose it, because _dbContext is
		/// disposed whether or not this class created it.
		/// </summary>
		public CadastroCondicaoPagamentoCompraDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = "";
			this.Headers = headers;
			_dbContext = dataContext;
		}
		
		/// <summary>
		/// Passing null for dataContext leaves creation to the lazy DbContext getter, which uses
		/// this connection string.
		/// </summary>
		public CadastroCondicaoPagamentoCompraDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			_dbContext = dataContext;
		}
		
		/// <summary>
		/// Call the SaveChanges method
		/// </summary>
		/// <param name="changeSetEntries"></param>
		/// <returns></returns>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// Same as the two-argument overload with key mapping turned on, so the returned list
			// describes every mapped entity.
			return SaveEntities(changeSetEntries, true);
		}
		
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty mapping list, and in that case
			// Initialize and Submit are not called.
			if (changeSetEntries.Count == 0)
				return null;
			
			this.Initialize();
			
			// Clearing first makes the result hold only the mappings from this submit.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			
			// Submit reads _controlKeyMapping while it runs, so the flag must be set before this
			// call and reset after it.
			this.Submit(new ChangeSet(changeSetEntries));
			
			_controlKeyMapping = false;
			
			return _keyMappings;
		}
		
		/// <summary>
		/// Runs the count on the given query as is, so the total reflects every filter already
		/// composed into it.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		/// <summary>
		/// Only the first call has any effect. Later calls, even with a different context, are
		/// ignored because of _isInitialized.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				
				// Gives the query and change methods a non-null AuthorizationContext. Their inline
				// checks test for it together with the operation name.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				
				((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				
				// Set last, so an exception in the steps above leaves the instance uninitialized
				// and a later call tries again.
				_isInitialized = true;
			}
		}
		
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}
		
		[Ignore()]
		protected bool InvokeSaveChanges()
		{
			// If no context was ever created there is nothing to save, and the method still
			// reports success.
			try
			{
				if ((object)_dbContext != null)
					_dbContext.SaveChanges();
			}
			catch (Exception ex)
			{
				// Any save failure, including a validation or concurrency exception from the
				// context, reaches the client as a DomainException. Its message is built by
				// GetCompleteMessage with this prefix.
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}
		
		/// <summary>
		/// Disposes the context only on an explicit dispose, not from a finalizer, and then lets
		/// the base class release its own state.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((object)_dbContext != null)
				{
					_dbContext.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		
		[Ignore()]
		public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
		{
			// Builds the context on first call. This is the accessor the metadata, lookup and
			// filter helpers use.
			return this.DbContext;
		}

		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Applies a change to the shared context without a parent entity. Nothing reaches the
			// database until SaveCustomChanges or a Submit saves it.
			changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
		}
		
		/// <summary>
		/// Returns 0 both when the security helper could not be resolved and when it returns no
		/// store id.
		/// </summary>
		int CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull() == true)
				return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}
		
		/// <summary>
		/// Like CurrentIdBeltaro, 0 stands for both "no helper" and "no group id".
		/// </summary>
		int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull() == true)
				return 0;
			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}
		
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Maps ChangeOperation to DomainOperation by member name, so Enum.Parse throws if a
			// name has no match. The entry always gets id 0 and is marked as having member
			// changes.
			var EntityChanges = new ChangeSetEntry[]{new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true}};
			// A null context falls back to the parameterless Initialize. Otherwise the given
			// context is used, and only if this instance has not been initialized yet.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
			this.Submit(new ChangeSet(EntityChanges));
		}
		
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
		{
			// An empty list returns before any initialization or submit takes place.
			if (entityChanges.Count == 0)
				return;
			
			List<ChangeSetEntry> EntityChanges = new List<ChangeSetEntry>();
      
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Each entry's id is its index in the input list, so the ids are unique within
				// this change set.
				EntityChanges.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true});
			}
			
			if (context == null)
				this.Initialize();
			else				
				this.Initialize(context);
				
			this.Submit(new ChangeSet(EntityChanges));
		}
		
		[Ignore()]
		public void SaveCustomChanges()
		{
			// Saves pending context changes outside Submit. No transaction scope is created here,
			// unlike the path through PersistChangeSet.
			InvokeSaveChanges();
		}
		
		/// <summary>
		/// Always returns true, so Submit never stops at this step.
		/// </summary>
		bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
		
		/// <summary>
		/// Lets each filter entity react to its own pending operation before base.Submit dispatches
		/// the change methods. Other entity types are not notified.
		/// </summary>
		void OnSavingChanges(ChangeSet changeSet)
		{
			foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfCondicaoPagamentoFiltro))
			{
				((LnfCondicaoPagamentoFiltro)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
			}

		}

		void SaveMedia(ChangeSet changeSet)
		{
			foreach (var changeSetEntry in changeSet.ChangeSetEntries)
			{				
			}
		}
		
		/// <summary>
		/// Runs after the transaction scope has been disposed. Submit only reaches it when no
		/// exception was thrown, even if the change set reports errors.
		/// </summary>
		void OnSavedChanges(ChangeSet changeSet)
		{
			foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfCondicaoPagamentoFiltro))
			{
				((LnfCondicaoPagamentoFiltro)changeSetEntry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
			}
		}
		
		void OnTransactingChanges(ChangeSet changeSet)
		{
		}
		
		void OnTransactedChanges(ChangeSet changeSet)
		{
		}
		
		/// <summary>
		/// Filters the change set before it is dispatched. Each LjvLoja entry of exactly that
		/// runtime type with no association maps lets the entity adjust the set itself. Filter
		/// entries with an operation but no association maps are set to None. If either step
		/// reports a change, a new change set keeps only entries whose operation is not None. For
		/// example, two filter inserts that carry no association maps are both set to None and
		/// leave the rebuilt set.
		/// </summary>
		ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool hasChanges = false;
			// Comparing the type name by string leaves out subclasses of LjvLoja, which the is
			// check alone would accept.
			var AuxMap = changeSet.ChangeSetEntries.Where(e => (e.Entity is LjvLoja) && (e.Entity.GetType().Name == "LjvLoja") && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach (var entry in AuxMap)
			{
				bool result = ((LjvLoja)entry.Entity).AdjustHierarchyForSaving(entry, changeSet);
				// Once any entity reports a change the flag stays true, so later false results
				// cannot clear it.
				if (!hasChanges && result)
					hasChanges = result;
			}
			AuxMap = changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfCondicaoPagamentoFiltro) && (e.Entity.GetType().Name == "LnfCondicaoPagamentoFiltro") && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach (var entry in AuxMap)
			{
				// Setting the operation to None keeps base.Submit from calling the filter's
				// Insert, Update or Delete method for this entry.
				entry.Operation = DomainOperation.None;
				
				if (!hasChanges)
					hasChanges = true;
			}
			
			// The original change set is returned unchanged when nothing was adjusted.
			if (hasChanges)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}
		
		/// <summary>
		/// Adjusts the set, records temporary keys, calls the saving hooks and hands off to the
		/// base submit, which authorizes, dispatches and persists the entries. On success it
		/// refreshes inserted keys, builds key mappings and completes the transaction. Any
		/// exception is rethrown as a DomainException, the scope is always disposed, and the
		/// after-save hooks run last.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool returnValue = false;
			Dictionary<object, object> entityMap;

			try
			{
				// Both the local and currentChangeSet refer to the adjusted set from here on, so
				// later steps and GetChangeSet see the filtered entries.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
					return false;

				entityMap = new Dictionary<object, object>();

				// Keys are read before saving, so an inserted entity's pre-save key can be paired
				// later with the key the database assigns.
				if (_controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Entities without declared key properties are identified by their
						// EntityUniqueKey property instead.
						List<string> keys = entry.Entity.GetType().GetKeyProperties();
						if(keys.Count == 0)
							keys.Add("EntityUniqueKey");

						// Multiple key values are joined with ":::". For example, keys holding 5
						// and 7 give "5:::7".
						string temp = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

						// Entities whose joined key is empty get no mapping. Adding the same
						// entity instance twice throws, and the catch below turns that into a
						// DomainException.
						if (!temp.IsNullOrEmpty())
							entityMap.Add(entry.Entity, temp);
					}
				}

				OnSavingChanges(changeSet);

				// The base submit dispatches each entry to the Insert, Update or Delete method
				// below and then calls PersistChangeSet.
				returnValue = base.Submit(changeSet);

				// When the change set has errors, keys are not refreshed and the scope is not
				// completed, so disposing it in finally rolls the transaction back.
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reload their keys so the mapping below sees the values
						// the store generated.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping && entityMap.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();

							List<string> keys = entityType.GetKeyProperties();
							if (keys.Count == 0)
								keys.Add("EntityUniqueKey");

							string temp = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!temp.IsNullOrEmpty())
							{
								// For an insert, TempValue is the key read before saving and
								// RealValue the refreshed key; if an id read as 0 and the store
								// assigned 42, the mapping is "0" to "42". For a delete RealValue
								// is null, and for an update both values are the current key.
								_keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : temp,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entityMap[entry.Entity] : temp
								});

							}
						}
					}

					OnTransactedChanges(changeSet);

					// No scope exists when the provider is SQLite, so there is nothing to complete
					// and the save is not wrapped in a transaction.
					if (!transactionScope.IsNull())
						transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The new exception carries the caught exception's message and inner exception,
				// not the caught exception itself.
				throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Disposing without Complete rolls back. Resetting the field to null keeps a later
				// Submit from reusing a disposed scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// These run only when no exception was thrown, so the saved hooks fire even if the
			// change set reports errors.
			OnSavedChanges(changeSet);
			SaveMedia(changeSet);

			return returnValue;
		}
		
		/// <summary>
		/// Called by base.Submit after the change methods have run. The scope created here stays
		/// open until Submit completes or disposes it.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// TransactionScopeOption.Required joins an ambient transaction if one exists.
			// Otherwise it starts a new one at ReadCommitted isolation.
			this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(TransactionScopeOption.Required,
					new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

			this.OnTransactingChanges(this.ChangeSet);

			// Saves every pending context change at once. A failure surfaces as a DomainException
			// from InvokeSaveChanges.
			bool result = this.InvokeSaveChanges();

			return result;
		}

		/// <summary>
		/// No parameters query method.
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			// Passes empty strings, so the lookup has no field filter and uses a default search on
			// LNF_CONDICAO_PAGAMENTO.
			return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
		}

		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Passes an empty property value, so only the serialized search filters the rows and
			// propertyName only affects the projection.
			return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// No parameters query method.
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
		{
			return GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
		}

		[Ignore()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Builds a predicate from an optional serialized search plus an optional field equality or
		/// Like test. It then projects each payment condition together with its document type id
		/// into the lookup type.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, the search targets the LNF_CONDICAO_PAGAMENTO table
			// with no expressions.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? 
				SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
				new EntitySearch() { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" };

			// The entity name is overwritten even on a deserialized search, so field names are
			// resolved against the lookup type.
			entitySearch.EntityName = "LookUpLnfCondicaoPagamento";
			
			// A value is only deserialized when both the property name and the serialized value
			// are present. Otherwise no field test is added.
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ?
			    null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			
			if (!propertyValue.IsNullOrEmpty())
			{
				// A new test is joined to existing expressions with "&&", so it narrows the
				// serialized search instead of replacing it.
				if (entitySearch.Expressions.Count > 0 ) 
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing '%' is compared with Like and any other value with
				// equality. For example, "10%" uses Like and 10 uses ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string entityQuery = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			if (entitySearch.Expressions.Count > 0)
			{
				var list = new List<EntitySearch>();
				list.Add(entitySearch);

				var filteredList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLnfCondicaoPagamento), true);

				// Writes the Entity SQL text into entityQuery and fills parameters, using "it" as
				// the row alias.
				DbContextExtensions.GetEntityQueryExpression(filteredList, ref entityQuery, parameters, "", "it", 0);
			}
			// "true" makes the predicate match every row when no expressions were built.
			if (entityQuery.IsNullOrEmpty())
				entityQuery = "true";
			var query = DbContext.LNF_CONDICAO_PAGAMENTO.Where(entityQuery, parameters.ToArray());
			
			// Pairs each row with its MVD_DOCUMENTO_TIPO navigation so the projection below can
			// read its id.
			var query2 = query.Select(entity => new
		            {
		                entity = entity,
		                entityAl1 = entity.MVD_DOCUMENTO_TIPO
		            });
			
			var result = query2.Select(entity => new LookUpLnfCondicaoPagamento
				{
					CodigoCondPagto = entity.entity.CODIGO_COND_PAGTO,
					DescCondicaoPgto = entity.entity.DESC_CONDICAO_PGTO,
					IdCondicaoPagamento = entity.entity.ID_CONDICAO_PAGAMENTO,
					LxCondPagtoStatus = entity.entity.LX_COND_PAGTO_STATUS,
					UtilizaEmCompras = entity.entity.UTILIZA_EM_COMPRAS,
					IdDocumentoTipo = entity.entityAl1.ID_DOCUMENTO_TIPO
				});

			// When the lookup is on IdDocumentoTipo, every other column is blanked before
			// Distinct, so the result holds one row per document type.
			if (propertyName.InList("IdDocumentoTipo"))
			{
				result = result.Select(r => new LookUpLnfCondicaoPagamento(){
				    CodigoCondPagto = "" ,
				    DescCondicaoPgto = "" ,
				    IdCondicaoPagamento = 0 ,
				    LxCondPagtoStatus = 0 ,
				    UtilizaEmCompras = false ,
				    IdDocumentoTipo = r.IdDocumentoTipo
				}).Distinct();
			}

			// The filter class may replace the query through the ref parameter, so the returned
			// query can differ from the one built here.
			LnfCondicaoPagamentoFiltro.OnLookingUpLookUpLnfCondicaoPagamento(ref result, propertyName, entitySearch);

			return result;
		}

		#region BmEntities

		/// <summary>
		/// Returns a set of BmMetaDataProperty
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to EntityFilterHelper with the lazily built context.
			return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}

		#endregion

		#region Entity


		#endregion

		#region Metadata

		/// <summary>
		/// Returns the METADATA of all entities
		/// </summary>
		/// <param name="forceAll">If true, list all properties even if the metadata or property is set to hidden</param>
		/// <returns>METADATA of all entities</returns>
		[Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// Returns the same list that GetMetaDataObject builds, serialized to a string.
			return Beltaro.Tools.SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}
		
		
		/// <summary>
		/// Returns the METADATA of all entities
		/// </summary>
		/// <param name="entityName">Filter to a specific entity</param>
		/// <param name="forceAll">If true, lists all properties even if the metadata or property is set to hidden</param>
		/// <param name="removeParentComposition">Deprecated</param>
		/// <returns>METADATA of all entities</returns>
		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// Asking for LjvLoja returns entries for both LjvLoja and its child
			// LnfCondicaoPagamentoFiltro. Asking for the filter returns only the filter. Any other
			// name gives an empty list.
			List<BeltaroEntityReferenceInfo> entityReferenceList = new List<BeltaroEntityReferenceInfo>();
			
			if (entityName.InList("Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LjvLoja"))
			{
				BeltaroEntityReferenceInfo info = new BeltaroEntityReferenceInfo();
				
				info.ClassName = "LjvLoja";
				info.NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra";
				info.HasQuickSearch = false;
				info.ParentClassName = null;
				info.DisplayName = "LjvLoja";
				info.ClearMethodName = "ClearLjvLoja";
				info.QueryMethodName = "GetPagedLjvLoja";
				info.CountingMethodName = "GetLjvLojaCounting";
				// Type.GetType with only a namespace-qualified name searches the calling assembly
				// and the core library.
				info.EdmEntityName = (System.Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LjvLoja")).GetFunctionalPointOfType("EdmEntityName");
				info.Properties = System.Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LjvLoja").GetFunctionalPoints(false, forceAll);

				entityReferenceList.Add(info);
			}
			if (entityName.InList("Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LjvLoja", "Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LnfCondicaoPagamentoFiltro"))
			{
				BeltaroEntityReferenceInfo info = new BeltaroEntityReferenceInfo();
				
				info.ClassName = "LnfCondicaoPagamentoFiltro";
				info.NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra";
				info.HasQuickSearch = false;
				info.ParentClassName = "LjvLoja";
				info.DisplayName = "Condição de Pagamento";
				info.ClearMethodName = "ClearLnfCondicaoPagamentoFiltro";
				info.QueryMethodName = "GetPagedLnfCondicaoPagamentoFiltro";
				info.CountingMethodName = "GetLnfCondicaoPagamentoFiltroCounting";
				info.EdmEntityName = (System.Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LnfCondicaoPagamentoFiltro")).GetFunctionalPointOfType("EdmEntityName");
				info.Properties = System.Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LnfCondicaoPagamentoFiltro").GetFunctionalPoints(false, forceAll);

				entityReferenceList.Add(info);
			}

			return entityReferenceList;
		}
		
		#endregion

		#region ClientDomain

		/// <summary>
		/// Returns a pair of a client domain name and the text of the matching embedded resource.
		/// The erp flag chooses between the two resources.
		/// </summary>
		[Ignore()]
		public string[] GetClientDomains(bool erp)
		{
			if (erp == true)
			{
				return new string[] {
					"OperacionalLojaApoio_ClientErpDataDomainsFactory",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
				};
			}
			else
			{
				return new string[] {
					"OperacionalLojaApoio_MobileDataDomains",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
				};
			}
		}
		
		#endregion

		#region ClientService

		/// <summary>
		/// Same pair shape as GetClientDomains, chosen by the erp flag.
		/// </summary>
		[Ignore()]
		public string[] GetClientService(bool erp)
		{
			if (erp == true)
			{
				return new string[] {
					"OperacionalLojaApoio_CadastroCondicaoPagamentoCompraClientErpService",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.CadastroCondicaoPagamentoCompraClientErpService.res", Assembly.GetExecutingAssembly())
				};
			}
			else
			{
				return new string[] {
					"OperacionalLojaApoio_cadastroCondicaoPagamentoCompraService",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.cadastroCondicaoPagamentoCompraService.res", Assembly.GetExecutingAssembly())
				};
			}
		}
		#endregion

		#region ClientFactory

		/// <summary>
		/// Both branches return an empty array, whatever the arguments.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp == true)
			{
				return new string[] {
				};
			}
			else
			{
				return new string[] {
				};
			}
		}
		
		#endregion

		#region ClientFactoryCustomEvents

		/// <summary>
		/// Returns an empty array for every entity name and for both erp values.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp == true)
			{
				return new string[] {
				};
			}
			else
			{
				return new string[] {
				};
			}
		}
		
		#endregion
		/// <summary>
		/// Returns one blank LjvLoja whose child list holds one blank filter built with the false
		/// argument.
		/// </summary>
		[Ignore()]
		public IEnumerable<LjvLoja> ClearLjvLoja()
		{
			List<LjvLoja> temp = new List<LjvLoja>();
		
			temp.Add(new LjvLoja());
			temp[0].LnfCondicaoPagamentoFiltroList = new List<LnfCondicaoPagamentoFiltro>();((List<LnfCondicaoPagamentoFiltro>)temp[0].LnfCondicaoPagamentoFiltroList).Add(new LnfCondicaoPagamentoFiltro(false));
			return temp;
		}
		
		[Ignore()]
		public IEnumerable<LnfCondicaoPagamentoFiltro> ClearLnfCondicaoPagamentoFiltro()
		{
			List<LnfCondicaoPagamentoFiltro> temp = new List<LnfCondicaoPagamentoFiltro>();
		
			temp.Add(new LnfCondicaoPagamentoFiltro(false));
			return temp;
		}
		/// <summary>
		/// No parameters query method.
		/// </summary>
		/// <returns></returns>
		[LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro()
		{
			// The inline check runs the authorization attribute itself unless IsSecure is already
			// set or the framework is running this exact operation with an authorization context.
			// A denial throws its message as a DomainException. Success sets IsSecure, so later
			// calls on this instance skip the check.
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfCondicaoPagamentoFiltro")))
			{
				var result = new LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Null predicate arguments leave the search without a filter.
			var query = LnfCondicaoPagamentoFiltro.OnSearchingReplacement(DbContext, null, null, null);
			var result1 = query.Select(entity0 => entity0);
			return result1;
		}
		
		/// <summary>
		/// No parameters query method.
		/// </summary>
		/// <returns></returns>
		[LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroNoAssociations()
		{
			// The operation name tested here is this method's own, so a call from inside another
			// operation still runs the check unless IsSecure is set.
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfCondicaoPagamentoFiltroNoAssociations")))
			{
				var result = new LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}
			var query = LnfCondicaoPagamentoFiltro.OnSearchingReplacement(DbContext, null, null, null);
			var result1 = query.Select(entity0 => entity0);
			return result1;
		}
		
		/// <summary>
		/// Returns "Entity|Property" and "Entity|TABLE.COLUMN" entries for filters that searches
		/// must drop. The Color, TextColor and '' fields are always listed. Columns the context
		/// reports as filter-disabled are added too; for example, a disabled DATA_ATIVAR adds both
		/// its property and its column form.
		/// </summary>
		List<string> GetExcludedFilters()
		{
			List<string> excludedFilters = new List<string>();
			
			excludedFilters.Add("LnfCondicaoPagamentoFiltro|Color");
			excludedFilters.Add("LnfCondicaoPagamentoFiltro|''");
			excludedFilters.Add("LnfCondicaoPagamentoFiltro|TextColor");
			excludedFilters.Add("LnfCondicaoPagamentoFiltro|''");
			
			string[] disabledOptions = this.GetEDM().GetFilteringDisabledList("LNF_CONDICAO_PAGAMENTO_FILTRO");
			
			if (disabledOptions.Length > 0)
			{
				
				if (disabledOptions.Contains("LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR"))
				{
				    excludedFilters.Add("LnfCondicaoPagamentoFiltro|DataAtivar");
				    excludedFilters.Add("LnfCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR");
				}
				if (disabledOptions.Contains("LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR"))
				{
				    excludedFilters.Add("LnfCondicaoPagamentoFiltro|DataDesativar");
				    excludedFilters.Add("LnfCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR");
				}
				if (disabledOptions.Contains("LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO"))
				{
				    excludedFilters.Add("LnfCondicaoPagamentoFiltro|IdCondicaoPagamentoFiltro");
				    excludedFilters.Add("LnfCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO");
				}
				if (disabledOptions.Contains("LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO"))
				{
				    excludedFilters.Add("LnfCondicaoPagamentoFiltro|IndicaPadrao");
				    excludedFilters.Add("LnfCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO");
				}
				if (disabledOptions.Contains("LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS"))
				{
				    excludedFilters.Add("LnfCondicaoPagamentoFiltro|LxCondPagtoPadraoStatus");
				    excludedFilters.Add("LnfCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS");
				}
			}
			
			// The parent LjvLoja table is checked too, because searches on the filter can include
			// LjvLoja fields.
			string[] disabledOptions6 = this.GetEDM().GetFilteringDisabledList("LJV_LOJA");
			
			if (disabledOptions6.Length > 0)
			{
				
				if (disabledOptions6.Contains("LJV_LOJA.COD_LOJA"))
				{
				    excludedFilters.Add("LjvLoja|CodLoja");
				    excludedFilters.Add("LjvLoja|LJV_LOJA.COD_LOJA");
				}
				if (disabledOptions6.Contains("LJV_LOJA.DESC_LOJA"))
				{
				    excludedFilters.Add("LjvLoja|DescLoja");
				    excludedFilters.Add("LjvLoja|LJV_LOJA.DESC_LOJA");
				}
				if (disabledOptions6.Contains("LJV_LOJA.ID_LOJA"))
				{
				    excludedFilters.Add("LjvLoja|IdLoja");
				    excludedFilters.Add("LjvLoja|LJV_LOJA.ID_LOJA");
				}
			}
			
			return excludedFilters;
		}
		
		[Ignore()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the serialized search under the id's string form, so the ...ByEntitySearchId
			// methods can later fetch it by that id.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
		
		[Ignore()]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		[Ignore()]
		public IQueryable<LjvLoja> GetLjvLojaByEntitySearchId(Guid entitySearchId)
		{
			// The as cast yields null when the entry is missing or is not a string, and the search
			// method then runs with that null definition.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvLojaByEntitySearch(searchDefinition, "");
		}
		
		[Ignore()]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearchId(Guid entitySearchId)
		{
			// A missing cache entry gives a null definition, which
			// GetLnfCondicaoPagamentoFiltroByEntitySearch treats as no filter, so every row is
			// returned.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLnfCondicaoPagamentoFiltroByEntitySearch(searchDefinition, "");
		}
		
		[Ignore()]
		public IQueryable<LjvLoja> GetLjvLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvLojaByEntitySearchNoAssociations(searchDefinition, "");
		}
		
		[Ignore()]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(searchDefinition, "");
		}
		
		[Ignore()]
		public IQueryable<LjvLoja> GetLjvLojaByExample(LjvLoja entity)
		{
		    // Builds a search from the example entity, serializes it and reuses the string-based
		    // search, so the same authorization and excluded-filter rules apply.
		    var InstanceSearchRoot = EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedData = SerializationManager<List<EntitySearch>>.ObjectToString(InstanceSearchRoot);
			return GetLjvLojaByEntitySearch(serializedData, "");
		}
		
		[Ignore()]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByExample(LnfCondicaoPagamentoFiltro entity)
		{
		    var InstanceSearchRoot = EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedData = SerializationManager<List<EntitySearch>>.ObjectToString(InstanceSearchRoot);
			return GetLnfCondicaoPagamentoFiltroByEntitySearch(serializedData, "");
		}
		
		[Ignore()]
		public IQueryable<LjvLoja> GetLjvLojaByExampleNoAssociations(LjvLoja entity)
		{
		    var InstanceSearchRoot = EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedData = SerializationManager<List<EntitySearch>>.ObjectToString(InstanceSearchRoot);
			return GetLjvLojaByEntitySearchNoAssociations(serializedData, "");
		}
		
		[Ignore()]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByExampleNoAssociations(LnfCondicaoPagamentoFiltro entity)
		{
		    var InstanceSearchRoot = EntitySearch.ReadQueryFromEntityObject(entity);
		    string serializedData = SerializationManager<List<EntitySearch>>.ObjectToString(InstanceSearchRoot);
			return GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(serializedData, "");
		}
		
		/// <summary>
		/// Searches IdCondicaoPagamentoFiltro == key through the no-associations query and returns
		/// the first match, or null when none exists.
		/// </summary>
		[Ignore()]
		public LnfCondicaoPagamentoFiltro GetLnfCondicaoPagamentoFiltroByKey(int idCondicaoPagamentoFiltro)
		{
		    List<EntitySearch> entitySearchList = new List<EntitySearch>();
		    EntitySearch searchExp = new EntitySearch("LnfCondicaoPagamentoFiltro");
		    searchExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCondicaoPagamentoFiltro"));
		    searchExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		    searchExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCondicaoPagamentoFiltro));
		    entitySearchList.Add(searchExp);
		    string serializedData = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
		    
			var list = GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(serializedData, "");

			// FirstOrDefault runs the query at this point, unlike the methods that return
			// IQueryable.
			var result = list.Select(r => r).FirstOrDefault();
		
			return result;
		}

		[Ignore()]
		public LjvLoja GetLjvLojaByKey(int idLoja)
		{
		    // Builds an IdLoja equality search and returns the first LjvLoja found, or null.
		    List<EntitySearch> entitySearchList = new List<EntitySearch>();
		    EntitySearch searchExp = new EntitySearch("LjvLoja");
		    searchExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
		    searchExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		    searchExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));
		    entitySearchList.Add(searchExp);
		    string serializedData = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
		    
			var list = GetLjvLojaByEntitySearchNoAssociations(serializedData, "");

			var result = list.Select(r => r).FirstOrDefault();
		
			return result;
		}
		
		/// <summary>
		/// Method with filtering parameters
		/// </summary>
		/// <param name="serializedEntitySearch">The EntitySearch serialized search to filter the entities</param>
		/// <returns></returns>
		[LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch="")
		{
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfCondicaoPagamentoFiltroByEntitySearch")))
			{
				var result = new LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// A null or empty string gives an empty search list, so no filter is applied.
			List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string context = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Drops filters on excluded fields, such as Color or disabled columns, before the
			// predicate is built.
			EntitySearch.AdjustExcludedFilters(serializedEntitySearchList, GetExcludedFilters());
						
			var filteredList = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(LnfCondicaoPagamentoFiltro), true);

			// Writes the Entity SQL predicate into context, with "it" as the row alias, and adds
			// its parameters to the shared list.
			DbContextExtensions.GetEntityQueryExpression(filteredList, ref context, parameters, "", "it", 0);

			// The JSON-style search is appended with " And ". For example, a context of A and
			// terms of B become "A And B", while an empty context becomes just "B".
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string terms = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

				if (!terms.IsNullOrEmpty())
					context += (context.IsNullOrEmpty() ? "" : " And ") + terms; 
			}

			// "true" lets the search return every row when neither input produced a predicate.
			if (context.IsNullOrEmpty())
				context = "true";

			// The filter class builds the actual query from the predicate and parameters, and also
			// receives the original search list.
			var query = LnfCondicaoPagamentoFiltro.OnSearchingReplacement(DbContext, context, parameters, serializedEntitySearchList);
			var result1 = query.Select(entity0 => entity0);
			return result1;
		}
		
		/// <summary>
		/// Method with filtering parameters
		/// </summary>
		/// <param name="serializedEntitySearch">The EntitySearch serialized search to filter the entities</param>
		/// <returns></returns>
		[LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="")
		{
			
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations")))
			{
				var result = new LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// Same pipeline as GetLnfCondicaoPagamentoFiltroByEntitySearch, with its own operation
			// name in the authorization check.
			List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string context = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(serializedEntitySearchList, GetExcludedFilters());
						
			var filteredList = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(LnfCondicaoPagamentoFiltro), true);

			DbContextExtensions.GetEntityQueryExpression(filteredList, ref context, parameters, "", "it", 0);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string terms = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

				if (!terms.IsNullOrEmpty())
					context += (context.IsNullOrEmpty() ? "" : " And ") + terms; 
			}

			if (context.IsNullOrEmpty())
				context = "true";

			var query = LnfCondicaoPagamentoFiltro.OnSearchingReplacement(DbContext, context, parameters, serializedEntitySearchList);
			var result1 = query.Select(entity0 => entity0);
			return result1;
		}

		/// <summary>
		/// Applies Color and TextColor searches as LINQ Where clauses on the query. It looks for a
		/// Field expression followed directly by Operator and Value expressions; other layouts,
		/// empty values and unsupported operators are skipped. A Field named '' matches both loops,
		/// so it filters both columns.
		/// </summary>
		[Ignore()]
		private void SetLnfCondicaoPagamentoFiltroBusinessFilter(ref IQueryable<LnfCondicaoPagamentoFiltro> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				int index;
				string op;
				object value;

				//Replacing business Color filter of LnfCondicaoPagamentoFiltro
				foreach (var searchExp in entitySearchList.Where(e => e.EntityName == "LnfCondicaoPagamentoFiltro"))
				{
					foreach (var fieldExp in searchExp.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Color" || e.Value.ToString() == "''")))
					{
						index = searchExp.Expressions.IndexOf(fieldExp);

						// There must be at least two expressions after the field for an operator
						// and a value to follow.
						if ((index + 2) < searchExp.Expressions.Count)
						{
							if (searchExp.Expressions[index + 1].Name == "Operator" && searchExp.Expressions[index + 2].Name == "Value")
							{
								op = searchExp.Expressions[index + 1].Value.ToString();
								value = searchExp.Expressions[index + 2].Value;
								// Null or empty values add no clause, so an empty search value
								// matches every row.
								if (value.IsNullOrEmpty())
									continue;

								if (op == "Like")
								{
									string stValue = value.ToString();
									// "%ab%" becomes Contains "ab" and "%ab" becomes EndsWith
									// "ab". Anything else, even with no '%', becomes StartsWith.
									// Every '%' is removed, including ones in the middle.
									if (stValue.Right(1) == "%" && stValue.Left(1) == "%")
									{
										stValue = stValue.Replace("%", "");
										op = "Contains";
									}
									else if (stValue.Left(1) == "%")
									{
										stValue = stValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										stValue = stValue.Replace("%", "");
										op = "StartsWith";
									}
									value = stValue;
								}

								switch (op)
								{
									case "==":
										// The string cast throws InvalidCastException if the value
										// is not a string.
										string tmpColor1 = (string)value;
										query = query.Where(r => r.Color == tmpColor1);
										break;
									case "!=":
										string tmpColor2 = (string)value;
										query = query.Where(r => r.Color != tmpColor2);
										break;
									case "Contains":
										string tmpColor7 = (string)value;
										query = query.Where(r => r.Color.Contains(tmpColor7));
										break;
									case "StartsWith":
										string tmpColor8 = (string)value;
										query = query.Where(r => r.Color.StartsWith(tmpColor8));
										break;
									case "EndsWith":
										string tmpColor9 = (string)value;
										query = query.Where(r => r.Color.EndsWith(tmpColor9));
										break;
									default:
										// Inside the switch, continue moves on to the next field
										// expression, so an unsupported operator adds no clause.
										continue;
								}
							}
						}
					}
					//Replacing business TextColor filter of LnfCondicaoPagamentoFiltro
					foreach (var fieldExp in searchExp.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TextColor" || e.Value.ToString() == "''")))
					{
						// Same matching and operator rules as the Color loop, applied to
						// TextColor.
						index = searchExp.Expressions.IndexOf(fieldExp);

						if ((index + 2) < searchExp.Expressions.Count)
						{
							if (searchExp.Expressions[index + 1].Name == "Operator" && searchExp.Expressions[index + 2].Name == "Value")
							{
								op = searchExp.Expressions[index + 1].Value.ToString();
								value = searchExp.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty())
									continue;

								if (op == "Like")
								{
									string stValue = value.ToString();
									if (stValue.Right(1) == "%" && stValue.Left(1) == "%")
									{
										stValue = stValue.Replace("%", "");
										op = "Contains";
									}
									else if (stValue.Left(1) == "%")
									{
										stValue = stValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										stValue = stValue.Replace("%", "");
										op = "StartsWith";
									}
									value = stValue;
								}

								switch (op)
								{
									case "==":
										string tmpTextColor1 = (string)value;
										query = query.Where(r => r.TextColor == tmpTextColor1);
										break;
									case "!=":
										string tmpTextColor2 = (string)value;
										query = query.Where(r => r.TextColor != tmpTextColor2);
										break;
									case "Contains":
										string tmpTextColor7 = (string)value;
										query = query.Where(r => r.TextColor.Contains(tmpTextColor7));
										break;
									case "StartsWith":
										string tmpTextColor8 = (string)value;
										query = query.Where(r => r.TextColor.StartsWith(tmpTextColor8));
										break;
									case "EndsWith":
										string tmpTextColor9 = (string)value;
										query = query.Where(r => r.TextColor.EndsWith(tmpTextColor9));
										break;
									default:
										continue;
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Method with filtering parameters
		/// </summary>
		/// <param name="serializedEntitySearch">The EntitySearch serialized search to filter the entities</param>
		/// <returns></returns>
		[LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetPagedLnfCondicaoPagamentoFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLnfCondicaoPagamentoFiltro")))
			{
				var result = new LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// Null or empty input searches without filters, exactly as in the non-paged search.
			List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string context = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(serializedEntitySearchList, GetExcludedFilters());

			var filteredList = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(LnfCondicaoPagamentoFiltro), true);

			DbContextExtensions.GetEntityQueryExpression(filteredList, ref context, parameters, "", "it", 0);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string terms = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

				if (!terms.IsNullOrEmpty())
					context += (context.IsNullOrEmpty() ? "" : " And ") + terms; 
			}

			if (context.IsNullOrEmpty())
				context = "true";

			// The query is ordered by key so that skip and take return a stable page.
			var query = LnfCondicaoPagamentoFiltro.OnSearchingReplacement(DbContext, context, parameters, serializedEntitySearchList);
			// Skip and take apply after filtering, so skip 20 with take 10 returns the 21st to
			// 30th rows in key order.
			var result1 = query.Select(entity0 => entity0).OrderBy(entity0 => entity0.IdCondicaoPagamentoFiltro).Skip(skip).Take(take);
			return result1;
		}
		
		/// <summary>
		/// Updates a LjvLoja
		/// </summary>
		/// <param name="entity">LjvLoja which will be updated</param>
		[LjvLojaUpdateCustomAuthorizationAuto()]
		[Update]
		public void UpdateLjvLoja(LjvLoja entity)
		{
			// Only runs the authorization check. No change is applied to the context here, so a
			// LjvLoja update writes nothing by itself.
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvLoja")))
			{
				var result = new LjvLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}
		}

		/// <summary>
		/// Inserts a LjvLoja
		/// </summary>
		/// <param name="entity">LjvLoja which will be inserted</param>
		[LjvLojaInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertLjvLoja(LjvLoja entity)
		{
			// As with update, only authorization runs and no insert is applied to the context.
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvLoja")))
			{
				var result = new LjvLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}
		}

		/// <summary>
		/// Deletes a LjvLoja
		/// </summary>
		/// <param name="entity">LjvLoja which will be deleted</param>
		[LjvLojaDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteLjvLoja(LjvLoja entity)
		{
			// Only authorization runs, so deleting a LjvLoja does not remove it through this
			// method.
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvLoja")))
			{
				var result = new LjvLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}
		}

		/// <summary>
		/// Updates a LnfCondicaoPagamentoFiltro
		/// </summary>
		/// <param name="entity">LnfCondicaoPagamentoFiltro which will be updated</param>
		[LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAuto()]
		[Update]
		public void UpdateLnfCondicaoPagamentoFiltro(LnfCondicaoPagamentoFiltro entity)
		{
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfCondicaoPagamentoFiltro")))
			{
				var result = new LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// The change is applied unless the parent LjvLoja is marked for delete in the current
			// change set. It is also applied when there is no parent or no change set, and the
			// parent is passed so the association can be set.
			if (!(entity.LjvLoja.IsNull() == false && ChangeSet.IsNull() == false && ChangeSet.GetChangeOperation(entity.LjvLoja) == ChangeOperation.Delete))
			{
				//Association LjvLoja
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvLoja);
			}
		}

		/// <summary>
		/// Inserts a LnfCondicaoPagamentoFiltro
		/// </summary>
		/// <param name="entity">LnfCondicaoPagamentoFiltro which will be inserted</param>
		[LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertLnfCondicaoPagamentoFiltro(LnfCondicaoPagamentoFiltro entity)
		{
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfCondicaoPagamentoFiltro")))
			{
				var result = new LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Uses the same parent-delete test as the update. A child inserted under a parent that
			// is being deleted is not added to the context.
			if (!(entity.LjvLoja.IsNull() == false && ChangeSet.IsNull() == false && ChangeSet.GetChangeOperation(entity.LjvLoja) == ChangeOperation.Delete))
			{
				//Association LjvLoja
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvLoja);
			}
		}

		/// <summary>
		/// Deletes a LnfCondicaoPagamentoFiltro
		/// </summary>
		/// <param name="entity">LnfCondicaoPagamentoFiltro which will be deleted</param>
		[LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteLnfCondicaoPagamentoFiltro(LnfCondicaoPagamentoFiltro entity)
		{
			if ((this.IsSecure == false) && 
				(this.AuthorizationContext == null || 
				(this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfCondicaoPagamentoFiltro")))
			{
				var result = new LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (!result.Equals(AuthorizationResult.Allowed))
				{
					throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// A child whose parent is being deleted in the same change set is not deleted here.
			if (!(entity.LjvLoja.IsNull() == false && ChangeSet.IsNull() == false && ChangeSet.GetChangeOperation(entity.LjvLoja) == ChangeOperation.Delete))
			{
				//Association LjvLoja
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvLoja);
			}
		}
	
	}
}
