/*
 * Serves the document-type-by-operation entity MvdDocTipoOperacao as a domain service, together
 * with two read-only lookup projections over LCF_OPERACAO and MVD_DOCUMENTO_TIPO. Writes come in
 * through SaveEntities or SubmitData, which build a ChangeSet and pass it to Submit. Submit runs
 * the saving hooks and then base Submit, which calls the Insert/Update/Delete methods to apply
 * each entity to the lazily created BeltaroFederado context, then PersistChangeSet, which opens a
 * TransactionScope and saves. Once the save succeeds, Submit refreshes inserted keys, records
 * temporary-to-real key mappings, completes the scope and always disposes it. Reads turn a
 * serialized EntitySearch into an Entity SQL where clause over the same context.
 */
namespace Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Reflection;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using System.Data.Entity.Core.Objects;
	using System.Transactions;
	
	using Beltaro.Federado.BM;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	

	// Implements application logic using the BeltaroFederado context.
	[EnableClientAccess]
	[DomainIdentifier("ProcessorOverviewTipoDocumentoXOperacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class TipoDocumentoXOperacaoDomainService : DomainService, IDataServiceContext
	{	   
		#region Declierações de variaveis locais
		/// <summary>
		/// Guards Initialize(context) so that base initialization, the authorization context and
		/// the proxy setting are applied only once per service instance.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Passed to BeltaroFederado when the context is created lazily; the parameterless and
		/// header-only constructors supply an empty string.
		/// </summary>
		private string connectionString;
		private static ISecurityHelper _securityHelper;
		private bool _hasGpeconControl;
		private BeltaroFederado _dbContext;
		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[] { };
		/// <summary>
		/// True only around the Submit call inside SaveEntities; Submit reads it to decide whether
		/// to capture key values before and after the save.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Cleared at the start of each SaveEntities call and filled by Submit. SaveEntities
		/// returns this same list instance, so a later call on the service clears the list an
		/// earlier caller received.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Holds the last change set given to Submit, after AdjustHierarchyForSaving; GetChangeSet
		/// returns it, and it is null until the first Submit.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Created in PersistChangeSet, then completed and disposed by Submit; it stays null when
		/// the provider is SQLite.
		/// </summary>
		private TransactionScope transactionScope = null;
		#endregion

		#region HCD - HeaderClientData
		/// <summary>
		/// Once true, the Insert, Update and Delete methods skip their explicit authorization
		/// check; each of them sets it after a successful check.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Forwarded to the BeltaroFederado constructor and to the security helper calls.
		/// </summary>
		public Dictionary<string,string> Headers { get; set; }
		[Ignore]
		private static ISecurityHelper SecurityHelper {
			get
			{
				// The helper is resolved once per process and cached in a static field. If
				// resolution fails the exception is swallowed and null is returned, so callers
				// must check for null, as CurrentIdBeltaro does.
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
		/// Reflects the value computed when DbContext is first created lazily; before that, and
		/// when a context was supplied to the constructor, it stays false.
		/// </summary>
		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}
		
		/// <summary>
		/// Creates the context on first use unless the constructor received one. CommandTimeout is
		/// given in seconds, so commands here may run up to three minutes.
		/// </summary>
		protected BeltaroFederado DbContext
		{
			get
			{
				if (_dbContext == null)
				{
					_dbContext = new BeltaroFederado(connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// True when the context's IdGpecon is positive and either the user is not
					// multi-Gpecon or IdGpecon differs from IdBeltaro. For example, IdGpecon 5
					// with IdBeltaro 5 for a multi-Gpecon user gives false.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
				}
				return _dbContext;
			}
		}
		
		/// <summary>
		/// Returns the full display name of the assembly that defines BeltaroFederado.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof(BeltaroFederado).Assembly.FullName;
		}
		
		/// <summary>
		/// Reading this property goes through DbContext, so it creates the context if it does not
		/// exist yet.
		/// </summary>
		public Database Database
		{
			get { return DbContext.Database; }
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Every constructor chains into the three-argument constructor; none of them creates a
		/// database context.
		/// </summary>
		public TipoDocumentoXOperacaoDomainService()
			: this("", (BeltaroFederado)null, null)
		{
		}
		
		public TipoDocumentoXOperacaoDomainService(string connectionString)
			: this(connectionString, (BeltaroFederado)null, null)
		{
		}
		
		public TipoDocumentoXOperacaoDomainService(Dictionary<string,string> headers)
			: this("", (BeltaroFederado)null, headers)
		{
		}
		
		public TipoDocumentoXOperacaoDomainService(BeltaroFederado dataContext, Dictionary<string,string> headers)
			: this("", dataContext, headers)
		{
		}
		
		/// <summary>
		/// A supplied dataContext is used as is and is disposed with this service in Dispose; when
		/// it is null, DbContext builds one from connectionString and headers on first access.
		/// </summary>
		public TipoDocumentoXOperacaoDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string,string> headers)
		{
			this.connectionString = connectionString;
			Headers = headers;
			_dbContext = dataContext;
		}
		#endregion
		
		#region Saving methods
		
		/// <summary>
		/// Same as the two-argument overload with key mapping turned on, so the returned list
		/// describes the key of each saved entity.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}
		
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, Boolean ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty mapping list, and nothing is
			// initialized or submitted.
			if(changeSetEntries.Count == 0) return null;

			this.Initialize();
			_keyMappings.Clear();
			
			// The flag is set only for the Submit call so that other Submit paths, such as
			// SubmitData, do not collect key mappings.
			_controlKeyMapping = ctrlKeyMapping;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			
			return _keyMappings;
		}
		
		/// <summary>
		/// Runs Count on the query, so the database executes a count over the composed filter.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}
		
		/// <summary>
		/// Calls base initialization and creates the authorization context only on the first call.
		/// Accessing DbContext here also creates the context; turning proxy creation off makes
		/// Entity Framework return plain entity instances instead of lazy-loading proxies.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);

				AuthorizationContext = this.CreateAuthorizationContext();

				((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				
				_isInitialized = true;
			}
		}
		
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}
		
		/// <summary>
		/// Saves only when a context already exists and returns true otherwise. Any failure is
		/// rethrown as a DomainException whose message is built by GetCompleteMessage with the
		/// given prefix; the original exception is not attached as inner.
		/// </summary>
		[Ignore]
		protected bool InvokeSaveChanges()
		{
			try
			{
				if (_dbContext != null)
					_dbContext.SaveChanges();
			}
			catch (Exception ex)
			{
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}
		
		/// <summary>
		/// Disposes the context whether it was created here or passed in, then lets the base class
		/// finish disposing.
		/// </summary>
		protected override void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				if (_dbContext != null) {
					_dbContext.Dispose();
				}
			}
			
			base.Dispose(disposing);
		}
		#endregion
		#region Manual CUD
		
		/// <summary>
		/// Exposes the same lazily created context that the CUD and query methods use, so changes
		/// made through it are saved by the next save on this service.
		/// </summary>
		[Ignore]
		public BeltaroFederado GetEDM()
		{
			return DbContext;
		}
		
		/// <summary>
		/// Applies the entity to the context without saving; SaveCustomChanges or a later Submit
		/// persists it.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, 
			Entity originalEntity, 
			ChangeOperation operation)
		{
			changedEntity.ApplyChanges(DbContext, originalEntity, operation);
		}
		
		private int CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
		}
		
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
		}
		
		/// <summary>
		/// Converts ChangeOperation to DomainOperation by member name, so both enums need matching
		/// names or Enum.Parse throws. The single entry gets id 0, and HasMemberChanges marks it as
		/// modified.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			ChangeSetEntry[] entries = new ChangeSetEntry[]{new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }};
			if (context == null)
				this.Initialize();
			else 
				Initialize(context);
			
			Submit(new ChangeSet(entries));
		}
		
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns without initializing. Entry ids follow list positions, so
			// three changes get ids 0, 1 and 2.
			if(entityChanges.Count == 0) return;
			
			List<ChangeSetEntry> entities = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++) {
				entities.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true  });
			}
			
			if (context == null)
				this.Initialize();
			else 
				Initialize(context);
			
			Submit(new ChangeSet(entities));
		}
		
		/// <summary>
		/// Saves through InvokeSaveChanges directly, outside Submit, so PersistChangeSet does not
		/// run and no TransactionScope is opened here.
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			InvokeSaveChanges();
		}
		
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
		
		/// <summary>
		/// Runs before base Submit and gives each MvdDocTipoOperacao entry its own operation;
		/// entries of other types are left as they are.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MvdDocTipoOperacao))
			{
				((MvdDocTipoOperacao)(entry.Entity)).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
		}
		
		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (var entry in changeSet.ChangeSetEntries)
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
		
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		
		/// <summary>
		/// Order matters: adjust and validate, capture temporary keys, run the saving hook, base
		/// Submit (which calls PersistChangeSet), refresh keys and record mappings, complete the
		/// transaction, dispose it in finally, and only then run the saved hooks.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool valid = false;
		
			try
			{
			
				// Stored before validation so that GetChangeSet returns the current set while
				// hooks and CUD methods run.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);			
				if (!OnValidatingChanges(changeSet)) return false;
				
				// Maps each entity object to its key string as it was before saving; an entity
				// object appearing twice in the change set makes Add throw.
				Dictionary<Object, Object> keyMappingValues = new Dictionary<Object, Object>();
				if (_controlKeyMapping)
				{
					foreach(var entry in changeSet.ChangeSetEntries)
					{
						// Entities without key properties fall back to a property named
						// EntityUniqueKey. Key values are joined with ":::", so key values 3 and 7
						// give "3:::7".
						List<String> keyProps = entry.Entity.GetType().GetKeyProperties();
						if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
						String keyValue = String.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!keyValue.IsNullOrEmpty()) keyMappingValues.Add(entry.Entity, keyValue);
					}
				}

				OnSavingChanges(changeSet);
				
				// Base Submit authorizes and validates the set, calls the matching
				// Insert/Update/Delete method for each entry, and then calls PersistChangeSet.
				valid = base.Submit(changeSet);
				
				// When the change set reports errors, keys are not refreshed, no mapping is
				// recorded and the scope is not completed, so disposing it in finally rolls the
				// work back.
				if (!changeSet.HasError)
				{	
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reload their keys after saving, so the real key read
						// below includes values the database generated.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();
							
						if (_controlKeyMapping && keyMappingValues.ContainsKey(entry.Entity))
						{
							Type type = entry.Entity.GetType();
							
							List<String> keyProps = type.GetKeyProperties();
							if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");

							// The key string is rebuilt after saving in the same ":::" form so
							// that it can be compared with the string captured before Submit.
							String realKeyValue = String.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!realKeyValue.IsNullOrEmpty()) {
								// Deletes report a null RealValue. Inserts keep the pre-save key
								// as TempValue, so an insert captured as "0:::0" that saves as
								// "3:::7" gives TempValue "0:::0" and RealValue "3:::7". Updates
								// report the same string in both values.
								_keyMappings.Add(new DataKeyMapping() {
									EntityTypeName = type.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKeyValue,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMappingValues[entry.Entity] : realKeyValue});
							}
						}
					}

					OnTransactedChanges(changeSet);
					
					// Completing is what commits; it happens only after key refresh and mapping
					// succeed, because an exception before this point leaves the scope
					// uncompleted.
					if (!transactionScope.IsNull()) transactionScope.Complete();
				}
			}
			
			catch (Exception ex)
			{
				// Any failure, including a failing hook or save, is rethrown as a DomainException
				// carrying the original message and the original's inner exception, not the
				// original exception itself.
				throw new DomainException(ex.Message, ex.InnerException);
				
			}
			finally
			{
				// Disposing without Complete rolls back. Setting the field to null makes the next
				// Submit start without a scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
		  
			// These hooks run after the transaction has ended and only when no exception was
			// thrown; they also run when the change set has errors.
			OnSavedChanges(changeSet);
			SaveMedia(changeSet);
			
			return valid;
		}

		/// <summary>
		/// Opens a Required, ReadCommitted transaction scope that the save enlists in, except when
		/// the context's provider name is "SQLite". InvokeSaveChanges returns true unless it
		/// throws, so this returns true.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() {IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			// Reads the framework's current ChangeSet property, which for this flow is the set
			// passed to base Submit.
			OnTransactingChanges(ChangeSet);
			
			bool valid = InvokeSaveChanges();
			
			return valid;
		}
		#endregion
		#region Operações de leitura básicas da entidade LookUpLcfOperacao
		
		/// <summary>
		/// Retorna todos os objetos do tipo LookUpLcfOperacao correspondentes a tabela LCF_OPERACAO sem filtro nenhum.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
		{
			// Empty arguments add no field condition and use no serialized search, so the where
			// clause falls back to "true" and every row is returned.
			return this.GetLookUpLcfOperacao(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Retorna os objetos do tipo LookUpLcfOperacao correspondentes a tabela LCF_OPERACAO baseado numa expressão de filtro.
		/// Essa entidade é exclusiva para associação/busca e não pode ser alterada.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Because the property value is empty, the call adds no field condition; only the
			// conditions inside the serialized search apply.
			return this.GetLookUpLcfOperacao(propertyName, string.Empty, serializedEntitySearch);
		}
		
		/// <summary>
		/// Retorna os objetos do tipo LookUpLcfOperacao correspondentes a tabela LCF_OPERACAO baseado numa expressão de filtro.
		/// Essa entidade é exclusiva para associação/busca e não pode ser alterada.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{   
			// With no serialized search a new one is created for the LCF_OPERACAO table.
			// EntityName is set afterwards in both cases, so a value coming from the serialized
			// text is replaced.
			EntitySearch entitySearch = (!string.IsNullOrEmpty(serializedEntitySearch)) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_OPERACAO" };
			entitySearch.EntityName = "LookUpLcfOperacao";

          
			// The value is deserialized only when both the property name and the serialized value
			// are non-empty; otherwise no field condition is added.
			var value = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!value.IsNullOrEmpty())
			{
				// A "&&" joiner is added only when earlier expressions exist, then Field, Operator
				// and Value follow. A string value such as "VEN%" selects Like, while 5 or "VENDA"
				// selects ==.
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value != null && (value is String) && ((String)value).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
		
			String efWhereClause = string.Empty;
			List<ObjectParameter> efParameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				//Faz o REPLACE do campo do contexto de segurança pelo ApplyFilterData de cada entidade
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacao), true);
				// Fills efWhereClause and efParameters from the expression list; the parameters
				// are passed next to the clause so values are not spliced into the text.
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref efWhereClause, efParameters);
			}
			
			// An empty clause becomes "true" so that Where receives a valid predicate that matches
			// every row.
			if (string.IsNullOrEmpty(efWhereClause)) efWhereClause = "true";

			// The projection copies only the id and description columns. The result is a deferred
			// query, so the database is read only when the caller enumerates it.
			return DbContext.LCF_OPERACAO.Where(efWhereClause, efParameters.ToArray()).Select(entity => new LookUpLcfOperacao 
			{
				IdOperacao = entity.ID_OPERACAO,
				DescOperacao = entity.DESC_OPERACAO,
			});
		}
		#endregion #entity LookUpLcfOperacao
		#region Operações de leitura básicas da entidade LookUpMvdDocumentoTipo
		
		/// <summary>
		/// Retorna todos os objetos do tipo LookUpMvdDocumentoTipo correspondentes a tabela MVD_DOCUMENTO_TIPO sem filtro nenhum.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
		{
			// Same as GetAllLookUpLcfOperacao, for MVD_DOCUMENTO_TIPO.
			return this.GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Retorna os objetos do tipo LookUpMvdDocumentoTipo correspondentes a tabela MVD_DOCUMENTO_TIPO baseado numa expressão de filtro.
		/// Essa entidade é exclusiva para associação/busca e não pode ser alterada.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
		}
		
		/// <summary>
		/// Retorna os objetos do tipo LookUpMvdDocumentoTipo correspondentes a tabela MVD_DOCUMENTO_TIPO baseado numa expressão de filtro.
		/// Essa entidade é exclusiva para associação/busca e não pode ser alterada.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{   
			// Follows the same steps as GetLookUpLcfOperacao, for MVD_DOCUMENTO_TIPO and
			// LookUpMvdDocumentoTipo; the projection also copies the abbreviation column.
			EntitySearch entitySearch = (!string.IsNullOrEmpty(serializedEntitySearch)) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_TIPO" };
			entitySearch.EntityName = "LookUpMvdDocumentoTipo";

          
			var value = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!value.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value != null && (value is String) && ((String)value).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
		
			String efWhereClause = string.Empty;
			List<ObjectParameter> efParameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				//Faz o REPLACE do campo do contexto de segurança pelo ApplyFilterData de cada entidade
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMvdDocumentoTipo), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref efWhereClause, efParameters);
			}
			
			if (string.IsNullOrEmpty(efWhereClause)) efWhereClause = "true";

			return DbContext.MVD_DOCUMENTO_TIPO.Where(efWhereClause, efParameters.ToArray()).Select(entity => new LookUpMvdDocumentoTipo 
			{
				IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
				SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
				DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
			});
		}
		#endregion #entity LookUpMvdDocumentoTipo
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
		   // Delegates to EntityFilterHelper using this service's context.
		   return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}
		
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
		   // Serializes the list from GetMetaDataObject; removeParentComposition keeps its default
		   // of false here.
		   return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}
		
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

			// Only the full name of MvdDocTipoOperacao produces an entry; any other name returns
			// an empty list.
			if (StringExtension.InList(entityName, "Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao"))
			{
				result.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "MvdDocTipoOperacao",
					NameSpace =  "Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "MvdDocTipoOperacao",
					ClearMethodName = "ClearMvdDocTipoOperacao",
					QueryMethodName = "GetPagedMvdDocTipoOperacao",
					CountingMethodName = "GetMvdDocTipoOperacaoCounting",
					EdmEntityName = typeof(MvdDocTipoOperacao).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(MvdDocTipoOperacao).GetFunctionalPoints(false, forceAll)
				});

			}
			return result;
		}
		
		[Ignore]
		public String[] GetClientDomains(Boolean erp)
		{
			// Returns a two-element array of a client name and the text of an embedded resource;
			// erp chooses which resource is read from this assembly.
			if (erp)
			{
				return new string[] {
					"AdmRegraFederado_ClientErpDataDomainsFactory", 
					AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			return new string[] {
				"AdmRegraFederado_MobileDataDomains", 
				AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
		
		
		[Ignore]
		public String[] GetClientService(Boolean erp)
		{
			// Same shape as GetClientDomains: a client service name and its embedded resource
			// text, chosen by erp.
			if (erp)
			{
				return new string[] {
					"AdmRegraFederado_TipoDocumentoXOperacaoClientErpService", 
					AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.TipoDocumentoXOperacaoClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			return new string[] {
				"AdmRegraFederado_tipoDocumentoXOperacaoService", 
				AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.tipoDocumentoXOperacaoService.res", Assembly.GetExecutingAssembly()) };
			}
		
		
		[Ignore]
		public String[] GetClientFactory(String entityName, Boolean erp)
		{
			// Both branches return an empty array, so no client factory is provided for any entity
			// name.
			if (erp)
			{
				return new String[] {};
			}
			return new String[] {};
		}
		
		[Ignore]
		public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp)
		{
			// Both branches return an empty array, so no custom factory events are provided.
			if (erp)
			{
				return new String[] {};
			}
			return new String[] {};
		}
		[Ignore]
		public IEnumerable<MvdDocTipoOperacao> ClearMvdDocTipoOperacao()
		{
			// Returns a one-element list holding a new MvdDocTipoOperacao with default values.
			List<MvdDocTipoOperacao> list = new List<MvdDocTipoOperacao>();
			list.Add(new MvdDocTipoOperacao());
			return list;
		}
		
		
		private List<String> GetExcludedFilters()
		{
			List<String> excludedFilters = new List<String>();
			excludedFilters.Add("MvdDocTipoOperacao|IdDocumentoTipo");
			excludedFilters.Add("MvdDocTipoOperacao|MVD_DOC_TIPO_OPERACAO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO");
			excludedFilters.Add("MvdDocTipoOperacao|IdOperacao");
			excludedFilters.Add("MvdDocTipoOperacao|MVD_DOC_TIPO_OPERACAO.LCF_OPERACAO.ID_OPERACAO");
			var efDisabledFiltering = GetEDM().GetFilteringDisabledList("MVD_DOC_TIPO_OPERACAO");
			
			if (efDisabledFiltering.Length > 0)
			{
				
				if (efDisabledFiltering.Contains("MVD_DOC_TIPO_OPERACAO.ID_DOCUMENTO_TIPO"))
				{
					excludedFilters.Add("MvdDocTipoOperacao|IdDocumentoTipoKey");
					excludedFilters.Add("MvdDocTipoOperacao|MVD_DOC_TIPO_OPERACAO.ID_DOCUMENTO_TIPO");
				}
				
				if (efDisabledFiltering.Contains("MVD_DOC_TIPO_OPERACAO.ID_OPERACAO"))
				{
					excludedFilters.Add("MvdDocTipoOperacao|IdOperacaoKey");
					excludedFilters.Add("MvdDocTipoOperacao|MVD_DOC_TIPO_OPERACAO.ID_OPERACAO");
				}
			}
			
			return excludedFilters;
		}
		
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
		{
			// Stores the serialized search definition in the web cache under the GUID's string
			// form; the ...ByEntitySearchId methods read it back with the same key.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}
		
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		[Ignore]
		public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoByEntitySearchId(Guid entitySearchId)
		{
			// The as-cast yields null when the cache entry is missing or is not a string, and that
			// null is passed on as the search definition.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetMvdDocTipoOperacaoByEntitySearch(searchDefinition, "");
		}
		
		[Ignore]
		public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetMvdDocTipoOperacaoByEntitySearchNoAssociations(searchDefinition, "");
		}
		#region Operações de leitura básicas da entidade MvdDocTipoOperacao
		
		
		[Ignore]
		public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoByExample(MvdDocTipoOperacao entity)
		{
			// Builds the search list from the example entity and serializes it, so the query goes
			// through the same string-based path as a client search.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMvdDocTipoOperacaoByEntitySearch(serializedEntitySearchList, "");
		}
		
		
		[Ignore]
		public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoByExampleNoAssociations(MvdDocTipoOperacao entity)
		{
			// Same as GetMvdDocTipoOperacaoByExample, but routed to the query variant without
			// associations.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetMvdDocTipoOperacaoByEntitySearchNoAssociations(serializedEntitySearchList, "");
		}
		
		[Ignore]
		public MvdDocTipoOperacao GetMvdDocTipoOperacaoByKey(Int16 idDocumentoTipoKey, Int16 idOperacaoKey)
		{
			// Builds IdDocumentoTipoKey == a && IdOperacaoKey == b as seven expressions: Field,
			// Operator, Value, Condition, Field, Operator, Value. For keys 3 and 7 the Value
			// entries are 3 and 7.
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			EntitySearch entitySearch = new EntitySearch("MvdDocTipoOperacao");
			
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDocumentoTipoKey"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDocumentoTipoKey));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoKey"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoKey));
			
			
			entitySearchList.Add(entitySearch);
			String serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// Returns the first match, or null when no row has both keys; the identity Select
			// leaves the query unchanged.
			return	GetMvdDocTipoOperacaoByEntitySearchNoAssociations(serializedEntitySearchList, "").Select(r => r).FirstOrDefault();
		}
		
		[Ignore]
		private void SetMvdDocTipoOperacaoBusinessFilter(ref IQueryable<MvdDocTipoOperacao> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				var entitySearchChilds = entitySearchList.Where(e => e.EntityName == "MvdDocTipoOperacao");
				
				foreach (var entitySearchChild in entitySearchChilds)
				{
					
					//Monta o   filtro da propriedade IdDocumentoTipo
					foreach (var entitySearchExpression in entitySearchChild.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumentoTipo" || e.Value.ToString() == "MVD_DOC_TIPO_OPERACAO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")))
					{
						Int32 idx = entitySearchChild.Expressions.IndexOf(entitySearchExpression);
						if (idx + 2 < entitySearchChild.Expressions.Count)
						{
							if (entitySearchChild.Expressions[idx + 1].Name == "Operator" && entitySearchChild.Expressions[idx + 2].Name == "Value")
							{
								var entitySearchExpOperator = entitySearchChild.Expressions[idx + 1].Value.ToString();
								var entitySearchExpRight = entitySearchChild.Expressions[idx + 2].Value;
								
								if (entitySearchExpRight.IsNullOrEmpty()) continue;
								
								switch (entitySearchExpOperator)
								{
									case "==":
										var tmpIdDocumentoTipo1 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdDocumentoTipo == tmpIdDocumentoTipo1);
									break;
									
									case "!=":
										var tmpIdDocumentoTipo2 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdDocumentoTipo != tmpIdDocumentoTipo2);
									break;
									
									case "<":
										var tmpIdDocumentoTipo3 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdDocumentoTipo < tmpIdDocumentoTipo3);
									break;
									
									case "<=":
										var tmpIdDocumentoTipo4 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdDocumentoTipo <= tmpIdDocumentoTipo4);
									break;
									
									case ">":
										var tmpIdDocumentoTipo5 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdDocumentoTipo > tmpIdDocumentoTipo5);
									break;
									
									case ">=":
										var tmpIdDocumentoTipo6 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdDocumentoTipo >= tmpIdDocumentoTipo6);
									break;
								}
							}
						}
					}
					
					//Monta o   filtro da propriedade IdOperacao
					foreach (var entitySearchExpression in entitySearchChild.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdOperacao" || e.Value.ToString() == "MVD_DOC_TIPO_OPERACAO.LCF_OPERACAO.ID_OPERACAO")))
					{
						Int32 idx = entitySearchChild.Expressions.IndexOf(entitySearchExpression);
						if (idx + 2 < entitySearchChild.Expressions.Count)
						{
							if (entitySearchChild.Expressions[idx + 1].Name == "Operator" && entitySearchChild.Expressions[idx + 2].Name == "Value")
							{
								var entitySearchExpOperator = entitySearchChild.Expressions[idx + 1].Value.ToString();
								var entitySearchExpRight = entitySearchChild.Expressions[idx + 2].Value;
								
								if (entitySearchExpRight.IsNullOrEmpty()) continue;
								
								switch (entitySearchExpOperator)
								{
									case "==":
										var tmpIdOperacao1 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdOperacao == tmpIdOperacao1);
									break;
									
									case "!=":
										var tmpIdOperacao2 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdOperacao != tmpIdOperacao2);
									break;
									
									case "<":
										var tmpIdOperacao3 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdOperacao < tmpIdOperacao3);
									break;
									
									case "<=":
										var tmpIdOperacao4 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdOperacao <= tmpIdOperacao4);
									break;
									
									case ">":
										var tmpIdOperacao5 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdOperacao > tmpIdOperacao5);
									break;
									
									case ">=":
										var tmpIdOperacao6 = (Int16)entitySearchExpRight;
										query = query.Where(r => r.IdOperacao >= tmpIdOperacao6);
									break;
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Atualiza o objeto do tipo MvdDocTipoOperacao em MvdDocTipoOperacao.
		/// </summary>
		/// <param name="entity">Objeto do tipo MvdDocTipoOperacao a ser atualizado.</param>
		[MvdDocTipoOperacaoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateMvdDocTipoOperacao(MvdDocTipoOperacao entity)
		{
		   // The explicit check runs unless IsSecure is already true, or an authorization context
		   // exists and the current service operation is this method. In that second case the
		   // attribute on the method is applied by DomainService authorization instead.
		   if (!this.IsSecure && 
			  (this.AuthorizationContext == null || 
			  !(ServiceContext != null && ServiceContext.Operation != null) || 
			   !ServiceContext.Operation.Name.Equals("UpdateMvdDocTipoOperacao"))) 
			   {
					AuthorizationResult authorizationResult = new MvdDocTipoOperacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (!authorizationResult.Equals(AuthorizationResult.Allowed))
						throw new DomainException(authorizationResult.ErrorMessage);
					
					// After one allowed check, later calls on this instance skip the explicit
					// check.
					this.IsSecure = true;
		   		}
		   // Applies the entity to the context as an update with no original values; saving
		   // happens later in PersistChangeSet or SaveCustomChanges.
		   entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update); 
		}
		
		/// <summary>
		/// Insere o objeto do tipo MvdDocTipoOperacao em MvdDocTipoOperacao.
		/// </summary>
		/// <param name="entity">Objeto do tipo MvdDocTipoOperacao a ser inserido.</param>
		[MvdDocTipoOperacaoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertMvdDocTipoOperacao(MvdDocTipoOperacao entity)
		{
		   // Same authorization rule as UpdateMvdDocTipoOperacao, using the insert attribute and
		   // the insert operation name.
		   if (!this.IsSecure && 
			  (this.AuthorizationContext == null || 
			  !(ServiceContext != null && ServiceContext.Operation != null) || 
			   !ServiceContext.Operation.Name.Equals("InsertMvdDocTipoOperacao"))) 
			   {
					AuthorizationResult authorizationResult = new MvdDocTipoOperacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (!authorizationResult.Equals(AuthorizationResult.Allowed))
						throw new DomainException(authorizationResult.ErrorMessage);
					
					this.IsSecure = true;
		   		}
		   // Marks the entity for insertion in the context; Submit later refreshes its keys and
		   // records the key mapping.
		   entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert); 
		}
		
		/// <summary>
		/// Exclui o objeto do tipo MvdDocTipoOperacao em MvdDocTipoOperacao.
		/// </summary>
		/// <param name="entity">Objeto do tipo MvdDocTipoOperacao a ser excluido.</param>
		[MvdDocTipoOperacaoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteMvdDocTipoOperacao(MvdDocTipoOperacao entity)
		{
		   // Same authorization rule as UpdateMvdDocTipoOperacao, using the delete attribute and
		   // the delete operation name.
		   if (!this.IsSecure && 
			  (this.AuthorizationContext == null || 
			  !(ServiceContext != null && ServiceContext.Operation != null) || 
			   !ServiceContext.Operation.Name.Equals("DeleteMvdDocTipoOperacao"))) 
			   {
					AuthorizationResult authorizationResult = new MvdDocTipoOperacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (!authorizationResult.Equals(AuthorizationResult.Allowed))
						throw new DomainException(authorizationResult.ErrorMessage);
					
					this.IsSecure = true;
		   		}
		   // Marks the entity for deletion; in key mappings a deleted entity reports a null
		   // RealValue.
		   entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete); 
		}
		#endregion #entity MvdDocTipoOperacao
	}
}
