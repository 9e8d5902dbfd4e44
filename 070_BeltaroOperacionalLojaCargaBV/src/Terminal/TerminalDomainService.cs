namespace Beltaro.Operacional.Loja.Carga.BV.Terminal
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Reflection;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using System.Collections;
    using System.Transactions;
    using System.Data.Entity;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Business.Tools;
    using System.Data.Entity.Core.Objects;
    using Beltaro.LinqExtensions;
    
    
    /// <summary>
    /// Serviço de domínio para consulta e gravação de terminais e lotes de banco da loja.
    /// </summary>
#if !DISABLE_METHOD_INTERCEPTION
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTerminalDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
#endif
    public class TerminalDomainService : DomainService, IDataServiceContext
    {
        #region Local Variables
        DataFilter _DataFilter;
        bool _isInitialized;

        string connectionString;
        static ISecurityHelper _securityHelper;
        bool _hasGpeconControl;
        private bool[] _trueMetaCondition = new bool[] { true };

        private bool[] _falseMetaCondition = new bool[] { };

        private BeltaroOperacional _dbContext;


        bool _controlKeyMapping = false;
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        // Propriedades de controle do filtro de dados
        public DataFilter DataFilter
        {
            get
            {
                if (_DataFilter == null)
                    _DataFilter = System.Web.HttpContext.Current.Items["SharedDataFilter"] as DataFilter;
                return _DataFilter;
            }
        }

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }
        #endregion

        #region Constructors

        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                    try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); } catch { }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Informa se o usuário corrente possui acesso as configurações do GPECON
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Recupera o contexto do modelo de dados, recriando-o caso necessario.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Este método é utilizado na operação de terceirização do sistema. Ele deve devolver o nome do da dll que contém a configuração do EDM.
        /// </summary>
        /// <returns>Nome da dll compilada</returns>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Recupera o acesso ao banco de dados do contexto do modelo.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Construtor da View para manipulação dos dados, eventos de métodos e compatibilidade com o EntityDataSource.
        /// </summary>
        public TerminalDomainService()
            : this("", null, null)
        {
        }

        public TerminalDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public TerminalDomainService(Dictionary<string,string> headers)
            : this("", null, headers)
        {
        }

        public TerminalDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        
        public TerminalDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // Salva a string de Conexão
            this.connectionString = connectionString;
            Headers = headers;

            _dbContext = dataContext;
        }
        #endregion

        #region Save Entities

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion

        #region DomainService
        // Override Count, quando não especificamos para o método requerido criação client-side
        protected override int Count<T>(IQueryable<T> query)
        {
            int count = query.Count();
            return count;
        }

        // Inicialização Context e correlatos
        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        #endregion 

        #region Munipulação de Changesets
        
        /// <summary>
        /// Recupera o changeset que está sendo processado no momento
        /// </summary>
        /// <returns>O changeset que está em processamento</returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        #endregion

        #region Funções auxiliares
        /// <summary>
        /// Realiza o save do contexto do entity framework e trata para retornar a mensagem de erro completamente para UI 
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    DbContext.SaveChanges();
            }
            catch (Exception e)
            {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        // Fazer override do dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    DbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Este método é utilizado internamente para retornar o contexto do do EDM
        /// </summary>
        [Ignore()]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        // Adiciona uma atualização customizada para ser submetida junto com todas outras atualizações
        [Ignore()]
        /// <summary>
        /// Adiciona um método para ser executado e atualizado em conjunto com a chamada do metodo Insert/Update/Delete
        /// </summary>
        /// <param name="changedEntity">Entidade que esta sendo adicionada/alterada/excluida</param>
        /// <param name="originalEntity">Original que esta sendo passada como parametro para o Insert/Update/Delete</param>
        /// <param name="operation">Operação que esta sendo executada</param>
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper == null)
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper == null)
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper == null)
                return new int[0];

            return SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[0];
        }
        #endregion

        #region Interface IDataServiceContext

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var changeSetEntries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            var i = 0;
            foreach (var entityChange in entityChanges)
            {
                changeSetEntries.Add(new ChangeSetEntry(i++, entityChange.Entity, entityChange.Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChange.Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
        #endregion

        #region Validação
        /// <summary>
        /// Este método é executado no inicio do submit para efetuar as validações de entrada.
        /// </summary>
        /// <param name="changeSet">Changeset</param>
        /// <returns>Indica se as operacoes podem prosseguir: true = ok, false = não prosseguir</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        #endregion

        #region Save Changes
        /// <summary>
        /// Este método é executado antes da gravação do changeset, e não faz nada neste projeto
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        #endregion

        #region Arquivos Anexados
        /// <summary>
        /// Este método é executado após salvar as entidades para verificar se é necessario gravar anexos e salvar os arquivos
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {

            }
        }
        #endregion

        #region Save Finished
        /// <summary>
        /// Este método é executado após todas as gravações do changeset pedido serem executadas, ideal para notificar outros sistemas/triggers de apexes de dados
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        #endregion

        #region Transaction
        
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
        #endregion

        #region ChangeSet

        private ChangeSet currentChangeSet = null;
        private TransactionScope transactionScope = null;

        /// <summary>
        /// metodo principal para salvar uma entidade, e para os eventos acima serem executados
        /// </summary>
        /// <param name="changeSet" >
        /// Lista de entidades para serem persistidas
        /// 
        /// </param>
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> lastKeyMapping = new Dictionary<object,object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");

                        var tempKeyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!tempKeyValue.IsNullOrEmpty())
                            lastKeyMapping.Add(entry.Entity, tempKeyValue);
                    }
                }

                OnSavingChanges(changeSet);

                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                        
                        if (_controlKeyMapping && lastKeyMapping.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keys = entityType.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");

                            var currentValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            // Força pegar a chave temporaria caso a operação seja um insert, assim o FRONT sabe que deve 
                            // fazer o mapeamento do campo temporario para o campo correto
                            if (!currentValue.IsNullOrEmpty())
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue =
                                        changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete
                                            ? null
                                            : currentValue,
                                    TempValue =
                                        changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert
                                            ? (string)lastKeyMapping[entry.Entity]
                                            : currentValue
                                });
                        }
                    }

                if (!changeSet.HasError)
                {
                    this.OnTransactedChanges(changeSet);

                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            this.OnSavedChanges(changeSet);
            SaveMedia(changeSet);


            return result;
        }

        /// <summary>
        /// Realiza a gravação a partir do changeset a nivel de edm ou domínio
        /// </summary>
        /// <returns>
        /// Chamada para persistencia dos dados atraves do metodo SaveChanges nativo
        /// </returns>
        protected override bool PersistChangeSet()
        {
            // Controla a transação utilizando o TransactionScope, caso o SQLite não utiliza o transactionScope porque nao trabalha com isolamento de transacoes.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            bool result = InvokeSaveChanges();
            
            return result;
        }
        #endregion

        #region MetaData

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var types = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new[]
            {
"Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal"
            }))
            {
                types.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvTerminal",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Terminal",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvTerminal",
                    ClearMethodName = "ClearLjvTerminal",
                    QueryMethodName = "GetPagedLjvTerminal",
                    CountingMethodName = "GetLjvTerminalCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal").GetFunctionalPoints(false, forceAll)
                });
            }

            if (entityName.InList(new[]
            {
"Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja"
            }))
            {
                types.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Terminal",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll)
                });
            }
            return types;
        }

        #endregion

        #region Resources
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalLojaCarga_TerminalClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.TerminalClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_terminalService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.terminalService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
        }
        #endregion

        #region Métodos Personalizados Do Contexto do Template

#if !DISABLE_METHOD_INTERCEPTION
        /// <summary>
        /// Cria uma instancia de uma entidade vazia do tipo LjvTerminal
        /// </summary>
        /// <returns>Lista contendo um uma instancia do tipo LjvTerminal</returns>
        [Ignore()]
        public IEnumerable<LjvTerminal> ClearLjvTerminal()
        {
            return new List<LjvTerminal> { new LjvTerminal() };
        }

        /// <summary>
        /// Cria uma instancia de uma entidade vazia do tipo LjvLoteBancoLoja
        /// </summary>
        /// <returns>Lista contendo um uma instancia do tipo LjvLoteBancoLoja</returns>
        [Ignore()]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            return new List<LjvLoteBancoLoja> { new LjvLoteBancoLoja() };
        }

        [Query(HasSideEffects = false)]
        /// <summary>
        /// Recupera uma consulta do tipo IQueryable com os dados da tabela LJV_TERMINAL - [SCHEMA: LJVDBA]
        /// </summary>
        public IQueryable<LjvTerminal> GetLjvTerminal()
        {
            return from entity0 in DbContext.LJV_TERMINAL
                   select new LjvTerminal
                   {
                       CodTerminal = entity0.COD_TERMINAL,
                       DescTerminal = entity0.DESC_TERMINAL,
                       EcfPorta = entity0.ECF_PORTA,
                       EcfVelocidade = entity0.ECF_VELOCIDADE,
                       EnderecoIp = entity0.ENDERECO_IP,
                       Hostname = entity0.HOSTNAME,
                       IdLoja = entity0.LJV_LOJA.ID_LOJA,
                       IdTerminal = entity0.ID_TERMINAL,
                       Inativo = entity0.INATIVO,
                       TefPortaPinpad = entity0.TEF_PORTA_PINPAD,
                       TefTerminal = entity0.TEF_TERMINAL,
                   };
        }

        [Ignore()]
        /// <summary>
        /// Recupera uma consulta do tipo IQueryable com os dados da tabela LJV_TERMINAL
        /// </summary>
        public IQueryable<LjvTerminal> GetLjvTerminalNoAssociations()
        {
            return from entity0 in DbContext.LJV_TERMINAL
                   select new LjvTerminal
                   {
                       CodTerminal = entity0.COD_TERMINAL,
                       DescTerminal = entity0.DESC_TERMINAL,
                       EcfPorta = entity0.ECF_PORTA,
                       EcfVelocidade = entity0.ECF_VELOCIDADE,
                       EnderecoIp = entity0.ENDERECO_IP,
                       Hostname = entity0.HOSTNAME,
                       IdLoja = entity0.LJV_LOJA.ID_LOJA,
                       IdTerminal = entity0.ID_TERMINAL,
                       Inativo = entity0.INATIVO,
                       TefPortaPinpad = entity0.TEF_PORTA_PINPAD,
                       TefTerminal = entity0.TEF_TERMINAL,
                   };
        }
        [Query(HasSideEffects = false)]
        /// <summary>
        /// Recupera uma consulta do tipo IQueryable com os dados da tabela LJV_LOTE_BANCO_LOJA - [SCHEMA: LJVDBA]
        /// </summary>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                   select new LjvLoteBancoLoja
                   {
                       DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                       FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                       FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                       FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                       FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                       FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                       FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                       IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                       LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                       NumeroLote = entity0.NUMERO_LOTE,
                       Tabela = entity0.TABELA,
                   };
        }

        [Ignore()]
        /// <summary>
        /// Recupera uma consulta do tipo IQueryable com os dados da tabela LJV_LOTE_BANCO_LOJA
        /// </summary>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                   select new LjvLoteBancoLoja
                   {
                       DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                       FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                       FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                       FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                       FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                       FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                       FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                       IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                       LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                       NumeroLote = entity0.NUMERO_LOTE,
                       Tabela = entity0.TABELA,
                   };
        }
#endif // DISABLE_METHOD_INTERCEPTION

        #region Consultas Locais SQL Usadas Para Definir Limites e Consultas Específicas

        private List<string> GetExcludedFilters()
        {
            var excludedFilter = new List<string>();

            // Monta Filtros de Desativação Para LjvTerminal
            string[] filteringDisabledFields = GetEDM().GetFilteringDisabledList("LJV_TERMINAL");

            if (filteringDisabledFields.Length > 0)
            {
                if (filteringDisabledFields.Contains("LJV_TERMINAL.COD_TERMINAL"))
                {
                    excludedFilter.Add("LjvTerminal|CodTerminal");
                    excludedFilter.Add("LjvTerminal|LJV_TERMINAL.COD_TERMINAL");
                }

                if (filteringDisabledFields.Contains("LJV_TERMINAL.DESC_TERMINAL"))
                {
                    excludedFilter.Add("LjvTerminal|DescTerminal");
                    excludedFilter.Add("LjvTerminal|LJV_TERMINAL.DESC_TERMINAL");
                }

                if (filteringDisabledFields.Contains("LJV_TERMINAL.ECF_PORTA"))
                {
                    excludedFilter.Add("LjvTerminal|EcfPorta");
                    excludedFilter.Add("LjvTerminal|LJV_TERMINAL.ECF_PORTA");
                }

                if (filteringDisabledFields.Contains("LJV_TERMINAL.ECF_VELOCIDADE"))
                {
                    excludedFilter.Add("LjvTerminal|EcfVelocidade");
                    excludedFilter.Add("LjvTerminal|LJV_TERMINAL.ECF_VELOCIDADE");
                }

                if (filteringDisabledFields.Contains("LJV_TERMINAL.ENDERECO_IP"))
                {
                    excludedFilter.Add("LjvTerminal|EnderecoIp");
                    excludedFilter.Add("LjvTerminal|LJV_TERMINAL.ENDERECO_IP");
                }

                if (filteringDisabledFields.Contains("LJV_TERMINAL.HOSTNAME"))
                {
                    excludedFilter.Add("LjvTerminal|Hostname");
                    excludedFilter.Add("LjvTerminal|LJV_TERMINAL.HOSTNAME");
                }

                if (filteringDisabledFields.Contains("LJV_TERMINAL.ID_TERMINAL"))
                {
                    excludedFilter.Add("LjvTerminal|IdTerminal");
                    excludedFilter.Add("LjvTerminal|LJV_TERMINAL.ID_TERMINAL");
                }

                if (filteringDisabledFields.Contains("LJV_TERMINAL.INATIVO"))
                {
                    excludedFilter.Add("LjvTerminal|Inativo");
                    excludedFilter.Add("LjvTerminal|LJV_TERMINAL.INATIVO");
                }

                if (filteringDisabledFields.Contains("LJV_TERMINAL.TEF_PORTA_PINPAD"))
                {
                    excludedFilter.Add("LjvTerminal|TefPortaPinpad");
                    excludedFilter.Add("LjvTerminal|LJV_TERMINAL.TEF_PORTA_PINPAD");
                }

                if (filteringDisabledFields.Contains("LJV_TERMINAL.TEF_TERMINAL"))
                {
                    excludedFilter.Add("LjvTerminal|TefTerminal");
                    excludedFilter.Add("LjvTerminal|LJV_TERMINAL.TEF_TERMINAL");
                }

            }

            // Monta Filtros de Desativação Para LjvLoteBancoLoja
            string[] filteringDisabledFieldsLoteBancoLoja = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");

            if (filteringDisabledFieldsLoteBancoLoja.Length > 0)
            {
                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }

                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }

                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }

                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }

                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }

                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }

                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }

                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }

                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }

                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|NumeroLote");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }

                if (filteringDisabledFieldsLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    excludedFilter.Add("LjvLoteBancoLoja|Tabela");
                    excludedFilter.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }

            }

            return excludedFilter;
        }

        [Ignore()]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvTerminalByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        [Ignore()]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvTerminalByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        [Ignore()]
        public IQueryable<LjvTerminal> GetLjvTerminalByExample(LjvTerminal entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetLjvTerminalByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Retorna todos os registros da entidade LjvTerminal que atendem ao exemplo passado como parâmetro
        /// </summary>
        /// <param name="entity">Entidade exemplo</param>
        [Ignore()]
        public IQueryable<LjvTerminal> GetLjvTerminalByExampleNoAssociations(LjvTerminal entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetLjvTerminalByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetLjvLoteBancoLojaByEntitySearch(entitySearch);
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore()]
        /// <summary>
        /// Retorna o registro cujo os valores das chaves atendem aos valores passados como parâmetro
        /// </summary>
        /// <param name="idTerminal">PK: ID_TERMINAL</param>
        public LjvTerminal GetLjvTerminalByKey(int idTerminal)
        {
            var query = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvTerminal");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdTerminal"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, idTerminal));
            query.Add(entitySearch);

            var searchCriteria = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetLjvTerminalByEntitySearchNoAssociations(searchCriteria).Select(r => r).FirstOrDefault();
        }

        [Ignore()]
        /// <summary>
        /// Retorna o registro cujo os valores das chaves atendem aos valores passados como parâmetro
        /// </summary>
        /// <param name="idLoteBancoLoja">PK: ID_LOTE_BANCO_LOJA</param>
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            var query = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvLoteBancoLoja");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdLoteBancoLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, idLoteBancoLoja));
            query.Add(entitySearch);

            var searchCriteria = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(searchCriteria).Select(r => r).FirstOrDefault();
        }

        [Ignore()]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Desserializa a EntitySearch e prepara para gerar consulta dinamica
            List<EntitySearch> queryParameters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // Inicia variável na memória para controlar posteriormente inclusão de filtros
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(queryParameters, GetExcludedFilters());

            List<EntitySearch> routeQueryParameters = EntitySearch.ReplaceFieldToFilterDataKey(queryParameters, typeof(LjvTerminal), true);

            routeQueryParameters.GetEntityQueryExpression(ref filter, parameters);

            // Monta consulta usando expressão E-SQL
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpFilter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in DbContext.LJV_TERMINAL.Where(filter, parameters.ToArray()).Select(entity0 => new { entity0, entity0.LJV_LOJA })
                   select new LjvTerminal
                   {
                       CodTerminal = entity0.entity0.COD_TERMINAL,
                       DescTerminal = entity0.entity0.DESC_TERMINAL,
                       EcfPorta = entity0.entity0.ECF_PORTA,
                       EcfVelocidade = entity0.entity0.ECF_VELOCIDADE,
                       EnderecoIp = entity0.entity0.ENDERECO_IP,
                       Hostname = entity0.entity0.HOSTNAME,
                       IdLoja = entity0.entity0.LJV_LOJA.ID_LOJA,
                       IdTerminal = entity0.entity0.ID_TERMINAL,
                       Inativo = entity0.entity0.INATIVO,
                       TefPortaPinpad = entity0.entity0.TEF_PORTA_PINPAD,
                       TefTerminal = entity0.entity0.TEF_TERMINAL,
                   };

        }

        [Ignore()]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Desserializa a EntitySearch e prepara para gerar consulta dinamica
            List<EntitySearch> queryParameters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // Inicia variável na memória para controlar posteriormente inclusão de filtros
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(queryParameters, GetExcludedFilters());

            List<EntitySearch> routeQueryParameters = EntitySearch.ReplaceFieldToFilterDataKey(queryParameters, typeof(LjvTerminal), true);

            routeQueryParameters.GetEntityQueryExpression(ref filter, parameters);

            // Monta consulta usando expressão E-SQL
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpFilter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpFilter;
            }

          
            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in DbContext.LJV_TERMINAL.Where(filter, parameters.ToArray()).Select(entity0 => new { entity0, entity0.LJV_LOJA })
                   select new LjvTerminal
                   {
                       CodTerminal = entity0.entity0.COD_TERMINAL,
                       DescTerminal = entity0.entity0.DESC_TERMINAL,
                       EcfPorta = entity0.entity0.ECF_PORTA,
                       EcfVelocidade = entity0.entity0.ECF_VELOCIDADE,
                       EnderecoIp = entity0.entity0.ENDERECO_IP,
                       Hostname = entity0.entity0.HOSTNAME,
                       IdLoja = entity0.entity0.LJV_LOJA.ID_LOJA,
                       IdTerminal = entity0.entity0.ID_TERMINAL,
                       Inativo = entity0.entity0.INATIVO,
                       TefPortaPinpad = entity0.entity0.TEF_PORTA_PINPAD,
                       TefTerminal = entity0.entity0.TEF_TERMINAL,
                   };

        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Desserializa a EntitySearch e prepara para gerar consulta dinamica
            List<EntitySearch> queryParameters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // Inicia variável na memória para controlar posteriormente inclusão de filtros
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(queryParameters, GetExcludedFilters());

            List<EntitySearch> routeQueryParameters = EntitySearch.ReplaceFieldToFilterDataKey(queryParameters, typeof(LjvLoteBancoLoja), true);

            routeQueryParameters.GetEntityQueryExpression(ref filter, parameters);

            // Monta consulta usando expressão E-SQL
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpFilter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray())
                   select new LjvLoteBancoLoja
                   {
                       DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                       FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                       FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                       FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                       FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                       FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                       FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                       IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                       LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                       NumeroLote = entity0.NUMERO_LOTE,
                       Tabela = entity0.TABELA,
                   };

        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Desserializa a EntitySearch e prepara para gerar consulta dinamica
            List<EntitySearch> queryParameters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // Inicia variável na memória para controlar posteriormente inclusão de filtros
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(queryParameters, GetExcludedFilters());

            List<EntitySearch> routeQueryParameters = EntitySearch.ReplaceFieldToFilterDataKey(queryParameters, typeof(LjvLoteBancoLoja), true);

            routeQueryParameters.GetEntityQueryExpression(ref filter, parameters);

            // Monta consulta usando expressão E-SQL
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpFilter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray())
                   select new LjvLoteBancoLoja
                   {
                       DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                       FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                       FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                       FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                       FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                       FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                       FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                       IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                       LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                       NumeroLote = entity0.NUMERO_LOTE,
                       Tabela = entity0.TABELA,
                   };

        }

        [Ignore()]
        public IQueryable<LjvTerminal> GetPagedLjvTerminal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Desserializa a EntitySearch e prepara para gerar consulta dinamica
            List<EntitySearch> queryParameters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // Inicia variável na memória para controlar posteriormente inclusão de filtros
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(queryParameters, GetExcludedFilters());

            List<EntitySearch> routeQueryParameters = EntitySearch.ReplaceFieldToFilterDataKey(queryParameters, typeof(LjvTerminal), true);

            routeQueryParameters.GetEntityQueryExpression(ref filter, parameters);

            // Monta consulta usando expressão E-SQL
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpFilter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            return (from entity0 in DbContext.LJV_TERMINAL.Where(filter, parameters.ToArray()).Select(entity0 => new { entity0, entity0.LJV_LOJA }).OrderBy(item => item.entity0.ID_TERMINAL)
                    select new LjvTerminal
                    {
                        CodTerminal = entity0.entity0.COD_TERMINAL,
                        DescTerminal = entity0.entity0.DESC_TERMINAL,
                        EcfPorta = entity0.entity0.ECF_PORTA,
                        EcfVelocidade = entity0.entity0.ECF_VELOCIDADE,
                        EnderecoIp = entity0.entity0.ENDERECO_IP,
                        Hostname = entity0.entity0.HOSTNAME,
                        IdLoja = entity0.entity0.LJV_LOJA.ID_LOJA,
                        IdTerminal = entity0.entity0.ID_TERMINAL,
                        Inativo = entity0.entity0.INATIVO,
                        TefPortaPinpad = entity0.entity0.TEF_PORTA_PINPAD,
                        TefTerminal = entity0.entity0.TEF_TERMINAL,
                    }).Skip(skip).Take(take);

        }

        [Ignore()]
        public int GetLjvTerminalCounting(string serializedEntitySearch)
        {
            // Desserializa a EntitySearch e prepara para gerar consulta dinamica
            List<EntitySearch> queryParameters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // Inicia variável na memória para controlar posteriormente inclusão de filtros
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(queryParameters, GetExcludedFilters());

            List<EntitySearch> routeQueryParameters = EntitySearch.ReplaceFieldToFilterDataKey(queryParameters, typeof(LjvTerminal), true);

            routeQueryParameters.GetEntityQueryExpression(ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";

            return (from entity in DbContext.LJV_TERMINAL.Where(filter, parameters.ToArray()).Select(entity => new { entity, entity.LJV_LOJA })
                    select new { }).Count();
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Desserializa a EntitySearch e prepara para gerar consulta dinamica
            List<EntitySearch> queryParameters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // Inicia variável na memória para controlar posteriormente inclusão de filtros
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(queryParameters, GetExcludedFilters());

            List<EntitySearch> routeQueryParameters = EntitySearch.ReplaceFieldToFilterDataKey(queryParameters, typeof(LjvLoteBancoLoja), true);

            routeQueryParameters.GetEntityQueryExpression(ref filter, parameters);

            // Monta consulta usando expressão E-SQL
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpFilter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            return (from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA)
                    select new LjvLoteBancoLoja
                    {
                        DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                        FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                        FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                        FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                        FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                        FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                        FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                        IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                        LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                        NumeroLote = entity0.NUMERO_LOTE,
                        Tabela = entity0.TABELA,
                    }).Skip(skip).Take(take);

        }

        [Ignore()]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            // Desserializa a EntitySearch e prepara para gerar consulta dinamica
            List<EntitySearch> queryParameters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // Inicia variável na memória para controlar posteriormente inclusão de filtros
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(queryParameters, GetExcludedFilters());

            List<EntitySearch> routeQueryParameters = EntitySearch.ReplaceFieldToFilterDataKey(queryParameters, typeof(LjvLoteBancoLoja), true);

            routeQueryParameters.GetEntityQueryExpression(ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";

            return (from entity in DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray())
                    select new { }).Count();
        }


#if !DISABLE_METHOD_INTERCEPTION
        [UpdateAttribute]
        /// <summary>
        /// Persiste as mudanças de um registro existente de LjvTerminal com o Entity Framework
        /// </summary>
        /// <param name="entity">Entidade de referencia</param>
        public void UpdateLjvTerminal(LjvTerminal entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [InsertAttribute]
        /// <summary>
        /// Persiste a inserção de um novo registro de LjvTerminal com o Entity Framework
        /// </summary>
        /// <param name="entity">Entidade de referencia</param>
        public void InsertLjvTerminal(LjvTerminal entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [DeleteAttribute]
        /// <summary>
        /// Persiste a exclusão de um registro de LjvTerminal com o Entity Framework
        /// </summary>
        /// <param name="entity">Entidade de referencia</param>
        public void DeleteLjvTerminal(LjvTerminal entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }


        [UpdateAttribute]
        /// <summary>
        /// Persiste as mudanças de um registro existente de LjvLoteBancoLoja com o Entity Framework
        /// </summary>
        /// <param name="entity">Entidade de referencia</param>
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [InsertAttribute]
        /// <summary>
        /// Persiste a inserção de um novo registro de LjvLoteBancoLoja com o Entity Framework
        /// </summary>
        /// <param name="entity">Entidade de referencia</param>
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [DeleteAttribute]
        /// <summary>
        /// Persiste a exclusão de um registro de LjvLoteBancoLoja com o Entity Framework
        /// </summary>
        /// <param name="entity">Entidade de referencia</param>
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

#endif // DISABLE_METHOD_INTERCEPTION
        #endregion // Métodos Personalizados Do Contexto do Template
        #endregion
    }
}
