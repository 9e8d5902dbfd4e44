/*
 * Exposes store entities (CatLoja with its StkDeposito children, LjvLoteBancoLoja,
 * GeoRegiaoMembro, GeoCep, LjvCanalVendaLoja) through a WCF RIA Services domain service backed by
 * a lazily built BeltaroOperacional Entity Framework context. Callers go through SaveEntities or
 * SubmitData, which initialize the service and call Submit. Submit reshapes the change set,
 * optionally records each entity's key before saving, and hands off to base.Submit, which calls
 * PersistChangeSet to open a TransactionScope and save the context. Submit then completes that
 * shared scope on success and always disposes it. The remaining members return entity metadata,
 * blank entity templates and client resource text.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;


namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
    [EnableClientAccess()]
	[DomainIdentifierAttribute("ProcessorOverviewLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))] 
    public partial class LojaDomainService : DomainService, IDataServiceContext
    {
		public bool IsSecure { get; set; }
		/// <summary>
		/// Request headers passed to the context constructor and to every SecurityHelper lookup;
		/// null when the parameterless or connection-string constructors are used.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Guards the Initialize override so base initialization, the authorization context and
		/// proxy disabling run once per instance.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// Used only when the DbContext getter builds the context; constructors that take no
		/// connection string store an empty string.
		/// </summary>
		private string connectionString;

		/// <summary>
		/// Controle de segurança/auditoria.
		/// </summary>
		private static ISecurityHelper _securityHelper;

		[IgnoreAttribute]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
				// A failed resolution is swallowed and leaves the field null, so the lookup is
				// retried on the next access and the CurrentId helpers fall back to their
				// defaults.
				if (ReferenceEquals(_securityHelper, null))
				{
					try
					{
						// Recupera instanca do controle de segurança/auditoria.
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch { }
				}
				return _securityHelper;
			}
		}
		
		/// <summary>
		/// Set only inside the DbContext getter when it builds the context. It reads false before
		/// first access, and also when a context was injected through a constructor.
		/// </summary>
		private bool _hasGpeconControl = false;
		public bool HasGpeconControl { get { return _hasGpeconControl; } }

		private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
		protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
		{
            get
            {
				// An injected context is returned as is, so it gets neither the 180-second command
				// timeout nor the Gpecon evaluation.
				if (ReferenceEquals(_dbContext, null))
                {
					_dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
					// Timeout popr comando.
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

					// Gpecon control applies only when IdGpecon is positive, and either the user
					// is not multi-Gpecon or IdGpecon differs from IdBeltaro.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

				return _dbContext;
            }
		}

        public string GetModelAssemblyName()
        {
            // Gives the full assembly name of the model, including version and culture, not just
            // its simple name.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
    
        public System.Data.Entity.Database Database
        {
            get
            {
                // Reading this builds the context on first use, with the same side effects as the
                // DbContext getter.
                return this.DbContext.Database;
            }
        }

		DataFilter _DataFilter;

		/// <summary>
		/// Construtor.
		/// </summary>
        public LojaDomainService() : this("", null, null) 
        { 
        }

		/// <summary>
		/// Construtor.
		/// </summary>
        public LojaDomainService(string connectionString) : this(connectionString, null, null) 
        { 
        }

		/// <summary>
		/// Construtor.
		/// </summary>
        public LojaDomainService(Dictionary<string, string> headers) : this("", null, headers) 
        { 
        }

		/// <summary>
		/// Construtor.
		/// </summary>
        public LojaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) 
        { 
        }
		
		/// <summary>
		/// Construtor.
		/// </summary>
		public LojaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
			// Nothing is built here; the context is created lazily unless dataContext is supplied.
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}

		
		private bool[] _trueMetaCondition = new[] { true };
		private bool[] _falseMetaCondition = new bool[0];
		
		
		/// <summary>
		/// True only while SaveEntities runs its Submit call; Submit reads it to decide whether to
		/// capture and map keys.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Cleared at the start of each SaveEntities and returned as the same list instance, so a
		/// later SaveEntities call also empties the list an earlier caller got back.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		[IgnoreAttribute]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
			// Defaults to recording temporary-to-real key mappings.
			return SaveEntities(changeSetEntries, true);
        }

		/// <summary>
		/// Salva entidades do modelo de dados do BM.
		/// (ATENÇÃO - NÃO UTILIZAR O MÉTODO Submit).
		/// </summary>
		/// <param name="changeSetEntries">Entidades para salvar</param>
		/// <returns>Retorna chave final e temporária de entidades manipuladas.</returns>
		[IgnoreAttribute]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
			// An empty input returns null rather than an empty mapping list, and no save happens.
			if (changeSetEntries.Count == 0)
				return null;

			this.Initialize();

			// Limpa lista de mapeamento de entidades.
			this._keyMappings.Clear();

			// Necessário para controlar o mapeamento de chaves (BackgroundService).
			this._controlKeyMapping = ctrlKeyMapping;

			// Chama processo original para salvar (Atenção ao não usar o método Submit).
            this.Submit(new ChangeSet(changeSetEntries));

			// Reset so later Submit calls made through SubmitData do not record mappings.
			this._controlKeyMapping = false;

			// Retorna mapeamento de chaves(Temp x Real)
			return this._keyMappings;
        }

		/// <summary>
		/// Override padrão do Count que recebe um IQueryable.
		/// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs the query's Count directly against the provider, so filters already applied to
            // the query are counted in the database.
            return query.Count();
        }

		/// <summary>
		/// Inicializa o contexto.
		/// </summary>
        public override void Initialize(DomainServiceContext context)
        {
			if (!this._isInitialized)
            {
                base.Initialize(context);
				// Must follow base.Initialize, which sets up the service context the authorization
				// context depends on.
				this.AuthorizationContext = this.CreateAuthorizationContext();

				// Diminui tempo gasto com multitenant
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

				this._isInitialized = true;
			}
		}

		[IgnoreAttribute]
		public ChangeSet GetChangeSet()
		{
			// The change set stored by the last Submit after hierarchy adjustment; null before any
			// Submit.
			return this.currentChangeSet;
		}

		/// <summary>
		/// Chama salvamento do contexto.
		/// </summary>
		[IgnoreAttribute]
		protected bool InvokeSaveChanges()
		{
			// Saves only when the context already exists, reading the field rather than the lazy
			// property, so no context is created here. The failure is rethrown as a
			// DomainException carrying the full message chain.
			try
			{
				// Salva todas alterações no contexto
				if (!ReferenceEquals(this._dbContext, null))
					this._dbContext.SaveChanges();
			}
			catch (Exception ex)
			{
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		/// <summary>
		/// Destrói o contexto.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
				// The context is disposed whether it was created here or injected.
				if (!ReferenceEquals(this._dbContext, null))
				{
					this._dbContext.Dispose();
				}
            }
            base.Dispose(disposing);
        }

		[IgnoreAttribute]
		public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
		{
			// Builds the context on first call, like the DbContext property.
			return this.DbContext;
		}

		[IgnoreAttribute]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Only applies the change to the context; nothing is written until SaveCustomChanges
			// or a Submit saves it.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
		}

		private int CurrentIdBeltaro(string connection)
		{
			// Returns 0 both when the helper could not be resolved and when it reports no id.
			if (ReferenceEquals(SecurityHelper, null)) return 0;

            int? id = SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers);
            return id.HasValue ? id.GetValueOrDefault() : 0;
		}

		private int CurrentIdGpEcon()
		{
			if (ReferenceEquals(SecurityHelper, null)) return 0;

            int? id = SecurityHelper.GetCurrentIdGpecon(this.Headers);
            return id.HasValue ? id.GetValueOrDefault() : 0;
		}

		private int[] CurrentIdFiliais()
		{
			// Returns an empty array, never null, so callers can iterate without checks.
			if (ReferenceEquals(SecurityHelper, null)) return new int[] { };

            int[] ids = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
            return ids ?? new int[] { };
		}

		/// <summary>
		/// Aplica mudanças no DbContext.
		/// </summary>
		[IgnoreAttribute]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Converts the operation by name from ChangeOperation to DomainOperation, so both
			// enums must share member names or Enum.Parse throws. The entry id is 0 and
			// HasMemberChanges is forced true.
			ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

			// A null context falls back to the parameterless Initialize.
			if (context == null) this.Initialize(); else this.Initialize(context);

			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Aplica mudanças no DbContext.
		/// </summary>
		[IgnoreAttribute]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns without initializing or submitting.
			if (entityChanges.Count == 0) return;

			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids are the list indices 0 to n-1, and each operation is mapped by name as
				// in the single-entity overload.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}

			if (context == null) this.Initialize(); else this.Initialize(context);

			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Salva no DbContext.
		/// </summary>
		[IgnoreAttribute]
		public void SaveCustomChanges()
		{
			// Persists changes staged with AddCustomChanges; the save is skipped when no context
			// was ever created.
			this.InvokeSaveChanges();
		}

		#region Manualmente

		/// <summary>
		/// Hooks run by Submit and PersistChangeSet in this order: validating, saving, transacting,
		/// transacted, saved, then media. As written, validation always passes and the others do
		/// nothing.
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

		#endregion

		/// <summary>
		/// Shared between Submit and PersistChangeSet: PersistChangeSet opens the scope, and Submit
		/// completes and disposes it.
		/// </summary>
		ChangeSet currentChangeSet = null;
		TransactionScope transactionScope = null;

		
		/// <summary>
		/// CatLoja entries without association data run their own hierarchy adjustment. StkDeposito
		/// entries without association data are set to None and then filtered out. Example: one
		/// CatLoja and two StkDeposito entries, none with associations, leave a set with only the
		/// CatLoja entry, plus whatever that adjustment keeps with a non-None operation.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool changed = false;

			// The exact type-name check excludes subclasses such as the ParentComposition
			// variants, which keep their entries.
			List<ChangeSetEntry> CatLoja_CatLoja_EdmEntityNameList = changeSet.ChangeSetEntries.Where(e => (e.Entity is CatLoja) && (e.Entity.GetType().Name == "CatLoja") && (e.Associations == null) && (e.OriginalAssociations == null)).ToList();
			foreach (ChangeSetEntry entry in CatLoja_CatLoja_EdmEntityNameList)
			if (((CatLoja)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
			{
				if (!changed) changed = true;
			}

			List<ChangeSetEntry> StkDeposito_StkDeposito_EdmEntityNameList = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkDeposito) && (e.Entity.GetType().Name == "StkDeposito") && (e.Operation != DomainOperation.None) && (e.Associations == null) && (e.OriginalAssociations == null)).ToList();
			foreach (ChangeSetEntry entry in StkDeposito_StkDeposito_EdmEntityNameList)
			{
				entry.Operation = DomainOperation.None;

				if (!changed) changed = true;
			}

			// The set is rebuilt only when something changed, and the filter then also drops
			// entries that were already None.
			if (changed) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}

		/// <summary>
		/// Salva mudanças no contexto.
		/// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
			bool result = false;

			try
			{
				// Guarda changeSet para salvamento em rotinas(fora método Submit ex: SaveMedia).
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				// Chama rotina de validações
				// Se faltou alguma implementação, necessitar ser implementado junto com o modelo
				if (!this.OnValidatingChanges(changeSet))
					return false;
			
				
				// Adquire temp keys.
				Dictionary<object, object> preTempKeys = new Dictionary<object, object>();
				// Captures each entity's key before saving, so inserts can later be paired with
				// their generated keys.
				if (this._controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

						// Caso não tenha chave, adiciona log(uniqueKey) como chave temporária.
						if (keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");

						// Key values are joined with ":::"; for example, Id -1 and IdLoja 3 give
						// "-1:::3". An entity with no key properties uses EntityUniqueKey, and an
						// empty result is not recorded.
						string tempValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

						// Caso tenha conteúdo válido, insere chave temporária.
						if (!tempValue.IsNullOrEmpty())
							preTempKeys.Add(entry.Entity, tempValue);
					}
				}

				this.OnSavingChanges(changeSet);

				// Método original para salvamento.
				result = base.Submit(changeSet);

				// On error the scope is never completed, so disposing it in finally rolls the
				// transaction back.
				if (!changeSet.HasError)
				{
					// Monta chaves definitivas para salvar no campo TempValue do Log.
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						if (entry.Entity is Beltaro.Data.Entity)
						{
							// Inserted entities reload their keys so database-generated values are
							// used for the real key.
							if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
								((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
						}

						if (this._controlKeyMapping && preTempKeys.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							List<string> keyProperties = entityType.GetKeyProperties();

							// Caso não tenha chave, adiciona log(uniqueKey) como chave temporária.
							if (keyProperties.Count == 0)
								keyProperties.Add("EntityUniqueKey");

							// The key is rebuilt the same way as the temporary key, so both sides
							// share the ":::" format.
							string realValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

							// Caso tenha conteúdo válido, insere chave temporária.
							if (!realValue.IsNullOrEmpty())
							{
								// Insert maps the saved key to the captured one (temp "-1", saved
								// 42 gives Temp "-1", Real "42"). Update uses the current key for
								// both. Delete keeps the key as Temp with a null Real.
								_keyMappings.Add(new DataKeyMapping{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)preTempKeys[entry.Entity] : realValue
								});
							}
						}
					}

					this.OnTransactedChanges(changeSet);
					
					// Completion marks the transaction to commit when the scope is disposed in
					// finally; on SQLite the scope is null and the save commits on its own.
					if (!ReferenceEquals(transactionScope, null)) transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Only the message and the inner exception are kept, so the stack trace of the
				// caught exception is lost.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs on success, error or early return, so each Submit begins without a leftover
				// scope.
				if (!ReferenceEquals(transactionScope, null))
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Chama rotina de posos de salvamento
			this.OnSavedChanges(changeSet);
			
			// Salva imagens
			this.SaveMedia(changeSet);

			// Reflects base.Submit's result; it stays false if validation rejects the set.
			return result;
        }

		/// <summary>
		/// Override interno para persistencia do changeset.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// SQLite skips the transaction. Other providers get a Required scope at ReadCommitted,
			// which joins an ambient transaction if one exists.
			transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			this.OnTransactingChanges(this.ChangeSet);

			// Throws DomainException on failure, which Submit catches and rewraps.
			bool result = this.InvokeSaveChanges();

			return result;
		}

		[IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
			// Delegates to EntityFilterHelper using the lazily created context.
			return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

		[IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Monta dados para as entidades envolvidas.
			List<BeltaroEntityReferenceInfo> entities = this.GetMetaDataObject(entityName, forceAll);
			// Serializes the same list GetMetaDataObject returns, with removeParentComposition
			// left false.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entities);
        }

		[IgnoreAttribute]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
			// Monta dados para as entidades envolvidas.
			List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();
			
			
			// Names are matched against full type names. Requesting CatLoja yields CatLoja plus
			// its StkDeposito child; requesting StkDeposito yields only the child; an unknown name
			// yields an empty list.
			if (entityName.InList(new[] { "Beltaro.Operacional.Loja.Carga.BV.Loja.CatLoja"}))
			{
				entities.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "CatLoja",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Loja",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "CatLoja",
                    ClearMethodName = "ClearCatLoja",
                    QueryMethodName = "GetPagedCatLoja",
					CountingMethodName = "GetCatLojaCounting",
					EdmEntityName = typeof(CatLoja).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(CatLoja).GetFunctionalPoints(false, forceAll)
                });
			}

			// Without removeParentComposition every method and class name gets the
			// ParentComposition suffix. Properties resolves the type by name with Type.GetType,
			// which searches only the calling assembly and mscorlib.
			if (entityName.InList(new[] { "Beltaro.Operacional.Loja.Carga.BV.Loja.CatLoja", "Beltaro.Operacional.Loja.Carga.BV.Loja.StkDeposito"}))
			{
				entities.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "StkDeposito" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Loja",
					HasQuickSearch = false,
					ParentClassName = "CatLoja",
					DisplayName = "StkDeposito",
                    ClearMethodName = "ClearStkDeposito" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedStkDeposito" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetStkDeposito" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = typeof(StkDeposito).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Loja.StkDeposito" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
			}

			if (entityName.InList(new[] { "Beltaro.Operacional.Loja.Carga.BV.Loja.LjvLoteBancoLoja"}))
			{
				entities.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjvLoteBancoLoja",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Loja",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
					CountingMethodName = "GetLjvLoteBancoLojaCounting",
					EdmEntityName = typeof(LjvLoteBancoLoja).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll)
                });
			}

			if (entityName.InList(new[] { "Beltaro.Operacional.Loja.Carga.BV.Loja.GeoRegiaoMembro"}))
			{
				entities.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "GeoRegiaoMembro",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Loja",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "GeoRegiaoMembro",
                    ClearMethodName = "ClearGeoRegiaoMembro",
                    QueryMethodName = "GetPagedGeoRegiaoMembro",
					CountingMethodName = "GetGeoRegiaoMembroCounting",
					EdmEntityName = typeof(GeoRegiaoMembro).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(GeoRegiaoMembro).GetFunctionalPoints(false, forceAll)
                });
			}

			if (entityName.InList(new[] { "Beltaro.Operacional.Loja.Carga.BV.Loja.GeoCep"}))
			{
				entities.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "GeoCep",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Loja",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "GeoCep",
                    ClearMethodName = "ClearGeoCep",
                    QueryMethodName = "GetPagedGeoCep",
					CountingMethodName = "GetGeoCepCounting",
					EdmEntityName = typeof(GeoCep).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(GeoCep).GetFunctionalPoints(false, forceAll)
                });
			}

			if (entityName.InList(new[] { "Beltaro.Operacional.Loja.Carga.BV.Loja.LjvCanalVendaLoja"}))
			{
				entities.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjvCanalVendaLoja",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Loja",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvCanalVendaLoja",
                    ClearMethodName = "ClearLjvCanalVendaLoja",
                    QueryMethodName = "GetPagedLjvCanalVendaLoja",
					CountingMethodName = "GetLjvCanalVendaLojaCounting",
					EdmEntityName = typeof(LjvCanalVendaLoja).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LjvCanalVendaLoja).GetFunctionalPoints(false, forceAll)
                });
			}


			return entities;
        }

		[IgnoreAttribute]
		public string[] GetClientDomains(bool erp)
		{
			// Returns a pair: a client identifier followed by the text of an embedded resource
			// read from this assembly.
			if (erp)
			{
				return new string[]
				{
					"OperacionalLojaCarga_ClientErpDataDomainsFactory",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
				};
			}
			else
			{
				return new string[]
				{
					"OperacionalLojaCarga_MobileDataDomains",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
				};
			}
		}

		[IgnoreAttribute]
		public string[] GetClientService(bool erp)
		{
			// Same pair layout as GetClientDomains, chosen between the ERP and mobile service
			// resources.
			if (erp)
			{
				return new string[]
				{
					"OperacionalLojaCarga_LojaClientErpService",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.LojaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
				};
			}
			else
			{
				return new string[]
				{
					"OperacionalLojaCarga_lojaService",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.lojaService.res", System.Reflection.Assembly.GetExecutingAssembly())
				};
			}
		}

		[IgnoreAttribute]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			// Both branches return an empty array, whatever entityName is.
			if (erp)
			{
				return new string[]
				{
					
				};
			}
			else
			{
				return new string[]
				{
					
				};
			}
		}

		[IgnoreAttribute]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			// Both branches return an empty array, whatever entityName is.
			if (erp)
			{
				return new string[]
				{
					
				};
			}
			else
			{
				return new string[]
				{
					
				};
			}
		}

        [IgnoreAttribute]
        public IEnumerable<CatLoja> ClearCatLoja()
        {
            // Returns a single blank CatLoja holding one blank StkDeposito. The cast below relies
            // on the List assigned on the line above.
            var values = new List<CatLoja>();
			values.Add(new CatLoja());
			values[0].StkDepositoList = new List<StkDeposito>();
			((List<StkDeposito>)values[0].StkDepositoList).Add(new StkDeposito());
            return values;
        }

        [IgnoreAttribute]
        public IEnumerable<StkDeposito> ClearStkDeposito()
        {
            // A single blank instance, used as an empty template for the client.
            var values = new List<StkDeposito>();
			values.Add(new StkDeposito());
            return values;
        }

        [IgnoreAttribute]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            // A single blank instance, used as an empty template.
            var values = new List<LjvLoteBancoLoja>();
			values.Add(new LjvLoteBancoLoja());
            return values;
        }

        [IgnoreAttribute]
        public IEnumerable<GeoRegiaoMembro> ClearGeoRegiaoMembro()
        {
            // A single blank instance, used as an empty template.
            var values = new List<GeoRegiaoMembro>();
			values.Add(new GeoRegiaoMembro());
            return values;
        }

        [IgnoreAttribute]
        public IEnumerable<GeoCep> ClearGeoCep()
        {
            // A single blank instance, used as an empty template.
            var values = new List<GeoCep>();
			values.Add(new GeoCep());
            return values;
        }

        [IgnoreAttribute]
        public IEnumerable<LjvCanalVendaLoja> ClearLjvCanalVendaLoja()
        {
            // A single blank instance, used as an empty template.
            var values = new List<LjvCanalVendaLoja>();
			values.Add(new LjvCanalVendaLoja());
            return values;
        }
	
	}
}
