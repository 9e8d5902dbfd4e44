using System;
using System.Linq.Expressions;
using System.Linq;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Reflection;
using System.ComponentModel.DataAnnotations.Schema;
using System.Transactions;
using Beltaro.Administrativo.BM;
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewDeclaracaoImportacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class DeclaracaoImportacaoDomainService : DomainService, IDataServiceContext
	{
    
		#region Campos Originais
		private bool _isInitialized = false;  
		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[] { };
		private string connectionString;
		private static ISecurityHelper _securityHelper;
		private bool _hasGpeconControl;
		private BeltaroAdministrativo _dbContext;  
		private bool _controlKeyMapping = false;
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		private ChangeSet currentChangeSet = null;
		private TransactionScope transactionScope = null;
		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }
    
		[IgnoreAttribute()]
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
		#endregion
    
		public bool HasGpeconControl { get { return _hasGpeconControl; } }
    
		protected BeltaroAdministrativo DbContext
		{
			get
			{
				if (this._dbContext == null)
				{
					this._dbContext = new BeltaroAdministrativo(this.connectionString, this.Headers);
					((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
				}
				return this._dbContext;
			}
		}
    
		/// <summary>
		/// Obtém assembly de contexto da classe BeltaroAdministrativo utilizada pelo domínio
		/// </summary>
		/// <returns>Nome completo do assembly</returns>
		public string GetModelAssemblyName()
		{
			return typeof(BeltaroAdministrativo).Assembly.FullName;
		}
    
		/// <summary>
		/// Recupera objeto Database da classe BeltaroAdministrativo
		/// </summary>
		public Database Database
		{
			get { return this.DbContext.Database; }
		}
    
		public DeclaracaoImportacaoDomainService()
			: this("")
		{
		}
    
		public DeclaracaoImportacaoDomainService(string connectionString)
			: this(connectionString, (BeltaroAdministrativo)null, (Dictionary<string, string>)null)
		{
		}
    
		public DeclaracaoImportacaoDomainService(Dictionary<string, string> headers)
			: this("", (BeltaroAdministrativo)null, headers)
		{
		}
    
		public DeclaracaoImportacaoDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}
    
		public DeclaracaoImportacaoDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}
    
		/// <summary>
		/// Salva Entidaes, permitindo que sejam retornadas as chaves reais de entidades com chaves temporrias
		/// </summary>
		/// <param name="changeSetEntries">Change set de entidades</param>
		/// <returns>Lista de entradas</returns>
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return this.SaveEntities(changeSetEntries, true);
		}
    
		/// <summary>
		/// Salva Entidaes, permitindo que sejam retornadas as chaves reais de entidades com chaves temporrias se " ctrlKeyMapping" for marcado
		/// </summary>
		/// <param name="changeSetEntries">Change set de entidades</param>
		/// <param name="ctrlKeyMapping">Se true, faz controle de chaves reais</param>
		/// <returns>Lista de entradas</returns>
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			if (changeSetEntries.Count == 0)
				return null;
			ServiceExtensions.Initialize(this);	
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return this._keyMappings;
		}
    
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}
    
		/// <summary>Initializes the service.</summary>
		/// <param name="context">The DomainService context used for the service initialization</param> 
		public override void Initialize(DomainServiceContext context)
		{
			if (!this._isInitialized)
			{
				base.Initialize(context); 
				this.AuthorizationContext = ServiceExtensions.CreateAuthorizationContext(this);
				
				((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				this._isInitialized = true;
			}
		} 
    
		/// <summary>
		/// Recupera current ChangeSet.
		/// </summary>
		/// <returns>C Sharp ChangeSet</returns>
		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}
    
		/// <summary>
		/// Executes SaveChanges in DbContext, if there is any changes in context.
		/// </summary>
		/// <returns>True if saved.</returns>
		[IgnoreAttribute()]
		protected bool InvokeSaveChanges()
		{
			try{
				{
					if (this._dbContext != null)
						this._dbContext.SaveChanges();
				}
			}
			catch(Exception ex)
			{
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}
    
		/// <summary>
		/// Dispose every contexts.
		/// </summary>
		/// <param name="disposing">Disposing on or off.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this._dbContext != null)
				{
					this._dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}
    
		/// <summary>
		/// Recupera o DbContext de Administrao
		/// </summary>
		/// <returns>Retorna o Database baseado no DbContext de Administrao</returns>
		[IgnoreAttribute()]
		public BeltaroAdministrativo GetEDM()
		{
			return this.DbContext;
		}
    
		/// <summary>
		/// Adiciona campos customizados nas alteraes
		/// </summary>
		/// <param name="changedEntity">Entidade alterada</param>
		/// <param name="originalEntity">Entidade original</param>
		/// <param name="operation">Operao</param>
		[IgnoreAttribute()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.DbContext as DbContext, originalEntity, operation, null);
		}
    
    
		/// <summary>
		/// M?todo que recupera o id da empresa atual na seguran?a
		/// </summary>
		/// <returns>int</returns>
		private int CurrentIdBeltaro(string connection)
		{
			if (ObjectExtension.IsNull(SecurityHelper))
				return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}
    
    
		/// <summary>
		/// Mtodo que recupera o id da empresa do grupo econmico atual na segurana
		/// </summary>
		/// <returns>int</returns>
		private int CurrentIdGpEcon()
		{
			if (ObjectExtension.IsNull(SecurityHelper))
				return 0;
			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}
    
		/// <summary>
		/// Mtodo que recupera os ids das filiais atuais na segurana
		/// </summary>
		/// <returns>int[]</returns>
		private int[] CurrentIdFiliais()
		{
			if (ObjectExtension.IsNull(SecurityHelper))
				return new int[0];
			var currentUserBrandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);
			return currentUserBrandInfo ?? new int[0];
		}
    
    
		/// <summary>
		/// Salva dados enviados pelo cliente
		/// </summary>
		/// <param name="context">Contexto de servio de domnio</param>
		/// <param name="changedEntity">Entidade alterada</param>
		/// <param name="originalEntity">Entidade original</param>
		/// <param name="operation">Operao</param>
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			var entries = new ChangeSetEntry[] { 
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { 
					HasMemberChanges = true } 
			};
			
			if (context == null)
				ServiceExtensions.Initialize(this);
			else
				this.Initialize(context);
			
			this.Submit(new ChangeSet(entries));
		}
    
		/// <summary>
		/// Salva dados enviados pelo cliente
		/// </summary>
		/// <param name="context">Contexto de servio de domnio</param>
		/// <param name="entityChanges">Lista de entidades alteradas</param>
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0)
				return;
			
			var entries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { 
					HasMemberChanges = true });
			}
			
			if (context == null)
				ServiceExtensions.Initialize(this);
			else
				this.Initialize(context);
			
			this.Submit(new ChangeSet(entries));
		}
    
		/// <summary>
		/// Pede para que o BLL insira o que ficou armazenado no pi, e chama InvokeSaveChanges
		/// </summary>
		[IgnoreAttribute()]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}
    
		/// <summary>
		/// Valida alteraes do change set
		/// </summary>
		/// <param name="changeSet"></param>
		/// <returns></returns>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
    
		/// <summary>
		/// Processa entidades antes da invocao do SaveChanges
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnSavingChanges(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfDiDeclaracaoImportacao))
			{
				((LnfDiDeclaracaoImportacao)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfDiAdicao))
			{
				((LnfDiAdicao)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
		}
    
		/// <summary>
		/// Processa medias (upload) da entidade
		/// </summary>
		/// <param name="changeSet"></param>
		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
			}
		}
    
		/// <summary>
		/// Processa entidades depois da invocao do SaveChanges
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}
    
		/// <summary>
		/// Processa entidades antes da invocao do SaveChanges no TransactionScope
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}
    
		/// <summary>
		/// Processa entidades depois da invocao do complete no TransactionScope
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}
    
		/// <summary>
		/// Adjusts object graphs during save operation.
		/// </summary>
		/// <param name="changeSet">The change set entry.</param>
		/// <returns>The change set after filtering needed elements.</returns>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool hasChanged = false;
			List<ChangeSetEntry> entriesDeclaracaoImportacao = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfDiDeclaracaoImportacao && e.Entity.GetType().Name == "LnfDiDeclaracaoImportacao" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entryDeclaracaoImportacao in entriesDeclaracaoImportacao)
			{
				if (((LnfDiDeclaracaoImportacao)entryDeclaracaoImportacao.Entity).AdjustHierarchyForSaving(entryDeclaracaoImportacao, changeSet)) if (!hasChanged) hasChanged = true;
			}
			foreach (ChangeSetEntry item in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfDiAdicao && e.Entity.GetType().Name == "LnfDiAdicao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				item.Operation = DomainOperation.None;
				if (!hasChanged) hasChanged = true;
			}
			foreach (ChangeSetEntry item in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfDiAdicaoItem && e.Entity.GetType().Name == "LnfDiAdicaoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				item.Operation = DomainOperation.None;
				if (!hasChanged) hasChanged = true;
			}
			foreach (ChangeSetEntry item in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaAdicaoItem && e.Entity.GetType().Name == "LnfNotaFiscalItemEntradaAdicaoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				item.Operation = DomainOperation.None;
				if (!hasChanged) hasChanged = true;
			}
			foreach (ChangeSetEntry item in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfDiAdicaoImposto && e.Entity.GetType().Name == "LnfDiAdicaoImposto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				item.Operation = DomainOperation.None;
				if (!hasChanged) hasChanged = true;
			}
			if (hasChanged)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			return changeSet;
		}
    	 
		/// <summary>
		/// Submit and Save operations. After the call of the SaveChanges the 
		/// </summary>
		/// <param name="changeSet"></param>
		/// <returns>True if SaveChanges has been called, false otherwise.</returns>
		public override bool Submit(ChangeSet changeSet)
		{
			bool save = false;
			
			try
			{
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
				
				if (!this.OnValidatingChanges(changeSet)) return false;
				Dictionary<object, object> keyMaps = new Dictionary<object, object>();
				if (this._controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						List<string> keysProperties = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
						if (keysProperties.Count == 0)
							keysProperties.Add("EntityUniqueKey");
						string uniqueKeys = String.Join(":::", keysProperties.Select(p => ObjectExtension.GetPropertyValue(entry.Entity, p)));
						if (!ObjectExtension.IsNullOrEmpty(uniqueKeys))
							keyMaps.Add(entry.Entity, uniqueKeys);
					}
				}
				this.OnSavingChanges(changeSet);
				
				save = base.Submit(changeSet);
				
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();
						if (this._controlKeyMapping && keyMaps.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							List<string> keysProperties = ObjectExtension.GetKeyProperties(entityType);
							if (keysProperties.Count == 0)
								keysProperties.Add("EntityUniqueKey");
							string uniqueKeys = String.Join(":::", keysProperties.Select(p => ObjectExtension.GetPropertyValue(entry.Entity, p)));
							if (!ObjectExtension.IsNullOrEmpty(uniqueKeys))
							{
								this._keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : uniqueKeys),
									TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMaps[entry.Entity] : uniqueKeys)
								});
							}
						}
					}
					this.OnTransactedChanges(changeSet);
					
					if (!ObjectExtension.IsNull(this.transactionScope))
						this.transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				if (!ObjectExtension.IsNull(this.transactionScope))
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}
			
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			
			return save;
		}
    
		/// <summary>
		/// Overrides the PersistChangeSet method and invokes SaveChanges on it.
		/// </summary>
		/// <returns>True if the SaveChanges has been called, false otherwise.</returns> 
		protected override bool PersistChangeSet()
		{
			this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			this.OnTransactingChanges(this.ChangeSet);
			bool result = this.InvokeSaveChanges(); 	
			return result;
		}
	}
}
