/*
 * Exposes a WCF RIA Services domain service for the ContaMov entity and four look-up lists,
 * working over a Beltaro.Financeiro.BM.BeltaroFinanceiro context that is created lazily. Read
 * operations turn serialized EntitySearch criteria into a textual where-expression or chained LINQ
 * filters, then project database rows into view types; ContaMov reads go through SearchContaMov.
 * Writes enter through SaveEntities or SubmitData, which build a ChangeSet and call Submit. Submit
 * records each entity's key, lets the base class call PersistChangeSet (which opens a
 * TransactionScope and calls SaveChanges), then completes the scope and reports temporary-to-real
 * key pairs. Each ContaMov operation checks authorization itself unless IsSecure is already set,
 * and once set the flag stays set for the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa;


namespace Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa
{
	/// <summary>
	/// Represents the DomainService DepositoTransferenciaCaixaDomainService.
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewDepositoTransferenciaCaixaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class DepositoTransferenciaCaixaDomainService : DomainService, IDataServiceContext
	{
		#region EntitySearch Controle dos FK"s (para evitar referencia ciclica no JSON)
		/// <summary>
		/// Fixed one-element array holding true; the empty array on the next line is its
		/// counterpart for the false case.
		/// </summary>
		private bool[] _trueMetaCondition = { true };
		private bool[] _falseMetaCondition = { };
		#endregion
		/// <summary>
		/// Guards Initialize(DomainServiceContext) so the base initialization, the authorization
		/// context and the proxy setting are applied once per instance, even when SubmitData calls
		/// Initialize on every submit.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// Read only when DbContext builds the context itself; ignored entirely when a ready
		/// context was passed to the constructor.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Static, so one resolved helper is shared by every instance of the service in the
		/// process.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		/// <summary>
		/// Resolves the helper by name on the first access that succeeds. If the lookup throws,
		/// null is returned and the field stays null, so the next access tries again;
		/// CurrentIdBeltaro and CurrentIdGpEcon turn a missing helper into 0.
		/// </summary>
		[IgnoreAttribute]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
				if (_securityHelper == null)
				{
					//Verifica se o Helper de Segurança está registrado
					try
					{
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch
					{
						return _securityHelper;
					}
				}
				return _securityHelper;
			}
		}
		/// <summary>
		/// False until DbContext first builds a context, and never set at all when the context came
		/// through a constructor, because only the DbContext getter computes it.
		/// </summary>
		private bool _hasGpeconControl;
		public bool HasGpeconControl { get { return _hasGpeconControl; } }
		private Beltaro.Financeiro.BM.BeltaroFinanceiro _dbContext;
		/// <summary>
		/// Builds the context on first use from connectionString and Headers, sets a 180-second
		/// command timeout and computes _hasGpeconControl. Example: IsUserMultiGpecon false with
		/// IdGpecon 5 gives true; multi-user with IdGpecon equal to IdBeltaro gives false; IdGpecon
		/// 0 gives false in every case, since the last test requires a positive id.
		/// </summary>
		protected Beltaro.Financeiro.BM.BeltaroFinanceiro DbContext
		{
			get
			{
				if (_dbContext == null)
				{
					_dbContext = new Beltaro.Financeiro.BM.BeltaroFinanceiro(this.connectionString, this.Headers);
					((global::System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					_hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
				}
				return _dbContext;
			}
		}
      
		/// <summary>
		/// Once true, every later authorization check in this instance is skipped; each ContaMov
		/// operation sets it after one successful manual check.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to the context constructor and to the security helper; it is null when the
		/// parameterless or connection-string constructor was used.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Returns the full display name (name, version, culture and public key token) of the
        /// assembly that defines the context type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Financeiro.BM.BeltaroFinanceiro).Assembly.FullName;
        }
        
		/// <summary>
		/// Represents the Database object
		/// </summary>
		public global::System.Data.Entity.Database Database
		{
			// Reading this property creates the context when it does not exist yet, with the
			// timeout and HasGpeconControl side effects of DbContext.
			get { return this.DbContext.Database; }
		}
        
		#region >>> ControlKeyMapping - Para Ajustar as chaves usadas no Silverlight
		/// <summary>
		/// True only while SaveEntities is inside its Submit call; Submit reads it to decide
		/// whether to capture keys before saving and to report mappings afterwards.
		/// </summary>
		private Boolean _controlKeyMapping = false;
		/// <summary>
		/// Cleared at the start of each SaveEntities call and returned by reference, so a later
		/// call on the same instance empties the list an earlier caller still holds.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		#endregion
        
		/// <summary>
		/// Initializes a new instance of the DepositoTransferenciaCaixaDomainService class.
		/// </summary>
		public DepositoTransferenciaCaixaDomainService() : this("", null, null)
		{
		}
        
		/// <summary>
		/// Initializes a new instance of the DepositoTransferenciaCaixaDomainService class.
		/// </summary>
		public DepositoTransferenciaCaixaDomainService(string connectionString) : this(connectionString, null, null)
		{
		}
        
		/// <summary>
		/// Initializes a new instance of the DepositoTransferenciaCaixaDomainService class.
		/// </summary>
		public DepositoTransferenciaCaixaDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
		}
        
		/// <summary>
		/// The context passed here is used as-is and is disposed by Dispose. Because DbContext
		/// never runs its creation branch for it, the 180-second timeout is not applied and
		/// HasGpeconControl stays false.
		/// </summary>
		public DepositoTransferenciaCaixaDomainService(Beltaro.Financeiro.BM.BeltaroFinanceiro dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
		}
        
		/// <summary>
		/// Every other constructor ends here; nothing is opened, and a null dataContext simply
		/// defers creation to the first DbContext access.
		/// </summary>
		public DepositoTransferenciaCaixaDomainService(string connectionString, Beltaro.Financeiro.BM.BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}
        
		#region SaveEntities
		/// <summary>
		/// Defaults to capturing key mappings.
		/// </summary>
		[IgnoreAttribute]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return this.SaveEntities(changeSetEntries, true);
		}
        
		/// <summary>
		/// Returns null for an empty list without initializing anything; otherwise returns the
		/// mappings collected by Submit, which stay empty when ctrlKeyMapping is false or the
		/// change set ends with errors.
		/// </summary>
		[IgnoreAttribute]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, Boolean ctrlKeyMapping)
		{
			if (changeSetEntries.Count == 0) return null;
            
			this.Initialize();
            
			// Inicializa os controles de chaves
			_keyMappings.Clear();
            
			// Entidades a controlar o mapeamento de chaves
			_controlKeyMapping = ctrlKeyMapping;
			// Submit fills _keyMappings while the flag is set; resetting it afterwards keeps later
			// direct Submit or SubmitData calls from collecting mappings into the list.
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
            
			return _keyMappings;
		}
		#endregion
        
		/// <summary>
		/// Count of records
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			// Executes the count through the query's provider, so for a database-backed query the
			// count is computed by the database rather than by loading rows.
			return query.Count();
		}
		/// <summary>
		/// This method is called when the domain service is initialized. Override this method to do initial processing.
		/// </summary>
		/// <param name="context"></param>
		public override void Initialize(DomainServiceContext context)
		{
			// Later calls are ignored, including calls with a different context, because the flag
			// is never reset for the lifetime of the instance.
			if (_isInitialized == false)
			{
				base.Initialize(context);
				// The ContaMov operations treat a null AuthorizationContext as a direct call and
				// authorize manually, so setting it here changes which path their checks take.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((global::System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				// Set only after the context options were changed, so an exception while creating
				// the context leaves initialization open to be retried.
				_isInitialized = true;
			}
		}
        
		/// <summary>
		/// Obtém o ChangeSet que está sendo utilizado no momento
		/// </summary>
		private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Returns the change set stored by the last Submit after AdjustHierarchyForSaving, or null
		/// before any submit; it is not cleared when Submit finishes.
		/// </summary>
		[IgnoreAttribute]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}
        
		/// <summary>
		/// Realiza o SaveChanges do contexto feito de BeltaroEDM_Script
		/// </summary>
		[IgnoreAttribute]
		protected bool InvokeSaveChanges()
		{
			// Saves only a context that already exists; if nothing touched DbContext there is
			// nothing to save and true is still returned. Any exception is rethrown as
			// DomainException carrying the text GetCompleteMessage builds with the given prefix.
			try
			{
				// SaveChanges do Nosso Contexto
				if (this._dbContext != null) this._dbContext.SaveChanges();
			}
			catch (Exception ex)
			{
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}
        
		/// <summary>
		/// Disposes the context whether this instance created it or received it through a
		/// constructor, then lets the base class release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this._dbContext != null) this._dbContext.Dispose();
			}
			base.Dispose(disposing);
		}
        
		/// <summary>
		/// Unlike reading _dbContext directly, this goes through DbContext and creates the context
		/// when it does not exist yet.
		/// </summary>
		[IgnoreAttribute]
		public Beltaro.Financeiro.BM.BeltaroFinanceiro GetEDM()
		{
			return this.DbContext;
		}
        
		#region Custom CUD
		/// <summary>
		/// Adiciona alterações customizadas para o método Update.
		/// </summary>
		/// <remarks>Método chamado automaticamente</remarks>
		[IgnoreAttribute]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Applies the changed entity to DbContext against its original state; the work is done
			// by the entity's ApplyChanges, with null as the last argument.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
		}
		#endregion
        
		/// <summary>
		/// Obtra o IdBeltaro atual
		/// </summary>
		/// <returns></returns>
		private int CurrentIdBeltaro(string connection)
		{
			// Yields 0 both when no security helper could be resolved and when the helper returns
			// null for the connection.
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
		}
        
		/// <summary>
		/// Obtém o IdGpecon atual
		/// </summary>
		/// <returns></returns>
		private int CurrentIdGpEcon()
		{
			// Same fallback rule as CurrentIdBeltaro: no helper or a null answer gives 0.
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
		}
        
		/// <summary>
		/// Wraps one entity in a change set with id 0 and HasMemberChanges set. The ChangeOperation
		/// is converted to DomainOperation by name, so Enum.Parse throws ArgumentException for any
		/// name that has no DomainOperation counterpart.
		/// </summary>
		[IgnoreAttribute]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			ChangeSetEntry[] list = new ChangeSetEntry[] 
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
				{HasMemberChanges = true}
			};
			// Without a context only the parameterless Initialize runs; with one, the guarded
			// Initialize(DomainServiceContext) runs and takes effect only on its first call.
			if (context == null) this.Initialize();
			else
				this.Initialize(context);
			this.Submit(new ChangeSet(list));
		}
         
		[IgnoreAttribute]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before initialization and without submitting. Entry ids follow
			// list positions 0, 1, 2, so each change gets a distinct id within the set.
			if (entityChanges.Count == 0) return;
			List<ChangeSetEntry> list = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				list.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
				{HasMemberChanges = true});
			}
			if (context == null) this.Initialize();
			else
				this.Initialize(context);
			this.Submit(new ChangeSet(list));
		}
        
		/// <summary>
		/// Saves pending context changes outside Submit, so no transaction scope is created on this
		/// path and no key mappings are produced.
		/// </summary>
		[IgnoreAttribute]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}
        
		#region Hooks for processing of changeset (override as necessary).
		/// <summary>
		/// Returns true, so Submit always continues past the validation step.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
         
		private void OnSavingChanges(ChangeSet changeSet)
		{
             
		}
         
		/// <summary>
		/// Called by Submit after the transaction scope has been disposed, so any work here runs
		/// outside the database transaction.
		/// </summary>
		private void SaveMedia(ChangeSet changeSet)
		{
			// Processa a Midia com referencia pendente (Ex.: Relaciamento para outra midia)
			foreach (var entry in changeSet.ChangeSetEntries)
			{
                 
			}
		}
         
		private void OnSavedChanges(ChangeSet changeSet)
		{
             
		}
         
		/// <summary>
		/// Called from PersistChangeSet after the transaction scope is opened and before
		/// SaveChanges.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
             
		}
        
		/// <summary>
		/// Called from Submit only when the change set has no errors, just before the scope is
		/// completed.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
             
		}
         
		/// <summary>
		/// Returns the same change set, which Submit then stores as currentChangeSet.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}
		#endregion
		/// <summary>
		/// The order matters: keys are captured before base.Submit so the pre-insert values are
		/// known, base.Submit runs authorization, validation, the operation methods and
		/// PersistChangeSet, and the scope is completed only when no entry has errors. Any
		/// exception is rethrown as DomainException.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
            
			try
			{
				// Stores the change set for GetChangeSet before any step can fail.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                
				// A false result returns at once; only the finally block runs, so OnSavedChanges
				// and SaveMedia are skipped.
				if (!OnValidatingChanges(changeSet)) return false;
                
				// Inclui a configuração de mapeamento de chaves
				var entityUniqueKeys = new Dictionary<object, object>();
				// Records each entity's key text before saving. Key property values are joined
				// with ':::'; a type without key properties uses its EntityUniqueKey property.
				// Example: IdContaMov 0 and IdTipoValor 3 give '0:::3'. Empty text is not
				// recorded, and the same entity appearing twice makes Dictionary.Add throw, which
				// surfaces as a DomainException.
				if (_controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						List<string> keys = entry.Entity.GetType().GetKeyProperties();
						if (keys.Count == 0) keys.Add("EntityUniqueKey");
						string changeToKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

						if (!changeToKey.IsNullOrEmpty()) entityUniqueKeys.Add(entry.Entity, changeToKey);
					}
				}
                
				OnSavingChanges(changeSet);
				// base.Submit calls PersistChangeSet, which opens transactionScope; errors
				// recorded on entries leave HasError true instead of throwing.
				result = base.Submit(changeSet);
				// On success, inserted Beltaro.Data.Entity instances call RefreshKeys before their
				// key text is recomputed. Mappings pair the pre-submit key with the current one:
				// an insert going from '0:::3' to '57:::3' reports TempValue '0:::3' and RealValue
				// '57:::3'; a delete reports a null RealValue; an update reports the same text on
				// both sides.
				if (!(changeSet.HasError))
				{
					// Serviços para que que a chave passe a ser a que realmente está sendo utilizada depois que foi criado um novo registro
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Captura as novas chaves que possívelmente foram atribuídas após submit das alterações, necessário para que não gere link das telas quebrados.
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
						
						// Associa os valores das chaves mantidas para as alteradas
						if (_controlKeyMapping && entityUniqueKeys.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							List<string> keys = entityType.GetKeyProperties();
							if (keys.Count == 0) keys.Add("EntityUniqueKey");
							string changeToKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!changeToKey.IsNullOrEmpty()) _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entityType.FullName, RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : changeToKey, TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? entityUniqueKeys[entry.Entity].ToString() : changeToKey });
						}
					}
					OnTransactedChanges(changeSet);
					// Completing the scope is what commits. When HasError is true the scope is
					// left uncompleted, and disposing it in finally rolls the work back.
					if (transactionScope.IsNotNull()) transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The new exception takes the caught exception's message and that exception's own
				// inner exception, not the caught exception itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs after success, error and early return alike, so the scope never outlives
				// this call; clearing the field means the next Submit starts without a scope. On
				// SQLite the field is already null and this is skipped.
				if (transactionScope.IsNotNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
            
			// These run after the scope is disposed, so they follow the commit or rollback and
			// cannot take part in the database transaction.
			OnSavedChanges(changeSet);
            
			// Salva em disco todas as midias pendente
			this.SaveMedia(changeSet);
            
			return result;
		}
        
		#region Transaction
		/// <summary>
		/// Set by PersistChangeSet and consumed by Submit, which completes and disposes it; it
		/// lives only for the duration of one Submit.
		/// </summary>
		private TransactionScope transactionScope = null;
		protected override bool PersistChangeSet()
		{
			// SQLite gets no transaction scope; any other provider joins an ambient transaction or
			// starts one at ReadCommitted isolation (TransactionScopeOption.Required). The new
			// scope becomes ambient right away, so the SaveChanges below enlists in it.
			transactionScope = (this.GetEDM().ProviderName == "SQLite") ? (TransactionScope)null : new TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
			OnTransactingChanges(this.ChangeSet);
			// Always true when no exception is thrown, so the base class treats the persist as
			// successful and Submit goes on to complete the scope.
			bool returnState = InvokeSaveChanges();
			return returnState;             
		}
		#endregion

		#region LookUpFilial
		// GetLookUpFilial - Obtém os objetos que serão utilizados como fonte na associação de referências: TBC_FILIAL
		[IgnoreAttribute]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.LookUpFilial> GetAllLookUpFilial()
		{
			// Every row: no property filter and no serialized search.
			return this.GetLookUpFilial(string.Empty, string.Empty, string.Empty);
		}
		[IgnoreAttribute]
		public IQueryable<LookUpFilial> GetLookUpFilialByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Passes an empty value, so propertyName alone adds no condition; only the serialized
			// search filters the rows.
			return this.GetLookUpFilial(propertyName, string.Empty, serializedEntitySearch);
		}
        
		/// <summary>
		/// Builds the filter from a serialized EntitySearch, or from a new one named after the
		/// table when none is given. When both propertyName and serializedPropertyValue are set, an
		/// extra condition is appended, joined with '&amp;&amp;' if other expressions exist. A
		/// string containing '%' uses Like; any other value uses '=='. Example: CodigoFilial with
		/// '00%' becomes CodigoFilial Like '00%'.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.LookUpFilial> GetLookUpFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
            // EntitySearch
			Beltaro.Tools.EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch("TBC_FILIAL");
			// Overwritten after deserialization, so the search is always named LookUpFilial
			// whatever name the serialized text carried.
			entitySearch.EntityName = "LookUpFilial";
			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string whereExpression = string.Empty;
			List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				// Popula as queries (where)
				var tmpEntitySearchList = new List<Beltaro.Tools.EntitySearch> { entitySearch };
                // Fields are translated against the LookUpFilial type before the where-text is
                // generated with 'it' as the row alias and the values collected as
                // ObjectParameters.
                tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(LookUpFilial), true);
				DbContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref whereExpression, parameters, "", "it", 0);
			}
			// With no expressions the where-text is 'true', so every TBC_FILIAL row is returned.
			if (string.IsNullOrEmpty(whereExpression)) whereExpression = "true";
            
			// The query stays deferred: filtering runs on TBC_FILIAL columns first, then the
			// projection, with the head-office id read through the MATRIZ_CONTABIL navigation.
			var query = this.DbContext.TBC_FILIAL.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpFilial()
                {
                    CodigoFilial = entity.CODIGO_FILIAL,
                    IndicaMatrizContabil = entity.INDICA_MATRIZ_CONTABIL,
                    NomeFilial = entity.NOME_FILIAL,
                    IdFilialPfjMatrizContabil = entity.MATRIZ_CONTABIL.ID_FILIAL_PFJ,
                    Inativo = entity.INATIVO,
                    IdFilialPfj = entity.ID_FILIAL_PFJ
            });
			return query;
		}
		#endregion
		#region LookUpFilialDestino
		// GetLookUpFilialDestino - Obtém os objetos que serão utilizados como fonte na associação de referências: TBC_FILIAL
		[IgnoreAttribute]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.LookUpFilialDestino> GetAllLookUpFilialDestino()
		{
			// Every row: no property filter and no serialized search.
			return this.GetLookUpFilialDestino(string.Empty, string.Empty, string.Empty);
		}
		[IgnoreAttribute]
		public IQueryable<LookUpFilialDestino> GetLookUpFilialDestinoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Passes an empty value, so only the serialized search filters the rows.
			return this.GetLookUpFilialDestino(propertyName, string.Empty, serializedEntitySearch);
		}
        
		/// <summary>
		/// Same steps as GetLookUpFilial over TBC_FILIAL; only the EntityName set and the type used
		/// for field translation and projection differ.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.LookUpFilialDestino> GetLookUpFilialDestino(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
            // EntitySearch
			Beltaro.Tools.EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch("TBC_FILIAL");
			entitySearch.EntityName = "LookUpFilialDestino";
			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string whereExpression = string.Empty;
			List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				// Popula as queries (where)
				var tmpEntitySearchList = new List<Beltaro.Tools.EntitySearch> { entitySearch };
                tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(LookUpFilialDestino), true);
				DbContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref whereExpression, parameters, "", "it", 0);
			}
			// With no expressions the where-text is 'true', returning every row.
			if (string.IsNullOrEmpty(whereExpression)) whereExpression = "true";
            
			var query = this.DbContext.TBC_FILIAL.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpFilialDestino()
                {
                    CodigoFilial = entity.CODIGO_FILIAL,
                    IndicaMatrizContabil = entity.INDICA_MATRIZ_CONTABIL,
                    NomeFilial = entity.NOME_FILIAL,
                    IdFilialPfjMatrizContabil = entity.MATRIZ_CONTABIL.ID_FILIAL_PFJ,
                    Inativo = entity.INATIVO,
                    IdFilialPfj = entity.ID_FILIAL_PFJ
            });
			return query;
		}
		#endregion

		#region LookUpFinContaCorrente
		// GetLookUpFinContaCorrente - Obtém os objetos que serão utilizados como fonte na associação de referências: FIN_CONTA_CORRENTE
		[IgnoreAttribute]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.LookUpFinContaCorrente> GetAllLookUpFinContaCorrente()
		{
			// Every row: no property filter and no serialized search.
			return this.GetLookUpFinContaCorrente(string.Empty, string.Empty, string.Empty);
		}
		[IgnoreAttribute]
		public IQueryable<LookUpFinContaCorrente> GetLookUpFinContaCorrenteByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Passes an empty value, so only the serialized search filters the rows.
			return this.GetLookUpFinContaCorrente(propertyName, string.Empty, serializedEntitySearch);
		}
        
		/// <summary>
		/// Same filter-building steps as the branch look-ups, run over FIN_CONTA_CORRENTE with the
		/// look-up named LookUpFinContaCorrente.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.LookUpFinContaCorrente> GetLookUpFinContaCorrente(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
            // EntitySearch
			Beltaro.Tools.EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch("FIN_CONTA_CORRENTE");
			entitySearch.EntityName = "LookUpFinContaCorrente";
			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string whereExpression = string.Empty;
			List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				// Popula as queries (where)
				var tmpEntitySearchList = new List<Beltaro.Tools.EntitySearch> { entitySearch };
                tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(LookUpFinContaCorrente), true);
				DbContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref whereExpression, parameters, "", "it", 0);
			}
			if (string.IsNullOrEmpty(whereExpression)) whereExpression = "true";
            
			// Account data comes through FIN_CONTA and bank data through FIN_BANCO_AGENCIA.
			// IdFilialFiltro and IdMatrizFiltro are 0 in every row, and the account code and
			// description are copied into both the plain and the Corrente properties.
			var query = this.DbContext.FIN_CONTA_CORRENTE.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpFinContaCorrente()
                {
                    ContaFinanceira = entity.FIN_CONTA.CONTA_FINANCEIRA,
                    DescContaFinanceira = entity.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                    CodBanco = entity.FIN_BANCO_AGENCIA.FIN_BANCO.COD_BANCO,
                    CodAgencia = entity.FIN_BANCO_AGENCIA.COD_AGENCIA,
                    NumeroContaCorrente = entity.NUMERO_CONTA_CORRENTE,
                    DigitoContaCorrente = entity.DIGITO_CONTA_CORRENTE,
                    LxContaTipo = entity.FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO,
                    IdFilialFiltro = 0,
                    IdMatrizFiltro = 0,
                    ContaFinanceiraCorrente = entity.FIN_CONTA.CONTA_FINANCEIRA,
                    DescContaFinanceiraCorrente = entity.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                    IdContaFinanceira = entity.FIN_CONTA.ID_CONTA_FINANCEIRA,
                    IdContaFinanceiraCorrente = entity.ID_CONTA_FINANCEIRA
            });
			return query;
		}
		#endregion
		#region LookUpFinContaCorrenteDestino
		// GetLookUpFinContaCorrenteDestino - Obtém os objetos que serão utilizados como fonte na associação de referências: FIN_CONTA_CORRENTE
		[IgnoreAttribute]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.LookUpFinContaCorrenteDestino> GetAllLookUpFinContaCorrenteDestino()
		{
			// Every row: no property filter and no serialized search.
			return this.GetLookUpFinContaCorrenteDestino(string.Empty, string.Empty, string.Empty);
		}
		[IgnoreAttribute]
		public IQueryable<LookUpFinContaCorrenteDestino> GetLookUpFinContaCorrenteDestinoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Passes an empty value, so only the serialized search filters the rows.
			return this.GetLookUpFinContaCorrenteDestino(propertyName, string.Empty, serializedEntitySearch);
		}
        
		/// <summary>
		/// Same steps as GetLookUpFinContaCorrente, with its own EntityName and projection type.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.LookUpFinContaCorrenteDestino> GetLookUpFinContaCorrenteDestino(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
            // EntitySearch
			Beltaro.Tools.EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch("FIN_CONTA_CORRENTE");
			entitySearch.EntityName = "LookUpFinContaCorrenteDestino";
			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string whereExpression = string.Empty;
			List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				// Popula as queries (where)
				var tmpEntitySearchList = new List<Beltaro.Tools.EntitySearch> { entitySearch };
                tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(LookUpFinContaCorrenteDestino), true);
				DbContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref whereExpression, parameters, "", "it", 0);
			}
			if (string.IsNullOrEmpty(whereExpression)) whereExpression = "true";
            
			// Projects the same columns as GetLookUpFinContaCorrente, including the fixed 0 filter
			// ids.
			var query = this.DbContext.FIN_CONTA_CORRENTE.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpFinContaCorrenteDestino()
                {
                    ContaFinanceira = entity.FIN_CONTA.CONTA_FINANCEIRA,
                    DescContaFinanceira = entity.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                    CodBanco = entity.FIN_BANCO_AGENCIA.FIN_BANCO.COD_BANCO,
                    CodAgencia = entity.FIN_BANCO_AGENCIA.COD_AGENCIA,
                    NumeroContaCorrente = entity.NUMERO_CONTA_CORRENTE,
                    DigitoContaCorrente = entity.DIGITO_CONTA_CORRENTE,
                    LxContaTipo = entity.FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO,
                    IdFilialFiltro = 0,
                    IdMatrizFiltro = 0,
                    ContaFinanceiraCorrente = entity.FIN_CONTA.CONTA_FINANCEIRA,
                    DescContaFinanceiraCorrente = entity.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                    IdContaFinanceira = entity.FIN_CONTA.ID_CONTA_FINANCEIRA,
                    IdContaFinanceiraCorrente = entity.ID_CONTA_FINANCEIRA
            });
			return query;
		}
		#endregion
		#region MetaData
		/// <summary>
		/// Obtém as propriedades das BM (Regras de Negócio) de uma entidade. 
		/// </summary>
		/// <param name="entityName">Nome da entidade que deseja obter as informações de metadados das BM (também pode passar a entidade no formato: EntityName.PropertyName)</param>
		/// <param name="parentDataPath">Base path para utilizar as propriedades das BM</param>
		/// <returns>Lista das informações do metadados de cada propriedade regando a BM</returns>
		[IgnoreAttribute]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to EntityFilterHelper with the context from GetEDM, creating it if needed.
			return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}
		#region MetaData - Client BM CS
		/// <summary>
		/// Obtém o MetaData do tipo string XML com todas as propriedades serializadas.
		/// </summary>
		/// <param name="entityName"></param>
		/// <returns></returns>
		[IgnoreAttribute]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// Serializes the list from GetMetaDataObject; for an unrecognized entity name this is
			// a serialized empty list.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}
		/// <summary>
		/// Obtém o MetaData do tipo List<BeltaroEntityReferenceInfo> com todas as propriedades.
		/// </summary>
		/// <param name="entityName"></param>
		/// <returns></returns>
		[IgnoreAttribute]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> resultData = new List<BeltaroEntityReferenceInfo>();
            // Only the full ContaMov type name matches; any other name, including the short
            // 'ContaMov', yields an empty list. Type.GetType with a namespace-qualified name
            // searches only the calling assembly and mscorlib, and the EDM name and properties are
            // read from the type it returns.
            if (entityName.InList(new[] {"Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov"}))
            {
                // Popula o resultado
			    resultData.Add(new BeltaroEntityReferenceInfo() { ClassName = "ContaMov", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa", HasQuickSearch = false, ParentClassName = null, DisplayName = "ContaMov", ClearMethodName = "ClearContaMov", QueryMethodName = "GetPagedContaMov", CountingMethodName = "GetContaMovCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov").GetFunctionalPoints(false, forceAll) });
            }
			return resultData;
		}
		/// <summary>
		/// Obtém os Domains que os cliente de Erp utiliza para se comunicar com o BV.
		/// </summary>
		/// <param name="erp"></param>
		/// <returns>Nome do Domain e código C# do Domain.</returns>
		[IgnoreAttribute]
		public string[] GetClientDomains(Boolean erp)
		{
			// Returns a two-element array, the domain name followed by the text of an embedded
			// resource read from this assembly; erp only chooses which pair.
			if (erp)
			{
				return new[] { "OperacionalLojaCaixa_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new[] { "OperacionalLojaCaixa_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
		}
		/// <summary>
		/// Obtém o código fonte C# do Client Service do DataDomain.
		/// </summary>
		/// <param name="erp"></param>
		/// <returns>Nome da Classe do Service e código C# do Service.</returns>
		[IgnoreAttribute]
		public string[] GetClientService(Boolean erp)
		{
			// Same two-element shape as GetClientDomains: service class name, then the embedded
			// resource text.
			if (erp)
			{
				return new[] { "OperacionalLojaCaixa_DepositoTransferenciaCaixaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.DepositoTransferenciaCaixaClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new[] { "OperacionalLojaCaixa_depositoTransferenciaCaixaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.depositoTransferenciaCaixaService.res", Assembly.GetExecutingAssembly()) };
			}
		}
		/// <summary>
		/// Obtém o código fonte do Factory da Entidade.
		/// </summary>
		/// <param name="entityName"></param>
		/// <returns>Nome da Classe do Factory e código C# do Factory.</returns>
		[IgnoreAttribute]
		public string[] GetClientFactory(string entityName, Boolean erp)
		{
            // Both branches return an empty array, whatever entityName is.
            if (erp)
            {
                return new string[0];
            }
            else
            {
            return new string[0];
            }

		}
		/// <summary>
		/// Obtém o arquivo CustomEvent do Factory da Entidade.
		/// </summary>
		/// <param name="entityName"></param>
		/// <returns>Nome do arquivo CustomEvent já com a extensão cs e código C# do CustomEvent.</returns>
		[IgnoreAttribute]
		public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp)
		{
            // Both branches return an empty array, whatever entityName is.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }

		}
		#endregion
		#endregion MetaData
		#region ContaMov
        /// <summary>
        /// Retorna uma lista com uma entidade ContaMov limpa
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<ContaMov> ClearContaMov()
        {
            // One ContaMov built with the false constructor argument; the metadata entry names
            // this method as its ClearMethodName.
            List<ContaMov> returnData = new List<ContaMov>();
            returnData.Add(new ContaMov(false));
            return returnData;
        }
        /// <summary>
        /// Recupera a entidade ContaMov
        /// </summary>
        [ContaMovQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<ContaMov> GetContaMov()
        {
            // The manual check runs unless IsSecure is already set, or the framework is executing
            // this very operation by name with an authorization context, in which case RIA
            // Services evaluates the attribute itself. A passed check sets IsSecure so later calls
            // on the instance skip it; a denied one throws DomainException with the result's
            // message.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetContaMov"))
            {
                var result = new ContaMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<ContaMov> returnData = new List<ContaMov>();
            // No criteria: an empty search list and empty JSON search go to SearchContaMov.
            returnData.AddRange(this.SearchContaMov(new List<EntitySearch>(), ""));








            return returnData;
        }
        /// <summary>
        /// Recupera a entidade ContaMov sem considerar as associações
        /// </summary>
        [ContaMovQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IEnumerable<ContaMov> GetContaMovNoAssociations()
        {
            // Same check under this operation's name; the search is identical to GetContaMov.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetContaMovNoAssociations"))
            {
                var result = new ContaMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<ContaMov> returnData = new List<ContaMov>();
            returnData.AddRange(this.SearchContaMov(new List<EntitySearch>(), ""));








            return returnData;
        }
        /// <summary>
        /// Six entries in 'ContaMov|name' form: LxContaTipoOrigem, LxContaTipoDestino and
        /// DataSaida, each followed by a '0' or 'null' entry, the same names
        /// SetContaMovBusinessFilter matches.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> conditionList = new List<string>();
            conditionList.Add("ContaMov|LxContaTipoOrigem");
            conditionList.Add("ContaMov|0");
            conditionList.Add("ContaMov|LxContaTipoDestino");
            conditionList.Add("ContaMov|0");
            conditionList.Add("ContaMov|DataSaida");
            conditionList.Add("ContaMov|null");
            return conditionList;
        }


        /// <summary>
        /// WebCache é utilizado para realizar a paginação de uma EntitySearch
        /// </summary>
        [IgnoreAttribute]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the Guid's string form, passing 8 as the helper's
            // third argument, so GetContaMovByEntitySearchId can read it back for paging.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }


        /// <summary>
        /// WebCache é utilizado para realizar a paginação de uma EntitySearch
        /// </summary>
        [IgnoreAttribute]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, a lookup by this id finds no cached text.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }



        /// <summary>
        /// Recupera uma lista de ContaMov por uma entitySearchId.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<ContaMov> GetContaMovByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, which GetContaMovByEntitySearch
            // treats as no criteria.
            string serializedEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetContaMovByEntitySearch(serializedEntitySearchList, "");
        }
        /// <summary>
        /// Recupera uma lista de ContaMov por uma entitySearchId sem considerar as associações
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<ContaMov> GetContaMovByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache rule as GetContaMovByEntitySearchId: a missing entry means no criteria.
            string serializedEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetContaMovByEntitySearchNoAssociations(serializedEntitySearchList, "");
        }



        /// <summary>
        /// Recupera uma lista de ContaMov por exemplo.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<ContaMov> GetContaMovByExample(ContaMov entity)
        {
            // Serializar entity (Comparação de critérios)
            var entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Criteria are read from the example's property values, then serialized and parsed
            // again by GetContaMovByEntitySearch.
            string serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetContaMovByEntitySearch(serializedEntitySearchList, "");
        }
        /// <summary>
        /// Recupera uma lista de ContaMov por exemplo sem considerar as associações
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<ContaMov> GetContaMovByExampleNoAssociations(ContaMov entity)
        {
            // Serializar entity (Comparação de critérios)
            var entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Same conversion as GetContaMovByExample, checked under the NoAssociations operation
            // name.
            string serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetContaMovByEntitySearchNoAssociations(serializedEntitySearchList, "");
        }

        /// <summary>
        /// Obtém uma entidade ContaMov pela chave informada
        /// </summary>
        [IgnoreAttribute]
        public ContaMov GetContaMovByKey(Int32 idContaMov, Int32 idTipoValor, Int16 idDocumentoTipoOrigem, Int16 idDocumentoTipoDestino)
        {
            // Builds one EntitySearch with four equality conditions joined by '&&'. Example: (10,
            // 2, 1, 3) gives IdContaMov == 10 && IdTipoValor == 2 && IdDocumentoTipoOrigem == 1 &&
            // IdDocumentoTipoDestino == 3. The first match is returned, or null when none exists;
            // authorization is checked under the NoAssociations operation name.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch;
            entitySearch = new EntitySearch("ContaMov");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdContaMov"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idContaMov));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdTipoValor"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTipoValor));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDocumentoTipoOrigem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDocumentoTipoOrigem));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDocumentoTipoDestino"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDocumentoTipoDestino));
            entitySearchList.Add(entitySearch);
            string serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetContaMovByEntitySearchNoAssociations(serializedEntitySearchList, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Recupera uma lista de ContaMov por uma entitySearch.
        /// </summary>
        [ContaMovQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IEnumerable<ContaMov> GetContaMovByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorizes as in GetContaMov, then parses the serialized list; null or empty text
            // means no criteria.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetContaMovByEntitySearch"))
            {
                var result = new ContaMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ContaMov> returnData = new List<ContaMov>();
            returnData.AddRange(this.SearchContaMov(entitySearchList, jEntitySearch));






            return returnData;
        }
        /// <summary>
        /// Recupera uma lista de ContaMov por uma entitySearch sem considerar as associações
        /// </summary>
        [ContaMovQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IEnumerable<ContaMov> GetContaMovByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same as GetContaMovByEntitySearch, checked under this operation's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetContaMovByEntitySearchNoAssociations"))
            {
                var result = new ContaMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ContaMov> returnData = new List<ContaMov>();
            returnData.AddRange(this.SearchContaMov(entitySearchList, jEntitySearch));






            return returnData;
        }
        /// <summary>
        /// For each ContaMov search, finds Field expressions for LxContaTipoOrigem,
        /// LxContaTipoDestino or DataSaida that are followed by an Operator and a Value, and
        /// appends a matching Where. Chained Where calls combine with AND. Empty values are
        /// skipped, and so are operators the switch does not list.
        /// </summary>
        [IgnoreAttribute]
        private void SetContaMovBusinessFilter(ref IQueryable<ContaMov> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                int indexToReplace;
                string @operator;
                object value;
                foreach (var entitySearchItem in entitySearchList.Where(e => e.EntityName == "ContaMov"))
                {
                    foreach (var entityField in entitySearchItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxContaTipoOrigem" || e.Value.ToString() == "0")))
                    {
                        // IndexOf returns the position of the first expression equal to this one.
                        // The field needs two more expressions after it, so with 5 expressions a
                        // field at index 3 fails 3 + 2 < 5 and is ignored.
                        indexToReplace = entitySearchItem.Expressions.IndexOf(entityField);
                        if (indexToReplace + 2 < entitySearchItem.Expressions.Count)
                        {
                            if (entitySearchItem.Expressions[indexToReplace + 1].Name == "Operator" && entitySearchItem.Expressions[indexToReplace + 2].Name == "Value")
                            {
                                @operator = entitySearchItem.Expressions[indexToReplace + 1].Value.ToString();
                                value = entitySearchItem.Expressions[indexToReplace + 2].Value;

                                // Se valor vazio não executa o set do filtro
                                if (value.IsNullOrEmpty()) continue;

                                // Declared inside the loop so each lambda captures its own value.
                                // The cast unboxes, so the Value must hold a boxed Int16, or an
                                // InvalidCastException follows. Example: '>=' with 2 adds
                                // r.LxContaTipoOrigem >= 2.
                                Int16 tmpLxContaTipoOrigem;
                                switch (@operator)
                                {
                                    case "==":
                                        tmpLxContaTipoOrigem = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoOrigem == tmpLxContaTipoOrigem);
                                        break;

                                    case "!=":
                                        tmpLxContaTipoOrigem = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoOrigem != tmpLxContaTipoOrigem);
                                        break;

                                    case "<":
                                        tmpLxContaTipoOrigem = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoOrigem < tmpLxContaTipoOrigem);
                                        break;

                                    case "<=":
                                        tmpLxContaTipoOrigem = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoOrigem <= tmpLxContaTipoOrigem);
                                        break;

                                    case ">":
                                        tmpLxContaTipoOrigem = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoOrigem > tmpLxContaTipoOrigem);
                                        break;

                                    case ">=":
                                        tmpLxContaTipoOrigem = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoOrigem >= tmpLxContaTipoOrigem);
                                        break;
                                }
                            }
                        }
                    }
                    // Same matching and operators as the origin loop, applied to
                    // LxContaTipoDestino.
                    foreach (var entityField in entitySearchItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxContaTipoDestino" || e.Value.ToString() == "0")))
                    {
                        indexToReplace = entitySearchItem.Expressions.IndexOf(entityField);
                        if (indexToReplace + 2 < entitySearchItem.Expressions.Count)
                        {
                            if (entitySearchItem.Expressions[indexToReplace + 1].Name == "Operator" && entitySearchItem.Expressions[indexToReplace + 2].Name == "Value")
                            {
                                @operator = entitySearchItem.Expressions[indexToReplace + 1].Value.ToString();
                                value = entitySearchItem.Expressions[indexToReplace + 2].Value;

                                // Se valor vazio não executa o set do filtro
                                if (value.IsNullOrEmpty()) continue;

                                // Same unboxing rule: the Value must hold an Int16.
                                Int16 tmpLxContaTipoDestino;
                                switch (@operator)
                                {
                                    case "==":
                                        tmpLxContaTipoDestino = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoDestino == tmpLxContaTipoDestino);
                                        break;

                                    case "!=":
                                        tmpLxContaTipoDestino = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoDestino != tmpLxContaTipoDestino);
                                        break;

                                    case "<":
                                        tmpLxContaTipoDestino = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoDestino < tmpLxContaTipoDestino);
                                        break;

                                    case "<=":
                                        tmpLxContaTipoDestino = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoDestino <= tmpLxContaTipoDestino);
                                        break;

                                    case ">":
                                        tmpLxContaTipoDestino = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoDestino > tmpLxContaTipoDestino);
                                        break;

                                    case ">=":
                                        tmpLxContaTipoDestino = (Int16) (value);
                                        query = query.Where(r => r.LxContaTipoDestino >= tmpLxContaTipoDestino);
                                        break;
                                }
                            }
                        }
                    }
                    // DataSaida supports only '==' and '!='; range operators fall through without
                    // adding a filter.
                    foreach (var entityField in entitySearchItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataSaida" || e.Value.ToString() == "null")))
                    {
                        indexToReplace = entitySearchItem.Expressions.IndexOf(entityField);
                        if (indexToReplace + 2 < entitySearchItem.Expressions.Count)
                        {
                            if (entitySearchItem.Expressions[indexToReplace + 1].Name == "Operator" && entitySearchItem.Expressions[indexToReplace + 2].Name == "Value")
                            {
                                @operator = entitySearchItem.Expressions[indexToReplace + 1].Value.ToString();
                                value = entitySearchItem.Expressions[indexToReplace + 2].Value;

                                // Se valor vazio não executa o set do filtro
                                if (value.IsNullOrEmpty()) continue;

                                // Unboxing to DateTime? accepts a boxed DateTime; a value of any
                                // other type throws.
                                System.Nullable<System.DateTime> tmpDataSaida;
                                switch (@operator)
                                {
                                    case "==":
                                        tmpDataSaida = (System.Nullable<System.DateTime>) (value);
                                        query = query.Where(r => r.DataSaida == tmpDataSaida);
                                        break;

                                    case "!=":
                                        tmpDataSaida = (System.Nullable<System.DateTime>) (value);
                                        query = query.Where(r => r.DataSaida != tmpDataSaida);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Recupera uma lista paginada de ContaMov por uma entitySearch.
        /// </summary>
        [ContaMovQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IEnumerable<ContaMov> GetPagedContaMov(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorizes, runs the search, then materializes the whole result before skipping and
            // taking, so paging happens in memory. Example: skip 20 with take 10 returns items 21
            // to 30; take 0 or below returns everything after the first 20.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedContaMov"))
            {
                var result = new ContaMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ContaMov> returnData = new List<ContaMov>();
            returnData.AddRange(this.SearchContaMov(entitySearchList, jEntitySearch).ToList().Skip(skip).Take(take > 0 ? take : int.MaxValue));






            return returnData;
        }

        /// <summary>
        /// Obtém a quantidade de registros que podem ser retornados de uma entitySearch.
        /// </summary>
        [IgnoreAttribute]
        public int GetContaMovCounting(string serializedEntitySearch)
        {
            // Returns 1 for any input; the serialized search is not read.
            return 1;
        }


        /// <summary>
        /// Atualiza a entidsade ContaMov.
        /// </summary>
        [ContaMovUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateContaMov(ContaMov entity)
        {
            // The body only performs the authorization check; nothing is added to or changed in
            // the context here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateContaMov"))
            {
                var result = new ContaMovUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

        }
        /// <summary>
        /// Insere a entidsade ContaMov.
        /// </summary>
        [ContaMovInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertContaMov(ContaMov entity)
        {
            // The body only performs the authorization check; the entity is not added to the
            // context here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertContaMov"))
            {
                var result = new ContaMovInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

        }
        /// <summary>
        /// Remove da coleção a entidsade ContaMov. <br/> Obs.: Os checks de segurança será executado na hora de submeter (Submit) as alterações
        /// </summary>
        [ContaMovDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteContaMov(ContaMov entity)
        {
            // Like Update and Insert, the body holds nothing beyond the authorization check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteContaMov"))
            {
                var result = new ContaMovDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

        }



        #endregion
	}
    
}
