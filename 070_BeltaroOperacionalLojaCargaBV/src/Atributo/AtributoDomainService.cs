using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
	/// <summary>
	/// Domain service class to implement GPECON adn ERP validations and access definition for the entities of the domain
	/// </summary>
	[global::System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewAtributoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class AtributoDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
	{
        #region Initialization
        private bool _isInitialized;
		private string connectionString;
        private static Beltaro.Tools.ISecurityHelper _securityHelper;

        /// <summary>
        /// Flag de informa  o se o contexto    de controle (Gpecon) true ou n  o (ERP) false.
        /// </summary>
		public bool IsSecure { get; set; }

        /// <summary>
        /// Auxilia no controle de informa  es do header de autoriza  o.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Retorna a inst  ncia para controle de cabe  rio para controle de autoriza  o
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper {
            get {
                // The helper is resolved once and cached statically for all instances. If
                // resolution fails, the error is swallowed and the property returns null, so
                // callers must check it for null, as the Current* methods do.
                if (_securityHelper == null) {
                    try {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance(intName: "SecurityHelper", intAssemblyName: "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }
        #endregion
        
        private bool _hasGpeconControl;
        /// <summary> Flag de informa  o se existe (Gpecon) true ou n  o (ERP) false.</summary>
		public bool HasGpeconControl
		{
            get { return _hasGpeconControl; }
		}
        //Vari vel para guardar o DbContext
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        /// <summary>
        ///  Acessador do dbcontext 
        /// </summary>
		protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
		{
			get
			{
                // The context is created lazily so that Headers and connectionString, set in the
                // constructor, are available. A context passed in through the constructor is used
                // as is, and then _hasGpeconControl is never computed and stays false.
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((global::System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control applies only when IdGpecon is positive and either the user is
                    // not multi-Gpecon or the Gpecon id differs from the Beltaro id. For example,
                    // IdGpecon 5 and IdBeltaro 5 for a multi-Gpecon user gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
			}
		}
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        private DataFilter _DataFilter;

        /// <summary>
        ///     Acessador do banco de dados.
        /// </summary>
		public global::System.Data.Entity.Database Database		
		{
			get { return DbContext.Database; }
		}

		#region Constructors

		/// <summary>
        /// Inicializa a nova instancia do Dataservice sem parametro de conexao e headers de autoriza  o.
		/// </summary>
		public AtributoDomainService():this(string.Empty, null, null)
		{
		}

		/// <summary>
		/// Inicializa a nova instancia do Dataservice com parametro de conexao e headers de autoriza  o null.
		/// </summary>
		/// <param name="connectionString">Strings de conexao</param>
		public AtributoDomainService(string connectionString):this(connectionString, null, null)
		{
		}

		/// <summary>
        /// Inicializa a nova instancia do Dataservice com parametro de headers de autoriza  o.
		/// </summary>
		/// <param name="headers">Dicionario com informa  es de contole de autoriza  o.</param>
		public AtributoDomainService(Dictionary<string, string> headers):this(string.Empty, null, headers)
		{
		}

		/// <summary>
        /// Inicializa a nova instancia do Dataservice com parametro de dbcontext e de headers.
		/// </summary>
		/// <param name="dataContext">DbContext</param>
        /// <param name="headers">Dicionario com informa  es de contole de autoriza  o.</param>
		public AtributoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers):this(string.Empty, dataContext, headers)
		{
		}
		#endregion

        //Flag que informa se o algu m possui acesso
		private bool[] _trueMetaCondition = new bool[1] { true }; 
        private bool[] _falseMetaCondition = new bool[0];

        #region EntityFramework Events Handling

        //flag que informa se    para controlar a chave
		private bool _controlKeyMapping = false;
        //Lista de mapeamento das chaves
		private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<global::Beltaro.Data.DataKeyMapping>();

        //Informa o atual changeset
        private global::System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;

        //Flag que informa o transaction scope
        private global::System.Transactions.TransactionScope transactionScope = null;

		#region  Construtores

		///<summary>
        ///Construtor  padrao para que a classe do DataService seja do tipo, v   s configurator durante buid.
		///</summary>
        ///<param name="connectionString">X</param>
        ///<param name="dataContext">X</param>
		///<param name="headers">X</param>
		public AtributoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			Headers = headers;
			_dbContext = dataContext;
		}

		#endregion

        /// <summary>
        /// Configura a flag para ativar ou desativar o controle de chave mapeamento para true
        /// e chama o salvamento
        /// </summary>
        /// <param name="changeSetEntries">X</param>
        /// <returns>X</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public List<global::Beltaro.Data.DataKeyMapping> SaveEntities(List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
		{
			return this.SaveEntities(changeSetEntries, true);
		}

        /// <summary>
        /// Configura a flag para ativar ou desativar o controle de chave mapeamento
        /// e chama o salvamento
        /// </summary>
        /// <param name="changeSetEntries">X</param>
        /// <param name="ctrlKeyMapping">X</param>
        /// <returns>X</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public List<global::Beltaro.Data.DataKeyMapping> SaveEntities(List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty mapping list, so callers must handle
			// null.
			if (changeSetEntries.Count == 0) return null;
            // This goes through ServiceExtensions.Initialize instead of Initialize(context),
            // because this path has no incoming request context.
            Beltaro.Data.ServiceExtensions.Initialize<AtributoDomainService>(this);

			// Mappings from a previous call are discarded. The same list instance is returned each
			// time, so a caller holding an earlier result will see it change.
			_keyMappings.Clear();
			this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
            // Key mapping is switched off again after the submit so later Submit calls, including
            // ones coming from clients, skip the key bookkeeping. This line is skipped if Submit
            // throws, which leaves the flag as it was set.
            this._controlKeyMapping = false;

			return _keyMappings;
		}

        /// <summary>
        ///     retorna a contagem de uma query iqueryable do tipo T
        /// </summary>
        protected override int Count<T>(global::System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        ///     Inicializa o Domainservice e cria o contexto de seguran  a
        /// </summary>
		public override void Initialize(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context)
		{
			// Guards against repeated initialization when the same instance is reused by
			// SubmitData or SaveEntities. The base Initialize and the authorization context are
			// set up only once.
			if (!_isInitialized)
			{
				base.Initialize(context);
                // The authorization context is built from this service, so Headers must already be
                // set through the constructor before the first Initialize.
                this.AuthorizationContext = Beltaro.Data.ServiceExtensions.CreateAuthorizationContext<AtributoDomainService>(this);

                ((global::System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

				_isInitialized = true;
			}
		}

        /// <summary>
        /// Obtem o changeSet atual
        /// </summary>
        /// <returns>X</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public global::System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

        /// <summary>
        /// Invoca o salvamento dos dados feitos   o pelo dbcontext
        /// </summary>
        /// <returns>X</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // No save runs if the context was never created, and the method still returns true
                // in that case.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (global::System.Exception ex)
            {
                // The full message chain of the exception is flattened into a DomainException so
                // it reaches the client.
                throw new global::System.ServiceModel.DomainServices.Server.DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        
        /// <summary>
        ///     M todo dispose do Domain Service para destru   o dos objetos referenciados pelo mesmo.
        /// </summary>
        /// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				// The context is disposed even when it was passed in through the constructor, so
				// the caller must not use it after this service is disposed.
				if (_dbContext != null) {
                    _dbContext.Dispose();
                }
            }
			base.Dispose(disposing);
		}


        #endregion
        #region Entity Exposure
        /// <summary>
        /// Rertorna a inst  ncia do dbContext. 
        ///     Use apenas para acesso fora do DomainService.
        ///     Na implementa  o do DomainContext utilize o DbContext.
        /// </summary>
        /// <returns>Inst  ncia do DbContext</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
		{
			return this.DbContext;
		}

        /// <summary>
        /// Salva mudan  as customizadas.
        /// Chame este m todo apenas quando for salvar em um datacontext dofirente do passado.
        /// </summary>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Opera  o</param>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, global::System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
		}

        /// <summary>
        /// Obtem o IdBeltaro do usu  rio logado
        /// </summary>
        /// <param name="connection">Id da base de dados</param>
        /// <returns>IdBeltaro</returns>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            // A missing helper or a null id both give 0, so 0 means "unknown" to callers.
            return SecurityHelper.GetCurrentIdBeltaro(connectionName: connection, headers: Headers) ?? 0;
        }

        /// <summary>
        /// Obtem o CurrentIdgpecon 
        /// </summary>
        /// <returns>IdGpecon</returns>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(headers: Headers) ?? 0;
        }

        /// <summary>
        /// Obtem id das fiiliais do usu  rio logado
        /// </summary>
        /// <returns>Ids das filiais</returns>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull()) return new int[0];
            var result = SecurityHelper.GetCurrentUserBrandInfo(headers: Headers); 
            // Returns an empty array, never null, so callers can enumerate the result directly.
            return result ?? new int[0];            
        }

        /// <summary>
        /// Salva mudan  as customizadas passado por paramentro e a efetua o changes
        /// </summary>
        /// <param name="context">Contexto do Domain Service</param>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Entidade Original</param>
        /// <param name="operation">Opera  o</param>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public void SubmitData(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, global::System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
            // The change operation is converted by its enum name, so ChangeOperation and
            // DomainOperation must share member names or Enum.Parse throws. The entry id is always
            // 0, because only one entry is submitted.
            var ce = new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (global::System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())){HasMemberChanges = true};
			// A null context initializes through ServiceExtensions. Otherwise the normal
			// Initialize runs, which happens only once per instance.
			if (context == null) Beltaro.Data.ServiceExtensions.Initialize<AtributoDomainService>(this);
			else this.Initialize(context);
            this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(new[] { ce }));
		}

        /// <summary>
        /// Salva mudan  as customizadas passado por paramentro de entidades a efetua o changes
        /// </summary>
        /// <param name="context">Contexto do Domain Service</param>
        /// <param name="entityChanges">lista de Entidades alteradas</param>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // Empty input is ignored with no submit. Entry ids follow list positions, so they are
            // unique within the change set.
            if (entityChanges.Count == 0) return;
            var ceList = new List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
            for (var i = 0; i < entityChanges.Count; i++)
                ceList.Add(new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (global::System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString())){HasMemberChanges = true});
            if (context == null) Beltaro.Data.ServiceExtensions.Initialize<AtributoDomainService>(this);
            else this.Initialize(context);
            this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(ceList));
        }

        /// <summary>
        /// Executa um salvamento customizado dependendo do contexto
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}

        /// <summary>
        /// Verificadores de mudan  a / Desativado por padr o
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
		private bool OnValidatingChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			return true;
		}

        /// <summary>
        /// Verificadores de mudan  a / Desativado por padr o
        /// </summary>
        /// <param name="changeSet"></param>
		private void OnSavingChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
		}

        /// <summary>
        /// Verificadores de mudan  a / Desativado por padr o
        /// </summary>
        /// <param name="changeSet"></param>
		private void SaveMedia(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			foreach (var entry in changeSet.ChangeSetEntries)
			{
			}
		}

        /// <summary>
        /// Verificadores de mudan  a / Desativado por padr o
        /// </summary>
        /// <param name="changeSet"></param>
		private void OnSavedChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
		}

        /// <summary>
        /// Verificadores de mudan  a / Desativado por padr o
        /// </summary>
        /// <param name="changeSet"></param>
		private void OnTransactingChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
		}

        /// <summary>
        /// Verificadores de mudan  a / Desativado por padr o
        /// </summary>
        /// <param name="changeSet"></param>
		private void OnTransactedChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
		}

        /// <summary>
        /// Verificadores de mudan  a / Desativado por padr o
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
		private global::System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			return changeSet;
		}

        
        #endregion

        /// <summary>
        /// submise ao changeSet, todo ponto de ocorrencia de mudan  a ser efetuada pelo
        /// domain service passa por esse m todo. no mesmo foi organizado e implementado os 
        /// verificadores de change set, e o transaction Scope eadicionados. mas apenas no metodo de PersistChanges,
        /// devido a problemas entre o salvamento de changeset com seq e identity com transctions scope.
        /// </summary>
        /// <param name="changeSet">pacote de mudan  que deve ser registrado no banco de dados</param>
        /// <returns>true or false</returns>
        public override bool Submit(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			// Records the key each entity holds before saving, so inserted rows can be matched to
			// the keys the database assigns afterwards. The dictionary is keyed by the entity
			// instance, so the same instance appearing twice in one change set makes Add throw,
			// which is rethrown as a DomainException.
			var result = false;
			try
			{
				// The possibly adjusted change set is stored in currentChangeSet so GetChangeSet
				// can return it while the save is in progress.
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
				if (!this.OnValidatingChanges(changeSet)) return false;

				var hashes = new Dictionary<object, object>();
				if (_controlKeyMapping)
				{
                    foreach (var entry in changeSet.ChangeSetEntries)
					{
                        var keys =  entry.Entity.GetType().GetKeyProperties();
                        // An entity type with no key properties falls back to the single property
                        // named EntityUniqueKey, so every entity still yields a composite key
                        // string.
                        if(keys.Count == 0) keys.Add("EntityUniqueKey");
						// Key values are joined with ":::" so composite keys become one string.
						// For example, keys 12 and 7 give "12:::7". Keys that join to an empty
						// string are not recorded, so no mapping is produced for those entities.
						var key = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!key.IsNullOrEmpty()) hashes.Add(entry.Entity, key);
					}
				}

                this.OnSavingChanges(changeSet);
                // The base Submit drives authorization, validation and the persist step, which
                // calls PersistChangeSet below. That is where the transaction scope is opened.
                result = base.Submit(changeSet);

				
				// Key refresh and mapping run only when every entry succeeded. On any error,
				// _keyMappings stays empty and the transaction is not completed, so it rolls back
				// on dispose.
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities get their keys refreshed first so the real key read
						// below reflects the values the database generated.
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

						// The key string is rebuilt the same way as before the save, so temporary
						// and real keys can be compared entry by entry.
						if (_controlKeyMapping && hashes.ContainsKey(entry.Entity))
						{
							var entityType = entry.Entity.GetType();
                            var keys = entityType.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");
                            var realKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!realKey.IsNullOrEmpty())
							{
								this._keyMappings.Add(new Beltaro.Data.DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : realKey,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert ? hashes[entry.Entity].ToString() : realKey
								});
							}
						}
					}

                    this.OnTransactedChanges(changeSet);
                    // Complete only marks the scope to commit. The actual commit or rollback
                    // happens when it is disposed in the finally block.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
				}
			}
			catch (global::System.Exception ex)
			{
				// Every failure surfaces as a DomainException so the client sees the message. Only
				// the inner exception is kept, so the original stack trace of ex itself is not
				// carried over.
				throw new global::System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// The scope is disposed and cleared even on failure, so the next Submit on this
				// instance never finds a stale scope. Disposing without Complete rolls the work
				// back.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose(); transactionScope = null;
				}
			}

            // These hooks run after the transaction has ended, so they must not rely on it being
            // open.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

			return result;
		}

        /// <summary>
        /// M todo sobrescrito para controlar a   o de salvamento.
        /// Fun  o categorizada:  Altera  es
        /// Efeitos colaterais: Faz o controle para o salvamento, valida   es de registro.
        /// Pr  -Condi  o: Nenhuma
        /// P  s-Condi  o: - Salva os registro,controla transa  o, inclui registro SEQ.
        /// </summary>
        /// <returns>true or false</returns>
		protected override bool PersistChangeSet()
		{
            // SQLite providers get no ambient TransactionScope. For other providers, ReadCommitted
            // replaces the Serializable level that TransactionScope uses by default. The scope is
            // stored in a field so Submit can complete and dispose it once the base Submit
            // returns.
            transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new global::System.Transactions.TransactionScope(global::System.Transactions.TransactionScopeOption.Required, new global::System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
			// SaveChanges runs inside the scope opened just above, so sequence and identity values
			// are taken within the same transaction as the inserts.
			var changed = InvokeSaveChanges();
			return changed;
		}

        #region Meta Data/Code Access
        /// <summary>
        /// Retorna As metas do datacontext
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public List<global::Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return global::Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}

        /// <summary>
        /// Metodo usado para obter os parametros de criacao e customizacao dos datadomains das entidades existentes neste service
        /// </summary>
        /// <param name="entityName">Nome do datadomain/entidade sobre qual se deseja os meta-dados</param>
        /// <param name="forceAll">Forcar a obtencao de todas as propriedades anotadas como funcionalpoint</param>
        /// <returns>Enumerable contendo serialization manager com todos os meta-dados do datadomain com serializacao JSON</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
		}

        /// <summary>
        /// Metodo usado para obter os parametros de criacao e customizacao dos datadomains das entidades existentes neste service
        /// </summary>
        /// <param name="entityName">Nome do datadomain/entidade sobre qual se deseja os meta-dados</param>
        /// <param name="forceAll">Forcar a obtencao de todas as propriedades anotadas como funcionalpoint</param>
        /// <param name="removeParentComposition">Nao utilizado</param>
        /// <returns>Enumerable contendo todos os meta-dados do datadomain</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var datadomains = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
		    // Each entity whose full type name matches adds one descriptor, so an unknown name
		    // returns an empty list. The method names set here must match the Clear, GetPaged and
		    // Counting methods this service exposes.
		    if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo"))
		    {
			    datadomains.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "TcsAtributo", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Atributo", HasQuickSearch = false, ParentClassName = null, DisplayName = "TcsAtributo", ClearMethodName = "ClearTcsAtributo", QueryMethodName = "GetPagedTcsAtributo", CountingMethodName = "GetTcsAtributoCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo").GetFunctionalPoints(false, forceAll) });
            }
		    if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo"))
		    {
			    datadomains.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "DocMultimidiaAtributo", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Atributo", HasQuickSearch = false, ParentClassName = null, DisplayName = "DocMultimidiaAtributo", ClearMethodName = "ClearDocMultimidiaAtributo", QueryMethodName = "GetPagedDocMultimidiaAtributo", CountingMethodName = "GetDocMultimidiaAtributoCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo").GetFunctionalPoints(false, forceAll) });
            }
		    if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo"))
		    {
			    datadomains.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "CatAtributo", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Atributo", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatAtributo", ClearMethodName = "ClearCatAtributo", QueryMethodName = "GetPagedCatAtributo", CountingMethodName = "GetCatAtributoCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo").GetFunctionalPoints(false, forceAll) });
            }
		    if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao"))
		    {
			    datadomains.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "TcsAtributoDefinicao", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Atributo", HasQuickSearch = false, ParentClassName = null, DisplayName = "TcsAtributoDefinicao", ClearMethodName = "ClearTcsAtributoDefinicao", QueryMethodName = "GetPagedTcsAtributoDefinicao", CountingMethodName = "GetTcsAtributoDefinicaoCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao").GetFunctionalPoints(false, forceAll) });
            }
		    if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel"))
		    {
			    datadomains.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "PrdMercadologicoNivel", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Atributo", HasQuickSearch = false, ParentClassName = null, DisplayName = "PrdMercadologicoNivel", ClearMethodName = "ClearPrdMercadologicoNivel", QueryMethodName = "GetPagedPrdMercadologicoNivel", CountingMethodName = "GetPrdMercadologicoNivelCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel").GetFunctionalPoints(false, forceAll) });
            }
		    if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao"))
		    {
			    datadomains.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "CatAtributoDefinicao", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Atributo", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatAtributoDefinicao", ClearMethodName = "ClearCatAtributoDefinicao", QueryMethodName = "GetPagedCatAtributoDefinicao", CountingMethodName = "GetCatAtributoDefinicaoCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao").GetFunctionalPoints(false, forceAll) });
            }
		    if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja"))
		    {
			    datadomains.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "LjvLoteBancoLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Atributo", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvLoteBancoLoja", ClearMethodName = "ClearLjvLoteBancoLoja", QueryMethodName = "GetPagedLjvLoteBancoLoja", CountingMethodName = "GetLjvLoteBancoLojaCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll) });
            }
			return datadomains;
		}
		#endregion

        #region Client Code Access
        /// <summary>
        /// Retorna o c digo serializado e compactado que deve ser baixado pelo Client DefaultContex
        /// </summary>
        /// <returns>String com o c digo serializado</returns>

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public string[] GetClientDomains(bool erp)
		{
            if (erp)
            {
                // The ERP flag selects which embedded resource is returned. Element 0 is the key
                // name and element 1 is the resource content. The resource names must match those
                // embedded in this assembly.
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            { 
                return new string[] { "OperacionalLojaCarga_MobileDataDomains", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
		}
        /// <summary>
        /// Retorna o c digo serializado e compactado que deve ser baixado pelo Client DefaultContex
        /// </summary>
        /// <returns>String com o c digo serializado</returns>

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientService(bool erp)
		{
            if (erp)
            {
                return new string[] { "OperacionalLojaCarga_AtributoClientErpService", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.AtributoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            { 
                return new string[] { "OperacionalLojaCarga_atributoService", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.atributoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
		}
        /// <summary>
        /// Retorna o c digo serializado e compactado que deve ser baixado pelo Client DefaultContex
        /// </summary>
        /// <param name="entityName">Nome da entidade que representa o datadomain em questao</param>
        /// <returns>String com o c digo serializado</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
            // No factory code is packaged for either client type, so an empty array is always
            // returned.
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
        /// Retorna o c digo serializado e compactado que deve ser baixado pelo Client
        /// </summary>
        /// <param name="entityName">Nome da entidade que representa o datadomain em questao</param>
        /// <returns>String com o c digo serializado</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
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
        #endregion
        #region Metodos para autorizacao de entidades    
			[global::System.ServiceModel.DomainServices.Server.Ignore()]
			public IEnumerable<TcsAtributo> ClearTcsAtributo()
			{
				// Returns a single new default instance, which clients use as a blank template.
				List<TcsAtributo> list = new List<TcsAtributo>();
				list.Add(new TcsAtributo());
				return list;
			}
			[global::System.ServiceModel.DomainServices.Server.Ignore()]
			public IEnumerable<DocMultimidiaAtributo> ClearDocMultimidiaAtributo()
			{
				List<DocMultimidiaAtributo> list = new List<DocMultimidiaAtributo>();
				list.Add(new DocMultimidiaAtributo());
				return list;
			}
			[global::System.ServiceModel.DomainServices.Server.Ignore()]
			public IEnumerable<CatAtributo> ClearCatAtributo()
			{
				List<CatAtributo> list = new List<CatAtributo>();
				list.Add(new CatAtributo());
				return list;
			}
			[global::System.ServiceModel.DomainServices.Server.Ignore()]
			public IEnumerable<TcsAtributoDefinicao> ClearTcsAtributoDefinicao()
			{
				List<TcsAtributoDefinicao> list = new List<TcsAtributoDefinicao>();
				list.Add(new TcsAtributoDefinicao());
				return list;
			}
			[global::System.ServiceModel.DomainServices.Server.Ignore()]
			public IEnumerable<PrdMercadologicoNivel> ClearPrdMercadologicoNivel()
			{
				List<PrdMercadologicoNivel> list = new List<PrdMercadologicoNivel>();
				list.Add(new PrdMercadologicoNivel());
				return list;
			}
			[global::System.ServiceModel.DomainServices.Server.Ignore()]
			public IEnumerable<CatAtributoDefinicao> ClearCatAtributoDefinicao()
			{
				List<CatAtributoDefinicao> list = new List<CatAtributoDefinicao>();
				list.Add(new CatAtributoDefinicao());
				return list;
			}
			[global::System.ServiceModel.DomainServices.Server.Ignore()]
			public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
			{
				List<LjvLoteBancoLoja> list = new List<LjvLoteBancoLoja>();
				list.Add(new LjvLoteBancoLoja());
				return list;
			}
        #endregion
	}
}
