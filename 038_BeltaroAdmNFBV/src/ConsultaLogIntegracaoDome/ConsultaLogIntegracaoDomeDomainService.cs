/*
 * Exposes one WCF RIA domain service over an Entity Framework context that is created on first
 * use. It offers TBC_PFJ lookups for issuer and recipient, metadata and client resource strings
 * for the LnfStatusNotaFiscalDome entity, cached and by-example searches, and insert, update and
 * delete of that entity. Writes arrive through SaveEntities or SubmitData, which build a
 * ChangeSet, call Initialize and then Submit. Submit calls base.Submit, which reaches
 * PersistChangeSet, where a TransactionScope is opened and SaveChanges runs; Submit then completes
 * and disposes that scope. The context, the scope, the key-mapping flag and list, and the current
 * change set are per-instance fields that each submit sets and resets.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewConsultaLogIntegracaoDomeDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class ConsultaLogIntegracaoDomeDomainService : DomainService, IDataServiceContext
	{

		/// <summary>
		/// Guards Initialize(context) so that base initialization, creation of the authorization
		/// context and the proxy setting run once per instance.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Passed to the context constructor when DbContext first builds the context; the
		/// parameterless and headers-only constructors pass string.Empty.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Static, so one resolved helper is shared by every instance of this service.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		/// <summary>
		/// Computed only when the DbContext getter creates the context itself; if a context was
		/// handed to the constructor, this stays false.
		/// </summary>
		private bool _hasGpeconControl;

		#region Campos referentes à permissão de acesso.
		/// <summary>
		/// When true, the Insert, Update and Delete methods skip their manual authorization block;
		/// each of them sets it to true after a successful check.
		/// </summary>
		public bool IsSecure { get; set; }
		// Parâmetros de navegação.
		public Dictionary<string, string> Headers { get; set; }
		
		/// <summary>
		/// Resolved lazily by name; any failure is swallowed, so the field stays null and
		/// resolution is tried again on the next access. Callers check IsNull and fall back to 0 or
		/// an empty array.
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
					catch { }
				}
				return _securityHelper;
			}
		}

		// Se o Domain Service é utilizado no GPECON.
		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}

		#endregion
		
		private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext;
		/// <summary>
		/// Built lazily so that connectionString and Headers, which are set in the constructor, are
		/// used; an injected context is returned as given, without the timeout or Gpecon logic
		/// below.
		/// </summary>
		protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext 
		{
			get 
			{
				if (_dbContext == null)
				{
					_dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(connectionString, Headers);
					// Alterando valor do timeout para 3 minutos (padrão é 30 segundos).
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
	
					// Example: a single-Gpecon user with IdGpecon 5 gives true; a multi-Gpecon
					// user whose IdGpecon equals IdBeltaro gives false; any IdGpecon of 0 or less
					// gives false.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
				}
				return _dbContext;
			}
		}
        
		/// <summary>
		/// Returns the full display name of the assembly that contains the context type, and does
		/// not create the context.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof(Beltaro.Administrativo.BM.BeltaroAdministrativo).Assembly.FullName;
		}
		
		/// <summary>
		/// Reading this forces the context to be created through DbContext.
		/// </summary>
		public Database Database
		{
			get { return DbContext.Database; }
		}

		#region Construtor.

		/// <summary>
		/// Each public constructor chains to the three-argument one below, defaulting the missing
		/// pieces to string.Empty or null.
		/// </summary>
		public ConsultaLogIntegracaoDomeDomainService() : 
			this(string.Empty, null, null)
		{
		}

		public ConsultaLogIntegracaoDomeDomainService(string connectionString) :
			this(connectionString, null, null)
		{
		}

		public ConsultaLogIntegracaoDomeDomainService(Dictionary<string, string> headers) :
			this(string.Empty, null, headers)
		{
		}

		public ConsultaLogIntegracaoDomeDomainService(Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers) :
			this(string.Empty, dataContext, headers)
		{
		}

		private bool[] _trueMetaCondition = new[] { true };
		private bool[] _falseMetaCondition = new bool[0];

		// Indica que o método SaveEntities foi chamando, fazendo com que o mapeamento de chaves seja retornado.
		private bool _controlKeyMapping = false;

		// Armazena os mapeamentos de chaves temporárias para reais.
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// Set by Submit after AdjustHierarchyForSaving and returned by GetChangeSet; it keeps the
		/// last submitted set until the next submit.
		/// </summary>
		private ChangeSet currentChangeSet = null;

		// Scopo da transação atual.
		private TransactionScope transactionScope = null;
		
		/// <summary>
		/// Only stores its arguments; no context is created here, so an injected dataContext skips
		/// the timeout and Gpecon setup done in DbContext.
		/// </summary>
		public ConsultaLogIntegracaoDomeDomainService(string connectionString, Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			Headers = headers;
			_dbContext = dataContext;
		}

		/// <summary>
		/// Convenience overload with key mapping turned on.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null, not an empty list. Otherwise the returned list is the
			// instance field _keyMappings, which the next call clears and refills.
			if (changeSetEntries.Count == 0) 
				return null;
	
			// Inicializa a classe.
			this.Initialize();
	
			// Limpa os mapeamentos anteriores.
			_keyMappings.Clear();
	
			// Ativa o controle de chave.
			_controlKeyMapping = ctrlKeyMapping;
			// Feito o submit de não houver exceções, o mapeamento será preenchido.
			this.Submit(new ChangeSet(changeSetEntries));
			// Desativa o controle de chave.
			_controlKeyMapping = false;
	
			// Entries appear here only when Submit ran with no changeset errors and key mapping
			// was on.
			return _keyMappings;
		}
		#endregion
		#region Métodos para obtenção de registros.


		/// <summary>
		/// Método que devolve o count dos registros de uma consulta.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="query">Consulta</param>
		/// <returns></returns>
		protected override int Count<T>(IQueryable<T> query)
		{
			// Forçando o cast para IQueryable.
			return Queryable.Count(query);
		}

		#endregion

		/// <summary>
		/// Later calls do nothing, even with a different context, because _isInitialized stays
		/// true.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				
				// Cria o contexto de autorização com a classe atual, de forma genérica.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				//inicializa o DbContext depois para aplicar as propriedades do DbContext a partir do RMS
				((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

				// Set only after the whole block succeeds, so an exception above lets a later call
				// try again.
				_isInitialized = true;
			}
    	}
		#region Métodos para Submit das alterações.

		[Ignore]
        public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}
    
		/// <summary>
		/// Saves only when a context already exists; if none was created, nothing is saved and true
		/// is still returned. Any save exception becomes a DomainException carrying the full
		/// message chain.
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
		/// Disposes the context whether it was created here or injected through a constructor.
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
		/// Returns the lazily created context, creating it on first call.
		/// </summary>
		[Ignore]
		public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
		{
			return this.DbContext;
		}

		/// <summary>
		/// Only stages the change on the context; nothing is written until SaveCustomChanges or a
		/// submit calls SaveChanges.
		/// </summary>
		[Ignore]
		public  void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
		}

		/// <summary>
		/// Returns 0 when the helper could not be resolved or returns null.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
        {
			if (SecurityHelper.IsNull())
				return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}

		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;
			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		/// <summary>
		/// Returns an empty array, never null, when the helper is missing or returns null.
		/// </summary>
		private int[] CurrentIdFiliais()
		{
			if (SecurityHelper.IsNull())
				return new int[0];
			return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
		}

		/// <summary>
		/// Wraps one entity change as entry id 0. The ChangeOperation is mapped to a
		/// DomainOperation by enum name, so Enum.Parse throws if that name does not exist in
		/// DomainOperation. Key mapping stays off here, so no mappings are recorded.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			ChangeSetEntry[] changeSetEntry =
			{
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                { 
                    HasMemberChanges = true 
                }
			};

            // A null context uses the parameterless Initialize; otherwise the given context
            // initializes the service once.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

			this.Submit(new ChangeSet(changeSetEntry));
		}

		[Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization. Otherwise entry ids are the list
            // indexes 0..n-1, and each operation name is parsed as in the single-entity overload.
            if (entityChanges.Count == 0) 
				return;
		
			List<ChangeSetEntry> changeSetEntry = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
                changeSetEntry.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}

            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntry));
        }

		/// <summary>
		/// Saves whatever is pending on the context, for example changes staged through
		/// AddCustomChanges.
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

		/// <summary>
		/// The hooks below are called by Submit at fixed points and are empty here; validation
		/// always returns true, so Submit never stops at that step.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
	
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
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
		/// Order matters: key strings are captured before base.Submit, and after the save they are
		/// compared with the keys the database assigned. The TransactionScope opened in
		/// PersistChangeSet is completed here only when there are no errors, and it is always
		/// disposed in finally.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool submitSucceeded = false;
			try
			{
				// The adjusted set is both kept for GetChangeSet and used for the rest of this
				// call.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
		
				if (!OnValidatingChanges(changeSet)) return false;

				Dictionary<object, object> keyValues = new Dictionary<object, object>();
		
				// Builds each entity's pre-save key: key property values joined by ":::", or the
				// EntityUniqueKey property when the type declares no key. Example: Id=0 gives "0";
				// composite keys A=1, B=2 give "1:::2". Adding the same entity twice makes
				// Dictionary.Add throw, and that exception is rethrown as a DomainException.
				if (_controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
						if (keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");
		
						string keyValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
		
						if (!keyValue.IsNullOrEmpty())
							keyValues.Add(entry.Entity, keyValue);
					}
				}

				OnSavingChanges(changeSet);

				// Runs the domain operations for each entry and reaches PersistChangeSet, which
				// opens transactionScope and saves.
				submitSucceeded = base.Submit(changeSet);

				// Confirma a transação.
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						//caso seja inclusão, atualiza as chaves estrangeiras referentes as chaves primarias
						if (((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)))
							((Entity)entry.Entity).RefreshKeys();
		
						// Re-reads the key after the save. Example: an insert with temporary Id 0
						// saved as 42 gives TempValue "0" and RealValue "42"; a delete gives
						// RealValue null; an update gives the same value in both.
						if (_controlKeyMapping && keyValues.ContainsKey(entry.Entity))
						{
							Type type = entry.Entity.GetType();
							List<string> keyProperties = type.GetKeyProperties();
							if (keyProperties.Count == 0)
								keyProperties.Add("EntityUniqueKey");
		
							string keyValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
		
							if (!keyValue.IsNullOrEmpty())
							{
								_keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = type.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue, 
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keyValues[entry.Entity] as string : keyValue 
								});
							}
						}
					}
					OnTransactedChanges(changeSet);
					// transactionScope is null on SQLite, or when PersistChangeSet was not
					// reached, so Complete is skipped. A scope that is disposed without Complete
					// rolls back.
					if (!transactionScope.IsNull())
						transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The new exception takes the original message and the original's inner exception,
				// not the original exception itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Chama a finalização do TransactionScope.
				if (!transactionScope.IsNull())
				{
					// Cleared so that the next submit starts without a scope until
					// PersistChangeSet creates one.
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Runs after the scope is disposed, so it is outside the transaction; it runs even
			// when changeSet.HasError, but not when an exception was thrown.
			OnSavedChanges(changeSet);

			// Salvando as mídias das entidades.
			SaveMedia(changeSet);

			return submitSucceeded;
		}

		/// <summary>
		/// Opens the ambient scope before SaveChanges so that the save enlists in it
		/// (ReadCommitted); SQLite providers get no scope. This method does not complete or dispose
		/// the scope; Submit does that afterwards.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			transactionScope = GetEDM().ProviderName == "SQLite" ?
			                   null :
			                   new TransactionScope(TransactionScopeOption.Required,
			                                        new TransactionOptions
			                                        	{ IsolationLevel = IsolationLevel.ReadCommitted });
			OnTransactingChanges(ChangeSet);
			bool result = InvokeSaveChanges();

			return result;
		}
		#endregion


		#region Métodos de consultas em navegação de campos (crossquery) de entidades EDM

		/// <summary>
		/// Returns every TBC_PFJ row projected as LookUpTbcPfjDestinatario, since the where clause
		/// falls back to "true".
		/// </summary>
		[Ignore]
		public IQueryable<LookUpTbcPfjDestinatario> GetAllLookUpTbcPfjDestinatario()
		{
			return GetLookUpTbcPfjDestinatario(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Passes an empty property value, so only the deserialized search filters the query.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatarioByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return GetLookUpTbcPfjDestinatario(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Builds an Entity SQL where clause from an optional serialized search plus an optional
		/// single property condition, then projects TBC_PFJ rows. The query is deferred and runs
		/// only when the result is enumerated.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, an empty search targeting the TBC_PFJ entity set is
			// used.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
                                        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
									    new EntitySearch() { EdmEntityName = "TBC_PFJ" };

			// Overwrites any deserialized EntityName so that field replacement below resolves
			// against this lookup type.
			entitySearch.EntityName = "Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LookUpTbcPfjDestinatario";

			// A property condition is added only when both the property name and a serialized
			// value are given.
			object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
								   SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				// Joins the new condition to existing expressions with And; with no prior
				// expressions, none is needed.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(
						new EntitySearchExpression(EntitySearchExpressionName.Condition, EntitySearchExpressionOperator.And));

				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				// A string containing '%' becomes Like and anything else Equal; for example
				// "ACME%" gives Like and "ACME" gives Equal.
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%")) ? EntitySearchExpressionOperator.Like : EntitySearchExpressionOperator.Equal));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}

			string whereExpression = string.Empty;

			List<ObjectParameter> objectParams = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
                List<Beltaro.Tools.EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                // Maps lookup-type field names to filter data keys before the where text and
                // ObjectParameters are generated with the "it" alias.
                List<EntitySearch> converted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcPfjDestinatario), true);
				converted.GetEntityQueryExpression(ref whereExpression, objectParams, string.Empty, "it");
			}

			// "true" keeps Where valid when no expression produced any text.
			if (whereExpression.IsNullOrEmpty())
				whereExpression = "true";

			IQueryable<LookUpTbcPfjDestinatario> queryResult =
							(from entity in DbContext.TBC_PFJ.Where(whereExpression, objectParams.ToArray())
							 select new LookUpTbcPfjDestinatario()
							 {
									CnpjCpfDestinatario = entity.CNPJ_CPF,
									CodigoPfjDestinatario = entity.CODIGO_PFJ,
									IdPfjDestinatario = entity.ID_PFJ,
									NomeFantasiaApelidoDestinatario = entity.NOME_FANTASIA_APELIDO
							 });
			return queryResult;
		}

		/// <summary>
		/// Same pattern as the recipient lookup, projecting TBC_PFJ into LookUpTbcPfjEmissor.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpTbcPfjEmissor> GetAllLookUpTbcPfjEmissor()
		{
			return GetLookUpTbcPfjEmissor(string.Empty, string.Empty, string.Empty);
		}

		[Ignore]
		public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissorByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return GetLookUpTbcPfjEmissor(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Identical flow to GetLookUpTbcPfjDestinatario; only the EntityName and the projected
		/// property names differ.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
                                        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
									    new EntitySearch() { EdmEntityName = "TBC_PFJ" };

			entitySearch.EntityName = "Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LookUpTbcPfjEmissor";

			object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
								   SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(
						new EntitySearchExpression(EntitySearchExpressionName.Condition, EntitySearchExpressionOperator.And));

				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%")) ? EntitySearchExpressionOperator.Like : EntitySearchExpressionOperator.Equal));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}

			string whereExpression = string.Empty;

			List<ObjectParameter> objectParams = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
                List<Beltaro.Tools.EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                List<EntitySearch> converted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcPfjEmissor), true);
				converted.GetEntityQueryExpression(ref whereExpression, objectParams, string.Empty, "it");
			}

			if (whereExpression.IsNullOrEmpty())
				whereExpression = "true";

			IQueryable<LookUpTbcPfjEmissor> queryResult =
							(from entity in DbContext.TBC_PFJ.Where(whereExpression, objectParams.ToArray())
							 select new LookUpTbcPfjEmissor()
							 {
									CnpjCpfEmissao = entity.CNPJ_CPF,
									CodigoPfjEmissao = entity.CODIGO_PFJ,
									IdPfjEmissor = entity.ID_PFJ,
									NomeFantasiaApelidoEmissor = entity.NOME_FANTASIA_APELIDO
							 });
			return queryResult;
		}

		#endregion

		#region Métodos para manipulação das entidades retornadas aos clientes (MobileDataDomains e ClientErpDataDomainsFactory)

		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to EntityFilterHelper using this service's context, which is created here
			// if needed.
			List<BmMetaDataProperty> properties = EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);	
			return properties;
		}

		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// Serializes the metadata list returned by GetMetaDataObject as a string.
			string result = SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
			return result;
		}
		
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// Only the LnfStatusNotaFiscalDome full name is recognized; any other name returns an
			// empty list.
			List<BeltaroEntityReferenceInfo> metaDataList = new List<BeltaroEntityReferenceInfo>();

			if (entityName.InList(new string[] {
						"Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome"
						}))
			{
				// Type.GetType with a name and no assembly searches only the calling assembly and
				// mscorlib, so the entity type must live in this assembly.
				metaDataList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LnfStatusNotaFiscalDome",
					NameSpace = "Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "Notas Fiscais",
					ClearMethodName = "ClearLnfStatusNotaFiscalDome",
					QueryMethodName = "GetPagedLnfStatusNotaFiscalDome",
					CountingMethodName = "GetLnfStatusNotaFiscalDomeCounting",
					EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome").GetFunctionalPointOfType("EdmEntityName"),
					Properties=Type.GetType("Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome").GetFunctionalPoints(false, forceAll)
				});
			}
		
			return metaDataList;
		}
		
		[Ignore]
		public string[] GetClientDomains(Boolean erp)
		{
			// Returns a pair: a client name and the text of the matching embedded resource from
			// this assembly.
			if (erp)
				return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			else 
				return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
		}
		
		[Ignore]
		public string[] GetClientService(Boolean erp)
		{
			// Same pair shape as GetClientDomains, for the service resource.
			if (erp)
				return new string[] { "AdmNF_ConsultaLogIntegracaoDomeClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ConsultaLogIntegracaoDomeClientErpService.res", Assembly.GetExecutingAssembly()) };
			else 
				return new string[] { "AdmNF_consultaLogIntegracaoDomeService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.consultaLogIntegracaoDomeService.res", Assembly.GetExecutingAssembly()) };
		}
						
		[Ignore]
		public string[] GetClientFactory(string entityName, Boolean erp)
		{
			// Both branches return an empty array.
			if (erp)
				return new string[0];
			else 
				return new string[0];
		}

		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp)
		{
			if (erp)
				return new string[0];
			else 
				return new string[0];
		}

		#endregion
		#region Métodos para criar entidades ficticias para novos registros (adição).
		
		/// <summary>
		/// Returns one new, default LnfStatusNotaFiscalDome in a list, which serves as the blank
		/// record for an addition.
		/// </summary>
		[Ignore]
		public IEnumerable<LnfStatusNotaFiscalDome> ClearLnfStatusNotaFiscalDome()
		{
			List<LnfStatusNotaFiscalDome> entityList = new List<LnfStatusNotaFiscalDome>();
			entityList.Add(new LnfStatusNotaFiscalDome());
			return entityList;
		}

		#endregion
		#region Métodos para consultas em memória.

		/// <summary>
		/// Each column listed as filter-disabled for LNF_STATUS_NOTA_FISCAL_DOME adds two keys, one
		/// by property name and one by column name. Example: CHAVE_STATUS disabled adds
		/// "LnfStatusNotaFiscalDome|ChaveStatus" and
		/// "LnfStatusNotaFiscalDome|LNF_STATUS_NOTA_FISCAL_DOME.CHAVE_STATUS".
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			List<string> excludeFilters = new List<string>();
	
			string[] excludedFilters = GetEDM().GetFilteringDisabledList("LNF_STATUS_NOTA_FISCAL_DOME");
			if (excludedFilters.Length > 0)
			{
				if (excludedFilters.Contains("LNF_STATUS_NOTA_FISCAL_DOME.CHAVE_STATUS"))
				{
					excludeFilters.Add("LnfStatusNotaFiscalDome|ChaveStatus");
					excludeFilters.Add("LnfStatusNotaFiscalDome|LNF_STATUS_NOTA_FISCAL_DOME.CHAVE_STATUS");
				}
				if (excludedFilters.Contains("LNF_STATUS_NOTA_FISCAL_DOME.ID"))
				{
					excludeFilters.Add("LnfStatusNotaFiscalDome|Id");
					excludeFilters.Add("LnfStatusNotaFiscalDome|LNF_STATUS_NOTA_FISCAL_DOME.ID");
				}
				if (excludedFilters.Contains("LNF_STATUS_NOTA_FISCAL_DOME.STATUS_RETORNO"))
				{
					excludeFilters.Add("LnfStatusNotaFiscalDome|StatusRetorno");
					excludeFilters.Add("LnfStatusNotaFiscalDome|LNF_STATUS_NOTA_FISCAL_DOME.STATUS_RETORNO");
				}
				if (excludedFilters.Contains("LNF_STATUS_NOTA_FISCAL_DOME.STATUS_VERIFICACAO"))
				{
					excludeFilters.Add("LnfStatusNotaFiscalDome|StatusVerificacao");
					excludeFilters.Add("LnfStatusNotaFiscalDome|LNF_STATUS_NOTA_FISCAL_DOME.STATUS_VERIFICACAO");
				}
			}		
			return excludeFilters;
		}


		/// <summary>
		/// Stores the search definition in the web cache keyed by the Guid's string form, so that
		/// the ById methods can retrieve it later.
		/// </summary>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// A missing entry, or one that is not a string, yields null, and that null is passed on as
		/// the search content.
		/// </summary>
		[Ignore]
		public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeByEntitySearchId(Guid entitySearchId)
		{
			string searchContent = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLnfStatusNotaFiscalDomeByEntitySearch(searchContent, "");
		}

		[Ignore]
		public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchContent = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(searchContent, "");
		}

		/// <summary>
		/// Converts the example entity's filled properties into searches, serializes them and
		/// reuses the string-based search path.
		/// </summary>
		[Ignore]
		public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeByExample(LnfStatusNotaFiscalDome entity)
		{
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
			return GetLnfStatusNotaFiscalDomeByEntitySearch(serializedEntitySearches, "");
		}
	
		[Ignore]
		public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeByExampleNoAssociations(LnfStatusNotaFiscalDome entity)
		{
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
			return GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(serializedEntitySearches, "");
		}

		/// <summary>
		/// Builds a single Id == id search and uses the no-associations variant; FirstOrDefault
		/// returns null when no row matches.
		/// </summary>
		[Ignore]
		public LnfStatusNotaFiscalDome GetLnfStatusNotaFiscalDomeByKey(Int32 id)
		{
			List<EntitySearch> searches = new List<EntitySearch>();
			EntitySearch search = new EntitySearch("LnfStatusNotaFiscalDome");
	
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Id"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id));		
			searches.Add(search);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
	
			return GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
		}

		#endregion

		#region Métodos para manipulação (insert, update, delete) das entidades no Entity Framework.
	
		/// <summary>
		/// The manual check runs only when IsSecure is false and this call is not the framework's
		/// own UpdateLnfStatusNotaFiscalDome operation. After a success, IsSecure is set, so later
		/// Insert and Delete calls on this instance skip their own checks.
		/// </summary>
		[UpdateAttribute()]
		[LnfStatusNotaFiscalDomeUpdateCustomAuthorizationAuto()]
		public void UpdateLnfStatusNotaFiscalDome(LnfStatusNotaFiscalDome entity)
		{
			// Executa a autorização, caso ainda não tenha sido executada.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLnfStatusNotaFiscalDome"))
			{
				AuthorizationResult result = new LnfStatusNotaFiscalDomeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// Caso não tenha permissão para realizar a operação retorna uma mensagem.
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}
			// Only stages the update on the context; the write happens when SaveChanges runs.
			entity.ApplyChanges(DbContext, changeOperation: ChangeOperation.Update);
		}

		/// <summary>
		/// Same authorization pattern as Update, using the insert authorization attribute and
		/// operation name.
		/// </summary>
		[InsertAttribute()]
		[LnfStatusNotaFiscalDomeInsertCustomAuthorizationAuto()]
		public void InsertLnfStatusNotaFiscalDome(LnfStatusNotaFiscalDome entity)
		{
			// Executa a autorização, caso ainda não tenha sido executada.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLnfStatusNotaFiscalDome"))
			{
				AuthorizationResult result = new LnfStatusNotaFiscalDomeInsertCustomAuthorizationAutoAttribute().Authorize(this);
				// Caso não tenha permissão para realizar a operação retorna uma mensagem.
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}
			entity.ApplyChanges(DbContext, changeOperation: ChangeOperation.Insert);
		}

		/// <summary>
		/// Same authorization pattern as Update, using the delete attribute and operation name; the
		/// delete is only staged on the context until it is saved.
		/// </summary>
		[DeleteAttribute()]
		[LnfStatusNotaFiscalDomeDeleteCustomAuthorizationAuto()]
		public void DeleteLnfStatusNotaFiscalDome(LnfStatusNotaFiscalDome entity)
		{
			// Executa a autorização, caso ainda não tenha sido executada.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLnfStatusNotaFiscalDome"))
			{
				AuthorizationResult result = new LnfStatusNotaFiscalDomeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// Caso não tenha permissão para realizar a operação retorna uma mensagem.
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}
			entity.ApplyChanges(DbContext, changeOperation: ChangeOperation.Delete);
		}

		#endregion
   }
}
