using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Cryptography.X509Certificates;
using System.Transactions;

using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Classe que expoe os serviços para os Clientes
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewMonitorRecebimentoNFDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext
    {

#region Inicializadores

        #region Variáveis
        /// <summary>
        /// This guards Initialize, so an instance is initialized once even when SaveEntities or
        /// SubmitData call it repeatedly.
        /// </summary>
        private bool _isInitialized;
        #endregion

        #region Construtores
        /// <summary>
        /// Inicializa uma nova instância da classe MonitorRecebimentoNFDomainService.
        /// </summary>
        public MonitorRecebimentoNFDomainService() : this("", null, null) { }

        /// <summary>
        /// Inicializa uma nova instância da classe MonitorRecebimentoNFDomainService.
        /// </summary>
        /// <param name="connectionString">String para inicialização do objeto de conexão.</param>
        public MonitorRecebimentoNFDomainService(string connectionString) : this(connectionString, null, null) { }

        /// <summary>
        /// Inicializa uma nova instância da classe MonitorRecebimentoNFDomainService.
        /// </summary>
        /// <param name="headers">Dicionário do cabeçalho de segurança.</param>
        public MonitorRecebimentoNFDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <summary>
        /// Inicializa uma nova instância da classe MonitorRecebimentoNFDomainService.
        /// </summary>
        /// <param name="dataContext">Objeto de conexão com Banco de Dados.</param>
        /// <param name="headers">Dicionário do cabeçalho de segurança.</param>
        public MonitorRecebimentoNFDomainService(Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        #region Intancia Geral
        string connectionString;

        /// <summary>
        /// The helper is static, so one instance is shared by every service instance.
        /// </summary>
        static Beltaro.Tools.ISecurityHelper _securityHelper;

        /// <summary>
        /// Inicializa uma nova instância da classe MonitorRecebimentoNFDomainService.
        /// </summary>
        /// <param name="connectionString">String para inicialização do objeto de conexão.</param>
        /// <param name="dataContext">Objeto de conexão com Banco de Dados.</param>
        /// <param name="headers">Dicionário do cabeçalho de segurança.</param>
        public MonitorRecebimentoNFDomainService(string connectionString, Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;

            _dbContext = dataContext;
        }

        /// <summary>
        /// Obtém um objeto para validar as permissões de segurança.
        /// </summary>
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    // A failed lookup is swallowed and leaves the field null, so resolution is
                    // tried again on the next access. Callers must handle a null helper.
                    try { _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// This is set only when the DbContext getter creates the context itself. With a context
        /// passed to the constructor it stays false.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Determina se existe controle GpEcon.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Cabeçalho de segurança.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Recupera a conexão com o contexto de banco de dados.
        /// </summary>
        protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The context is created lazily from the connection string and headers, so
                    // both must be set before the first access. The command timeout is in seconds.
                    _dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(this.connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // GpEcon control holds when IdGpecon is positive, unless the user is
                    // multi-GpEcon and IdGpecon equals IdBeltaro. For example, IdGpecon 3 and
                    // IdBeltaro 3 for a multi-GpEcon user gives false, while IdGpecon 3 and
                    // IdBeltaro 4 gives true.
                    _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) == false && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// retorna o nome do Assembly
        /// </summary>
        /// <returns>Assembly</returns>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Administrativo.BM.BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Recupera objeto de banco de dados.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            // The cast exposes the EF Database object of the same context instance.
            get { return ((DbContext)this.DbContext).Database; }
        }
        #endregion
        #endregion
#endregion

        #region Parametrizadores
        /// <summary>
        /// Método para salvar as entidades, esse método não tem segurança e deve ser utilizado apenas para execuções internas do sistema.
        /// </summary>
        /// <param name="changeSetEntries">Lista de mudanças a serem executadas.</param>
        /// <returns>Lista de DataKeyMapping</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
        /// <summary>
        /// Método para salvar as entidades, esse método não tem segurança e deve ser utilizado apenas para execuções internas do sistema.
        /// </summary>
        /// <param name="changeSetEntries">Lista de mudanças a serem executadas.</param>
        /// <param name="ctrlKeyMapping">Determina se a chave da entidade inserida deve ser controlada PK = {Tempotária}, {Real}</param>
        /// <returns>Lista de DataKeyMapping</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            List<DataKeyMapping> changeSetKeyMapping;

            // An empty list returns null instead of an empty mapping list, and no submit or
            // initialization happens.
            if (changeSetEntries.Count == 0) return null;

            ServiceExtensions.Initialize(this);

            // The same list instance is cleared and returned on every call, so a caller that keeps
            // the result from one call sees it emptied by the next call.
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));

            // Mapping is switched off again so that submits through SubmitData do not record key
            // mappings.
            _controlKeyMapping = false;
            changeSetKeyMapping = _keyMappings;


            return changeSetKeyMapping;
        }

        /// <summary>
        /// The count runs directly against the query provider.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
#endregion

        #region Inicializadores
        /// <summary>
        /// Inicializa o contexto.
        /// </summary>
        /// <param name="context">Objeto contexto que contém os parâmetros de conexão.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Certifica que a inicializacao só ocorre uma vez.
            if (!_isInitialized)
            {
                // Reading DbContext here creates the context if it does not exist yet. With proxy
                // creation off, entities the context materializes have their declared type rather
                // than a generated subclass.
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                // Desliga a criação de proxies do contexto.
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Método que expões a conexão com o Banco de Dados.
        /// </summary>
        /// <returns>Objeto de conexão com o Entity Framework</returns>
        [Ignore]
        public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Expõe de forma publica o ChangeSet do Contexto.
        /// </summary>
        /// <returns>Retorno um objeto do ChangeSet corrente do serviço.</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Método para inovar o método SaveChages do EntityFramework.
        /// </summary>
        /// <returns>Verdadeiro ou Falso para os casos de inclusões, alterações ou exlusões.</returns>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception err)
            {
                // Any save failure is rethrown as a DomainException carrying the complete message
                // chain.
                throw new DomainException(err.GetCompleteMessage("Fail by saving data:"));
            }
            

            // This always returns true or throws. If no context was ever created, nothing is saved
            // and it still returns true.
            return true;
        }

        /// <summary>
        /// Método que customiza o dispose do contexto.
        /// </summary>
        /// <param name="disposing">Flag que indica se o objeto deve ser descartado. Valor true indica que o objeto dever ser descartado.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    // The context is disposed here even when it came from the constructor, so the
                    // service owns any context handed to it.
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Método para complementar as ações feitas nos objetos entidades no servidor com o modelo de negócio, usado apenas internamente.
        /// </summary>
        /// <param name="changedEntity">Objeto entidade atualizado.</param>
        /// <param name="originalEntity">Objeto entidade original.</param>
        /// <param name="operation">Operação a ser realizada: Insert, Update, Delete.</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Without a security helper, the ids fall back to 0 and the branch list falls back to
            // empty instead of throwing.
            if (SecurityHelper.IsNull())
                return 0;

            int? result = SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers);

            // A null id from the helper becomes 0.
            return result.HasValue ? result.GetValueOrDefault() : 0;
        }
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            int? result = SecurityHelper.GetCurrentIdGpecon(this.Headers);

            return result.HasValue ? result.GetValueOrDefault() : 0;
        }
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];

            var result = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);

            // A null branch list from the helper becomes an empty array.
            return result ?? new int[0];
        }

        /// <summary>
        /// Método que é resposável por expor a operação do EF DataContext.Savechanges.
        /// </summary>
        /// <param name="context">Objeto do DomainContext.</param>
        /// <param name="changedEntity">Objeto modificado.</param>
        /// <param name="originalEntity">Objeto original.</param>
        /// <param name="operation">Operação a ser efetivada.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1];
            // The operation is converted by name from ChangeOperation to DomainOperation.
            // Enum.Parse throws if a name has no match. HasMemberChanges is forced to true so the
            // entry is processed as changed.
            changeSetEntries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            changeSetEntries[0].HasMemberChanges = true;

            // Without a context, ServiceExtensions.Initialize sets up the service. With a context,
            // Initialize runs, which does nothing after the first time.
            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Método que é resposável por expor a operação do EF DataContext.Savechanges.
        /// </summary>
        /// <param name="context">Contexto do DomainService.</param>
        /// <param name="entityChanges">Lista dos objetos modificados.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are list positions, so they are unique within the change set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
                changeSetEntries[i].HasMemberChanges = true;
            }

            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }
        /// <summary>
        /// Método que é resposável por expor a operação do EF DataContext.Savechanges.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        #endregion

        #region Regras de negócio

        /// <summary>
        /// Método que expõe a operação de validação dos negócio.
        /// </summary>
        /// <param name="changeSet">Mudanças a serem atribuídas.</param>
        /// <returns>Verdadeiro ou Falso.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Método que expõe a operação de gravação dos negócio.
        /// </summary>
        /// <param name="changeSet">Mudanças a serem atribuídas.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }

        }

        /// <summary>
        /// Método que expõe a operação de gravação dos negócio.
        /// </summary>
        /// <param name="changeSet">Mudanças a serem atribuídas.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método que expõe a operação de transação dos negócio.
        /// </summary>
        /// <param name="changeSet">Mudanças a serem atribuídas.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método que expõe a operação de transação dos negócio.
        /// </summary>
        /// <param name="changeSet">Mudanças a serem atribuídas.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método que realiza a devida mudança nas propriedades de navegacao Modified 
        /// </summary>
        /// <param name="changeSet">Pacote a ser analisado.</param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool processed = false;
            #region LnfNotaFiscalEntradaEntry
            // Only entries with no associations on either side are handled. The Name check
            // excludes subclasses that the is test would accept. This entity decides its own
            // adjustment and reports through the returned flag whether it changed anything.
            List<ChangeSetEntry> updLnfNotaFiscalEntradaEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEntrada && e.Entity.GetType().Name == "LnfNotaFiscalEntrada" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in updLnfNotaFiscalEntradaEntries) if (((LnfNotaFiscalEntrada)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) { if (!processed) processed = true; }
            #endregion

            #region LnfNotaFiscalItemEntradaEntry
            // Related records of this and the following types are marked None so they are not
            // persisted. Only the main invoice entity is saved from this hierarchy.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntrada && e.Entity.GetType().Name == "LnfNotaFiscalItemEntrada" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!processed) processed = true;
            }
            #endregion

            #region LnfNotaFiscalLogEntry
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalLog && e.Entity.GetType().Name == "LnfNotaFiscalLog" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!processed) processed = true;
            }
            #endregion

            #region TbcFornecedorEntry
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcFornecedor && e.Entity.GetType().Name == "TbcFornecedor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!processed) processed = true;
            }
            #endregion

            #region LnfNotaFiscalItemEntradaRomaneioEntry
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaRomaneio && e.Entity.GetType().Name == "LnfNotaFiscalItemEntradaRomaneio" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!processed) processed = true;
            }
            #endregion

            #region LnfNotaFiscalItemEntradaSemItemFiscalEntry
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaSemItemFiscal && e.Entity.GetType().Name == "LnfNotaFiscalItemEntradaSemItemFiscal" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!processed) processed = true;
            }
            #endregion

            #region LnfNotaFiscalEntradaPorFornecedorEntry
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEntradaPorFornecedor && e.Entity.GetType().Name == "LnfNotaFiscalEntradaPorFornecedor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!processed) processed = true;
            }
            #endregion

            #region CfopNaoRelacionadoEntry
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is CfopNaoRelacionado && e.Entity.GetType().Name == "CfopNaoRelacionado" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!processed) processed = true;
            }
            #endregion

            #region LnfNotaFiscalItemEntradaFinalidadeRepetidaEntry
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaFinalidadeRepetida && e.Entity.GetType().Name == "LnfNotaFiscalItemEntradaFinalidadeRepetida" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!processed) processed = true;
            }
            #endregion

            // The change set is rebuilt only when some entry was touched, and the rebuilt set
            // leaves out every entry whose operation is None.
            if (processed)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }
        #endregion

        #region ChangeSetOperation

        /// <summary>
        /// Método que ajusta as relações entre os objetos para a inserção, exclusão e alteração dos objetos.
        /// </summary>
        /// <param name="changeSet">Mudanças a serem atribuídas.</param>
        /// <returns>Retorna confirmação que as mudanças foram efetuadas ou não.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool rowsAffected = false;
            Dictionary<object, object> tempKeysMaps;

            try
            {
                // The adjusted set replaces the incoming one before validation and key capture.
                // currentChangeSet keeps it for GetChangeSet.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                tempKeysMaps = new Dictionary<object, object>();

                // Temporary keys must be read before base.Submit, because RefreshKeys replaces
                // them with the database-generated values after an insert. Entries are read from
                // the adjusted change set, so entries dropped as read-only get no mapping.
                if (_controlKeyMapping == true)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        List<string> properties = entry.Entity.GetType().GetKeyProperties();

                        if (properties.Count == 0)
                            properties.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::". For example, key values 0 and 5
                        // become "0:::5". Types with no key properties use EntityUniqueKey
                        // instead.
                        string tempKey = string.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (tempKey.IsNullOrEmpty() == false)
                            tempKeysMaps.Add(entry.Entity, tempKey);
                    }
                }

                OnSavingChanges(changeSet);

                // Executa a submissao base.
                rowsAffected = base.Submit(changeSet);

                if (changeSet.HasError == false)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // verifica se é uma inclusão.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            // Atualiza as chaves.
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping == true)
                        {
                            if (tempKeysMaps.ContainsKey(entry.Entity))
                            {
                                Type type = entry.Entity.GetType();

                                List<string> properties = type.GetKeyProperties();

                                if (properties.Count == 0)
                                    properties.Add("EntityUniqueKey");

                                string realKey = string.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));

                                if (realKey.IsNullOrEmpty() == false)
                                {
                                    // For an insert, TempValue is the key captured before saving
                                    // and RealValue is the key after saving. For a delete,
                                    // RealValue is null. For an update, both hold the current key.
                                    _keyMappings.Add(new DataKeyMapping
                                    {
                                        EntityTypeName = type.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeysMaps[entry.Entity] : realKey
                                    });
                                }
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);

                    // The scope is completed only when the change set has no errors. Otherwise the
                    // finally block disposes it without completing it, which rolls back the save.
                    if (transactionScope.IsNull() == false)
                        transactionScope.Complete();
                }
            }
            catch (Exception err)
            {
                // The exception is rethrown after the finally block has disposed any open
                // transaction.
                throw new DomainException(err.Message, err.InnerException);
            }
            finally
            {
                if (transactionScope.IsNull() == false)
                {
                    transactionScope.Dispose();
                    // The field is cleared so the next Submit on this instance does not complete
                    // or dispose a scope that was already disposed.
                    transactionScope = null;
                }
            }

            // These hooks run after the transaction scope has been disposed, and only when no
            // exception was thrown.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return rowsAffected;
        }
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Método override que é resposável por executar a sequencia de ações que irão gravar e validar os dados.
        /// </summary>
        /// <returns>Verdadeiro ou falso se conseguiu efetivar a operação</returns>
        protected override bool PersistChangeSet()
        {
            // The scope opened here stays open across base.Submit and is completed or disposed
            // only in Submit, so the database save and the key refresh share one read-committed
            // transaction. When the provider is SQLite no scope is created, and every later
            // transactionScope check treats null as "no transaction".
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            // The result of PersistChangeSet is always true unless InvokeSaveChanges throws.
            bool result = this.InvokeSaveChanges();

            return result;
        }
        private TransactionScope transactionScope = null;

        #endregion

        #region Propriedades

        bool _controlKeyMapping = false;
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext;

        /// <summary>
        /// Determina se o serviço de dados provem uma conexão segura.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// SQLCondition para HasChanges
        /// </summary>
        private bool[] _trueMetaCondition = new bool[] { true };
        /// <summary>
        /// SQLCondition para HasChanges
        /// </summary>
        private bool[] _falseMetaCondition = new bool[] { };

        #endregion Propriedades
        #region LookUp
        #region TbcFilialLoockup

        /// <summary>
        /// Método para buscar resultados para popular o campo Filial_Emissora.
        /// </summary>
        /// <returns>Retorna os valores do objeto solicitado.</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método para buscar filtrar os valores de Filial_Emissora.
        /// </summary>
        /// <param name="propertyName">Nome do campo.</param>
        /// <param name="serializedEntitySearch">Objeto serializado.</param>
        /// <returns>Retorna os valores do objeto solicitado.</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }
        #endregion
        #endregion
    }
}
