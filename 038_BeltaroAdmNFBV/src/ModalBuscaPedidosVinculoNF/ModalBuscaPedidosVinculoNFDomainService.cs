#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq.Expressions;
    using Beltaro.LinqExtensions;

    /// <summary>
    /// Domain service da modal de busca de pedidos para vínculo com a nota fiscal.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewModalBuscaPedidosVinculoNFDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ModalBuscaPedidosVinculoNFDomainService : DomainService, IDataServiceContext
    {
        private bool _isInitialized = false;
        private string connectionString = null;

        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Verifica se o usuario possui controle gpecon
        /// </summary>
        private bool _hasGpeconControl = false;

        private BeltaroOperacional _dbContext;
        public bool IsSecure { get; set; }

        /// <summary>
        /// Headers que contém informações que trafegam entre cliente/servidor conforme
        /// a aplicação for criando. Ele passa as informações no método Initialize.
        /// </summary>
        public Dictionary<string, string> Headers { get;  set; }

        /// <summary>
        /// Pega a implementação do Helper de segurança.
        /// </summary>
        [IgnoreAttribute]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // If the lookup fails, the field stays null, and the lookup is tried again on
                // every access. The Current* helpers below treat a null helper as "no user data".
                if (_securityHelper == null)
                {
                    try
                    {
                        // The static field is shared by all instances of this service once the
                        // instance resolves.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance(
                            "SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        // Não faz nada caso a classe nao tenha sido encontrada.
                    }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Informa se existe controle gpecon para o usuario que esta logado.
        /// </summary>
        public bool HasGpeconControl 
        {
            get
            {
                return _hasGpeconControl;
            }
        }
        /// <summary>
        /// Obtém ou cria se inexistente um contexto de objeto específico para o domain service.
        /// A connectionString é vinculada a esse contexto.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // An empty connection string from the parameterless constructors is passed as
                    // is, so BeltaroOperacional decides which connection it resolves to.
                    _dbContext = new BeltaroOperacional(this.connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // The value is computed once, when the context is first created (or, for a
                    // context passed in, by the constructor). HasGpeconControl reads false until
                    // something has accessed DbContext. For example, a multi-gpecon user with IdGpecon 5 and IdBeltaro 5 gets false. A
                    // user with IdGpecon 0 always gets false.
                    _hasGpeconControl = 
                        (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Obtém o nome do assembly do domainservice, neste caso o nome do assembly do Model
        /// (Necessário para montar o caminho do namespace do domainservice)
        /// </summary>
        /// <returns>Retorna o nome do assembly</returns>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Obtém instância do objeto de banco de dados utilizado
        /// para controlar os SaveChanges que são realizados por huma transaction TransactionScopeOption.RequiresNew
        /// </summary>
        public Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        #region Construtoress

        public ModalBuscaPedidosVinculoNFDomainService()
            : this(string.Empty, null, null) { }

        public ModalBuscaPedidosVinculoNFDomainService(string connectionString)
            : this(connectionString, null, null) { }

        public ModalBuscaPedidosVinculoNFDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers) { }

        public ModalBuscaPedidosVinculoNFDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers) { }

        public ModalBuscaPedidosVinculoNFDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // Define as configurações de conexão e headers
            this.connectionString = connectionString;
            Headers = headers;

            // A context passed in here is used as is. The DbContext getter then skips the timeout
            // setting, so the gpecon flag is computed here from the context.
            _dbContext = dataContext;
            if (_dbContext != null)
                _hasGpeconControl = 
                    (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0);
        }

        #endregion //Construtores


        #region CRUD

        /// <summary>
        /// These arrays are declared for the CRUD region but are not read by the code in this
        /// class.
        /// </summary>
        bool[] _trueMetaCondition = { true };

        bool[] _falseMetaCondition = new bool[] { };

        bool _controlKeyMapping = false;

        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        //Implementado para fazer caching entre o método Submit que faz o log e os da chain.
        private ChangeSet currentChangeSet = null;

        //Implementado pois o PersistChangeSet tb é chamado pelo Update. Ou seja, não é exclusivo do Submit.
        private TransactionScope transactionScope = null;

        [IgnoreAttribute]
        /// <summary>
        /// Salva changeset 
        /// </summary>
        public virtual List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute]
        public virtual List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            // Inicializa o domainservice antes de usar o banco de dados
            ServiceExtensions.Initialize(this);

            // The mapping list is shared by the whole instance, so it is cleared first. Otherwise
            // mappings from an earlier save would be returned with this one.
            this._keyMappings.Clear();

            // Key mapping is collected only while this flag is on. It is switched off again after
            // Submit so that later calls to Submit or SubmitData do not record mappings.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            // This returns the same list instance that the next SaveEntities call clears, so
            // callers that keep the result across calls see it change.
            return this._keyMappings;
        }

        /// <summary>
        /// 	Adaptação do método count para o EF.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Count runs the query against the database immediately.
            return query.Count();
        }

        /// <summary>
        /// 	Método original gerado pelo wizard de domainservice modificado para usar o método:
        /// 	<code>ServiceExtensions.CreateAuthorizationContext</code>
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                // This guard makes Initialize run only once per instance. A second call with a
                // different context is ignored.
                base.Initialize(context);

                this.AuthorizationContext = ServiceExtensions.CreateAuthorizationContext(this);

                // Desabilita criação de proxy
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Retorna o changeSet que está sendo processado.
        /// </summary>
        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [IgnoreAttribute]
        /// <summary>
        /// Invoca o SaveChange do DbContext, no qual faz o salvamento dos dados.
        /// Caso ocorra uma exceção, será lançada uma DomainException com a mensagem da exceção original.
        /// </summary>
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saving is a no-op when no context has been created yet. The method still returns
                // true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any failure in SaveChanges surfaces as a DomainException carrying the full
                // message chain, prefixed with "Fail by saving data:".
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Libera todos os recursos que estão sendo utilizados de forma que não sejam mantidas mais na memória.
        /// </summary>
        /// <param name="disposing">Indica se está sendo solicitado o Dispose</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    // This disposes the context even when it was supplied through a constructor,
                    // so the caller must not use that context after this service is disposed.
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [IgnoreAttribute]
        /// <summary>
        /// Obtém o EDM (DbContext) alocado para as transactions do domain service.
        /// </summary>
        /// <returns></returns>
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }
        
        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The changes are applied to this service's context but not saved. A later Submit or
            // SaveCustomChanges persists them.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
        
        /// <summary>
        /// Retorna o IdBeltaro do usuario que esta logado
        /// </summary>
        /// <returns></returns>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) 
                return 0;

            // When the helper returns no id, the result is 0, so 0 means "unknown user" to
            // callers.
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
       
        /// <summary>
        /// Retorna o IdGpEcon do usuario que esta logado
        /// </summary>
        /// <returns></returns>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) 
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// 	Retorna as Filiais do usuario.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull()) 
                return new int[] { };

            var filiais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            // This never returns null. A missing helper or missing store info gives an empty
            // array.
            return filiais ?? new int[] { };
        }

        #endregion //CRUD

        #region Custom Methods

        [IgnoreAttribute]
        /// <summary>
        /// Aplica mudancas customizadas para uma entidade e submete para o contexto do domain service para que a mesma seja salva.
        /// </summary>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação efetuada</param>
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // cria uma ChangeSetEntry para simular a submissão de um changeset contendo a operação informada na entidade
            var entries = new ChangeSetEntry[]{ new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {HasMemberChanges=true}}; 

            // Without a context, ServiceExtensions builds the initialization. Otherwise this
            // instance's Initialize runs, and it is a no-op if the instance is already
            // initialized.
            if(context is null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);

            // submete para o domain service.
            this.Submit(new ChangeSet(entries));
        }

        [IgnoreAttribute]
        /// <summary>
        /// Aplica mudancas customizadas para uma lista de entidades e submete para o contexto do domain service para que sejam salvas.
        /// </summary>
        /// <param name="context">Contexto do domain service</param>
        /// <param name="entityChanges">Entidades alteradas com as operações efetuadas</param>
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns early, before any initialization.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions 0..n-1, so each entry in the change set has a
                // distinct id.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [IgnoreAttribute]
        /// <summary>
        /// Este método tem por finalidade salvar uma alteração de dados customizada de forma explícita.
        /// <code>
        /// Neste método é aplicado no mesmo objeto de contexto da classe para que ela possa ser acessado.
        /// </code>
        /// </summary>
        public void SaveCustomChanges()
        {
            // This saves whatever is pending on the shared context, including changes added
            // through AddCustomChanges.
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Processamento afetado antes das validações padrão.
        /// </summary>
        /// <param name="changeSet">ChangeSet com as entidades a serem processadas.</param>
        /// <returns>Cenários:
        /// 	<list type="bullet">
        /// 		<item>TRUE: Segue o fluxo normal.</item>
        /// 		<item>FALSE: O método Submit retorna false e não é realizado o Commit nas tabelas.</item>
        /// 	</list>
        /// </returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        /// <summary>
        /// Processamento efetuado após a inserção das modificações no DbContext e antes do InvokeSaveChanges.
        /// </summary>
        /// <param name="changeSet">ChangeSet com as entidades a serem processadas.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Processamento Online de mídias
        /// </summary>
        /// <param name="changeSet">ChangeSet com as entidades a serem processadas.</param>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }

        }
        /// <summary>
        /// Processamento efetuado após o Save dos dados.
        /// </summary>
        /// <param name="changeSet">ChangeSet com as entidades processadas.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Processamento efetuado antes da transação do Servidor (commit).
        /// </summary>
        /// <param name="changeSet">ChangeSet com as entidades a serem processadas.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        /// Processamento efetuado depois da transação do Servidor (commit).
        /// <param name="changeSet">ChangeSet com as entidades processadas.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }


        /// <summary>
        /// 	Ponto de ajuste da hierarquia das entidades antes do salvamento.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        #endregion //Custom Methods

        #region CRUD

        /// <summary>
        /// 	Sobreescrita do método padrão para habilitar processamentos customizados.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Salva o changeset para utilizar as funcionalidades de log no Submit e os seus métodos chamados.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);                
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                Dictionary<object, object> tempKeyMapping = new Dictionary<object, object>();
                //Monta uma referencia para a chave temporária para converter no retorno pós-submit.
                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> entityKeys = entry.Entity.GetType().GetKeyProperties();
                        // Entities with no declared key fall back to the EntityUniqueKey property,
                        // so they can still be mapped.
                        if (entityKeys.Count == 0) entityKeys.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::". For example, key values 10 and "A"
                        // give "10:::A". Entities whose joined key is empty get no mapping.
                        string tempKey = string.Join(":::", entityKeys.Select(p =>entry.Entity.GetPropertyValue(p)).ToArray());
                        if (!tempKey.IsNullOrEmpty()) tempKeyMapping.Add(entry.Entity, tempKey);
                    }
                }
                
                //Processa possíveis implementações parciais
                this.OnSavingChanges(changeSet);

                // The base Submit calls PersistChangeSet, which opens transactionScope. Any
                // exception from here on still reaches the finally block, which disposes the
                // scope.
                result = base.Submit(changeSet);

                // se deu certo atualizar key temporária
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Temporary data de ser atualizada para campos sequenciais que seriam perdidos.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Atualiza o DataKeyMapping
                        if (this._controlKeyMapping && tempKeyMapping.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            List<string> entityKeys = type.GetKeyProperties();
                            if (entityKeys.Count == 0) entityKeys.Add("EntityUniqueKey");

                            string realKey = string.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)).ToArray());
                            if (!realKey.IsNullOrEmpty()) 
                            {                                
                                // For an insert, TempValue is the key captured before saving and
                                // RealValue is the generated one. For a delete, RealValue is null.
                                // For an update, both hold the same current key.
                                this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = type.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeyMapping[entry.Entity] : realKey });
                            }
                        }
                    }

                    // Processa possíveis implementações parciais após o commit
                    this.OnTransactedChanges(changeSet);

                    // Conclui a transação
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are rewrapped as DomainException. Only the message and the inner
                // exception are carried over.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is always disposed and cleared, so the next PersistChangeSet starts a
                // new one instead of reusing a finished scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Processa possíveis implementações parciais
            this.OnSavedChanges(changeSet);

            //Carrega nos servidores de mídia os arquivos que estiverem online
            SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        ///  Processa o changeSet.
        /// </summary>
        /// <returns>Retorna se foi realizado o processamento.</returns>
        protected override bool PersistChangeSet()
        {
            // Inicia a transação
            // IMPORTANTE: SQLite não possui suporte a múltiplas transações usando MS TransactionScope.
            transactionScope = (GetEDM().ProviderName == "SQLite") ? 
                               null :
                               new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // Processa possíveis implementações parciais
            this.OnTransactingChanges(this.ChangeSet);

            // Salva as alterações
            bool result = this.InvokeSaveChanges();
            
            return result;
        }

        #endregion //CRUD

        #region Queries

        #region ENTIDADE: LookUpGalralioPedidoStatus

        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
        {
            return GetLookUpGalralioPedidoStatus(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGalralioPedidoStatus(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatus(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "GALRALIO_PEDIDO_STATUS";
            }
            entitySearch.EntityName = "LookUpGalralioPedidoStatus";

            // A single property filter is built only when both the name and the serialized value
            // are present.
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!value.IsNullOrEmpty())
            {
                // The new condition is joined with && to any expressions already present in the
                // deserialized search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % switches the operator to Like. For example, "AB%"
                // matches values starting with "AB", and any other value uses exact equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value is string && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string postFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
  
            if (entitySearch.Expressions.Count > 0)
            {
               List<EntitySearch> tempSearch = new List<EntitySearch>(); tempSearch.Add(entitySearch);
               // Property names are mapped to the data-key fields of the lookup type before the
               // filter text and parameters are generated.
               List<EntitySearch> tempSearchComplete = EntitySearch.ReplaceFieldToFilterDataKey(tempSearch, typeof(LookUpGalralioPedidoStatus), false);

               tempSearchComplete.GetEntityQueryExpression(ref postFilter, parameters, "");
            }

            // With no expressions, the filter "true" makes Where return every row of the table.
            if (postFilter.IsNullOrEmpty()) postFilter = "true";

            var result =
            from entity in this.DbContext.GALRALIO_PEDIDO_STATUS.Where(postFilter, parameters.ToArray())
            select new LookUpGalralioPedidoStatus
            {
                DescStatus= entity.DESC_STATUS,
LxStatusGalralioPedido= entity.LX_STATUS_GALRALIO_PEDIDO,
            };

            return result;
        }

        #endregion //ENTIDADE: LookUpGalralioPedidoStatus

        #region ENTIDADE: LookUpLjvLoja

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "LJV_LOJA";
            }
            entitySearch.EntityName = "LookUpLjvLoja";

            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!value.IsNullOrEmpty())
            {
                // This uses the same combination rule as the order status lookup: join with && and
                // switch to Like when the value contains %.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value is string && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string postFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
  
            if (entitySearch.Expressions.Count > 0)
            {
               List<EntitySearch> tempSearch = new List<EntitySearch>(); tempSearch.Add(entitySearch);
               List<EntitySearch> tempSearchComplete = EntitySearch.ReplaceFieldToFilterDataKey(tempSearch, typeof(LookUpLjvLoja), false);

               tempSearchComplete.GetEntityQueryExpression(ref postFilter, parameters, "");
            }

            if (postFilter.IsNullOrEmpty()) postFilter = "true";

            var result =
            from entity in this.DbContext.LJV_LOJA.Where(postFilter, parameters.ToArray())
            select new LookUpLjvLoja
            {
                CodLoja= entity.COD_LOJA,
IdLoja= entity.ID_LOJA,
DescLoja= entity.DESC_LOJA,
            };

            return result;
        }

        #endregion //ENTIDADE: LookUpLjvLoja

        #region ENTIDADE: LookUpTbcFornecedor

        [IgnoreAttribute]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return GetLookUpTbcFornecedor(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "TBC_FORNECEDOR";
            }
            entitySearch.EntityName = "LookUpTbcFornecedor";

            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!value.IsNullOrEmpty())
            {
                // This uses the same combination rule as the order status lookup: join with && and
                // switch to Like when the value contains %.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value is string && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string postFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
  
            if (entitySearch.Expressions.Count > 0)
            {
               List<EntitySearch> tempSearch = new List<EntitySearch>(); tempSearch.Add(entitySearch);
               List<EntitySearch> tempSearchComplete = EntitySearch.ReplaceFieldToFilterDataKey(tempSearch, typeof(LookUpTbcFornecedor), false);

               tempSearchComplete.GetEntityQueryExpression(ref postFilter, parameters, "");
            }

            if (postFilter.IsNullOrEmpty()) postFilter = "true";

            var result =
            from entity in this.DbContext.TBC_FORNECEDOR.Where(postFilter, parameters.ToArray())
            select new LookUpTbcFornecedor
            {
                CodigoFornecedor= entity.CODIGO_FORNECEDOR,
CnpjCpf= entity.TBC_PFJ.CNPJ_CPF,
IdFornecedor= entity.ID_FORNECEDOR,
NomeFornecedor= entity.NOME_FORNECEDOR,
            };

            // When the search is by CnpjCpf, the projected rows are made distinct, so identical
            // supplier rows appear only once.
            if(propertyName.InList("CnpjCpf"))
            {
				result = result.Select(r => new LookUpTbcFornecedor()
				{
					CodigoFornecedor = r.CodigoFornecedor,
					CnpjCpf = r.CnpjCpf,
					IdFornecedor = r.IdFornecedor,
					NomeFornecedor = r.NomeFornecedor
				}).Distinct();
            }
            return result;
        }

        #endregion //ENTIDADE: LookUpTbcFornecedor


        #endregion //Queries

        #region Metadata

        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// 	Retorna os metadados em um Array de objetos.
        /// 	<param name="removeParentComposition">Nenhum acesso a dados altera este parâmetro.</param>
        /// 	<para>[NOTA] Método necessário para a infra, não remover.</para>
        /// </summary>
        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Metadata is returned only for the fully qualified GalralioPedido name. Any other name
            // yields an empty list.
            if(entityName.InList("Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido"))
			{
				result.Add(new BeltaroEntityReferenceInfo() { ClassName = "GalralioPedido" , NameSpace = "Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF", HasQuickSearch = false , ParentClassName = null , DisplayName = "GalralioPedido" , ClearMethodName = "ClearGalralioPedido" , QueryMethodName = "GetPagedGalralioPedido" , CountingMethodName = "GetGalralioPedidoCounting" , EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(
					typeof(GalralioPedido), "EdmEntityName") , Properties= Beltaro.Tools.ObjectExtension.GetFunctionalPoints(
					typeof(GalralioPedido), false, forceAll) });
            }
			return result;
        }

        #endregion //Metadata

        #region Client Code
#pragma warning disable 1591

		[IgnoreAttribute]
		public string[] GetClientDomains(bool erp)
		{
			// The erp flag picks the ERP resource set. Otherwise the mobile set is used. Each
			// result is a pair of a domain name and the resource text.
			if (erp)
			{
				return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
			else
			{
				return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
		}

		[IgnoreAttribute]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new string[] { "AdmNF_ModalBuscaPedidosVinculoNFClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ModalBuscaPedidosVinculoNFClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
			else
			{
				return new string[] { "AdmNF_modalBuscaPedidosVinculoNFService" , AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.modalBuscaPedidosVinculoNFService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
		}

		[IgnoreAttribute]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[] {  };
            }
			else
			{
				return new string[] {  };
            }
		}

		[IgnoreAttribute]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[] {  };
            }
			else
			{
				return new string[] {  };
            }
		}
#pragma warning restore 1591
        #endregion //Client Code

        #region Called Methods
        
        #region ENTIDADE: GalralioPedido

        [IgnoreAttribute]
        public IEnumerable<GalralioPedido> ClearGalralioPedido()
        {
            List<GalralioPedido> result = new List<GalralioPedido>();
            // The result holds a single new GalralioPedido with default values.
            result.Add(new GalralioPedido());
            return result;
        }

        private List<string> GetExcludedFilters()
		{
			List<string> excludedFilterList = new List<string>();

			string[] tbList = GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO");
			// Each disabled column adds two entries, one with the property name and one with the
			// column path, so a filter written either way is excluded.
			if (tbList.Length > 0)
			{
				if (tbList.Contains("GALRALIO_PEDIDO.DATA_DIGITACAO"))
				{
					excludedFilterList.Add("GalralioPedido|DataDigitacao");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.DATA_DIGITACAO");
				}
				if (tbList.Contains("GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedido|IdGalralioPedido");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO");
				}
				if (tbList.Contains("GALRALIO_PEDIDO.NUMERO_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedido|NumeroPedido");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.NUMERO_PEDIDO");
				}
			}
			return excludedFilterList;
		}


        [IgnoreAttribute]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is kept in the web cache under the Guid's string form.
            // GetGalralioPedidoByEntitySearchId reads it from there.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [IgnoreAttribute]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [IgnoreAttribute]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchId(Guid entitySearchId)
        {
            // An expired or unknown id yields a null definition, which is passed on to the search
            // unchanged.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetGalralioPedidoByEntitySearch(searchDefinition, "");
        }

        [IgnoreAttribute]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetGalralioPedidoByEntitySearchNoAssociations(searchDefinition, "");
        }

        [IgnoreAttribute]
        public IQueryable<GalralioPedido> GetGalralioPedidoByExample(GalralioPedido entity)
        {
            // Filters are built from the example entity's property values and serialized, so they
            // reuse the same search path as the other query methods.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearchs = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            return GetGalralioPedidoByEntitySearch(serializedEntitySearchs, "");
        }

        [IgnoreAttribute]
        public IQueryable<GalralioPedido> GetGalralioPedidoByExampleNoAssociations(GalralioPedido entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearchs = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            return GetGalralioPedidoByEntitySearchNoAssociations(serializedEntitySearchs, "");
        }

        [IgnoreAttribute]
        public GalralioPedido GetGalralioPedidoByKey(int idGalralioPedido)
		{
			List<EntitySearch> entitySearches = new List<EntitySearch>();
			
			EntitySearch search = new EntitySearch("GalralioPedido");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedido));

			entitySearches.Add(search);

			string serializedEntitySearchs = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			// This returns null when no order has the given IdGalralioPedido.
			return GetGalralioPedidoByEntitySearchNoAssociations(serializedEntitySearchs, "").Select(r => r).FirstOrDefault();
		}

        [GalralioPedidoUpdateCustomAuthorizationAuto]
        [UpdateAttribute]
        public void UpdateGalralioPedido(GalralioPedido entity)
        {
			// The authorization attribute is evaluated by hand when the method is not reached as
			// the RIA "UpdateGalralioPedido" operation, for example through SubmitData or SaveEntities.
			// A direct call then gets the same check.
			if( !IsSecure && (AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateGalralioPedido" )))
			{
				var result =  new GalralioPedidoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed) throw new DomainException( result.ErrorMessage );
				// IsSecure stays true for the rest of this instance's life, so later insert,
				// update and delete calls skip their manual checks.
				IsSecure = true;
			}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [GalralioPedidoInsertCustomAuthorizationAuto]
        [InsertAttribute]
        public void InsertGalralioPedido(GalralioPedido entity)
        {
			// This applies the same manual authorization rule as UpdateGalralioPedido, keyed on the
			// "InsertGalralioPedido" operation name.
			if( !IsSecure && (AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertGalralioPedido" )))
			{
				var result =  new GalralioPedidoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed) throw new DomainException( result.ErrorMessage );
				IsSecure = true;
			}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [GalralioPedidoDeleteCustomAuthorizationAuto]
        [DeleteAttribute]
        public void DeleteGalralioPedido(GalralioPedido entity)
        {
			// This applies the same manual authorization rule as UpdateGalralioPedido, keyed on the
			// "DeleteGalralioPedido" operation name.
			if( !IsSecure && (AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteGalralioPedido" )))
			{
				var result =  new GalralioPedidoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed) throw new DomainException( result.ErrorMessage );
				IsSecure = true;
			}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion //ENTIDADE: GalralioPedido

        #endregion //Called Methods
    }

}
#pragma warning restore 1591
