using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Menu
{
    // Implementação do serviço de domínio MenuDomainService.
    // Esta classe contém métodos de pesquisa e persistência que podem ser acessados para efetuar consultas e/ou subimter alterações aos dados.
    // Ela herda da classe DomainService, que é uma classe base para todos os serviços de domínio.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMenuDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MenuDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Atributos

        /// <summary>
        /// Indica se já foi inicializado.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// String contendo a connection
        /// </summary>
        private string connectionString;

        /// <summary>
        /// SecurityHelper responsável pela controle da segurança dos datasets
        /// </summary>
        private static ISecurityHelper _securityHelper = null;

        /// <summary>
        /// Contexto de dados utilizado pelo serviço.
        /// </summary>
        private Beltaro.Framework.Autorizacao.BM.AutorizacaoContext _dbContext;

        /// <summary>
        /// Verifica se a operação está seguro!
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Propriedades

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The lookup is retried on every access while it keeps failing, because any
                // exception is swallowed and the field stays null. Callers check for null (see
                // CurrentIdBeltaro).
                if (_securityHelper == null)
                {
                    try
                    {
                        // The instance is stored in a static field, so it is shared by every
                        // service instance in the process.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch 
                    { 
                     //nop 
                    }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Gets the DbContext used by the DomainService.
        /// </summary>
        protected Beltaro.Framework.Autorizacao.BM.AutorizacaoContext DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The context is created lazily from the connection string and headers. A
                    // context passed to the constructor is used as given and does not get this
                    // command timeout.
                    _dbContext = new Beltaro.Framework.Autorizacao.BM.AutorizacaoContext(connectionString, Headers);

                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Retorna nome do assembly do modelo
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Framework.Autorizacao.BM.AutorizacaoContext).Assembly.FullName;
        }

        /// <summary>
        /// Database
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        #endregion

        #region Construtores

        ///<summary>
        /// Construtor.
        ///</summary>
        public MenuDomainService() : this(string.Empty, null, null) { }

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="connectionString"> </param>
        public MenuDomainService(string connectionString) : this(connectionString, null, null) { }

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="headers"> </param>
        public MenuDomainService(Dictionary<string, string> headers) : this(string.Empty, null, headers) { }

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="dataContext"> </param>
        /// <param name="headers"> </param>
        public MenuDomainService(Beltaro.Framework.Autorizacao.BM.AutorizacaoContext dataContext, Dictionary<string, string> headers) : this(string.Empty, dataContext, headers) { }

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="connectionString"> </param>
        /// <param name="dataContext"> </param>
        /// <param name="headers"> </param>
        public MenuDomainService(string connectionString, Beltaro.Framework.Autorizacao.BM.AutorizacaoContext dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }
        #endregion

        #region Metodos para trabalhar com dados externos

        /// <summary>
        /// Salvar as entidades recebidas na entidade.
        /// </summary>
        /// <param name="changeSetEntries">ChangeSetEntry.</param>
        /// <returns>Lista.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// The two fixed arrays are created for every service instance.
        /// </summary>
        private bool[] _trueMetaCondition = new bool[] { true };

        private bool[] _falseMetaCondition = new bool[0];

        private bool _controlKeyMapping = false;

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        private ChangeSet currentChangeSet = null;

        private TransactionScope transactionScope = null;

        /// <summary>
        /// Salvar as entidades recebidas na entidade.
        /// </summary>
        /// <param name="changeSetEntries">ChangeSetEntry.</param>
        /// <param name="ctrlKeyMapping">Controle chave principal.</param>
        /// <returns>Lista de chaves mapeadas.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and it skips Initialize.
            // Callers must handle null.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();

            // _keyMappings is one instance-level list that is cleared on every call. The returned
            // reference is that same list, so a later call on this instance overwrites its
            // contents.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            // Key mapping is switched off again after the submit so that later Submit calls that
            // do not come through SaveEntities do not record mappings. If Submit throws, this
            // reset is skipped and the flag stays set.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// A Generic Internal method to get the count for the specified query.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query"></param>
        /// <returns></returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        #region Métodos para customização dos serviços

        /// <summary>
        /// Executada quando o serviço é inicializado, antes da execução da consulta ou submit.
        /// </summary>
        /// <seealso cref="P:System.ServiceModel.DomainServices.Server.DomainServiceContext.Operation"/>
        /// <seealso cref="P:System.ServiceModel.DomainServices.Server.DomainService.ChangeSet"/>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs once per instance. A second call with a different context is
            // ignored, and base.Initialize is not called again for it.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context must exist before the query and update methods run,
                // because they test it to decide whether to run their explicit check.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        #region SavingChanges

        /// <summary>
        /// Retorna o changeSet atual ou nulo caso não exista nenhum acontecendo no momento.
        /// </summary>
        /// <returns>ChangeSet or null.</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Invoca o método SaveChange do contexto e treta as excessões caso aconteçam.
        /// </summary>
        /// <returns>True se o SaveChanges foi executado com sucesso.</returns>
        [Ignore]
        protected Boolean InvokeSaveChanges()
        {
            try
            {
                // When no context was ever created there is nothing to save, and the method still
                // returns true.
                if (this._dbContext != null)
                    this.DbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The underlying error is flattened into the message text of a DomainException;
                // the original exception is not attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Descarte dos recursos relacionados.
        /// </summary>
        /// <param name="disposing">Descarte.</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                // Only a context that was actually created or injected is disposed. Reading
                // DbContext here would otherwise create a new context just to dispose it.
                if (this._dbContext != null)
                {
                    this.DbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Método utilizado pelo Beltaro Flow.
        /// </summary>
        [Ignore]
        public Beltaro.Framework.Autorizacao.BM.AutorizacaoContext GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Método para adição de alterações de entidades no contexto.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Retorna o identificador da consultora logada no beltaro.
        /// </summary>
        /// <returns>Identificador.</returns>
        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the security helper could not be loaded or when it reports no id.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Retorna o identificador do colaborador gpecon logado.
        /// </summary>
        /// <returns>Identificador.</returns>
        private int CurrentIdGpEcon()
        {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Retorna o identificador da filial logada.
        /// </summary>
        /// <returns>Identificador.</returns>
        private int[] CurrentIdFiliais()
        {
            // Returns an empty array, never null, when the helper is missing or reports nothing.
            return SecurityHelper.IsNull() ? new int[] { } : SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[] { };
        }

        #endregion

        #region SaveEntities

        /// <summary>
        /// Método para adição de alterações de entidades no contexto.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetLis = new ChangeSetEntry[] {
                new ChangeSetEntry(0,
                    (Entity)changedEntity,
                    (Entity)originalEntity,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {
                        // Every entry is marked as having member changes so that the framework
                        // treats the submitted entity as modified.
                        HasMemberChanges = true
                    }
            };

            // With no context supplied, the parameterless Initialize overload is used. Its
            // definition is not part of this class.
            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetLis));
        }

        /// <summary>
        /// Método para adição de alterações de entidades no contexto.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The entry id is the position in the list, so the ids are unique within this
                // change set only.
                changeSetEntries.Add(new ChangeSetEntry(i,
                                    (Entity)entityChanges[i].Entity,
                                    (Entity)entityChanges[i].Original,
                                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Método para persistir alterações de entidades no contexto.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        #endregion

        /// <summary>
        /// Customize this RIA Services Domain Service by implementing any of the following buildin methods
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// OnSavingChanges
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Customize this RIA Services Domain Service by implementing any of the following buildin methods
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// OnSavedChanges
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// OnTransactingChanges
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// OnTransactedChanges
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// AdjustHierarchyForSaving
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Submita as alterações preparadas.
        /// </summary>
        /// <param name="changeSet">Alterações de estado a serem atualizadas no armazenamento persistente.</param>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) return false;

                var references = new Dictionary<object, object>();

                // Keys are captured before base.Submit, so that inserted entities keep the
                // temporary key they arrived with. After the save, RefreshKeys may replace that
                // key with the store-generated one.
                if (_controlKeyMapping) // Prepara mapeamento chaves diferenciadas
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyList = entry.Entity.GetType().GetKeyProperties();

                        // An entity type with no key properties falls back to the property named
                        // "EntityUniqueKey". A type with neither gets an empty key here and is
                        // left out of the mapping.
                        if (keyList.Count == 0)
                            keyList.Add("EntityUniqueKey");

                        // Composite key values are joined with ":::". For example, key values 7
                        // and 12 give "7:::12".
                        string key = string.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Entities whose key renders as empty are not recorded, so they produce no
                        // DataKeyMapping later. Adding the same entity instance twice would throw
                        // on the dictionary.
                        if (!key.IsNullOrEmpty())
                            references.Add(entry.Entity, key);
                    }
                }

                OnSavingChanges(changeSet);

                returnValue = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserts refresh their keys, so that the mapping below reads the key
                        // assigned by the store rather than the temporary one.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && references.ContainsKey(entry.Entity))
                        {
                            Type type = entry.Entity.GetType();
                            List<string> keyList = type.GetKeyProperties();

                            if (keyList.Count == 0)
                                keyList.Add("EntityUniqueKey");

                            string key = string.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!key.IsNullOrEmpty())
                            {
                                // For inserts, TempValue is the key taken before saving and
                                // RealValue is the key after saving. For updates both values are
                                // the current key. For deletes, RealValue is null, which tells the
                                // caller the row no longer exists.
                                _keyMappings.Add(
                                    new DataKeyMapping()
                                    {
                                        EntityTypeName = type.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)references[entry.Entity] : key
                                    });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // The scope is completed only when the change set has no errors. If it is
                    // disposed without Complete, the writes made by SaveChanges are rolled back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and the inner exception of the original error are carried over;
                // the original exception object is not kept as the inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // This runs on success and on failure, so a scope opened in PersistChangeSet never
                // outlives the Submit call. Setting the field to null keeps the next Submit from
                // reusing a disposed scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These steps run only when no exception escaped. They also run after the transaction
            // scope has already been disposed.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return returnValue;
        }

        protected override bool PersistChangeSet()
        {
            // On SQLite no ambient transaction is opened. On other providers the scope created
            // here stays open until Submit completes or disposes it, so the commit decision lives
            // in Submit, not in this method.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null as TransactionScope :
                new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            bool success = this.InvokeSaveChanges();

            return success;
        }

        #endregion

        #endregion

        #region Metodos para trabalhar com Menu

        //
        // Fonte: "metadata://Beltaro.Operacional.Loja.Carga.BM/Menu.TcsModuloAutorizacao"
        //
        // Neste Dataset não há métodos customizados.
        //

        #region TcsModuloAutorizacao

        /// <summary>
        /// Método destinado a retorna a lista de metadados dos membros da classe que constam nas Obrigações do BM.
        /// </summary>
        /// <param name="entityName">Nome da Entidade.</param>
        /// <param name="parentDataPath">DataPath da composição pai.</param>
        /// <returns>Lista de metadados.</returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            Beltaro.Framework.Autorizacao.BM.AutorizacaoContext context = GetEDM();
            return EntityFilterHelper.GetBmEntityProperties(context, entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna o caminho e o nome da classe como string.
        /// Este método não será criado pelo Beltaro Flow se algo for modificado, então cuidado na hora de alterar o nome do serviço ou namespace
        /// </summary>
        /// <returns>O nome do serviço.</returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Retorna o caminho e o nome da classe, assim como as personalizações (home e grid).
        /// </summary>
        /// <param name="removeParentComposition">Indica se remove a composição pai dos pontos.</param>
        /// <returns>O nome do serviço com as personalizações.</returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Each check is independent, so a single call returns at most one entry per name that
            // InList matches.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloAutorizacao"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "TcsModuloAutorizacao",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Menu",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "TcsModuloAutorizacao",
                    ClearMethodName = "ClearTcsModuloAutorizacao",
                    QueryMethodName = "GetPagedTcsModuloAutorizacao",
                    CountingMethodName = "GetTcsModuloAutorizacaoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloAutorizacao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloAutorizacao").GetFunctionalPoints(false, forceAll)
                });
            }

            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloMenuAutorizacao"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "TcsModuloMenuAutorizacao",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Menu",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "TcsModuloMenuAutorizacao",
                    ClearMethodName = "ClearTcsModuloMenuAutorizacao",
                    QueryMethodName = "GetPagedTcsModuloMenuAutorizacao",
                    CountingMethodName = "GetTcsModuloMenuAutorizacaoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloMenuAutorizacao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloMenuAutorizacao").GetFunctionalPoints(false, forceAll)
                });
            }

            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "TcsTransacaoAutorizacao",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Menu",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "TcsTransacaoAutorizacao",
                    ClearMethodName = "ClearTcsTransacaoAutorizacao",
                    QueryMethodName = "GetPagedTcsTransacaoAutorizacao",
                    CountingMethodName = "GetTcsTransacaoAutorizacaoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao").GetFunctionalPoints(false, forceAll)
                });
            }

            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoMenuAutorizacao"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "TcsTransacaoMenuAutorizacao",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Menu",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "TcsTransacaoMenuAutorizacao",
                    ClearMethodName = "ClearTcsTransacaoMenuAutorizacao",
                    QueryMethodName = "GetPagedTcsTransacaoMenuAutorizacao",
                    CountingMethodName = "GetTcsTransacaoMenuAutorizacaoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoMenuAutorizacao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoMenuAutorizacao").GetFunctionalPoints(false, forceAll)
                });
            }
            return result;
        }

        #region URL de Clientes

        /// <summary>
        /// Recupera o cóidgo da classe Datadomais.
        /// </summary>
        /// <param name="erp">Indica se é erp.</param>
        /// <returns>Conteudo.</returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] {
                    "OperacionalLojaCarga_ClientErpDataDomainsFactory",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] {
                    "OperacionalLojaCarga_MobileDataDomains",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Retorna o código da classe GenericDomainService.
        /// </summary>
        /// <param name="erp">Indica se é erp.</param>
        /// <returns>Conteudo.</returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] {
                    "OperacionalLojaCarga_MenuClientErpService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MenuClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] {
                    "OperacionalLojaCarga_menuService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.menuService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Retorna o código da classe da Entidade informada.
        /// </summary>
        /// <param name="entityName">Nome da Entity em questão.</param>
        /// <param name="erp">Indica se é erp.</param>
        /// <returns>Conteudo.</returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// Retorna o código de customização da classe da Entidade informada.
        /// </summary>
        /// <param name="entityName">Nome da Entity em questão.</param>
        /// <param name="erp">Indica se é erp.</param>
        /// <returns>Conteudo.</returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        #endregion

        #region Clear

        /// <summary>
        /// Retorna um objeto limpo para ser utilizado como novo objeto para criação
        /// </summary>
        /// <returns>Novo objeto TcsModuloAutorizacao</returns>
        [Ignore]
        public IEnumerable<TcsModuloAutorizacao> ClearTcsModuloAutorizacao()
        {
            List<TcsModuloAutorizacao> cln = new List<TcsModuloAutorizacao>();
            cln.Add(new TcsModuloAutorizacao());
            return cln;
        }

        #endregion

        #region Query

        /// <summary>
        /// Consulta tcsModuloAutorizacao.
        /// </summary>
        /// <returns>Queryable.</returns>
        [TcsModuloAutorizacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacao()
        {
            // The explicit check runs only when no earlier check has set IsSecure and either there
            // is no authorization context or the current operation is some other one. When the
            // framework itself dispatched this query by name, the attribute on the method has
            // already been evaluated, so it is skipped here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetTcsModuloAutorizacao"))
            {
                AuthorizationResult authResult = new TcsModuloAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                // IsSecure is sticky for the lifetime of this instance: once any operation passes
                // its check, later calls on the same instance skip the explicit authorization in
                // every method that tests this flag.
                IsSecure = true;
            }

            IQueryable<TcsModuloAutorizacao> result = DbContext.TCS_MODULO_AUTORIZACAO

.Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TCS_APLICATIVO })






              .Select(ht => new TcsModuloAutorizacao
              {  //Includes

                 DescModulo =              ht.entity0.DESC_MODULO,//NoMapped
                 Icone =              ht.entity0.ICONE,//NoMapped
                 IdModulo =              ht.entity0.ID_MODULO,//Key//NoMapped
                 IdTcsAplicativo =              ht.entity0Al1.ID_TCS_APLICATIVO,//NoMapped
                 Inativo =              ht.entity0.INATIVO,//NoMapped
                 LxCorFundo =              ht.entity0.LX_COR_FUNDO,//NoMapped
                 NomeCurto =              ht.entity0.NOME_CURTO,//NoMapped
                 OrdemNavegacao =              ht.entity0.ORDEM_NAVEGACAO,//NoMapped

              });

            return result;
        }

        /// <summary>
        /// Consulta tcsModuloAutorizacao sem associações.
        /// </summary>
        /// <returns>Queryable.</returns>
        [TcsModuloAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoNoAssociations()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetTcsModuloAutorizacaoNoAssociations"))
            {
                AuthorizationResult authResult = new TcsModuloAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            IQueryable<TcsModuloAutorizacao> result = DbContext.TCS_MODULO_AUTORIZACAO

.Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TCS_APLICATIVO })





              .Select(ht => new TcsModuloAutorizacao
              {  //Includes

                 DescModulo =              ht.entity0.DESC_MODULO,//NoMapped
                 Icone =              ht.entity0.ICONE,//NoMapped
                 IdModulo =              ht.entity0.ID_MODULO,//Key//NoMapped
                 IdTcsAplicativo =              ht.entity0Al1.ID_TCS_APLICATIVO,//NoMapped
                 Inativo =              ht.entity0.INATIVO,//NoMapped
                 LxCorFundo =              ht.entity0.LX_COR_FUNDO,//NoMapped
                 NomeCurto =              ht.entity0.NOME_CURTO,//NoMapped
                 OrdemNavegacao =              ht.entity0.ORDEM_NAVEGACAO,//NoMapped

              });

            return result;
        }

        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            // For each table, the names of the columns with filtering disabled are read from the
            // model. Each match adds both a "Class|Property" entry and a "Class|TABLE.COLUMN"
            // entry.
            string[] arrTcsModuloAutorizacao = GetEDM().GetFilteringDisabledList("TCS_MODULO_AUTORIZACAO");

            if (arrTcsModuloAutorizacao.Length > 0)
            {
                if (arrTcsModuloAutorizacao.Contains("TCS_MODULO_AUTORIZACAO.DESC_MODULO"))
                {excludedFilters.Add("TcsModuloAutorizacao|DescModulo");
excludedFilters.Add("TcsModuloAutorizacao|TCS_MODULO_AUTORIZACAO.DESC_MODULO");}
                if (arrTcsModuloAutorizacao.Contains("TCS_MODULO_AUTORIZACAO.ICONE"))
                {excludedFilters.Add("TcsModuloAutorizacao|Icone");
excludedFilters.Add("TcsModuloAutorizacao|TCS_MODULO_AUTORIZACAO.ICONE");}
                if (arrTcsModuloAutorizacao.Contains("TCS_MODULO_AUTORIZACAO.ID_MODULO"))
                {excludedFilters.Add("TcsModuloAutorizacao|IdModulo");
excludedFilters.Add("TcsModuloAutorizacao|TCS_MODULO_AUTORIZACAO.ID_MODULO");}
                if (arrTcsModuloAutorizacao.Contains("TCS_MODULO_AUTORIZACAO.INATIVO"))
                {excludedFilters.Add("TcsModuloAutorizacao|Inativo");
excludedFilters.Add("TcsModuloAutorizacao|TCS_MODULO_AUTORIZACAO.INATIVO");}
                if (arrTcsModuloAutorizacao.Contains("TCS_MODULO_AUTORIZACAO.LX_COR_FUNDO"))
                {excludedFilters.Add("TcsModuloAutorizacao|LxCorFundo");
excludedFilters.Add("TcsModuloAutorizacao|TCS_MODULO_AUTORIZACAO.LX_COR_FUNDO");}
                if (arrTcsModuloAutorizacao.Contains("TCS_MODULO_AUTORIZACAO.NOME_CURTO"))
                {excludedFilters.Add("TcsModuloAutorizacao|NomeCurto");
excludedFilters.Add("TcsModuloAutorizacao|TCS_MODULO_AUTORIZACAO.NOME_CURTO");}
                if (arrTcsModuloAutorizacao.Contains("TCS_MODULO_AUTORIZACAO.ORDEM_NAVEGACAO"))
                {excludedFilters.Add("TcsModuloAutorizacao|OrdemNavegacao");
excludedFilters.Add("TcsModuloAutorizacao|TCS_MODULO_AUTORIZACAO.ORDEM_NAVEGACAO");}
            }
            string[] arrTcsModuloMenuAutorizacao = GetEDM().GetFilteringDisabledList("TCS_MODULO_MENU_AUTORIZACAO");

            if (arrTcsModuloMenuAutorizacao.Length > 0)
            {
                if (arrTcsModuloMenuAutorizacao.Contains("TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU"))
                {excludedFilters.Add("TcsModuloMenuAutorizacao|DescModuloMenu");
excludedFilters.Add("TcsModuloMenuAutorizacao|TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU");}
                if (arrTcsModuloMenuAutorizacao.Contains("TCS_MODULO_MENU_AUTORIZACAO.ICONE"))
                {excludedFilters.Add("TcsModuloMenuAutorizacao|Icone");
excludedFilters.Add("TcsModuloMenuAutorizacao|TCS_MODULO_MENU_AUTORIZACAO.ICONE");}
                if (arrTcsModuloMenuAutorizacao.Contains("TCS_MODULO_MENU_AUTORIZACAO.ID_MODULO_MENU"))
                {excludedFilters.Add("TcsModuloMenuAutorizacao|IdModuloMenu");
excludedFilters.Add("TcsModuloMenuAutorizacao|TCS_MODULO_MENU_AUTORIZACAO.ID_MODULO_MENU");}
                if (arrTcsModuloMenuAutorizacao.Contains("TCS_MODULO_MENU_AUTORIZACAO.LX_COR_FUNDO"))
                {excludedFilters.Add("TcsModuloMenuAutorizacao|LxCorFundo");
excludedFilters.Add("TcsModuloMenuAutorizacao|TCS_MODULO_MENU_AUTORIZACAO.LX_COR_FUNDO");}
                if (arrTcsModuloMenuAutorizacao.Contains("TCS_MODULO_MENU_AUTORIZACAO.NOME_CURTO"))
                {excludedFilters.Add("TcsModuloMenuAutorizacao|NomeCurto");
excludedFilters.Add("TcsModuloMenuAutorizacao|TCS_MODULO_MENU_AUTORIZACAO.NOME_CURTO");}
                if (arrTcsModuloMenuAutorizacao.Contains("TCS_MODULO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO"))
                {excludedFilters.Add("TcsModuloMenuAutorizacao|OrdemNavegacao");
excludedFilters.Add("TcsModuloMenuAutorizacao|TCS_MODULO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO");}
            }
            string[] arrTcsTransacaoAutorizacao = GetEDM().GetFilteringDisabledList("TCS_TRANSACAO_AUTORIZACAO");

            if (arrTcsTransacaoAutorizacao.Length > 0)
            {
                if (arrTcsTransacaoAutorizacao.Contains("TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME"))
                {excludedFilters.Add("TcsTransacaoAutorizacao|ClasseNome");
excludedFilters.Add("TcsTransacaoAutorizacao|TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME");}
                if (arrTcsTransacaoAutorizacao.Contains("TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO"))
                {excludedFilters.Add("TcsTransacaoAutorizacao|CodTransacao");
excludedFilters.Add("TcsTransacaoAutorizacao|TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO");}
                if (arrTcsTransacaoAutorizacao.Contains("TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO"))
                {excludedFilters.Add("TcsTransacaoAutorizacao|DescTransacao");
excludedFilters.Add("TcsTransacaoAutorizacao|TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO");}
                if (arrTcsTransacaoAutorizacao.Contains("TCS_TRANSACAO_AUTORIZACAO.ICONE"))
                {excludedFilters.Add("TcsTransacaoAutorizacao|Icone");
excludedFilters.Add("TcsTransacaoAutorizacao|TCS_TRANSACAO_AUTORIZACAO.ICONE");}
                if (arrTcsTransacaoAutorizacao.Contains("TCS_TRANSACAO_AUTORIZACAO.ID_TRANSACAO"))
                {excludedFilters.Add("TcsTransacaoAutorizacao|IdTransacao");
excludedFilters.Add("TcsTransacaoAutorizacao|TCS_TRANSACAO_AUTORIZACAO.ID_TRANSACAO");}
                if (arrTcsTransacaoAutorizacao.Contains("TCS_TRANSACAO_AUTORIZACAO.INATIVO"))
                {excludedFilters.Add("TcsTransacaoAutorizacao|Inativo");
excludedFilters.Add("TcsTransacaoAutorizacao|TCS_TRANSACAO_AUTORIZACAO.INATIVO");}
                if (arrTcsTransacaoAutorizacao.Contains("TCS_TRANSACAO_AUTORIZACAO.LX_COR_FUNDO"))
                {excludedFilters.Add("TcsTransacaoAutorizacao|LxCorFundo");
excludedFilters.Add("TcsTransacaoAutorizacao|TCS_TRANSACAO_AUTORIZACAO.LX_COR_FUNDO");}
                if (arrTcsTransacaoAutorizacao.Contains("TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO"))
                {excludedFilters.Add("TcsTransacaoAutorizacao|LxTipoTransacao");
excludedFilters.Add("TcsTransacaoAutorizacao|TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO");}
                if (arrTcsTransacaoAutorizacao.Contains("TCS_TRANSACAO_AUTORIZACAO.NOME_CURTO"))
                {excludedFilters.Add("TcsTransacaoAutorizacao|NomeCurto");
excludedFilters.Add("TcsTransacaoAutorizacao|TCS_TRANSACAO_AUTORIZACAO.NOME_CURTO");}
            }
            string[] arrTcsTransacaoMenuAutorizacao = GetEDM().GetFilteringDisabledList("TCS_TRANSACAO_MENU_AUTORIZACAO");

            if (arrTcsTransacaoMenuAutorizacao.Length > 0)
            {
                if (arrTcsTransacaoMenuAutorizacao.Contains("TCS_TRANSACAO_MENU_AUTORIZACAO.ID_TCS_TRANSACAO_MENU_AUTORIZACAO"))
                {excludedFilters.Add("TcsTransacaoMenuAutorizacao|IdTcsTransacaoMenuAutorizacao");
excludedFilters.Add("TcsTransacaoMenuAutorizacao|TCS_TRANSACAO_MENU_AUTORIZACAO.ID_TCS_TRANSACAO_MENU_AUTORIZACAO");}
                if (arrTcsTransacaoMenuAutorizacao.Contains("TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO"))
                {excludedFilters.Add("TcsTransacaoMenuAutorizacao|Inativo");
excludedFilters.Add("TcsTransacaoMenuAutorizacao|TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO");}
                if (arrTcsTransacaoMenuAutorizacao.Contains("TCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO"))
                {excludedFilters.Add("TcsTransacaoMenuAutorizacao|OrdemNavegacao");
excludedFilters.Add("TcsTransacaoMenuAutorizacao|TCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO");}
            }
            return excludedFilters;
        }


        /// <summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        /// </summary>
        /// <param name="entitySearchId">ID da consulta EntitySearch.</param>
        /// <returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByEntitySearchId(Guid entitySearchId)
        {
            // The cached entry is indexed at 0 and 1, so it must hold at least two elements: the
            // serialized search and the extra expression.
            string[] queryInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetTcsModuloAutorizacaoByEntitySearch(queryInfo[0], queryInfo[1]);
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        ///</summary>
        ///<param name="entitySearchId">ID da consulta EntitySearch.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] queryInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetTcsModuloAutorizacaoByEntitySearchNoAssociations(queryInfo[0], queryInfo[1]);
        }

        /// <summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        /// </summary>
        /// <param name="entitySearchId">ID da consulta EntitySearch.</param>
        /// <returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByEntitySearchId(Guid entitySearchId)
        {
            string[] queryInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetTcsModuloMenuAutorizacaoByEntitySearch(queryInfo[0], queryInfo[1]);
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        ///</summary>
        ///<param name="entitySearchId">ID da consulta EntitySearch.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] queryInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(queryInfo[0], queryInfo[1]);
        }

        /// <summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        /// </summary>
        /// <param name="entitySearchId">ID da consulta EntitySearch.</param>
        /// <returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByEntitySearchId(Guid entitySearchId)
        {
            string[] queryInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetTcsTransacaoAutorizacaoByEntitySearch(queryInfo[0], queryInfo[1]);
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        ///</summary>
        ///<param name="entitySearchId">ID da consulta EntitySearch.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] queryInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(queryInfo[0], queryInfo[1]);
        }

        /// <summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        /// </summary>
        /// <param name="entitySearchId">ID da consulta EntitySearch.</param>
        /// <returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByEntitySearchId(Guid entitySearchId)
        {
            string[] queryInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetTcsTransacaoMenuAutorizacaoByEntitySearch(queryInfo[0], queryInfo[1]);
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        ///</summary>
        ///<param name="entitySearchId">ID da consulta EntitySearch.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] queryInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(queryInfo[0], queryInfo[1]);
        }

        /// <summary>
        /// Método criado com o propósito de permitir a consulta por exemplo de TcsModuloAutorizacao.
        /// </summary>
        /// <param name="entity">TcsModuloAutorizacao onde as propriedades modificadas são utilizadas na construção da query.</param>
        /// <returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByExample(TcsModuloAutorizacao entity)
        {
            // Only the properties that were modified on the example entity become filters, and no
            // extra expression is passed.
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsModuloAutorizacaoByEntitySearch(serializedEntitySearch, "");
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta por exemplo de TcsModuloAutorizacao.
        ///</summary>
        ///<param name="entity">TcsModuloAutorizacao onde as propriedades modificadas são utilizadas na construção da query.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByExampleNoAssociations(TcsModuloAutorizacao entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsModuloAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Método criado com o propósito de permitir a consulta por exemplo de TcsModuloMenuAutorizacao.
        /// </summary>
        /// <param name="entity">TcsModuloMenuAutorizacao onde as propriedades modificadas são utilizadas na construção da query.</param>
        /// <returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByExample(TcsModuloMenuAutorizacao entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsModuloMenuAutorizacaoByEntitySearch(serializedEntitySearch, "");
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta por exemplo de TcsModuloMenuAutorizacao.
        ///</summary>
        ///<param name="entity">TcsModuloMenuAutorizacao onde as propriedades modificadas são utilizadas na construção da query.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByExampleNoAssociations(TcsModuloMenuAutorizacao entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Método criado com o propósito de permitir a consulta por exemplo de TcsTransacaoAutorizacao.
        /// </summary>
        /// <param name="entity">TcsTransacaoAutorizacao onde as propriedades modificadas são utilizadas na construção da query.</param>
        /// <returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByExample(TcsTransacaoAutorizacao entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsTransacaoAutorizacaoByEntitySearch(serializedEntitySearch, "");
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta por exemplo de TcsTransacaoAutorizacao.
        ///</summary>
        ///<param name="entity">TcsTransacaoAutorizacao onde as propriedades modificadas são utilizadas na construção da query.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByExampleNoAssociations(TcsTransacaoAutorizacao entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Método criado com o propósito de permitir a consulta por exemplo de TcsTransacaoMenuAutorizacao.
        /// </summary>
        /// <param name="entity">TcsTransacaoMenuAutorizacao onde as propriedades modificadas são utilizadas na construção da query.</param>
        /// <returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByExample(TcsTransacaoMenuAutorizacao entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsTransacaoMenuAutorizacaoByEntitySearch(serializedEntitySearch, "");
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta por exemplo de TcsTransacaoMenuAutorizacao.
        ///</summary>
        ///<param name="entity">TcsTransacaoMenuAutorizacao onde as propriedades modificadas são utilizadas na construção da query.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [Ignore]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByExampleNoAssociations(TcsTransacaoMenuAutorizacao entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Método criado com o propósito de retornar os dados da consulta através do ID informado pelo chamador.
        /// </summary>
        /// <param name="idModulo">Esta chave é utilizada para pesquisar o objeto do tipo "TcsModuloAutorizacao".</param>
        /// <returns>TcsModuloAutorizacao pesquisado pela chave informada.</returns>
        [Ignore]
        public TcsModuloAutorizacao GetTcsModuloAutorizacaoByKey(Int64 idModulo)
        {
            List<EntitySearch> listEntitySearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("TcsModuloAutorizacao");

            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdModulo"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idModulo));
            listEntitySearch.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            // Looks up by key through the unassociated search, so it goes through the same
            // authorization and excluded-filter handling. It returns null when nothing matches.
            return GetTcsModuloAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Método criado com o propósito de retornar os dados da consulta através do ID informado pelo chamador.
        /// </summary>
        /// <param name="idModuloMenu">Esta chave é utilizada para pesquisar o objeto do tipo "TcsModuloMenuAutorizacao".</param>
        /// <returns>TcsModuloMenuAutorizacao pesquisado pela chave informada.</returns>
        [Ignore]
        public TcsModuloMenuAutorizacao GetTcsModuloMenuAutorizacaoByKey(Int64 idModuloMenu)
        {
            List<EntitySearch> listEntitySearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("TcsModuloMenuAutorizacao");

            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdModuloMenu"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idModuloMenu));
            listEntitySearch.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Método criado com o propósito de retornar os dados da consulta através do ID informado pelo chamador.
        /// </summary>
        /// <param name="idTransacao">Esta chave é utilizada para pesquisar o objeto do tipo "TcsTransacaoAutorizacao".</param>
        /// <returns>TcsTransacaoAutorizacao pesquisado pela chave informada.</returns>
        [Ignore]
        public TcsTransacaoAutorizacao GetTcsTransacaoAutorizacaoByKey(Int64 idTransacao)
        {
            List<EntitySearch> listEntitySearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("TcsTransacaoAutorizacao");

            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdTransacao"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTransacao));
            listEntitySearch.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Método criado com o propósito de retornar os dados da consulta através do ID informado pelo chamador.
        /// </summary>
        /// <param name="idTcsTransacaoMenuAutorizacao">Esta chave é utilizada para pesquisar o objeto do tipo "TcsTransacaoMenuAutorizacao".</param>
        /// <returns>TcsTransacaoMenuAutorizacao pesquisado pela chave informada.</returns>
        [Ignore]
        public TcsTransacaoMenuAutorizacao GetTcsTransacaoMenuAutorizacaoByKey(Int32 idTcsTransacaoMenuAutorizacao)
        {
            List<EntitySearch> listEntitySearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("TcsTransacaoMenuAutorizacao");

            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdTcsTransacaoMenuAutorizacao"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTcsTransacaoMenuAutorizacao));
            listEntitySearch.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        ///</summary>
        ///<param name="serializedEntitySearch">Serialização dos dados da consulta EntitySearch.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [TcsModuloAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetTcsModuloAutorizacaoByEntitySearch"))
            {
                AuthorizationResult authResult = new TcsModuloAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            // A null or empty search string means no filters: the query falls through to the
            // "true" expression and returns every row.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> newList = null;

            // Filters on columns that have filtering disabled are adjusted before the expression
            // is built. For each disabled column the list from GetExcludedFilters holds two
            // spellings, the class property name and the table column name.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());

            newList = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsModuloAutorizacao));

            DbContextExtensions.GetEntityQueryExpression(newList, ref entityQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jLinkExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // The extra expression is joined to the main filter with " And ". For example, "A"
                // plus "B" gives "A And B", and an empty main filter gives just "B".
                if (!jLinkExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jLinkExpression;
            }

            // Dynamic Where requires a predicate, so an empty filter becomes "true".
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            IQueryable<TcsModuloAutorizacao> result = DbContext.TCS_MODULO_AUTORIZACAO
                .Where(entityQueryExpression, parameters.ToArray())
                .Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TCS_APLICATIVO })






              .Select(ht => new TcsModuloAutorizacao
              {  //Includes

                 DescModulo =              ht.entity0.DESC_MODULO,//NoMapped
                 Icone =              ht.entity0.ICONE,//NoMapped
                 IdModulo =              ht.entity0.ID_MODULO,//Key//NoMapped
                 IdTcsAplicativo =              ht.entity0Al1.ID_TCS_APLICATIVO,//NoMapped
                 Inativo =              ht.entity0.INATIVO,//NoMapped
                 LxCorFundo =              ht.entity0.LX_COR_FUNDO,//NoMapped
                 NomeCurto =              ht.entity0.NOME_CURTO,//NoMapped
                 OrdemNavegacao =              ht.entity0.ORDEM_NAVEGACAO,//NoMapped

              });

            return result;
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        ///</summary>
        ///<param name="serializedEntitySearch">Serialização dos dados da consulta EntitySearch.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [TcsModuloAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetTcsModuloAutorizacaoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new TcsModuloAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> newList = null;

            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());

            newList = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsModuloAutorizacao));

            DbContextExtensions.GetEntityQueryExpression(newList, ref entityQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jLinkExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                if (!jLinkExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jLinkExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            IQueryable<TcsModuloAutorizacao> result = DbContext.TCS_MODULO_AUTORIZACAO
                .Where(entityQueryExpression, parameters.ToArray())
                .Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TCS_APLICATIVO })





              .Select(ht => new TcsModuloAutorizacao
              {  //Includes

                 DescModulo =              ht.entity0.DESC_MODULO,//NoMapped
                 Icone =              ht.entity0.ICONE,//NoMapped
                 IdModulo =              ht.entity0.ID_MODULO,//Key//NoMapped
                 IdTcsAplicativo =              ht.entity0Al1.ID_TCS_APLICATIVO,//NoMapped
                 Inativo =              ht.entity0.INATIVO,//NoMapped
                 LxCorFundo =              ht.entity0.LX_COR_FUNDO,//NoMapped
                 NomeCurto =              ht.entity0.NOME_CURTO,//NoMapped
                 OrdemNavegacao =              ht.entity0.ORDEM_NAVEGACAO,//NoMapped

              });

            return result;
        }

        /// <summary>
        /// Retorna entidades dentro do Change Set filtradas pelo EntitySearch usado como base de filtragem pelas interfaces de usuário (grid).
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serializado.</param>
        /// <returns>Queryable.</returns>
        [TcsModuloAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsModuloAutorizacao> GetPagedTcsModuloAutorizacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedTcsModuloAutorizacao"))
            {
                AuthorizationResult authResult = new TcsModuloAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<EntitySearch> newList = null;
            string entityQueryExpression = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());

            newList = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsModuloAutorizacao));

            DbContextExtensions.GetEntityQueryExpression(newList, ref entityQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jLinkExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                if (!jLinkExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jLinkExpression;
            }


            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            IQueryable<TcsModuloAutorizacao> result = DbContext.TCS_MODULO_AUTORIZACAO
                .Where(entityQueryExpression, parameters.ToArray())
                .Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TCS_APLICATIVO })
                .OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_MODULO)






              .Select(ht => new TcsModuloAutorizacao
              {  //Includes

                 DescModulo =              ht.entity0.DESC_MODULO,//NoMapped
                 Icone =              ht.entity0.ICONE,//NoMapped
                 IdModulo =              ht.entity0.ID_MODULO,//Key//NoMapped
                 IdTcsAplicativo =              ht.entity0Al1.ID_TCS_APLICATIVO,//NoMapped
                 Inativo =              ht.entity0.INATIVO,//NoMapped
                 LxCorFundo =              ht.entity0.LX_COR_FUNDO,//NoMapped
                 NomeCurto =              ht.entity0.NOME_CURTO,//NoMapped
                 OrdemNavegacao =              ht.entity0.ORDEM_NAVEGACAO,//NoMapped

              })

                .Skip(skip)
                .Take(take);

            return result;
        }

        ///<summary>
        /// Método criado com o propósito de permitir a consulta através do conceito de Entity SQL, pre-formatado pelo chamador.
        ///</summary>
        ///<param name="serializedEntitySearch">Serialização dos dados da consulta EntitySearch.</param>
        ///<returns>Consulta String SQL Like.</returns>
        [Ignore]
        public int GetTcsModuloAutorizacaoCounting(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                AuthorizationResult authResult = new TcsModuloAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());

            List<EntitySearch> newList = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsModuloAutorizacao));

            DbContextExtensions.GetEntityQueryExpression(newList, ref entityQueryExpression, parameters);

            // Unlike the query methods, the count ignores any extra expression, so its filter can
            // differ from the paged query's.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            return DbContext.TCS_MODULO_AUTORIZACAO
                .Where(entityQueryExpression, parameters.ToArray())
                .Select(entity => new { entity = entity, entityAl1 = entity.TCS_APLICATIVO })




              .Select(h__TransparentIdentifier0 => 1)
              .Count();
        }

        #endregion

        #region Update
        /// <summary>
        /// Método criado para atualizar os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">Objeto com as informações que serão atualizadas.</param>
        [TcsModuloAutorizacaoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateTcsModuloAutorizacao(TcsModuloAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateTcsModuloAutorizacao"))
            {
                AuthorizationResult authResult = new TcsModuloAutorizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            // Each change is only staged on the context here; nothing is written until
            // PersistChangeSet calls SaveChanges.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Método criado para inserir os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">TcsModuloAutorizacao para inclusão/inserção.</param>
        [TcsModuloAutorizacaoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertTcsModuloAutorizacao(TcsModuloAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertTcsModuloAutorizacao"))
            {
                AuthorizationResult authResult = new TcsModuloAutorizacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Método criado para deletar os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">Objeto a ser deletado.</param>
        [TcsModuloAutorizacaoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteTcsModuloAutorizacao(TcsModuloAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteTcsModuloAutorizacao"))
            {
                AuthorizationResult authResult = new TcsModuloAutorizacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #endregion

        #region TcsModuloMenuAutorizacao

        #region Clear

        /// <summary>
        /// Retorna um objeto limpo para ser utilizado como novo objeto para criação
        /// </summary>
        /// <returns>Novo objeto TcsModuloMenuAutorizacao</returns>
        [Ignore]
        public IEnumerable<TcsModuloMenuAutorizacao> ClearTcsModuloMenuAutorizacao()
        {
            List<TcsModuloMenuAutorizacao> cln = new List<TcsModuloMenuAutorizacao>();
            cln.Add(new TcsModuloMenuAutorizacao());
            return cln;
        }

        #endregion

        #region Update

        /// <summary>
        /// Método criado para atualizar os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">Objeto com as informações que serão atualizadas.</param>
        [TcsModuloMenuAutorizacaoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateTcsModuloMenuAutorizacao(TcsModuloMenuAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateTcsModuloMenuAutorizacao"))
            {
                AuthorizationResult authResult = new TcsModuloMenuAutorizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Método criado para inserir os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">TcsModuloMenuAutorizacao para inclusão/inserção.</param>
        [TcsModuloMenuAutorizacaoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertTcsModuloMenuAutorizacao(TcsModuloMenuAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertTcsModuloMenuAutorizacao"))
            {
                AuthorizationResult authResult = new TcsModuloMenuAutorizacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Método criado para deletar os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">Objeto a ser deletado.</param>
        [TcsModuloMenuAutorizacaoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteTcsModuloMenuAutorizacao(TcsModuloMenuAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteTcsModuloMenuAutorizacao"))
            {
                AuthorizationResult authResult = new TcsModuloMenuAutorizacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #endregion

        #region TcsTransacaoAutorizacao

        #region Clear

        /// <summary>
        /// Retorna um objeto limpo para ser utilizado como novo objeto para criação
        /// </summary>
        /// <returns>Novo objeto TcsTransacaoAutorizacao</returns>
        [Ignore]
        public IEnumerable<TcsTransacaoAutorizacao> ClearTcsTransacaoAutorizacao()
        {
            List<TcsTransacaoAutorizacao> cln = new List<TcsTransacaoAutorizacao>();
            cln.Add(new TcsTransacaoAutorizacao());
            return cln;
        }

        #endregion

        #region Update

        /// <summary>
        /// Método criado para atualizar os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">Objeto com as informações que serão atualizadas.</param>
        [TcsTransacaoAutorizacaoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateTcsTransacaoAutorizacao(TcsTransacaoAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateTcsTransacaoAutorizacao"))
            {
                AuthorizationResult authResult = new TcsTransacaoAutorizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Método criado para inserir os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">TcsTransacaoAutorizacao para inclusão/inserção.</param>
        [TcsTransacaoAutorizacaoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertTcsTransacaoAutorizacao(TcsTransacaoAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertTcsTransacaoAutorizacao"))
            {
                AuthorizationResult authResult = new TcsTransacaoAutorizacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Método criado para deletar os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">Objeto a ser deletado.</param>
        [TcsTransacaoAutorizacaoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteTcsTransacaoAutorizacao(TcsTransacaoAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteTcsTransacaoAutorizacao"))
            {
                AuthorizationResult authResult = new TcsTransacaoAutorizacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #endregion

        #region TcsTransacaoMenuAutorizacao

        #region Clear

        /// <summary>
        /// Retorna um objeto limpo para ser utilizado como novo objeto para criação
        /// </summary>
        /// <returns>Novo objeto TcsTransacaoMenuAutorizacao</returns>
        [Ignore]
        public IEnumerable<TcsTransacaoMenuAutorizacao> ClearTcsTransacaoMenuAutorizacao()
        {
            List<TcsTransacaoMenuAutorizacao> cln = new List<TcsTransacaoMenuAutorizacao>();
            cln.Add(new TcsTransacaoMenuAutorizacao());
            return cln;
        }

        #endregion

        #region Update

        /// <summary>
        /// Método criado para atualizar os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">Objeto com as informações que serão atualizadas.</param>
        [TcsTransacaoMenuAutorizacaoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateTcsTransacaoMenuAutorizacao(TcsTransacaoMenuAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateTcsTransacaoMenuAutorizacao"))
            {
                AuthorizationResult authResult = new TcsTransacaoMenuAutorizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Método criado para inserir os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">TcsTransacaoMenuAutorizacao para inclusão/inserção.</param>
        [TcsTransacaoMenuAutorizacaoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertTcsTransacaoMenuAutorizacao(TcsTransacaoMenuAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertTcsTransacaoMenuAutorizacao"))
            {
                AuthorizationResult authResult = new TcsTransacaoMenuAutorizacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Método criado para deletar os dados que chegaram através do contexto.
        /// </summary>
        /// <param name="entity">Objeto a ser deletado.</param>
        [TcsTransacaoMenuAutorizacaoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteTcsTransacaoMenuAutorizacao(TcsTransacaoMenuAutorizacao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteTcsTransacaoMenuAutorizacao"))
            {
                AuthorizationResult authResult = new TcsTransacaoMenuAutorizacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #endregion

        #endregion
    }
}
