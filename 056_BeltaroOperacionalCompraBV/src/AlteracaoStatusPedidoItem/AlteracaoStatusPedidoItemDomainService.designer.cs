namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.ComponentModel.Composition.Hosting;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity.Infrastructure;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Net.Http;
	using System.Reflection;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using System.Transactions;
	using Beltaro.Operacional.BM;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Data.Entity;
	using Newtonsoft.Json;

	// Implements application logic using the BeltaroOperacional context.

	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewAlteracaoStatusPedidoItemDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
	public partial class AlteracaoStatusPedidoItemDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		[Import(typeof (IAlteracaoStatusItem))]
		public IAlteracaoStatusItem DomainServiceExtension;

		private bool _isInitialized;
		private string connectionString;
		private static ISecurityHelper _securityHelper;
		private bool _hasGpeconControl;
		private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[] { };
		private bool _controlKeyMapping = false;
		private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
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
					catch
					{
					}
				}
				return _securityHelper;
			}
		}

		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}

		protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
		{
			get
			{
				if (_dbContext == null)
				{
					_dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
				}
				return _dbContext;
			}
		}

		public string GetModelAssemblyName()
		{
			return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
		}

		public System.Data.Entity.Database Database
		{
			get { return DbContext.Database; }
		}

		public AlteracaoStatusPedidoItemDomainService() : this("", null, null)
		{
		}

		public AlteracaoStatusPedidoItemDomainService(string connectionString) : this(connectionString, null, null)
		{
		}

		public AlteracaoStatusPedidoItemDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
		}

		public AlteracaoStatusPedidoItemDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
		}

		public AlteracaoStatusPedidoItemDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			Headers = headers;
			_dbContext = dataContext;
			AggregateCatalog extensionCatalog = Beltaro.Business.Tools.ExtensionLoader.LoadUserExtension(Assembly.GetExecutingAssembly(), "Beltaro.Operacional.Compra.BV.Extension.dll", null);
			if (extensionCatalog.Count() > 0)
			{
				try
				{
					var container = new CompositionContainer(extensionCatalog);
					container.ComposeParts(this);
				}
				catch
				{
				}
			}
		}

		[IgnoreAttribute()]
		public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		[IgnoreAttribute()]
		public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			if (changeSetEntries.Count == 0)
				return null;

			Beltaro.Data.ServiceExtensions.Initialize<AlteracaoStatusPedidoItemDomainService>(this);
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}

		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = Beltaro.Data.ServiceExtensions.CreateAuthorizationContext<AlteracaoStatusPedidoItemDomainService>(this);
				((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}

		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		[IgnoreAttribute()]
		protected bool InvokeSaveChanges()
		{
			try
			{
				if (_dbContext != null)
					_dbContext.SaveChanges();
			}
			catch (Exception ex)
			{
				throw new DomainException(ObjectExtension.GetCompleteMessage(ex, "Fail by saving data:"));
			}
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_dbContext != null)
					_dbContext.Dispose();
			}
			base.Dispose(disposing);
		}

		[IgnoreAttribute()]
		public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
		{
			return DbContext;
		}

		[IgnoreAttribute()]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
		}

		private int CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull())
				return 0;

			int? idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
			return idBeltaro.HasValue ? idBeltaro.Value : 0;
		}

		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;

			int? idGpecon = SecurityHelper.GetCurrentIdGpecon(Headers);
			return idGpecon.HasValue ? idGpecon.Value : 0;
		}

		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			var changeSetEntries = new ChangeSetEntry[]
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
			};
			if (context == null)
				Beltaro.Data.ServiceExtensions.Initialize<AlteracaoStatusPedidoItemDomainService>(this);
			else
				Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
		}

		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0)
				return;

			var changeSetEntries = new List<ChangeSetEntry>();
			for (int index = 0; index < entityChanges.Count; index++)
			{
				changeSetEntries.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString())) { HasMemberChanges = true });
			}
			if (context == null)
				Beltaro.Data.ServiceExtensions.Initialize<AlteracaoStatusPedidoItemDomainService>(this);
			else
				Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
		}

		[IgnoreAttribute()]
		public void SaveCustomChanges()
		{
			InvokeSaveChanges();
		}

		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		private void OnSavingChanges(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem))
			{
				((GalralioPedidoItem)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnSavingChangesGalralioPedidoItemUser)
			{
				foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem))
				{
					DomainServiceExtension.OnSavingChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
				}
			}
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnSavingContextChangesGalralioPedidoItemUser)
			{
				DomainServiceExtension.OnSavingContextChangesGalralioPedidoItemUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem).ToArray());
			}
		}

		private void SaveMedia(ChangeSet changeSet)
		{
		}

		private void OnSavedChanges(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem))
			{
				((GalralioPedidoItem)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnSavedChangesGalralioPedidoItemUser)
			{
				foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem))
				{
					DomainServiceExtension.OnSavedChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
				}
			}
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnSavedContextChangesGalralioPedidoItemUser)
			{
				DomainServiceExtension.OnSavedContextChangesGalralioPedidoItemUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem).ToArray());
			}
		}

		private void OnTransactingChanges(ChangeSet changeSet)
		{
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnTransactingChangesGalralioPedidoItemUser)
			{
				foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem))
				{
					DomainServiceExtension.OnTransactingChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
				}
			}
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnTransactingContextChangesGalralioPedidoItemUser)
			{
				DomainServiceExtension.OnTransactingContextChangesGalralioPedidoItemUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem).ToArray());
			}
		}

		private void OnTransactedChanges(ChangeSet changeSet)
		{
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnTransactedChangesGalralioPedidoItemUser)
			{
				foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem))
				{
					DomainServiceExtension.OnTransactedChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
				}
			}
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnTransactedContextChangesGalralioPedidoItemUser)
			{
				DomainServiceExtension.OnTransactedContextChangesGalralioPedidoItemUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem).ToArray());
			}
		}

		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		public override bool Submit(ChangeSet changeSet)
		{
			bool submitted = false;
			try
			{
				try
				{
					currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
					if (!OnValidatingChanges(changeSet))
						return false;

					var tempKeys = new Dictionary<object, string>();
					if (_controlKeyMapping)
					{
						foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
						{
							List<string> keyProperties = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
							if (keyProperties.Count == 0)
								keyProperties.Add("EntityUniqueKey");
							string tempKey = string.Join(":::", keyProperties.Select(p => (object)ObjectExtension.GetPropertyValue(entry.Entity, p)));
							if (!tempKey.IsNullOrEmpty())
								tempKeys.Add(entry.Entity, tempKey);
						}
					}

					OnSavingChanges(changeSet);
					submitted = base.Submit(changeSet);
					if (!changeSet.HasError)
					{
						foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
						{
							if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
								((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

							if (_controlKeyMapping && tempKeys.ContainsKey(entry.Entity))
							{
								Type entityType = entry.Entity.GetType();
								List<string> keyProperties = ObjectExtension.GetKeyProperties(entityType);
								if (keyProperties.Count == 0)
									keyProperties.Add("EntityUniqueKey");
								string realKey = string.Join(":::", keyProperties.Select(p => (object)ObjectExtension.GetPropertyValue(entry.Entity, p)));
								if (!realKey.IsNullOrEmpty())
								{
									ChangeOperation operation = changeSet.GetChangeOperation(entry.Entity);
									_keyMappings.Add(new Beltaro.Data.DataKeyMapping
									{
										EntityTypeName = entityType.FullName,
										RealValue = operation == ChangeOperation.Delete ? null : realKey,
										TempValue = operation == ChangeOperation.Insert ? tempKeys[entry.Entity] : realKey
									});
								}
							}
						}
						OnTransactedChanges(changeSet);
						if (transactionScope != null)
							transactionScope.Complete();
					}
				}
				catch (Exception ex)
				{
					throw new DomainException(ex.Message, ex.InnerException);
				}
			}
			finally
			{
				if (transactionScope != null)
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			OnSavedChanges(changeSet);
			SaveMedia(changeSet);
			return submitted;
		}

		protected override bool PersistChangeSet()
		{
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			OnTransactingChanges(base.ChangeSet);
			bool saved = InvokeSaveChanges();
			return saved;
		}

		#region Methods

		[IgnoreAttribute()]
		public IQueryable<LookUpGalralioPedidoStatusPai> GetAllLookUpGalralioPedidoStatusPai()
		{
			return this.GetLookUpGalralioPedidoStatusPai(String.Empty, String.Empty, String.Empty);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpGalralioPedidoStatusPai> GetLookUpGalralioPedidoStatusPaiByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpGalralioPedidoStatusPai(propertyName, String.Empty, serializedEntitySearch);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpGalralioPedidoStatusPai> GetLookUpGalralioPedidoStatusPai(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			//Caso venha com uma consulta nula por padrão, preenche a mesma com a consulta da entidade principal.
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "GALRALIO_PEDIDO_STATUS" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
			entitySearch.EntityName = "LookUpGalralioPedidoStatusPai";
			object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
			if (!propValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((propValue is string && ((string)propValue).Contains("%")) ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propValue));
			}
			string entityQueryExpression = String.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> entitySearchListUpdated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGalralioPedidoStatusPai), true);
				entitySearchListUpdated.GetEntityQueryExpression(ref entityQueryExpression, parameterList);
			}
			
			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			
			var result = this.DbContext.GALRALIO_PEDIDO_STATUS.Where(entityQueryExpression, parameterList.ToArray()).Select(entity => new LookUpGalralioPedidoStatusPai()
			{
				DescStatusPai = entity.DESC_STATUS,
				IdPedidoStatusPai = entity.ID_PEDIDO_STATUS,
				Inativo = entity.INATIVO,
				IndicaStatusItem = entity.INDICA_STATUS_ITEM,
				IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO,
				LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO,
			});

			return result;
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
		{
			return this.GetLookUpGalralioPedidoStatus(String.Empty, String.Empty, String.Empty);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpGalralioPedidoStatus(propertyName, String.Empty, serializedEntitySearch);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatus(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			//Caso venha com uma consulta nula por padrão, preenche a mesma com a consulta da entidade principal.
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "GALRALIO_PEDIDO_STATUS" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
			entitySearch.EntityName = "LookUpGalralioPedidoStatus";
			object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
			if (!propValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((propValue is string && ((string)propValue).Contains("%")) ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propValue));
			}
			string entityQueryExpression = String.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> entitySearchListUpdated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGalralioPedidoStatus), true);
				entitySearchListUpdated.GetEntityQueryExpression(ref entityQueryExpression, parameterList);
			}
			
			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			
			var result = this.DbContext.GALRALIO_PEDIDO_STATUS.Where(entityQueryExpression, parameterList.ToArray()).Select(entity => new LookUpGalralioPedidoStatus()
			{
				DescStatus = entity.DESC_STATUS,
				IdPedidoStatus = entity.ID_PEDIDO_STATUS,
				Inativo = entity.INATIVO,
				IndicaStatusItem = entity.INDICA_STATUS_ITEM,
				IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO,
				LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO,
			});

			return result;
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpGalralioPedido> GetAllLookUpGalralioPedido()
		{
			return this.GetLookUpGalralioPedido(String.Empty, String.Empty, String.Empty);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpGalralioPedido> GetLookUpGalralioPedidoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpGalralioPedido(propertyName, String.Empty, serializedEntitySearch);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			return this.GetLookUpPrdSkuProduto(String.Empty, String.Empty, String.Empty);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpPrdSkuProduto(propertyName, String.Empty, serializedEntitySearch);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			//Caso venha com uma consulta nula por padrão, preenche a mesma com a consulta da entidade principal.
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
			entitySearch.EntityName = "LookUpPrdSkuProduto";
			object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
			if (!propValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((propValue is string && ((string)propValue).Contains("%")) ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propValue));
			}
			string entityQueryExpression = String.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> entitySearchListUpdated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdSkuProduto), true);
				entitySearchListUpdated.GetEntityQueryExpression(ref entityQueryExpression, parameterList);
			}
			
			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			
			var result = this.DbContext.PRD_SKU_PRODUTO.Where(entityQueryExpression, parameterList.ToArray()).Select(entity => new LookUpPrdSkuProduto()
			{
				CodSku = entity.COD_SKU,
				DescSku = entity.DESC_SKU,
				IdSku = entity.ID_SKU,
				QtdeMinCompra = entity.QTDE_MIN_COMPRA,
			});

			return result;
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
		{
			return this.GetLookUpLnfCondicaoPagamento(String.Empty, String.Empty, String.Empty);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLnfCondicaoPagamento(propertyName, String.Empty, serializedEntitySearch);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			//Caso venha com uma consulta nula por padrão, preenche a mesma com a consulta da entidade principal.
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
			entitySearch.EntityName = "LookUpLnfCondicaoPagamento";
			object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
			if (!propValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((propValue is string && ((string)propValue).Contains("%")) ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propValue));
			}
			string entityQueryExpression = String.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> entitySearchListUpdated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLnfCondicaoPagamento), true);
				entitySearchListUpdated.GetEntityQueryExpression(ref entityQueryExpression, parameterList);
			}
			
			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			
			var result = this.DbContext.LNF_CONDICAO_PAGAMENTO.Where(entityQueryExpression, parameterList.ToArray()).Select(entity => new LookUpLnfCondicaoPagamento()
			{
				CodigoCondPagto = entity.CODIGO_COND_PAGTO,
				DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
				IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
			});

			return result;
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return this.GetLookUpLjvLoja(String.Empty, String.Empty, String.Empty);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLjvLoja(propertyName, String.Empty, serializedEntitySearch);
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			//Caso venha com uma consulta nula por padrão, preenche a mesma com a consulta da entidade principal.
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LJV_LOJA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
			entitySearch.EntityName = "LookUpLjvLoja";
			object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
			if (!propValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((propValue is string && ((string)propValue).Contains("%")) ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propValue));
			}
			string entityQueryExpression = String.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> entitySearchListUpdated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvLoja), true);
				entitySearchListUpdated.GetEntityQueryExpression(ref entityQueryExpression, parameterList);
			}
			
			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			
			var result = this.DbContext.LJV_LOJA.Where(entityQueryExpression, parameterList.ToArray()).Select(entity => new LookUpLjvLoja()
			{
				CodLoja = entity.COD_LOJA,
				DescLoja = entity.DESC_LOJA,
				IdLoja = entity.ID_LOJA,
				IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
			});

			//Alteração para permitir a utilização do campo IdBandeiraRede em consultas.
			if(propertyName.InList( "IdBandeiraRede"))
			{
				result = result
					.Select(r => new LookUpLjvLoja
					{
						CodLoja = "",
						DescLoja = "",
						IdLoja = 0,
						IdBandeiraRede = r.IdBandeiraRede,
					})
					.Distinct();
			}

			return result;
		}

		[IgnoreAttribute()]
		public System.Collections.Generic.List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}

		/// <summary>
		/// Captura dados sobre a modelagem do serviço de acordo com uma string.
		/// </summary>
		/// <param name="entityName">String referente ao nome da entidade principal da tela.</param>
		/// <param name="forceAll">Força recuperar todas as associações mesmo que o campo não esteja visivel.</param>
		[IgnoreAttribute()]
		public string GetMetaData(string entityName, Boolean forceAll = false)
		{
			var result = this.GetMetaDataObject(entityName, forceAll);
			return Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(result);
		}

		/// <summary>
		/// Captura dados sobre a modelagem do serviço de acordo com uma lista de metadados.
		/// </summary>
		/// <param name="entityName">String referente ao nome da entidade principal da tela.</param>
		/// <param name="forceAll">Força recuperar todas as associações mesmo que o campo não esteja visivel.</param>
		[IgnoreAttribute()]
		public System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, Boolean forceAll = false, Boolean removeParentComposition = false)
		{
			var result = new System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

			// GalralioPedidoItem
			if (entityName.InList("Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.GalralioPedidoItem"))
			{
				var entityRef = new Beltaro.Tools.BeltaroEntityReferenceInfo
				{
					ClassName = "GalralioPedidoItem",
					NameSpace = "Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "Pedido / Fornecedor",
					ClearMethodName = "ClearGalralioPedidoItem",
					QueryMethodName = "GetPagedGalralioPedidoItem",
					CountingMethodName = "GetGalralioPedidoItemCounting",
					EdmEntityName = typeof(GalralioPedidoItem).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(GalralioPedidoItem).GetFunctionalPoints(false, forceAll)
				};
				result.Add(entityRef);
			}

			return result;
		}

		/// <summary>
		/// Captura os arquivos de resource dos Domains nos quais os objetos definidos no método terão métodos extendidos do lado do cliente.
		/// </summary>
		[IgnoreAttribute()]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				return new[] { "OperacionalCompra_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", typeof(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService).Assembly) };
			}
			else
			{
				return new[] { "OperacionalCompra_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", typeof(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService).Assembly) };
			}
		}

		/// <summary>
		/// Captura os arquivos de resource dos Services nos quais os objetos definidos no método terão métodos extendidos do lado do cliente.
		/// </summary>
		[IgnoreAttribute()]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new[] { "OperacionalCompra_AlteracaoStatusPedidoItemClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.AlteracaoStatusPedidoItemClientErpService.res", typeof(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService).Assembly) };
			}
			else
			{
				return new[] { "OperacionalCompra_alteracaoStatusPedidoItemService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.alteracaoStatusPedidoItemService.res", typeof(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService).Assembly) };
			}
		}

		[IgnoreAttribute()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[0];
			}
			else
			{
				return new string[0];
			}
		}

		[IgnoreAttribute()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[0];
			}
			else
			{
				return new string[0];
			}
		}

		#region Clear Methods

		/// <summary>
		/// Limpa o objeto GalralioPedidoItem.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<GalralioPedidoItem> ClearGalralioPedidoItem()
		{
			var galralioPedidoItemList = new List<GalralioPedidoItem>(){ new GalralioPedidoItem(false) };
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnClearedGalralioPedidoItemUser)
			{
				DomainServiceExtension.OnClearedGalralioPedidoItemUser(galralioPedidoItemList[0]);
			}
			return galralioPedidoItemList;
		}

		#endregion Clear Methods

		#region Query Methods

		/// <summary>
		/// Recupera o objeto GalralioPedidoItem de acordo com a chave do mesmo.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[GalralioPedidoItemQueryCustomAuthorizationAuto]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem()
		{
			if((IsSecure == false) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name == "GetGalralioPedidoItem") == false)))
			{
				var authorizationAuto = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute();
				var result = authorizationAuto.Authorize(this);

				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				IsSecure = true;
			}

			IQueryable<GalralioPedidoItem> galralioPedidoItemList = GalralioPedidoItem.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

			if (DomainServiceExtension != null && DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser)
			{
				DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref galralioPedidoItemList, false, null);
			}
			return galralioPedidoItemList;
		}

		/// <summary>
		/// Recupera o objeto GalralioPedidoItem sem resgatar as associações.
		/// </summary>
		[IgnoreAttribute()]
		[GalralioPedidoItemQueryCustomAuthorizationAuto]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemNoAssociations()
		{
			if((IsSecure == false) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name == "GetGalralioPedidoItemNoAssociations") == false)))
			{
				var authorizationAuto = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute();
				var result = authorizationAuto.Authorize(this);

				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				IsSecure = true;
			}

			IQueryable<GalralioPedidoItem> galralioPedidoItemList = GalralioPedidoItem.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

			if (DomainServiceExtension != null && DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser)
			{
				DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref galralioPedidoItemList, true, null);
			}
			return galralioPedidoItemList;
		}

		#endregion Query Methods

		#region EntitySearchId Methods

		/// <summary>
		/// Adiciona um objeto no serviço de cache de acordo com o ID escolhido.
		/// </summary>
		[IgnoreAttribute()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Remove um objeto no serviço cache de acordo com o ID escolhido.
		/// </summary>
		[IgnoreAttribute()]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Chama uma busca de acordo com o objeto contido no serviço de cache aplicado.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
			return this.GetGalralioPedidoItemByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Chama uma busca de acordo com o objeto contido no serviço de cache aplicado.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
			return this.GetGalralioPedidoItemByEntitySearchNoAssociations(serializedEntitySearch);
		}

		#endregion EntitySearchId Methods

		#region Example Methods

		/// <summary>
		/// Retorna uma lista especifica de GalralioPedidoItem, de acordo com um objeto que contém exemplos de filtros que devem ser atendidos.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByExample(GalralioPedidoItem entity)
		{
			List<EntitySearch> simpleEntitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(simpleEntitySearchList);
			return this.GetGalralioPedidoItemByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Retorna uma lista especifica de GalralioPedidoItem, de acordo com um objeto que contém exemplos de filtros que devem ser atendidos sem resgatar as associações.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByExampleNoAssociations(GalralioPedidoItem entity)
		{
			List<EntitySearch> simpleEntitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(simpleEntitySearchList);
			return this.GetGalralioPedidoItemByEntitySearchNoAssociations(serializedEntitySearch);
		}

		#endregion Example Methods

		#region Key Methods

		/// <summary>
		/// Retorna o objeto GalralioPedidoItem de acordo com a chave especificada.
		/// </summary>
		[IgnoreAttribute()]
		public GalralioPedidoItem GetGalralioPedidoItemByKey(int idGalralioPedidoItem)
		{
			List<EntitySearch> simpleEntitySearchList = new List<EntitySearch>();
			EntitySearch entitySearch = new EntitySearch("GalralioPedidoItem");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedidoItem"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedidoItem));
			simpleEntitySearchList.Add(entitySearch);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(simpleEntitySearchList);
			return this.GetGalralioPedidoItemByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
			
		}

		#endregion Key Methods

		/// <summary>
		/// Retorna uma lista paginada de GalralioPedidoItem de acordo com uma string de consulta em formato JSon contendo expressões de filtros que devem ser atendidos.
		/// </summary>
		[GalralioPedidoItemQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			if((IsSecure == false) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name == "GetGalralioPedidoItemByEntitySearch") == false)))
			{
				var authorizationAuto = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute();
				var result = authorizationAuto.Authorize(this);

				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				IsSecure = true;
			}

			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQueryExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameterList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters( entitySearchList, this.GetExcludedFilters());
			var entitySearchListUpdated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(GalralioPedidoItem), true);
			entitySearchListUpdated.GetEntityQueryExpression(ref entityQueryExpression, parameterList);
			
			if(!jEntitySearch.IsNullOrEmpty())
			{
				string dynExpEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
				if(!dynExpEntityQueryExpression.IsNullOrEmpty())
					entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + dynExpEntityQueryExpression;
			}
			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			
			IQueryable<GalralioPedidoItem> galralioPedidoItemList = GalralioPedidoItem.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameterList, entitySearchList).Select(entity0 => entity0);
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser)
			{
				DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref galralioPedidoItemList, false, entitySearchList);
			}
			return galralioPedidoItemList;
		}

		/// <summary>
		/// Retorna uma lista paginada de GalralioPedidoItem de acordo com uma string de consulta em formato JSon contendo expressões de filtros que devem ser atendidos sem resgatar as associações.
		/// </summary>
		[GalralioPedidoItemQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			if((IsSecure == false) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name == "GetGalralioPedidoItemByEntitySearchNoAssociations") == false)))
			{
				var authorizationAuto = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute();
				var result = authorizationAuto.Authorize(this);

				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				IsSecure = true;
			}

			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQueryExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameterList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters( entitySearchList, this.GetExcludedFilters());
			var entitySearchListUpdated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(GalralioPedidoItem), true);
			entitySearchListUpdated.GetEntityQueryExpression(ref entityQueryExpression, parameterList);
			
			if(!jEntitySearch.IsNullOrEmpty())
			{
				string dynExpEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
				if(!dynExpEntityQueryExpression.IsNullOrEmpty())
					entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + dynExpEntityQueryExpression;
			}
			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			
			IQueryable<GalralioPedidoItem> galralioPedidoItemList = GalralioPedidoItem.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameterList, entitySearchList).Select(entity0 => entity0);
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser)
			{
				DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref galralioPedidoItemList, true, entitySearchList);
			}
			return galralioPedidoItemList;
		}

		[IgnoreAttribute()]
		private void SetGalralioPedidoItemBusinessFilter(ref IQueryable<GalralioPedidoItem> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "GalralioPedidoItem"))
				{
					foreach (EntitySearchExpression expressionFilterBy in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field.ToString() && (e.Value.ToString() == "QtdeLiquido" || e.Value.ToString() == "0")))
					{
						int propertyNameIndex = entitySearch.Expressions.IndexOf(expressionFilterBy);
						if(propertyNameIndex + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[propertyNameIndex + 1].Name == EntitySearchExpressionName.Operator.ToString() && entitySearch.Expressions[propertyNameIndex + 2].Name == EntitySearchExpressionName.Value.ToString())
							{
								string operation = entitySearch.Expressions[propertyNameIndex + 1].Value.ToString();
								object tempValue = entitySearch.Expressions[propertyNameIndex + 2].Value;
								if(tempValue.IsNullOrEmpty())
									continue;
								
								switch (operation)
								{
									case "==":
										decimal ? tmpQtdeLiquido1 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeLiquido == tmpQtdeLiquido1);
										break;
									case "!=":
										decimal ? tmpQtdeLiquido2 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeLiquido != tmpQtdeLiquido2);
										break;
									case "<":
										decimal ? tmpQtdeLiquido3 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeLiquido < tmpQtdeLiquido3);
										break;
									case "<=":
										decimal ? tmpQtdeLiquido4 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeLiquido <= tmpQtdeLiquido4);
										break;
									case ">":
										decimal ? tmpQtdeLiquido5 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeLiquido > tmpQtdeLiquido5);
										break;
									case ">=":
										decimal ? tmpQtdeLiquido6 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeLiquido >= tmpQtdeLiquido6);
										break;
								}
							}
						}
					}
					foreach (EntitySearchExpression expressionFilterBy in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field.ToString() && (e.Value.ToString() == "SolicitarCancelamento" || e.Value.ToString() == "false")))
					{
						int propertyNameIndex = entitySearch.Expressions.IndexOf(expressionFilterBy);
						if(propertyNameIndex + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[propertyNameIndex + 1].Name == EntitySearchExpressionName.Operator.ToString() && entitySearch.Expressions[propertyNameIndex + 2].Name == EntitySearchExpressionName.Value.ToString())
							{
								string operation = entitySearch.Expressions[propertyNameIndex + 1].Value.ToString();
								object tempValue = entitySearch.Expressions[propertyNameIndex + 2].Value;
								if(tempValue.IsNullOrEmpty())
									continue;
								
								switch (operation)
								{
									case "==":
										bool tmpSolicitarCancelamento1 = (bool) tempValue;
										query = query.Where(r => r.SolicitarCancelamento == tmpSolicitarCancelamento1);
										break;
									case "!=":
										bool tmpSolicitarCancelamento2 = (bool) tempValue;
										query = query.Where(r => r.SolicitarCancelamento != tmpSolicitarCancelamento2);
										break;
								}
							}
						}
					}
					foreach (EntitySearchExpression expressionFilterBy in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field.ToString() && (e.Value.ToString() == "ValorLiquido" || e.Value.ToString() == "0")))
					{
						int propertyNameIndex = entitySearch.Expressions.IndexOf(expressionFilterBy);
						if(propertyNameIndex + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[propertyNameIndex + 1].Name == EntitySearchExpressionName.Operator.ToString() && entitySearch.Expressions[propertyNameIndex + 2].Name == EntitySearchExpressionName.Value.ToString())
							{
								string operation = entitySearch.Expressions[propertyNameIndex + 1].Value.ToString();
								object tempValue = entitySearch.Expressions[propertyNameIndex + 2].Value;
								if(tempValue.IsNullOrEmpty())
									continue;
								
								switch (operation)
								{
									case "==":
										decimal ? tmpValorLiquido1 = (decimal ?) tempValue;
										query = query.Where(r => r.ValorLiquido == tmpValorLiquido1);
										break;
									case "!=":
										decimal ? tmpValorLiquido2 = (decimal ?) tempValue;
										query = query.Where(r => r.ValorLiquido != tmpValorLiquido2);
										break;
									case "<":
										decimal ? tmpValorLiquido3 = (decimal ?) tempValue;
										query = query.Where(r => r.ValorLiquido < tmpValorLiquido3);
										break;
									case "<=":
										decimal ? tmpValorLiquido4 = (decimal ?) tempValue;
										query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4);
										break;
									case ">":
										decimal ? tmpValorLiquido5 = (decimal ?) tempValue;
										query = query.Where(r => r.ValorLiquido > tmpValorLiquido5);
										break;
									case ">=":
										decimal ? tmpValorLiquido6 = (decimal ?) tempValue;
										query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6);
										break;
								}
							}
						}
					}
					foreach (EntitySearchExpression expressionFilterBy in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field.ToString() && (e.Value.ToString() == "QtdeRecebida" || e.Value.ToString() == "0")))
					{
						int propertyNameIndex = entitySearch.Expressions.IndexOf(expressionFilterBy);
						if(propertyNameIndex + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[propertyNameIndex + 1].Name == EntitySearchExpressionName.Operator.ToString() && entitySearch.Expressions[propertyNameIndex + 2].Name == EntitySearchExpressionName.Value.ToString())
							{
								string operation = entitySearch.Expressions[propertyNameIndex + 1].Value.ToString();
								object tempValue = entitySearch.Expressions[propertyNameIndex + 2].Value;
								if(tempValue.IsNullOrEmpty())
									continue;
								
								switch (operation)
								{
									case "==":
										decimal ? tmpQtdeRecebida1 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeRecebida == tmpQtdeRecebida1);
										break;
									case "!=":
										decimal ? tmpQtdeRecebida2 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeRecebida != tmpQtdeRecebida2);
										break;
									case "<":
										decimal ? tmpQtdeRecebida3 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeRecebida < tmpQtdeRecebida3);
										break;
									case "<=":
										decimal ? tmpQtdeRecebida4 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeRecebida <= tmpQtdeRecebida4);
										break;
									case ">":
										decimal ? tmpQtdeRecebida5 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeRecebida > tmpQtdeRecebida5);
										break;
									case ">=":
										decimal ? tmpQtdeRecebida6 = (decimal ?) tempValue;
										query = query.Where(r => r.QtdeRecebida >= tmpQtdeRecebida6);
										break;
								}
							}
						}
					}
				}
			}
		}

		private List<string> GetExcludedFilters()
		{
			var result = new List<string>();
			result.Add("GalralioPedidoItem|QtdeLiquido");
			result.Add("GalralioPedidoItem|0");
			result.Add("GalralioPedidoItem|SolicitarCancelamento");
			result.Add("GalralioPedidoItem|false");
			result.Add("GalralioPedidoItem|ValorLiquido");
			result.Add("GalralioPedidoItem|0");
			result.Add("GalralioPedidoItem|QtdeRecebida");
			result.Add("GalralioPedidoItem|0");
			var disabledFilters = GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO_ITEM");
			if(disabledFilters.Count() > 0)
			{
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE"))
				{
					result.Add("GalralioPedidoItem|DataEntregaLimite");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE");
				}
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL"))
				{
					result.Add("GalralioPedidoItem|DataEntregaOriginal");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL");
				}
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA"))
				{
					result.Add("GalralioPedidoItem|DataEntregaPrevista");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA");
				}
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM"))
				{
					result.Add("GalralioPedidoItem|IdGalralioPedidoItem");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM");
				}
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR"))
				{
					result.Add("GalralioPedidoItem|NumItemFornecedor");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR");
				}
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO"))
				{
					result.Add("GalralioPedidoItem|PrecoUnitarioBruto");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO");
				}
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR"))
				{
					result.Add("GalralioPedidoItem|QtdeAlterar");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR");
				}
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA"))
				{
					result.Add("GalralioPedidoItem|QtdeCancelada");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA");
				}
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR"))
				{
					result.Add("GalralioPedidoItem|QtdeEntregar");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR");
				}
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO"))
				{
					result.Add("GalralioPedidoItem|QtdePedido");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO");
				}
				if(disabledFilters.Contains("GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO"))
				{
					result.Add("GalralioPedidoItem|ValorPedidoBruto");
					result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO");
				}
			}
			return result;
		}

		/// <summary>
		/// Retorna GalralioPedidoItem de acordo com uma string de consulta em formato JSon, usada pelas telas de consulta.
		/// </summary>
		[GalralioPedidoItemQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetPagedGalralioPedidoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			if((IsSecure == false) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name == "GetPagedGalralioPedidoItem") == false)))
			{
				var authorizationAuto = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute();
				var result = authorizationAuto.Authorize(this);

				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				IsSecure = true;
			}

			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQueryExpression = string.Empty;
			var parameterList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
			var filterDataKeyList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(GalralioPedidoItem), true);
			filterDataKeyList.GetEntityQueryExpression(ref entityQueryExpression, parameterList);

			if(!jEntitySearch.IsNullOrEmpty())
			{
				string jsonQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
				if(!jsonQueryExpression.IsNullOrEmpty())
					entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jsonQueryExpression;
			}
			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";

			IQueryable<GalralioPedidoItem> pagedList = GalralioPedidoItem.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameterList, entitySearchList).Select(entity0 => entity0);
			if (DomainServiceExtension != null && DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser)
			{
				DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref pagedList, true, entitySearchList);
			}
			return pagedList;
		}

		/// <summary>
		/// Atualiza o objeto GalralioPedidoItem.
		/// </summary>
		[GalralioPedidoItemUpdateCustomAuthorizationAuto]
		[UpdateAttribute()]
		public void UpdateGalralioPedidoItem(GalralioPedidoItem entity)
		{
			if((IsSecure == false) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name == "UpdateGalralioPedidoItem") == false)))
			{
				var authorizationAuto = new GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute();
				var result = authorizationAuto.Authorize(this);

				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				IsSecure = true;
			}

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Insere o objeto GalralioPedidoItem.
		/// </summary>
		[GalralioPedidoItemInsertCustomAuthorizationAuto]
		[InsertAttribute()]
		public void InsertGalralioPedidoItem(GalralioPedidoItem entity)
		{
			if((IsSecure == false) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name == "InsertGalralioPedidoItem") == false)))
			{
				var authorizationAuto = new GalralioPedidoItemInsertCustomAuthorizationAutoAttribute();
				var result = authorizationAuto.Authorize(this);

				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				IsSecure = true;
			}

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// Exclui o objeto GalralioPedidoItem.
		/// </summary>
		[GalralioPedidoItemDeleteCustomAuthorizationAuto]
		[DeleteAttribute()]
		public void DeleteGalralioPedidoItem(GalralioPedidoItem entity)
		{
			if((IsSecure == false) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name == "DeleteGalralioPedidoItem") == false)))
			{
				var authorizationAuto = new GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute();
				var result = authorizationAuto.Authorize(this);

				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

				IsSecure = true;
			}

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
		}

		#endregion Methods
	}
}
