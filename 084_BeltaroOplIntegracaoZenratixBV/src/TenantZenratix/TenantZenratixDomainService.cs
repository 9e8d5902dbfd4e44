/*
 * Exposes the BeltaroOperacional Entity Framework context as a RIA domain service, with two lookup
 * queries and a customised Submit pipeline for inserts, updates and deletes. The context is
 * created lazily by DbContext from the connection string and headers, unless a context is handed
 * to the constructor. Writes enter through SaveEntities or SubmitData, which build a ChangeSet and
 * call Submit. Submit prunes the set in AdjustHierarchyForSaving and records pre-save keys when
 * key mapping is on. It then calls base.Submit, whose PersistChangeSet opens the transaction scope
 * and saves; afterwards Submit refreshes keys, builds key mappings and completes and disposes the
 * scope.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Transactions;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	// Implements application logic using the BeltaroOperacional context.
	[EnableClientAccess]
	[DomainIdentifier("ProcessorOverviewTenantZenratixDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class TenantZenratixDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Guards Initialize so that base initialization, authorization context creation and proxy
		/// disabling run once per instance.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Passed to BeltaroOperacional only when DbContext creates the context itself; the
		/// parameterless and header-only constructors leave it as an empty string.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Static, so every instance shares one helper once any instance has resolved it.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		public bool IsSecure {get; set;}

		/// <summary>
		/// Set only in DbContext when that property creates the context, so it stays false for a
		/// context passed to the constructor.
		/// </summary>
		private bool _hasGpeconControl;

		public Dictionary<String, String> Headers {get; set;}

		/// <summary>
		/// Resolves the implementation by name on first access and caches it. If resolution throws,
		/// the exception is swallowed and null is returned, so later accesses try again. The
		/// Current* methods check for null and fall back to 0 or an empty array.
		/// </summary>
		[Ignore]
		private static ISecurityHelper SecurityHelper 
		{
			get
			{
				if(_securityHelper == null)
				{
					try
					{
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch
					{
						// Se não conseguir instanciar, que continue sem o helper e vai tomar no IdBeltaro
					}
				}
				return _securityHelper;
			}
		}
		
		public bool HasGpeconControl
		{
			get
			{
				return _hasGpeconControl;
			}		
		}
		
		private bool[] _trueMetaCondition = new bool[] { true }; 
		private bool[] _falseMetaCondition = new bool[] { };


		private BeltaroOperacional _dbContext;

		/// <summary>
		/// Creates the context on first access with a 180-second command timeout; every other
		/// member reaches the context through here or through _dbContext directly.
		/// </summary>
		protected BeltaroOperacional DbContext
		{
			get
			{
				if (this._dbContext == null)
				{
					this._dbContext = new BeltaroOperacional(connectionString, Headers);
					((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
						
					// True only when IdGpecon > 0 and either the user is not multi-gpecon or
					// IdGpecon differs from IdBeltaro. For a multi-gpecon user with IdGpecon 5:
					// IdBeltaro 5 gives false and IdBeltaro 3 gives true. IdGpecon 0 always gives
					// false.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0 ;
				}
				return this._dbContext;
			}
		}

		public string GetModelAssemblyName()
		{
			return typeof(BeltaroOperacional).Assembly.FullName;
		}


		public TenantZenratixDomainService ()
			: this("", null, null)
		{

		}

		public TenantZenratixDomainService(string connectionString)
			: this(connectionString, null, null)
		{

		}

		public TenantZenratixDomainService(Dictionary<String, String> headers)
			: this("", null, headers)
		{

		}

		public TenantZenratixDomainService(BeltaroOperacional dataContext, Dictionary<String, String> headers)
			: this("", dataContext, headers)
		{

		}

		/// <summary>
		/// The only constructor that stores state; the others chain here. A non-null dataContext is
		/// used as given and the lazy creation in DbContext is skipped, so connectionString is not
		/// used for it. Headers may be null.
		/// </summary>
		public TenantZenratixDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<String, String> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;

		}


		/// <summary>
		/// Quantidade de entidades na consulta
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="query">Consulta a ser verificada</param>
		/// <returns>Quantidade de itens da consulta</returns>	
		protected override int Count<T>(IQueryable<T> query) // GT103
		{
			// Runs the count against the query provider, so this executes the query.
			return query.Count();
		}



		public System.Data.Entity.Database Database 
		{ 
			  get
    			{
      				// Reading DbContext here creates the context if it does not exist yet.
      				return this.DbContext.Database;
    			}
		   
		}

		/// <summary>
		/// Responsável por configurar o contexto
		/// </summary>
		/// <param name="context">Contexto</param>
		public override void Initialize(DomainServiceContext context) // DS100
		{
			// Reading DbContext inside this block creates the context if needed, so proxy creation
			// is switched off before any query runs through this instance.
			if (!this._isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				this._isInitialized = true;
			}
		}


		/// <summary>
		/// Returns the set assigned in Submit after AdjustHierarchyForSaving has pruned it; null
		/// before the first Submit.
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		/// <summary>
		/// Conjunto de alterações corrente
		/// </summary>
		private ChangeSet currentChangeSet = null; // GT103

		/// <summary>
		/// Escopo de transação
		/// </summary>
		private TransactionScope transactionScope = null;

		/// <summary>
		/// Filled by Submit and cleared at the start of each SaveEntities call. SaveEntities
		/// returns this same list instance, so a later call also clears the list an earlier caller
		/// holds.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>(); // GT103

		/// <summary>
		/// Set by SaveEntities around its Submit call; Submit reads it to decide whether to record
		/// key mappings.
		/// </summary>
		private bool _controlKeyMapping = false; // GT103


		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// Key mapping is on by default.
			return SaveEntities(changeSetEntries, true);
		}

		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{				
			// An empty list returns null rather than an empty mapping list. A null list throws
			// NullReferenceException here.
			if(changeSetEntries.Count == 0)
				return null;  

			this.Initialize();
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			
			return _keyMappings;
		}

		/// <summary>
		/// Suporte a CustomChanges na Submit
		/// </summary>
		[Ignore]
		protected bool InvokeSaveChanges()
		{
			// Saves only if a context already exists and returns true in that case too. Any save
			// exception is wrapped in a DomainException whose message comes from
			// GetCompleteMessage.
			try
			{
				if (this._dbContext != null)
					// If it generates exception is not necessary to continue
					this._dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}

			return true;
		}



		/// <summary>
		/// Disposes the context whether it was created here or passed to the constructor.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_dbContext != null)
				{
					this._dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[Ignore]
		public BeltaroOperacional GetEDM()
		{
			return this.DbContext;
		}

		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Lets the entity apply its own change to the context; nothing is saved until
			// InvokeSaveChanges runs.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
		}

		/// <summary>
		/// Retorna o IdBeltaro do usuário logado
		/// </summary>
		/// <returns></returns>
		private int CurrentIdBeltaro(string connection)
		{
			// Returns 0 when the helper is unavailable or returns null.
			if (SecurityHelper.IsNull())
				return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}

		/// <summary>
		/// Retorna o IdGpec do usuário logado
		/// </summary>
		/// <returns></returns>
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;
			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		/// <summary>
		/// Retorna o IdFilial do usuário logado
		/// </summary>
		/// <returns></returns>
		private int[] CurrentIdFiliais()
		{
			// Returns an empty array, never null, when there is no helper or no brand info.
			if (SecurityHelper.IsNull())
				return new int[] { };
			int[] idFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
			return idFiliais ?? new int[] { };
		}

		/// <summary>
		/// Aplica alterações nas entidades em contexto
		/// </summary>
		/// <param name="context">Contexto do serviço</param>
		/// <param name="changedEntity">Entidade alterada</param>
		/// <param name="originalEntity">Entidade original</param>
		/// <param name="operation">Operação a ser realizada (Insert, Delete, Update)</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) // DS216
		{
			// Wraps the single change as entry id 0. The operation is converted by name with
			// Enum.Parse, so a ChangeOperation name with no matching DomainOperation throws
			// ArgumentException.
			var changeSet = new ChangeSet(new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity,
				(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			{ HasMemberChanges = true } });
			// A null context falls back to the parameterless Initialize.
			if (context == null)this.Initialize();
			else this.Initialize(context);
			this.Submit(changeSet);
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) // DS216
		{
			// An empty list returns before initializing or submitting anything.
			if(entityChanges.Count == 0) return;

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

			// Each entry id is the change's index in the list, which keeps the ids unique within
			// the set.
			for (int i = 0; i < entityChanges.Count; i++)
			{
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
				{HasMemberChanges = true});
			}

			var changeSet = new ChangeSet(changeSetEntries);
			if (context == null)this.Initialize();
			else this.Initialize(context);
			this.Submit(changeSet);
		}


		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves pending context changes outside Submit; no transaction scope is opened on this
			// path.
			this.InvokeSaveChanges();
		}

		#region Extension Methods
        /// <summary>
        /// Validation hook for Submit; it returns true, so Submit never stops at this step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Walks the entries with an empty loop body, so nothing is done per entry.
		/// </summary>
		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
			}
		}

		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Considers only entries whose runtime type name equals the class name exactly, so derived
		/// types are excluded, and that have no associations. Main and definicao entities adjust
		/// the set themselves, and a true result counts as a change. Gpecon, definicao item and the
		/// two _Leitura entries are set to None. Example: one Main insert plus two definicao item
		/// inserts leaves the items at None, and the rebuilt set drops them.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool hasChanges = false;

			// ToList takes a snapshot of the matching entries before the loop calls into the
			// entities.
			List<ChangeSetEntry> mainEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvZenratixTenantMain && e.Entity.GetType().Name == "LjvZenratixTenantMain" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in mainEntries)
			{
				if ((entry.Entity as LjvZenratixTenantMain).AdjustHierarchyForSaving(entry, changeSet))
				{
					if (!hasChanges) hasChanges = true;
				}
			}

			List<ChangeSetEntry> definicaoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvZenratixTenantAtributoDefinicao && e.Entity.GetType().Name == "LjvZenratixTenantAtributoDefinicao" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in definicaoEntries)
			{
				if ((entry.Entity as LjvZenratixTenantAtributoDefinicao).AdjustHierarchyForSaving(entry, changeSet))
				{
					if (!hasChanges) hasChanges = true;
				}
			}

			// Entries already at None are excluded, so hasChanges is set only when an operation
			// really changes.
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvZenratixTenantGpecon && e.Entity.GetType().Name == "LjvZenratixTenantGpecon" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!hasChanges) hasChanges = true;
			}

			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvZenratixTenantAtributoDefinicaoItem && e.Entity.GetType().Name == "LjvZenratixTenantAtributoDefinicaoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!hasChanges) hasChanges = true;
			}

			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvZenratixTenantAtributoDefinicao_Leitura && e.Entity.GetType().Name == "LjvZenratixTenantAtributoDefinicao_Leitura" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!hasChanges) hasChanges = true;
			}

			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvZenratixTenantAtributoDefinicaoItem_Leitura && e.Entity.GetType().Name == "LjvZenratixTenantAtributoDefinicaoItem_Leitura" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!hasChanges) hasChanges = true;
			}

			// Rebuilds the set without None entries only when something changed; otherwise the
			// same instance is returned.
			if (hasChanges)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}

		private void OnSavedChanges(ChangeSet changeSet)
		{
			// Matches with "is" only, so derived types and entries with associations are included.
			// Exact-type definicao item entries without associations were already set to None and
			// dropped from the set before saving. Runs after the transaction scope has been
			// disposed.
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvZenratixTenantAtributoDefinicaoItem ))
			{
				(entry.Entity as LjvZenratixTenantAtributoDefinicaoItem).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
		}

		#endregion

		/// <summary>
		/// Método responsável por validar, salvar e executar each parte da solução.
		/// </summary>
		/// <param name="changeSet">Marked and filled with Insert/Update/Delete changes.</param>
		/// <returns>Boolean that indicates if no mistakes happened.</returns>
		public override bool Submit(ChangeSet changeSet) // DS103 // DS213
		{
			bool result = false;

			try
			{
				// The pruned set replaces the argument, so validation, saving and key mapping all
				// see only entries whose operation is not None.
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet); // Ajusta a hierarquia das entidades
				
				if (!this.OnValidatingChanges(changeSet))
					return false;

				// Maps each entity object to its key string as it was before saving, so inserts
				// can later be paired with their generated keys.
				Dictionary<object, object> entitiesKeyControl = new Dictionary<object, object>();
					
				if (_controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// The key string joins the key property values with ":::", for example
						// keys 0 and 7 give "0:::7". A type without key properties uses
						// EntityUniqueKey. Adding the same entity twice makes Dictionary.Add
						// throw, and the catch below rethrows it as a DomainException.
						List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
						
						if(keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");
						
						string tempID = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

						if(!tempID.IsNullOrEmpty())
							entitiesKeyControl.Add(entry.Entity, tempID);

					}
				}

				this.OnSavingChanges(changeSet);
				// base.Submit calls PersistChangeSet, which opens transactionScope and saves
				// through InvokeSaveChanges.
				result = base.Submit(changeSet);
				
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// RefreshKeys runs on inserted entities before their keys are read again
						// below, so the mapping reads the keys as they are after the save.
						if(entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        	((Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping && entitiesKeyControl.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							
							List<string> keyProperties = entityType.GetKeyProperties();

							if(keyProperties.Count == 0)
								keyProperties.Add("EntityUniqueKey");
							
							// Insert gives TempValue as the pre-save key and RealValue as the
							// saved key; for example temp "0" and generated 42 give "0" and "42".
							// Delete gives a null RealValue, and update gives the current key for
							// both values.
							string dbID = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

							if(!dbID.IsNullOrEmpty())
							{
								_keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : dbID,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entitiesKeyControl[ entry.Entity].ToString() : dbID
								});
							}
						}
					}

					this.OnTransactedChanges(changeSet);

					// The scope is completed only when the set has no errors; it is null for
					// SQLite.
					if(!this.transactionScope.IsNull())
						this.transactionScope.Complete(); 
				}
			}
			catch (Exception e)
			{
				// The new exception gets the caught message and the caught exception's
				// InnerException, not the caught exception itself.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Runs on every path. Disposing a TransactionScope that was not completed rolls
				// the transaction back, and clearing the field keeps the next PersistChangeSet
				// from seeing a stale scope.
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}

			// These post-save steps run even when the set has errors, but not when an exception
			// was thrown or validation returned false.
			this.OnSavedChanges(changeSet);

			this.SaveMedia(changeSet);

			return result;
		}

		protected override bool PersistChangeSet() // DS102
		{
			// Opens a Required, ReadCommitted scope unless the provider name is "SQLite". Submit
			// owns the stored scope and completes and disposes it.
			this.transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : 
				new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
				{
					IsolationLevel = IsolationLevel.ReadCommitted
				});

			// Uses the ChangeSet property set by the base class, which is the pruned set passed to
			// base.Submit.
			this.OnTransactingChanges(this.ChangeSet);
			return this.InvokeSaveChanges();
		}

        /// <summary>
        /// Consulta de LookUpLjvZenratixTenantAutenticacao do serviço
        /// </summary>
        /// <returns>Listagem do tipo LookUpLjvZenratixTenantAutenticacao da tabela tabela LjvZenratixTenantAutenticacao</returns>
        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantAutenticacao> GetAllLookUpLjvZenratixTenantAutenticacao()
        {
            return this.GetLookUpLjvZenratixTenantAutenticacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Consulta filtrada de LookUpLjvZenratixTenantAutenticacao do serviço
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serializado como string</param>
        /// <returns>Listagem do tipo LookUpLjvZenratixTenantAutenticacao da tabela tabela LjvZenratixTenantAutenticacao</returns>
        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantAutenticacao> GetLookUpLjvZenratixTenantAutenticacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvZenratixTenantAutenticacao(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantAutenticacao> GetLookUpLjvZenratixTenantAutenticacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Uses the deserialized search when one is given, otherwise a new search bound to the
			// table. EntityName is overwritten in both cases.
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_ZENRATIX_TENANT_AUTENTICACAO" };
            entitySearch.EntityName = "LookUpLjvZenratixTenantAutenticacao";

			// A property filter is added only when both the name and the serialized value are
			// present, so the ByEntitySearch overload never adds one.
			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string containing % is matched with Like, anything else with ==. Example:
				// UsuarioTenant with "ab%" adds Field, Operator Like and Value, preceded by an &&
				// condition if the search already had expressions.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string filterExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> oParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchs = new List<EntitySearch>();
				entitySearchs.Add(entitySearch);

				// Maps the fields for the lookup type, then GetEntityQueryExpression fills the
				// filter string and its parameters.
				List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLjvZenratixTenantAutenticacao));

				list.GetEntityQueryExpression( ref filterExpression, oParams);
			}

			// Without expressions the filter is "true", so Where matches every row.
			if (filterExpression.IsNullOrEmpty())
				filterExpression = "true";

            // The query is deferred. Filtering runs on the table rows and the projection keeps
            // only the lookup columns.
            var queryResult = from entity in this.DbContext.LJV_ZENRATIX_TENANT_AUTENTICACAO.Where(filterExpression, oParams.ToArray())
                select new LookUpLjvZenratixTenantAutenticacao
                    {
                        IdTenantAutenticacao = entity.ID_TENANT_AUTENTICACAO,
                        UsuarioTenant = entity.USUARIO_TENANT,
                        Inativo = entity.INATIVO
                     };


			return queryResult as IQueryable<LookUpLjvZenratixTenantAutenticacao>;
			
        }

        /// <summary>
        /// Consulta de LookUpLjvZenratixTenantConexao do serviço
        /// </summary>
        /// <returns>Listagem do tipo LookUpLjvZenratixTenantConexao da tabela tabela LjvZenratixTenantConexao</returns>
        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantConexao> GetAllLookUpLjvZenratixTenantConexao()
        {
            return this.GetLookUpLjvZenratixTenantConexao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Consulta filtrada de LookUpLjvZenratixTenantConexao do serviço
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serializado como string</param>
        /// <returns>Listagem do tipo LookUpLjvZenratixTenantConexao da tabela tabela LjvZenratixTenantConexao</returns>
        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantConexao> GetLookUpLjvZenratixTenantConexaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvZenratixTenantConexao(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantConexao> GetLookUpLjvZenratixTenantConexao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Same flow as the authentication lookup, applied to the connection table.
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_ZENRATIX_TENANT_CONEXAO" };
            entitySearch.EntityName = "LookUpLjvZenratixTenantConexao";

			// The value filter needs both a property name and a serialized value.
			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Like when the string value contains %, otherwise ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string filterExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> oParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchs = new List<EntitySearch>();
				entitySearchs.Add(entitySearch);

				List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLjvZenratixTenantConexao));

				list.GetEntityQueryExpression( ref filterExpression, oParams);
			}

			// An empty filter becomes "true", which matches every row.
			if (filterExpression.IsNullOrEmpty())
				filterExpression = "true";

            // Deferred query projecting the connection code, description and inactive flag.
            var queryResult = from entity in this.DbContext.LJV_ZENRATIX_TENANT_CONEXAO.Where(filterExpression, oParams.ToArray())
                select new LookUpLjvZenratixTenantConexao
                    {
                        IdTenantConexao = entity.ID_TENANT_CONEXAO,
                        CodConexao = entity.COD_CONEXAO,
                        DescConexao = entity.DESC_CONEXAO,
                        Inativo = entity.INATIVO
                     };


			return queryResult as IQueryable<LookUpLjvZenratixTenantConexao>;
			
        }
 	}
}
