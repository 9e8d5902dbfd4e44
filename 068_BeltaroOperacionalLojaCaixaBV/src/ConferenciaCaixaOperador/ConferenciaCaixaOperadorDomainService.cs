using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.BM;
using System.Data;


namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador
{
    #region Domain Service

    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewConferenciaCaixaOperadorDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConferenciaCaixaOperadorDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// Flag local de inicialização
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// String de conexão a ser utilizada pelo contexto de dados
        /// </summary>
        private string connectionString;
        private static Beltaro.Tools.ISecurityHelper _securityHelper = null;

        /// <summary>
        /// Indica se o usuário logado é Beltaro ou Gpecon
        /// </summary>
        private bool _hasGpeconControl = false;

        /// <summary>
        /// Propriedade responsável por indicar se o webservice deverá rodar em modo seguro, bypassando a autorização dos métodos
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Header passado no cabeçalho da chamada webservice
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Find the Security Helper
        /// </summary>
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // The lookup is retried on every access while the helper is still null. Any
                // failure is swallowed, so callers must handle a null result, as the CurrentId*
                // methods do with IsNull.
                if (_securityHelper == null)
                {
                    try
                    {
                        // The helper is resolved by name at run time and cached in a static field,
                        // so it is shared by every instance of the service.
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// EntityContext da entidade
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The context is built lazily from connectionString and Headers. Both must be
                    // set before the first access, because later changes do not reach an existing
                    // context.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Requires IdGpecon > 0. A multi-Gpecon user additionally needs IdGpecon to
                    // differ from IdBeltaro. HasGpeconControl reads this value and stays false
                    // until DbContext has been accessed once.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Gets the model assembly name.
        /// </summary>
        /// <returns></returns>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Database da connection
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        #region Construtores

        /// <summary>
        /// Default constructor
        /// </summary>
        public ConferenciaCaixaOperadorDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Domain constructor (passing valid connection string)
        /// </summary>
        /// <param name="connectionString"></param>
        public ConferenciaCaixaOperadorDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Construtor de serviço de domínio com o Headers
        /// </summary>
        /// <param name="headers">Headers</param>
        public ConferenciaCaixaOperadorDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }


        /// <summary>
        /// Domain constructor (passing valid dbcontext)
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="headers">Lista de cabeçalhos</param>
        public ConferenciaCaixaOperadorDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        

        #endregion


        #region Internal Mapping

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = {   };

        /// <summary>
        /// Flag para controle do mapeamento de chaves (em caso de using)
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Array de mapeamentos de chave
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();


        #endregion

        #region Transactions

        /// <summary>
        /// Changeset atual de dados sendo enviados
        /// </summary>
        private ChangeSet currentChangeSet = null;
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Contrutor padrão do serviço de domínio
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="dataContext"></param>
        /// <param name="headers"></param>
        public ConferenciaCaixaOperadorDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // The context passed in may be null. In that case it is created lazily from
            // connectionString on first use.
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }
        
        /// <summary>
        /// Salvar a lista de entidades (ChangeSetEntry)
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Salvar a lista de entidades (ChangeSetEntry)
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and the service is not
            // initialized in that case.
            if (changeSetEntries.Count == 0)
                return null;
            this.Initialize();
            // The returned list is the instance field itself. The next SaveEntities call clears
            // it, so callers must copy it if they keep it.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // The flag is reset only when Submit returns normally. An exception leaves
            // _controlKeyMapping set until the next SaveEntities call overwrites it.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        /// <summary>
        /// Get the count of a query
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query"></param>
        /// <returns></returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            // The count runs on the query provider, so for entity queries it executes in the
            // database.
            return query.Count();
        }


        #endregion

        #region Initializers
        /// <summary>
        /// Método de inicialização do serviço de domínio
        /// </summary>
        /// <param name="context">Contexto do serviço de domínio</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs once per instance. A second call with a different context keeps
            // the first context and authorization context.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        #endregion

        /// <summary>
        /// Recupera o histórico da entidade que está sendo alterada no Submit para uso futuro
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Invoca o método de SaveChanges para o dataContext atual
        /// </summary>
        /// <returns>Sucesso!</returns>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // SaveChanges failures are rethrown with the full message chain prefixed by "Fail
                // by saving data:". A null context is treated as a successful save with nothing to
                // write.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
		

        #region Dispose

        /// <summary>
        /// Dispose dos contextos da ShopSystem
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the context is disposed here. A context passed in through the constructor
                // is therefore disposed together with this service.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion


        #region EDM-based CRUD operations


        /// <summary>
        /// Recupera o objeto de contexto do banco de dados
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }
		
        /// <summary>
        /// Add custom operations
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Custom changes are only tracked by the context. SaveCustomChanges must be called to
            // write them.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }
        
        /// <summary>
        /// Pega o id_beltaro válido de acordo com o banco de verdade, que é o campo marcado como IsDataKey = 1
        /// </summary>
        /// <returns></returns>
        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be resolved or reports no value. Callers cannot
            // tell these cases apart from a real 0.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Pega o id_gpecon válido de acordo com o banco de verdade, que é o campo marcado como IsDataKey = 1
        /// </summary>
        /// <returns></returns>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Pega o id_filial_master válido de acordo com o banco de verdade para usuários filial única
        /// e todo array de id_filial_master para usuários multifiliais
        /// </summary>
        /// <returns></returns>
        private int[] CurrentIdFiliais()
        {
            // Returns an empty array, never null, when the helper is missing or reports nothing.
            if (SecurityHelper.IsNull())
                return new int[0];
            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
        }

        /// <summary>
        /// Método utilizado pelo client para executar o submit de entidades (explicito) fora do scopo do RIA
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entityChanges = new ChangeSetEntry[] 
            {
              new ChangeSetEntry(0, changedEntity, originalEntity, (System.ServiceModel.DomainServices.Server.DomainOperation) Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString()))
              {
                  // HasMemberChanges is forced on so the entry is treated as modified even though
                  // no per-member original values are supplied.
                  HasMemberChanges = true
              }
            };
            // Without a context the parameterless Initialize is used, so no authorization context
            // comes from a request.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(entityChanges));
        }

        /// <summary>
        /// Método utilizado pelo client para executar o submit de N entidades (explicito)
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entryList = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {

                // The list index becomes the entry Id, which keeps the Ids unique within this
                // change set.
                entryList.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (System.ServiceModel.DomainServices.Server.DomainOperation) Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }
            
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entryList));
        }
        
        /// <summary>
        /// Salva as alterações customizadas realizadas através da utilização do método AddCustomChanges(...), por exemplo
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // The save runs without the TransactionScope that Submit uses.
            this.InvokeSaveChanges();
        }
        
        /// <summary>
        /// OnValidatingChanges. Method for adding custom validation that will be called when the domain service
        /// is submitted, before inserts, updates and deletes are processed.
        /// Do not invoke base.OnValidatingChanges() - the base implementation is empty and need not be called.
        /// </summary>
        /// <param name="changeSet">changeSet</param>
        /// <returns>Se os dados passaram na validação adicional OnValidatingChanges, o retorno é true.
        /// Se um erro ocorrer, a validação deve adicionar um erro com AddError() e retornar false.</returns>        
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
		
        /// <summary>
        /// OnSavingChanges. Method for adding custom code that will be called when the domain service
        /// is submitted, before inserts, updates and deletes are processed, but after validation.
        /// Do not invoke base.OnSavingChanges() - the base implementation is empty and need not be called.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Salva as medias (imagens) de entidades do tipo beltaro.data.contracts.media.data.Media 
        /// </summary>
        /// <param name="changeSet"></param>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSet_ChangeSetEntry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// OnSavedChanges. Method for adding custom code that will be called when the domain service
        /// is submitted, after inserts, updates and deletes are processed.
        /// Do not invoke base.OnSavedChanges() - the base implementation is empty and need not be called.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
		
        /// <summary>
        /// OnTransactingChanges. Method for adding custom code that will be called when the domain service
        /// is submitted, before inserts, updates and deletes are processed, but after validation.
        /// Do not invoke base.OnSavingChanges() - the base implementation is empty and need not be called.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
		
        /// <summary>
        /// OnTransactedChanges. Method for adding custom code that will be called when the domain service
        /// is submitted, after inserts, updates and deletes are processed.
        /// Do not invoke base.OnTransactedChanges() - the base implementation is empty and need not be called.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
		
        /// <summary>
        /// Método que pega alterações na hierarquia ajustando e recriando changeset quando necessário, bem como removendo conjuntos incorretos
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Stays false unless some entry was altered. The change set is rebuilt only when this
            // is true, so an untouched change set is returned as the same instance.
            bool invalidateChangeSet = false;

            //Filtro
            List<ChangeSetEntry> changeSetEntryList75 = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro && e.Entity.GetType().Name == "Filtro" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntry in changeSetEntryList75)
            {
                // Filtro.AdjustHierarchyForSaving returns true when it changed the change set,
                // which forces the rebuild at the end.
                if (((Filtro)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                    if (!invalidateChangeSet)
                        invalidateChangeSet = true;
                }
            }


            // Child entries that arrive without association data are demoted to
            // DomainOperation.None. The rebuild below then drops them, so no Insert/Update/Delete
            // method runs for them.
            List<ChangeSetEntry> changeSetEntryList77 = changeSet.ChangeSetEntries.Where(e => e.Entity is Pesquisa && e.Entity.GetType().Name == "Pesquisa" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntry in changeSetEntryList77)
            {
                changeSetEntry.Operation = DomainOperation.None;

                if (!invalidateChangeSet)
                    invalidateChangeSet = true;
            }

            List<ChangeSetEntry> changeSetEntryList78 = changeSet.ChangeSetEntries.Where(e => e.Entity is ExtratoCheques && e.Entity.GetType().Name == "ExtratoCheques" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntry in changeSetEntryList78)
            {
                changeSetEntry.Operation = DomainOperation.None;

                if (!invalidateChangeSet)
                    invalidateChangeSet = true;
            }

            List<ChangeSetEntry> changeSetEntryList79 = changeSet.ChangeSetEntries.Where(e => e.Entity is ExtratoCaixas && e.Entity.GetType().Name == "ExtratoCaixas" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntry in changeSetEntryList79)
            {
                changeSetEntry.Operation = DomainOperation.None;

                if (!invalidateChangeSet)
                    invalidateChangeSet = true;
            }

            List<ChangeSetEntry> changeSetEntryList80 = changeSet.ChangeSetEntries.Where(e => e.Entity is Conferencias && e.Entity.GetType().Name == "Conferencias" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntry in changeSetEntryList80)
            {
                changeSetEntry.Operation = DomainOperation.None;

                if (!invalidateChangeSet)
                    invalidateChangeSet = true;
            }
            
            //Pagamento             
            List<ChangeSetEntry> changeSetEntryList92 = changeSet.ChangeSetEntries.Where(e => e.Entity is Pagamentos_Detalhes && e.Entity.GetType().Name == "Pagamentos_Detalhes" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntry in changeSetEntryList92)
            {
                changeSetEntry.Operation = DomainOperation.None;

                if (!invalidateChangeSet)
                    invalidateChangeSet = true;
            }

            List<ChangeSetEntry> changeSetEntryList148 = changeSet.ChangeSetEntries.Where(e => e.Entity is Detalhes && e.Entity.GetType().Name == "Detalhes" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntry in changeSetEntryList148)
            {
                changeSetEntry.Operation = DomainOperation.None;

                if (!invalidateChangeSet)
                    invalidateChangeSet = true;
            }


            // Only entries that still have an operation survive. An entry demoted above disappears
            // from the change set that is persisted and reported back.
            if (invalidateChangeSet)
               changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Submete as alterações para o provider.
        /// Do not override to retrieve change set - Override OnSavingChanges and/or OnSavedChanges to perform additional processing
        /// during the Submit flow.
        /// </summary>
        /// <param name="changeSet">changeSet</param>
        /// <returns>sucesso!</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool changeSetSuccessfullyPersisted = false;
            try
            {
                // The adjusted change set is stored here so that GetChangeSet and the
                // Insert/Update/Delete methods see the same entries that base.Submit will process,
                // not the ones the client sent.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, string> entityKeysControl = new Dictionary<object, string>();

                // Keys are read before base.Submit because inserted entities only get their
                // database keys during the save. The string captured here is the client-side key,
                // which is later reported as TempValue.
                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyList = entry.Entity.GetType().GetKeyProperties();

                        if (keyList.Count == 0)
                            keyList.Add("EntityUniqueKey");
                         
                        // Key values are joined with ":::". For example, keys Id=5 and Cod=7 give
                        // "5:::7". An entity type with no key properties falls back to its
                        // EntityUniqueKey property.
                        string entityKey = string.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Entities whose key string comes out empty get no mapping entry. They are
                        // then skipped again after the save, because ContainsKey fails for them.
                        if (!entityKey.IsNullOrEmpty())
                            entityKeysControl.Add(entry.Entity, entityKey);
                    }
                }

                this.OnSavingChanges(changeSet);

                changeSetSuccessfullyPersisted = base.Submit(changeSet);



                // Key refresh, key mapping and the transaction commit happen only when base.Submit
                // left no error on the change set. Otherwise the scope is disposed without
                // Complete in the finally block.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        //Atualizando a chave da entidade nova
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        //Controlando Keys caso seja using
                        if (this._controlKeyMapping && entityKeysControl.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyList = entityType.GetKeyProperties();

                            if (keyList.Count == 0)
                                keyList.Add("EntityUniqueKey");

                            string entityKey = string.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!entityKey.IsNullOrEmpty())
                            {
                                // Each mapping pairs the key before and after the save. Deletes
                                // report RealValue null. Inserts report the pre-save key as
                                // TempValue. Updates report the same key in both fields.
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey),
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entityKeysControl[entry.Entity] : entityKey
                                });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Complete is called only on the success path. If it is skipped, disposing the
                    // scope in the finally block rolls back everything SaveChanges wrote.
                    if (transactionScope != null)
                        transactionScope.Complete();
                }

            }
            catch (Exception e)
            {
                // Any failure, including from validation or key mapping, reaches the caller as a
                // DomainException carrying the original message and inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // The scope is created in PersistChangeSet and shared through this field. Clearing
                // it here keeps a later Submit on the same instance from completing or disposing a
                // scope that has already been disposed.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // OnSavedChanges and SaveMedia run after the transaction scope has been disposed, so
            // anything they write is outside the committed transaction. They also do not run when
            // Submit returned early or threw.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return changeSetSuccessfullyPersisted;
        }
        
        /// <summary>
        /// Custom override to use a TransactionScope
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // With the SQLite provider no TransactionScope is opened and SaveChanges runs on its
            // own. Other providers get an ambient ReadCommitted transaction that Submit must
            // complete or dispose.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            // A SaveChanges failure becomes a DomainException inside InvokeSaveChanges, so this
            // method never returns false for a failed save; it throws instead.
            bool returnResult = this.InvokeSaveChanges();
            return returnResult;
        }

        #endregion

        #region LookUpLjvLoja Operations

        /// <summary>
        /// Recupera todas as entidades 'LookUpLjvLoja' do databse que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <returns>Lista de 'LookUpLjvLoja'</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todas as entidades 'LookUpLjvLoja' do databse contendo [EntitySearch] que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada (EntitySearch)</param>
        /// <param name="serializedEntitySearch">Filtro texto livre (EntitySearch)</param>
        /// <returns>Lista de 'LookUpLjvLoja'</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Recupera todas as entidades 'LookUpLjvLoja' do databse contendo [EntitySearch] que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser filtrada</param>
        /// <param name="serializedEntitySearch">Filtro texto livre (EntitySearch)</param>
        /// <returns>Lista de 'LookUpLjvLoja'</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            
            //EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
            {
                EdmEntityName = "LJV_LOJA"
            };

            entitySearch.EntityName = "LookUpLjvLoja";
            
            //PropertyFilter
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())
                                       ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                                       : null;

            // IsNullOrEmpty on the deserialized value decides whether a filter is added. A value
            // that deserializes to null or empty adds no condition.
            if (!propertyValue.IsNullOrEmpty())
            {
                // An "&&" condition is inserted only when expressions already exist, so the new
                // filter is ANDed with the client search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Any string containing "%" is compared with Like and everything else with ==. For
                // example, "12%" gives Like, while 12 or "12" gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                // Expressions are appended as a Field, Operator, Value triple in that order, which
                // is the layout the expression builder reads.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            //Expressions generation
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Generates the expression for the EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> queryEntitySearch = new List<EntitySearch>();
                queryEntitySearch.Add(entitySearch);

                // The search is rewritten against the lookup type so that fields are translated to
                // their data-key form before the query text is generated.
                List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryEntitySearch, typeof(LookUpLjvLoja), true);

                DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters);
            }

            // An empty expression becomes "true", so with no filter the lookup returns every row
            // of the table.
            if (expression.IsNullOrEmpty()) expression = "true";

            // The filter is applied to the database entity before the projection, so field names
            // in the search refer to the database entity's properties.
            IQueryable<LookUpLjvLoja> returnQuery = DbContext.LJV_LOJA.Where(expression, parameters.ToArray()).Select(entity => new LookUpLjvLoja
            {
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA
            });

            return returnQuery;
        }

        #endregion


        #region LookUpLjvVendedor Operations

        /// <summary>
        /// Recupera todas as entidades 'LookUpLjvVendedor' do databse que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <returns>Lista de 'LookUpLjvVendedor'</returns>
        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetAllLookUpLjvVendedor()
        {
            return this.GetLookUpLjvVendedor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todas as entidades 'LookUpLjvVendedor' do databse contendo [EntitySearch] que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada (EntitySearch)</param>
        /// <param name="serializedEntitySearch">Filtro texto livre (EntitySearch)</param>
        /// <returns>Lista de 'LookUpLjvVendedor'</returns>
        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvVendedor(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Recupera todas as entidades 'LookUpLjvVendedor' do databse contendo [EntitySearch] que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser filtrada</param>
        /// <param name="serializedEntitySearch">Filtro texto livre (EntitySearch)</param>
        /// <returns>Lista de 'LookUpLjvVendedor'</returns>
        [Ignore]
        public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            
            //EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
            {
                EdmEntityName = "LJV_VENDEDOR"
            };

            entitySearch.EntityName = "LookUpLjvVendedor";
            
            //PropertyFilter
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())
                                       ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                                       : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            //Expressions generation
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Generates the expression for the EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> queryEntitySearch = new List<EntitySearch>();
                queryEntitySearch.Add(entitySearch);

                List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryEntitySearch, typeof(LookUpLjvVendedor), true);

                DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters);
            }

            if (expression.IsNullOrEmpty()) expression = "true";

            IQueryable<LookUpLjvVendedor> returnQuery = DbContext.LJV_VENDEDOR.Where(expression, parameters.ToArray()).Select(entity => new LookUpLjvVendedor
            {
                CodVendedor = entity.COD_VENDEDOR,
                NomeVendedor = entity.NOME_VENDEDOR,
                IdVendedor = entity.ID_VENDEDOR,
                IndicaOperadorCaixa = entity.INDICA_OPERADOR_CAIXA
            });

            return returnQuery;
        }

        #endregion


        #region LookUpConsultaReducaoZ Operations

        /// <summary>
        /// Recupera todas as entidades 'LookUpConsultaReducaoZ' do databse que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <returns>Lista de 'LookUpConsultaReducaoZ'</returns>
        [Ignore]
        public IQueryable<LookUpConsultaReducaoZ> GetAllLookUpConsultaReducaoZ()
        {
            return this.GetLookUpConsultaReducaoZ(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todas as entidades 'LookUpConsultaReducaoZ' do databse contendo [EntitySearch] que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada (EntitySearch)</param>
        /// <param name="serializedEntitySearch">Filtro texto livre (EntitySearch)</param>
        /// <returns>Lista de 'LookUpConsultaReducaoZ'</returns>
        [Ignore]
        public IQueryable<LookUpConsultaReducaoZ> GetLookUpConsultaReducaoZByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpConsultaReducaoZ(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Recupera todas as entidades 'LookUpConsultaReducaoZ' do databse contendo [EntitySearch] que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser filtrada</param>
        /// <param name="serializedEntitySearch">Filtro texto livre (EntitySearch)</param>
        /// <returns>Lista de 'LookUpConsultaReducaoZ'</returns>
        [Ignore]
        public IQueryable<LookUpConsultaReducaoZ> GetLookUpConsultaReducaoZ(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            
            //EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
            {
                EdmEntityName = "LJV_ECF_REDUCAO"
            };

            entitySearch.EntityName = "LookUpConsultaReducaoZ";
            
            //PropertyFilter
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())
                                       ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                                       : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            //Expressions generation
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Generates the expression for the EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> queryEntitySearch = new List<EntitySearch>();
                queryEntitySearch.Add(entitySearch);

                List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryEntitySearch, typeof(LookUpConsultaReducaoZ), true);

                DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters);
            }

            if (expression.IsNullOrEmpty()) expression = "true";

            // Each matching row is projected with IdConsulta set to 0, so the result carries only
            // the row count and no data.
            IQueryable<LookUpConsultaReducaoZ> returnQuery = DbContext.LJV_ECF_REDUCAO.Where(expression, parameters.ToArray()).Select(entity => new LookUpConsultaReducaoZ
            {
                IdConsulta = 0
            });

            return returnQuery;
        }

        #endregion


        #region LookUpQuebraSobraCaixa Operations

        /// <summary>
        /// Recupera todas as entidades 'LookUpQuebraSobraCaixa' do databse que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <returns>Lista de 'LookUpQuebraSobraCaixa'</returns>
        [Ignore]
        public IQueryable<LookUpQuebraSobraCaixa> GetAllLookUpQuebraSobraCaixa()
        {
            return this.GetLookUpQuebraSobraCaixa(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todas as entidades 'LookUpQuebraSobraCaixa' do databse contendo [EntitySearch] que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada (EntitySearch)</param>
        /// <param name="serializedEntitySearch">Filtro texto livre (EntitySearch)</param>
        /// <returns>Lista de 'LookUpQuebraSobraCaixa'</returns>
        [Ignore]
        public IQueryable<LookUpQuebraSobraCaixa> GetLookUpQuebraSobraCaixaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpQuebraSobraCaixa(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Recupera todas as entidades 'LookUpQuebraSobraCaixa' do databse contendo [EntitySearch] que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser filtrada</param>
        /// <param name="serializedEntitySearch">Filtro texto livre (EntitySearch)</param>
        /// <returns>Lista de 'LookUpQuebraSobraCaixa'</returns>
        [Ignore]
        public IQueryable<LookUpQuebraSobraCaixa> GetLookUpQuebraSobraCaixa(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            
            //EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
            {
                EdmEntityName = "LJV_CAIXA_CTRL"
            };

            entitySearch.EntityName = "LookUpQuebraSobraCaixa";
            
            //PropertyFilter
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())
                                       ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                                       : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            //Expressions generation
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Generates the expression for the EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> queryEntitySearch = new List<EntitySearch>();
                queryEntitySearch.Add(entitySearch);

                List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryEntitySearch, typeof(LookUpQuebraSobraCaixa), true);

                DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters);
            }

            if (expression.IsNullOrEmpty()) expression = "true";

            // Each matching row is projected with IdContaMov set to 0.
            IQueryable<LookUpQuebraSobraCaixa> returnQuery = DbContext.LJV_CAIXA_CTRL.Where(expression, parameters.ToArray()).Select(entity => new LookUpQuebraSobraCaixa
            {
                IdContaMov = 0
            });

            return returnQuery;
        }

        #endregion


        #region LookUpDeposito Operations

        /// <summary>
        /// Recupera todas as entidades 'LookUpDeposito' do databse que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <returns>Lista de 'LookUpDeposito'</returns>
        [Ignore]
        public IQueryable<LookUpDeposito> GetAllLookUpDeposito()
        {
            return this.GetLookUpDeposito(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todas as entidades 'LookUpDeposito' do databse contendo [EntitySearch] que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada (EntitySearch)</param>
        /// <param name="serializedEntitySearch">Filtro texto livre (EntitySearch)</param>
        /// <returns>Lista de 'LookUpDeposito'</returns>
        [Ignore]
        public IQueryable<LookUpDeposito> GetLookUpDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpDeposito(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Recupera todas as entidades 'LookUpDeposito' do databse contendo [EntitySearch] que se enquadram nos filtros e joins utilizados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser filtrada</param>
        /// <param name="serializedEntitySearch">Filtro texto livre (EntitySearch)</param>
        /// <returns>Lista de 'LookUpDeposito'</returns>
        [Ignore]
        public IQueryable<LookUpDeposito> GetLookUpDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            
            //EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
            {
                EdmEntityName = "LJV_CAIXA_CTRL"
            };

            entitySearch.EntityName = "LookUpDeposito";
            
            //PropertyFilter
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())
                                       ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                                       : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            //Expressions generation
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Generates the expression for the EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> queryEntitySearch = new List<EntitySearch>();
                queryEntitySearch.Add(entitySearch);

                List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryEntitySearch, typeof(LookUpDeposito), true);

                DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters);
            }

            if (expression.IsNullOrEmpty()) expression = "true";

            IQueryable<LookUpDeposito> returnQuery = DbContext.LJV_CAIXA_CTRL.Where(expression, parameters.ToArray()).Select(entity => new LookUpDeposito
            {
                IdContaMov = 0
            });

            return returnQuery;
        }

        #endregion

        #region Meta Data Collection
        /// <summary>
        /// Gets the meta data object.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <returns></returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Gets the meta data object.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <returns></returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Gets the meta data object.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <returns></returns>
        [Ignore]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> returnList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            
            //Filtro
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro"))
            {
                returnList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "Filtro",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "Filtro",
                    ClearMethodName = "ClearFiltro",
                    QueryMethodName = "GetPagedFiltro",
                    CountingMethodName = "GetFiltroCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro").GetFunctionalPoints(false, forceAll)
                });
            }

            //Pesquisa
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro","Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pesquisa"))
            {
                returnList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "Pesquisa",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador",
                    HasQuickSearch = false,
                    ParentClassName = "Filtro",
                    DisplayName = "Pesquisa",
                    ClearMethodName = "ClearPesquisa",
                    QueryMethodName = "GetPagedPesquisa",
                    CountingMethodName = "GetPesquisaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pesquisa").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pesquisa").GetFunctionalPoints(false, forceAll)
                });
            }

            //ExtratoCheques
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro","Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques"))
            {
                returnList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "ExtratoCheques",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador",
                    HasQuickSearch = false,
                    ParentClassName = "Filtro",
                    DisplayName = "ExtratoCheques",
                    ClearMethodName = "ClearExtratoCheques",
                    QueryMethodName = "GetPagedExtratoCheques",
                    CountingMethodName = "GetExtratoChequesCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques").GetFunctionalPoints(false, forceAll)
                });
            }

            //ExtratoCaixas
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro","Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas"))
            {
                returnList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "ExtratoCaixas",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador",
                    HasQuickSearch = false,
                    ParentClassName = "Filtro",
                    DisplayName = "ExtratoCaixas",
                    ClearMethodName = "ClearExtratoCaixas",
                    QueryMethodName = "GetPagedExtratoCaixas",
                    CountingMethodName = "GetExtratoCaixasCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas").GetFunctionalPoints(false, forceAll)
                });
            }

            //Conferencias
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro","Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias"))
            {
                returnList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "Conferencias",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador",
                    HasQuickSearch = false,
                    ParentClassName = "Filtro",
                    DisplayName = "Conferência",
                    ClearMethodName = "ClearConferencias",
                    QueryMethodName = "GetPagedConferencias",
                    CountingMethodName = "GetConferenciasCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias").GetFunctionalPoints(false, forceAll)
                });
            }
             
            //Pagamentos_Detalhes
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro","Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pagamentos_Detalhes"))
            {
                // Pagamentos_Detalhes names Conferencias as its parent, while every other child
                // names Filtro.
                returnList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "Pagamentos_Detalhes",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador",
                    HasQuickSearch = false,
                    ParentClassName = "Conferencias",
                    DisplayName = "Pagamentos_Detalhes",
                    ClearMethodName = "ClearPagamentos_Detalhes",
                    QueryMethodName = "GetPagedPagamentos_Detalhes",
                    CountingMethodName = "GetPagamentos_DetalhesCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pagamentos_Detalhes").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pagamentos_Detalhes").GetFunctionalPoints(false, forceAll)
                });
            }

            //Detalhes
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro","Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Detalhes"))
            {
                returnList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "Detalhes",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador",
                    HasQuickSearch = false,
                    ParentClassName = "Filtro",
                    DisplayName = "Detalhes",
                    ClearMethodName = "ClearDetalhes",
                    QueryMethodName = "GetPagedDetalhes",
                    CountingMethodName = "GetDetalhesCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Detalhes").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Detalhes").GetFunctionalPoints(false, forceAll)
                });
            }

            return returnList;
        }
        #endregion

        #region Client Download Operations

        /// <summary>
        /// Get client domain factories
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Element 0 is the client-side name and element 1 is the content of the embedded
                // resource read from this assembly.
                return new string[] {
                      "OperacionalLojaCaixa_ClientErpDataDomainsFactory"
                      , Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] {
                      "OperacionalLojaCaixa_MobileDataDomains"
                      , Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Get client domain service reference (CS File)
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] {
                      "OperacionalLojaCaixa_ConferenciaCaixaOperadorClientErpService"
                      , Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ConferenciaCaixaOperadorClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] {
                      "OperacionalLojaCaixa_conferenciaCaixaOperadorService"
                      , Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.conferenciaCaixaOperadorService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Get client factories
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return an empty array, so no client factory is provided for any
                // entity.
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Get client factories
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Ignore]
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

        #region Clear Methods
        
        /// <summary>
        /// Método de inserção de um novo Filtro
        /// </summary>
        /// <returns> Filtro </returns>
        [Ignore]
        public IEnumerable<Filtro> ClearFiltro()
        {
            // Builds a template tree with one empty instance of every child list, including one
            // Pagamentos_Detalhes under the first Conferencias.
            List<Filtro> entityList = new List<Filtro>();
            entityList.Add(new Filtro());
            entityList[0].PesquisaList = new List<Pesquisa>();
            ((List<Pesquisa>)entityList[0].PesquisaList).Add(new Pesquisa());
            entityList[0].ExtratoChequesList = new List<ExtratoCheques>();
            ((List<ExtratoCheques>)entityList[0].ExtratoChequesList).Add(new ExtratoCheques());
            entityList[0].ExtratoCaixasList = new List<ExtratoCaixas>();
            ((List<ExtratoCaixas>)entityList[0].ExtratoCaixasList).Add(new ExtratoCaixas());
            entityList[0].ConferenciasList = new List<Conferencias>();
            ((List<Conferencias>)entityList[0].ConferenciasList).Add(new Conferencias());
            ((List<Conferencias>)entityList[0].ConferenciasList)[0].Pagamentos_DetalhesList = new List<Pagamentos_Detalhes>();
            ((List<Pagamentos_Detalhes>)((List<Conferencias>)entityList[0].ConferenciasList)[0].Pagamentos_DetalhesList).Add(new Pagamentos_Detalhes());
            entityList[0].DetalhesList = new List<Detalhes>();
            ((List<Detalhes>)entityList[0].DetalhesList).Add(new Detalhes());
            return entityList;
        }

        /// <summary>
        /// Método de inserção de um novo Pesquisa
        /// </summary>
        /// <returns> Pesquisa </returns>
        [Ignore]
        public IEnumerable<Pesquisa> ClearPesquisa()
        {
            List<Pesquisa> entityList = new List<Pesquisa>();
            entityList.Add(new Pesquisa());
            return entityList;
        }
        /// <summary>
        /// Método de inserção de um novo ExtratoCheques
        /// </summary>
        /// <returns> ExtratoCheques </returns>
        [Ignore]
        public IEnumerable<ExtratoCheques> ClearExtratoCheques()
        {
            List<ExtratoCheques> entityList = new List<ExtratoCheques>();
            entityList.Add(new ExtratoCheques());
            return entityList;
        }
        /// <summary>
        /// Método de inserção de um novo ExtratoCaixas
        /// </summary>
        /// <returns> ExtratoCaixas </returns>
        [Ignore]
        public IEnumerable<ExtratoCaixas> ClearExtratoCaixas()
        {
            List<ExtratoCaixas> entityList = new List<ExtratoCaixas>();
            entityList.Add(new ExtratoCaixas());
            return entityList;
        }
        /// <summary>
        /// Método de inserção de um novo Conferencias
        /// </summary>
        /// <returns> Conferencias </returns>
        [Ignore]
        public IEnumerable<Conferencias> ClearConferencias()
        {
            List<Conferencias> entityList = new List<Conferencias>();
            entityList.Add(new Conferencias());
            // A new Conferencias comes with one empty Pagamentos_Detalhes already in its list.
            entityList[0].Pagamentos_DetalhesList = new List<Pagamentos_Detalhes>();
            ((List<Pagamentos_Detalhes>)entityList[0].Pagamentos_DetalhesList).Add(new Pagamentos_Detalhes());
            return entityList;
        }
        /// <summary>
        /// Método de inserção de um novo Pagamentos_Detalhes
        /// </summary>
        /// <returns> Pagamentos_Detalhes </returns>
        [Ignore]
        public IEnumerable<Pagamentos_Detalhes> ClearPagamentos_Detalhes()
        {
            List<Pagamentos_Detalhes> entityList = new List<Pagamentos_Detalhes>();
            entityList.Add(new Pagamentos_Detalhes());
            return entityList;
        }
        /// <summary>
        /// Método de inserção de um novo Detalhes
        /// </summary>
        /// <returns> Detalhes </returns>
        [Ignore]
        public IEnumerable<Detalhes> ClearDetalhes()
        {
            List<Detalhes> entityList = new List<Detalhes>();
            entityList.Add(new Detalhes());
            return entityList;
        }

        #endregion

        #region Query Methods / Query Paged Methods

        /// <summary>
        /// Método de de recuperação do Filtro
        /// </summary>
        /// <returns type= Filtro> Lista de Filtro</returns>
        [Query(HasSideEffects=false)]
        [FiltroQueryCustomAuthorizationAuto]
        public IEnumerable<Filtro> GetFiltro()
        {
            // The check runs only when the call was not dispatched by RIA as this very operation,
            // for example a direct or nested call. Setting IsSecure afterwards makes every later
            // check on this instance pass without authorizing again.
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetFiltro")))
            {
                AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Passing null gives OnSearchingReplacement no search criteria.
            return Filtro.OnSearchingReplacement(null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Método de de recuperação do Pesquisa
        /// </summary>
        /// <returns type= Pesquisa> Lista de Pesquisa</returns>
        [Query(HasSideEffects=false)]
        [PesquisaQueryCustomAuthorizationAuto]
        public IEnumerable<Pesquisa> GetPesquisa()
        {
            IQueryable<Pesquisa> returnQuery = null;
            // Each child query takes only the first Filtro returned. It returns null, not an empty
            // sequence, when there is none, and it also runs the Filtro authorization.
            Filtro parentEntity = this.GetFiltro().FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.PesquisaList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do ExtratoCheques
        /// </summary>
        /// <returns type= ExtratoCheques> Lista de ExtratoCheques</returns>
        [Query(HasSideEffects=false)]
        [ExtratoChequesQueryCustomAuthorizationAuto]
        public IEnumerable<ExtratoCheques> GetExtratoCheques()
        {
            IQueryable<ExtratoCheques> returnQuery = null;
            Filtro parentEntity = this.GetFiltro().FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ExtratoChequesList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do ExtratoCaixas
        /// </summary>
        /// <returns type= ExtratoCaixas> Lista de ExtratoCaixas</returns>
        [Query(HasSideEffects=false)]
        [ExtratoCaixasQueryCustomAuthorizationAuto]
        public IEnumerable<ExtratoCaixas> GetExtratoCaixas()
        {
            IQueryable<ExtratoCaixas> returnQuery = null;
            Filtro parentEntity = this.GetFiltro().FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ExtratoCaixasList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do Conferencias
        /// </summary>
        /// <returns type= Conferencias> Lista de Conferencias</returns>
        [Query(HasSideEffects=false)]
        [ConferenciasQueryCustomAuthorizationAuto]
        public IEnumerable<Conferencias> GetConferencias()
        {
            IQueryable<Conferencias> returnQuery = null;
            Filtro parentEntity = this.GetFiltro().FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ConferenciasList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do Pagamentos_Detalhes
        /// </summary>
        /// <returns type= Pagamentos_Detalhes> Lista de Pagamentos_Detalhes</returns>
        [Query(HasSideEffects=false)]
        [Pagamentos_DetalhesQueryCustomAuthorizationAuto]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_Detalhes()
        {
            IQueryable<Pagamentos_Detalhes> returnQuery = null;
            // Pagamentos_Detalhes hangs under the first Conferencias of the first Filtro. Both
            // levels must exist or the result is null.
            Conferencias parentEntity = this.GetConferencias().FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.Pagamentos_DetalhesList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do Detalhes
        /// </summary>
        /// <returns type= Detalhes> Lista de Detalhes</returns>
        [Query(HasSideEffects=false)]
        [DetalhesQueryCustomAuthorizationAuto]
        public IEnumerable<Detalhes> GetDetalhes()
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetDetalhes")))
            {
                AuthorizationResult authorizationResult = new DetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Detalhes queries always return an empty list after the authorization check.
            List<Detalhes>  returnReference = new List<Detalhes>();
            return returnReference;
        }

        /// <summary>
        /// Método de de recuperação do Filtro
        /// </summary>
        /// <returns type= Filtro> Lista de Filtro</returns>
        [Ignore]
        [FiltroQueryCustomAuthorizationAuto]
        public IEnumerable<Filtro> GetFiltroNoAssociations()
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetFiltroNoAssociations")))
            {
                AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            return Filtro.OnSearchingReplacement(null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Método de de recuperação do Pesquisa
        /// </summary>
        /// <returns type= Pesquisa> Lista de Pesquisa</returns>
        [Ignore]
        [PesquisaQueryCustomAuthorizationAuto]
        public IEnumerable<Pesquisa> GetPesquisaNoAssociations()
        {
            IQueryable<Pesquisa> returnQuery = null;
            Filtro parentEntity = this.GetFiltroNoAssociations().FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.PesquisaList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do ExtratoCheques
        /// </summary>
        /// <returns type= ExtratoCheques> Lista de ExtratoCheques</returns>
        [Ignore]
        [ExtratoChequesQueryCustomAuthorizationAuto]
        public IEnumerable<ExtratoCheques> GetExtratoChequesNoAssociations()
        {
            IQueryable<ExtratoCheques> returnQuery = null;
            Filtro parentEntity = this.GetFiltroNoAssociations().FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ExtratoChequesList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do ExtratoCaixas
        /// </summary>
        /// <returns type= ExtratoCaixas> Lista de ExtratoCaixas</returns>
        [Ignore]
        [ExtratoCaixasQueryCustomAuthorizationAuto]
        public IEnumerable<ExtratoCaixas> GetExtratoCaixasNoAssociations()
        {
            IQueryable<ExtratoCaixas> returnQuery = null;
            Filtro parentEntity = this.GetFiltroNoAssociations().FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ExtratoCaixasList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do Conferencias
        /// </summary>
        /// <returns type= Conferencias> Lista de Conferencias</returns>
        [Ignore]
        [ConferenciasQueryCustomAuthorizationAuto]
        public IEnumerable<Conferencias> GetConferenciasNoAssociations()
        {
            IQueryable<Conferencias> returnQuery = null;
            Filtro parentEntity = this.GetFiltroNoAssociations().FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ConferenciasList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do Pagamentos_Detalhes
        /// </summary>
        /// <returns type= Pagamentos_Detalhes> Lista de Pagamentos_Detalhes</returns>
        [Ignore]
        [Pagamentos_DetalhesQueryCustomAuthorizationAuto]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesNoAssociations()
        {
            IQueryable<Pagamentos_Detalhes> returnQuery = null;
            Conferencias parentEntity = this.GetConferenciasNoAssociations().FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.Pagamentos_DetalhesList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do Detalhes
        /// </summary>
        /// <returns type= Detalhes> Lista de Detalhes</returns>
        [Ignore]
        [DetalhesQueryCustomAuthorizationAuto]
        public IEnumerable<Detalhes> GetDetalhesNoAssociations()
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetDetalhesNoAssociations")))
            {
                AuthorizationResult authorizationResult = new DetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<Detalhes>  returnReference = new List<Detalhes>();
            return returnReference;
        }
        /// <summary>
        /// Exclusions filters of EntitySearch
        /// </summary>
        /// <remarks>Example: {"Entity name", "Property name"}, {"Entity name", "0" }</remarks>
        /// <returns></returns>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            // Entries come in consecutive "Entity|Field" and "Entity|value" pairs. The second line
            // of each pair is the placeholder value for the first, the same value the business
            // filters also accept as a field name.
            excludedFilters.Add("Filtro|IdConsultaReducao");
            excludedFilters.Add("Filtro|0");
            excludedFilters.Add("Pesquisa|selecao");
            excludedFilters.Add("Pesquisa|false");
            excludedFilters.Add("Conferencias|financeiroIntegrado");
            excludedFilters.Add("Conferencias|false");
            excludedFilters.Add("Conferencias|selecao");
            excludedFilters.Add("Conferencias|false");
            excludedFilters.Add("Conferencias|IdContaMovQuebraSobra");
            excludedFilters.Add("Conferencias|0");
            excludedFilters.Add("Conferencias|IdContaMovDeposito");
            excludedFilters.Add("Conferencias|0");
            excludedFilters.Add("Detalhes|Observacao");
            excludedFilters.Add("Detalhes|''");


            // The list returned for LJV_ATENDIMENTO_PGTO is read but never added to
            // excludedFilters.
            string[] fieldsToExclude = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");

            if (fieldsToExclude.Length > 0)
            {

            }

            return excludedFilters;
        }


        #endregion

        #region EntitySearch Id Methods

        /// <summary>
        /// Insere um novo serialized EntitySearch na sessão, atualiazando o ID dos filtros com o look ups quando achar.
        /// </summary>
        /// <param name="entitySearchId">EntitySearch ID</param>
        /// <param name="searchDefinition">Json String contendo os filtros do EntitySearch</param>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The definition is stored under the Guid's string form, with 8 as the cache lifetime
            // argument. Readers cast it back with "as string", so a missing or expired entry
            // reaches the search as null and is treated as no filter.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove a serialized EntitySearch da sessão.
        /// </summary>
        /// <param name="entitySearchId">EntitySearch ID</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }


        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de Filtro</returns>
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByEntitySearchId(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetFiltroByEntitySearch(definitionString, "");
        }

        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de Pesquisa</returns>
        [Ignore]
        public IEnumerable<Pesquisa> GetPesquisaByEntitySearchId(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPesquisaByEntitySearch(definitionString, "");
        }
        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de ExtratoCheques</returns>
        [Ignore]
        public IEnumerable<ExtratoCheques> GetExtratoChequesByEntitySearchId(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetExtratoChequesByEntitySearch(definitionString, "");
        }
        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de ExtratoCaixas</returns>
        [Ignore]
        public IEnumerable<ExtratoCaixas> GetExtratoCaixasByEntitySearchId(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetExtratoCaixasByEntitySearch(definitionString, "");
        }
        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de Conferencias</returns>
        [Ignore]
        public IEnumerable<Conferencias> GetConferenciasByEntitySearchId(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetConferenciasByEntitySearch(definitionString, "");
        }
        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de Pagamentos_Detalhes</returns>
        [Ignore]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesByEntitySearchId(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPagamentos_DetalhesByEntitySearch(definitionString, "");
        }
        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de Detalhes</returns>
        [Ignore]
        public IEnumerable<Detalhes> GetDetalhesByEntitySearchId(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDetalhesByEntitySearch(definitionString, "");
        }

        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de Filtro</returns>
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetFiltroByEntitySearchNoAssociations(definitionString, "");
        }

        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de Pesquisa</returns>
        [Ignore]
        public IEnumerable<Pesquisa> GetPesquisaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPesquisaByEntitySearchNoAssociations(definitionString, "");
        }
        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de ExtratoCheques</returns>
        [Ignore]
        public IEnumerable<ExtratoCheques> GetExtratoChequesByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetExtratoChequesByEntitySearchNoAssociations(definitionString, "");
        }
        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de ExtratoCaixas</returns>
        [Ignore]
        public IEnumerable<ExtratoCaixas> GetExtratoCaixasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetExtratoCaixasByEntitySearchNoAssociations(definitionString, "");
        }
        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de Conferencias</returns>
        [Ignore]
        public IEnumerable<Conferencias> GetConferenciasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetConferenciasByEntitySearchNoAssociations(definitionString, "");
        }
        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de Pagamentos_Detalhes</returns>
        [Ignore]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPagamentos_DetalhesByEntitySearchNoAssociations(definitionString, "");
        }
        /// <summary>
        /// Recupera uma lista do tipo BV a partir de um ID de EntitySearch
        /// </summary>
        /// <param name="entitySearchId">entitySearchId</param>
        /// <returns>Lista de Detalhes</returns>
        [Ignore]
        public IEnumerable<Detalhes> GetDetalhesByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string definitionString = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDetalhesByEntitySearchNoAssociations(definitionString, "");
        }

        #endregion

        #region EntitySearch Methods

        /// <summary>
        /// Recupera a lista do tipo Filtro a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do Filtro podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Filtro f
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByExample(Filtro entity)
        {            
            // The example entity is turned into search expressions, serialized, and run through
            // the same path as a client-supplied search, including its authorization check.
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetFiltroByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Recupera a lista do tipo Pesquisa a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do Pesquisa podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Pesquisa p
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<Pesquisa> GetPesquisaByExample(Pesquisa entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetPesquisaByEntitySearch(serializedEntitySearch, "");
        }
        /// <summary>
        /// Recupera a lista do tipo ExtratoCheques a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do ExtratoCheques podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// ExtratoCheques e
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<ExtratoCheques> GetExtratoChequesByExample(ExtratoCheques entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetExtratoChequesByEntitySearch(serializedEntitySearch, "");
        }
        /// <summary>
        /// Recupera a lista do tipo ExtratoCaixas a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do ExtratoCaixas podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// ExtratoCaixas e
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<ExtratoCaixas> GetExtratoCaixasByExample(ExtratoCaixas entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetExtratoCaixasByEntitySearch(serializedEntitySearch, "");
        }
        /// <summary>
        /// Recupera a lista do tipo Conferencias a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do Conferencias podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Conferencias c
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<Conferencias> GetConferenciasByExample(Conferencias entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetConferenciasByEntitySearch(serializedEntitySearch, "");
        }
        /// <summary>
        /// Recupera a lista do tipo Pagamentos_Detalhes a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do Pagamentos_Detalhes podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Pagamentos_Detalhes p
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesByExample(Pagamentos_Detalhes entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetPagamentos_DetalhesByEntitySearch(serializedEntitySearch, "");
        }
        /// <summary>
        /// Recupera a lista do tipo Detalhes a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do Detalhes podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Detalhes d
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<Detalhes> GetDetalhesByExample(Detalhes entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetDetalhesByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Recupera a lista do tipo Filtro a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do Filtro podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Filtro f
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByExampleNoAssociations(Filtro entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetFiltroByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Recupera a lista do tipo Pesquisa a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do Pesquisa podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Pesquisa p
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<Pesquisa> GetPesquisaByExampleNoAssociations(Pesquisa entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetPesquisaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        /// <summary>
        /// Recupera a lista do tipo ExtratoCheques a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do ExtratoCheques podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// ExtratoCheques e
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<ExtratoCheques> GetExtratoChequesByExampleNoAssociations(ExtratoCheques entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetExtratoChequesByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        /// <summary>
        /// Recupera a lista do tipo ExtratoCaixas a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do ExtratoCaixas podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// ExtratoCaixas e
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<ExtratoCaixas> GetExtratoCaixasByExampleNoAssociations(ExtratoCaixas entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetExtratoCaixasByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        /// <summary>
        /// Recupera a lista do tipo Conferencias a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do Conferencias podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Conferencias c
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<Conferencias> GetConferenciasByExampleNoAssociations(Conferencias entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetConferenciasByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        /// <summary>
        /// Recupera a lista do tipo Pagamentos_Detalhes a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do Pagamentos_Detalhes podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Pagamentos_Detalhes p
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesByExampleNoAssociations(Pagamentos_Detalhes entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetPagamentos_DetalhesByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        /// <summary>
        /// Recupera a lista do tipo Detalhes a partir de uma entidade de busca texto livre
        /// </summary>
        ///<remarks>
        /// Essa função recupera os dados do Detalhes podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Detalhes d
        /// </remarks>
        /// <param name="entity"></param>
        /// <returns>Lista de retorno</returns>
        [Ignore]
        public IEnumerable<Detalhes> GetDetalhesByExampleNoAssociations(Detalhes entity)
        {            
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetDetalhesByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Recupera a lista do tipo Filtro a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do Filtro podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Filtro f
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [FiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetFiltroByEntitySearch")))
            {
                AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty search string means no filter and gives an empty list, not null.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return Filtro.OnSearchingReplacement(entitySearchList).Select(entity0 => entity0);
        }

        /// <summary>
        /// Recupera a lista do tipo Pesquisa a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do Pesquisa podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Pesquisa p
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [PesquisaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Pesquisa> GetPesquisaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<Pesquisa> returnQuery = null;
            Filtro parentEntity = this.GetFiltroByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.PesquisaList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Recupera a lista do tipo ExtratoCheques a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do ExtratoCheques podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// ExtratoCheques e
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [ExtratoChequesQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ExtratoCheques> GetExtratoChequesByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<ExtratoCheques> returnQuery = null;
            Filtro parentEntity = this.GetFiltroByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ExtratoChequesList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Recupera a lista do tipo ExtratoCaixas a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do ExtratoCaixas podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// ExtratoCaixas e
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [ExtratoCaixasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ExtratoCaixas> GetExtratoCaixasByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<ExtratoCaixas> returnQuery = null;
            Filtro parentEntity = this.GetFiltroByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ExtratoCaixasList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Recupera a lista do tipo Conferencias a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do Conferencias podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Conferencias c
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [ConferenciasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Conferencias> GetConferenciasByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<Conferencias> returnQuery = null;
            Filtro parentEntity = this.GetFiltroByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ConferenciasList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Recupera a lista do tipo Pagamentos_Detalhes a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do Pagamentos_Detalhes podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Pagamentos_Detalhes p
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [Pagamentos_DetalhesQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<Pagamentos_Detalhes> returnQuery = null;

            Conferencias parentEntity = this.GetConferenciasByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.Pagamentos_DetalhesList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Recupera a lista do tipo Detalhes a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do Detalhes podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Detalhes d
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [DetalhesQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Detalhes> GetDetalhesByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetDetalhesByEntitySearch")))
            {
                AuthorizationResult authorizationResult = new DetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch>  entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<Detalhes>  returnReference = new List<Detalhes>();
            return returnReference;
        }

        /// <summary>
        /// Recupera a lista do tipo Filtro a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do Filtro podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Filtro f
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [FiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Filtro> GetFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetFiltroByEntitySearchNoAssociations")))
            {
                AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            return Filtro.OnSearchingReplacement(entitySearchList).Select(entity0 => entity0);
        }

        /// <summary>
        /// Recupera a lista do tipo Pesquisa a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do Pesquisa podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Pesquisa p
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [PesquisaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Pesquisa> GetPesquisaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<Pesquisa> returnQuery = null;
            Filtro parentEntity = this.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.PesquisaList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Recupera a lista do tipo ExtratoCheques a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do ExtratoCheques podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// ExtratoCheques e
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [ExtratoChequesQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ExtratoCheques> GetExtratoChequesByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<ExtratoCheques> returnQuery = null;
            Filtro parentEntity = this.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ExtratoChequesList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Recupera a lista do tipo ExtratoCaixas a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do ExtratoCaixas podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// ExtratoCaixas e
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [ExtratoCaixasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ExtratoCaixas> GetExtratoCaixasByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<ExtratoCaixas> returnQuery = null;
            Filtro parentEntity = this.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ExtratoCaixasList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Recupera a lista do tipo Conferencias a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do Conferencias podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Conferencias c
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [ConferenciasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Conferencias> GetConferenciasByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<Conferencias> returnQuery = null;
            Filtro parentEntity = this.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ConferenciasList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Recupera a lista do tipo Pagamentos_Detalhes a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do Pagamentos_Detalhes podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Pagamentos_Detalhes p
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [Pagamentos_DetalhesQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            IQueryable<Pagamentos_Detalhes> returnQuery = null;

            Conferencias parentEntity = this.GetConferenciasByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.Pagamentos_DetalhesList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Recupera a lista do tipo Detalhes a partir de uma entidade de busca texto livre
        /// </summary>
        /// <remarks>
        /// Essa função recupera os dados do Detalhes podendo especificar os dados para cada tipo de tabela a ser recuperado. 
        /// Detalhes d
        /// </remarks>
        /// <param name="serializedEntitySearch">Definição do filtro em forma serializada (JSON).</param>
        /// <returns>Lista de retorno</returns>
        [DetalhesQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Detalhes> GetDetalhesByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetDetalhesByEntitySearchNoAssociations")))
            {
                AuthorizationResult authorizationResult = new DetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch>  entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<Detalhes>  returnReference = new List<Detalhes>();
            return returnReference;
        }

        /// <summary>
        /// Aplica os Filtros de Negócio
        /// </summary>
        /// <param name="query"> Query</param>
        /// <param name="entitySearchList"> EntitySearchList</param>
        [Ignore]
        private void SetFiltroBusinessFilter(ref IQueryable<Filtro> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int fieldIndex;
                string operatorField;
                object valueField;

                // IdConsultaReducao
                foreach (EntitySearch searchEntity in entitySearchList.Where(e => e.EntityName == "Filtro"))
                {
                    // An expression counts as a match when its field is either "IdConsultaReducao"
                    // or "0", the two values paired in GetExcludedFilters.
                    foreach (EntitySearchExpression searchExpression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdConsultaReducao" || e.Value.ToString() == "0")))
                    {
                        fieldIndex = searchEntity.Expressions.IndexOf(searchExpression);
                        // The field must be followed by an Operator and then a Value expression. A
                        // shorter or differently ordered triple is ignored.
                        if (fieldIndex + 2 < searchEntity.Expressions.Count)
                        {
                            if (searchEntity.Expressions[fieldIndex + 1].Name == "Operator" && searchEntity.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                operatorField = searchEntity.Expressions[fieldIndex + 1].Value.ToString();
                                valueField = searchEntity.Expressions[fieldIndex + 2].Value;
                                // A null or empty value skips this filter instead of comparing
                                // against null.
                                if(valueField.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorField)
                                {
                                    case "==": //Equals
                                        // The unboxing cast requires the value to be boxed as int
                                        // exactly. A long or a string value throws
                                        // InvalidCastException.
                                        int tmpIdConsultaReducao1 = (int)valueField;
                                        query = query.Where(r => r.IdConsultaReducao == tmpIdConsultaReducao1);
                                        break;
                                    case "!=": //Not Equal
                                        int tmpIdConsultaReducao2 = (int)valueField;
                                        query = query.Where(r => r.IdConsultaReducao != tmpIdConsultaReducao2);
                                        break;
                                    case "<": //Less Then
                                        int tmpIdConsultaReducao3 = (int)valueField;
                                        query = query.Where(r => r.IdConsultaReducao < tmpIdConsultaReducao3);
                                        break;
                                    case "<=": //Less Than or Equal
                                        int tmpIdConsultaReducao4 = (int)valueField;
                                        query = query.Where(r => r.IdConsultaReducao <= tmpIdConsultaReducao4);
                                        break;
                                    case ">": //Greater Then
                                        int tmpIdConsultaReducao5 = (int)valueField;
                                        query = query.Where(r => r.IdConsultaReducao > tmpIdConsultaReducao5);
                                        break;
                                    case ">=": //Greater Than or Equal
                                        int tmpIdConsultaReducao6 = (int)valueField;
                                        query = query.Where(r => r.IdConsultaReducao >= tmpIdConsultaReducao6);
                                        break;
                                    // Any other operator adds no condition, so the filter silently
                                    // matches everything.
                                    default: break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aplica os Filtros de Negócio
        /// </summary>
        /// <param name="query"> Query</param>
        /// <param name="entitySearchList"> EntitySearchList</param>
        [Ignore]
        private void SetPesquisaBusinessFilter(ref IQueryable<Pesquisa> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int fieldIndex;
                string operatorField;
                object valueField;

                // selecao
                foreach (EntitySearch searchEntity in entitySearchList.Where(e => e.EntityName == "Pesquisa"))
                {
                    foreach (EntitySearchExpression searchExpression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "selecao" || e.Value.ToString() == "false")))
                    {
                        fieldIndex = searchEntity.Expressions.IndexOf(searchExpression);
                        if (fieldIndex + 2 < searchEntity.Expressions.Count)
                        {
                            if (searchEntity.Expressions[fieldIndex + 1].Name == "Operator" && searchEntity.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                operatorField = searchEntity.Expressions[fieldIndex + 1].Value.ToString();
                                valueField = searchEntity.Expressions[fieldIndex + 2].Value;
                                if(valueField.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorField)
                                {
                                    case "==": //Equals
                                        // The value must be boxed as bool or be null. The
                                        // comparison uses nullable equality, so a null selecao
                                        // never equals true.
                                        bool? tmpselecao1 = (bool?)valueField;
                                        query = query.Where(r => r.selecao == tmpselecao1);
                                        break;
                                    case "!=": //Not Equal
                                        bool? tmpselecao2 = (bool?)valueField;
                                        query = query.Where(r => r.selecao != tmpselecao2);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aplica os Filtros de Negócio
        /// </summary>
        /// <param name="query"> Query</param>
        /// <param name="entitySearchList"> EntitySearchList</param>
        [Ignore]
        private void SetConferenciasBusinessFilter(ref IQueryable<Conferencias> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int fieldIndex;
                string operatorField;
                object valueField;

                // financeiroIntegrado
                foreach (EntitySearch searchEntity in entitySearchList.Where(e => e.EntityName == "Conferencias"))
                {
                    foreach (EntitySearchExpression searchExpression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "financeiroIntegrado" || e.Value.ToString() == "false")))
                    {
                        fieldIndex = searchEntity.Expressions.IndexOf(searchExpression);
                        if (fieldIndex + 2 < searchEntity.Expressions.Count)
                        {
                            if (searchEntity.Expressions[fieldIndex + 1].Name == "Operator" && searchEntity.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                operatorField = searchEntity.Expressions[fieldIndex + 1].Value.ToString();
                                valueField = searchEntity.Expressions[fieldIndex + 2].Value;
                                if(valueField.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorField)
                                {
                                    case "==": //Equals
                                        bool? tmpfinanceiroIntegrado1 = (bool?)valueField;
                                        query = query.Where(r => r.financeiroIntegrado == tmpfinanceiroIntegrado1);
                                        break;
                                    case "!=": //Not Equal
                                        bool? tmpfinanceiroIntegrado2 = (bool?)valueField;
                                        query = query.Where(r => r.financeiroIntegrado != tmpfinanceiroIntegrado2);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }
                }

                // selecao
                foreach (EntitySearch searchEntity in entitySearchList.Where(e => e.EntityName == "Conferencias"))
                {
                    foreach (EntitySearchExpression searchExpression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "selecao" || e.Value.ToString() == "false")))
                    {
                        fieldIndex = searchEntity.Expressions.IndexOf(searchExpression);
                        if (fieldIndex + 2 < searchEntity.Expressions.Count)
                        {
                            if (searchEntity.Expressions[fieldIndex + 1].Name == "Operator" && searchEntity.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                operatorField = searchEntity.Expressions[fieldIndex + 1].Value.ToString();
                                valueField = searchEntity.Expressions[fieldIndex + 2].Value;
                                if(valueField.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorField)
                                {
                                    case "==": //Equals
                                        bool? tmpselecao1 = (bool?)valueField;
                                        query = query.Where(r => r.selecao == tmpselecao1);
                                        break;
                                    case "!=": //Not Equal
                                        bool? tmpselecao2 = (bool?)valueField;
                                        query = query.Where(r => r.selecao != tmpselecao2);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }
                }

                // IdContaMovQuebraSobra
                foreach (EntitySearch searchEntity in entitySearchList.Where(e => e.EntityName == "Conferencias"))
                {
                    foreach (EntitySearchExpression searchExpression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdContaMovQuebraSobra" || e.Value.ToString() == "0")))
                    {
                        fieldIndex = searchEntity.Expressions.IndexOf(searchExpression);
                        if (fieldIndex + 2 < searchEntity.Expressions.Count)
                        {
                            if (searchEntity.Expressions[fieldIndex + 1].Name == "Operator" && searchEntity.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                operatorField = searchEntity.Expressions[fieldIndex + 1].Value.ToString();
                                valueField = searchEntity.Expressions[fieldIndex + 2].Value;
                                if(valueField.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorField)
                                {
                                    case "==": //Equals
                                        int tmpIdContaMovQuebraSobra1 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovQuebraSobra == tmpIdContaMovQuebraSobra1);
                                        break;
                                    case "!=": //Not Equal
                                        int tmpIdContaMovQuebraSobra2 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovQuebraSobra != tmpIdContaMovQuebraSobra2);
                                        break;
                                    case "<": //Less Then
                                        int tmpIdContaMovQuebraSobra3 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovQuebraSobra < tmpIdContaMovQuebraSobra3);
                                        break;
                                    case "<=": //Less Than or Equal
                                        int tmpIdContaMovQuebraSobra4 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovQuebraSobra <= tmpIdContaMovQuebraSobra4);
                                        break;
                                    case ">": //Greater Then
                                        int tmpIdContaMovQuebraSobra5 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovQuebraSobra > tmpIdContaMovQuebraSobra5);
                                        break;
                                    case ">=": //Greater Than or Equal
                                        int tmpIdContaMovQuebraSobra6 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovQuebraSobra >= tmpIdContaMovQuebraSobra6);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }
                }

                // IdContaMovDeposito
                foreach (EntitySearch searchEntity in entitySearchList.Where(e => e.EntityName == "Conferencias"))
                {
                    foreach (EntitySearchExpression searchExpression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdContaMovDeposito" || e.Value.ToString() == "0")))
                    {
                        fieldIndex = searchEntity.Expressions.IndexOf(searchExpression);
                        if (fieldIndex + 2 < searchEntity.Expressions.Count)
                        {
                            if (searchEntity.Expressions[fieldIndex + 1].Name == "Operator" && searchEntity.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                operatorField = searchEntity.Expressions[fieldIndex + 1].Value.ToString();
                                valueField = searchEntity.Expressions[fieldIndex + 2].Value;
                                if(valueField.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (operatorField)
                                {
                                    case "==": //Equals
                                        int tmpIdContaMovDeposito1 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovDeposito == tmpIdContaMovDeposito1);
                                        break;
                                    case "!=": //Not Equal
                                        int tmpIdContaMovDeposito2 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovDeposito != tmpIdContaMovDeposito2);
                                        break;
                                    case "<": //Less Then
                                        int tmpIdContaMovDeposito3 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovDeposito < tmpIdContaMovDeposito3);
                                        break;
                                    case "<=": //Less Than or Equal
                                        int tmpIdContaMovDeposito4 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovDeposito <= tmpIdContaMovDeposito4);
                                        break;
                                    case ">": //Greater Then
                                        int tmpIdContaMovDeposito5 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovDeposito > tmpIdContaMovDeposito5);
                                        break;
                                    case ">=": //Greater Than or Equal
                                        int tmpIdContaMovDeposito6 = (int)valueField;
                                        query = query.Where(r => r.IdContaMovDeposito >= tmpIdContaMovDeposito6);
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aplica os Filtros de Negócio
        /// </summary>
        /// <param name="query"> Query</param>
        /// <param name="entitySearchList"> EntitySearchList</param>
        [Ignore]
        private void SetDetalhesBusinessFilter(ref IQueryable<Detalhes> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int fieldIndex;
                string operatorField;
                object valueField;

                // Observacao
                foreach (EntitySearch searchEntity in entitySearchList.Where(e => e.EntityName == "Detalhes"))
                {
                    foreach (EntitySearchExpression searchExpression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Observacao" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = searchEntity.Expressions.IndexOf(searchExpression);
                        if (fieldIndex + 2 < searchEntity.Expressions.Count)
                        {
                            if (searchEntity.Expressions[fieldIndex + 1].Name == "Operator" && searchEntity.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                operatorField = searchEntity.Expressions[fieldIndex + 1].Value.ToString();
                                valueField = searchEntity.Expressions[fieldIndex + 2].Value;
                                if(valueField.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Like is mapped to string methods by where the % signs are.
                                // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith "abc",
                                // and any other form becomes StartsWith. Every % is removed first,
                                // so "a%b" turns into StartsWith "ab".
                                if (operatorField == "Like")
                                {
                                    string valueFieldString = valueField.ToString();
                                    if (valueFieldString.Right(1) == "%" && valueFieldString.Left(1) == "%")
                                    {
                                        valueFieldString = valueFieldString.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (valueFieldString.Left(1) == "%")
                                    {
                                        valueFieldString = valueFieldString.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        valueFieldString = valueFieldString.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }
                                    valueField = valueFieldString;
                                }
                                switch (operatorField)
                                {
                                    case "==": //Equals
                                        // A non-string value throws InvalidCastException here.
                                        string tmpObservacao1 = (string)valueField;
                                        query = query.Where(r => r.Observacao == tmpObservacao1);
                                        break;
                                    case "!=": //Not Equal
                                        string tmpObservacao2 = (string)valueField;
                                        query = query.Where(r => r.Observacao != tmpObservacao2);
                                        break;
                                    case "Contains":
                                        string tmpObservacao7 = (string)valueField;
                                        query = query.Where(r => r.Observacao.Contains(tmpObservacao7));
                                        break;
                                    case "StartsWith":
                                        string tmpObservacao8 = (string)valueField;
                                        query = query.Where(r => r.Observacao.StartsWith(tmpObservacao8));
                                        break;
                                    case "EndsWith":
                                        string tmpObservacao9 = (string)valueField;
                                        query = query.Where(r => r.Observacao.EndsWith(tmpObservacao9));
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Método de de recuperação do Filtro em forma paginada
        /// </summary>
        /// <param name="startRowIndex">Index da pagina (Skip)</param>
        /// <param name="maximumRows">Quantidade máxima de entidades por página (Take)</param>
        /// <param name="serializedEntitySearch"> Definição do filtro em forma serializada (JSON).</param>
        /// <returns type= Filtro> Lista de Filtro</returns>
        [FiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Filtro> GetPagedFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetPagedFiltro")))
            {
                AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // skip and take are not applied to the returned sequence.
            return Filtro.OnSearchingReplacement(entitySearchList).Select(entity0 => entity0);
        }

        /// <summary>
        /// Método de de recuperação do Pesquisa em forma paginada
        /// </summary>
        /// <param name="startRowIndex">Index da pagina (Skip)</param>
        /// <param name="maximumRows">Quantidade máxima de entidades por página (Take)</param>
        /// <param name="serializedEntitySearch"> Definição do filtro em forma serializada (JSON).</param>
        /// <returns type= Pesquisa> Lista de Pesquisa</returns>
        [PesquisaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Pesquisa> GetPagedPesquisa(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            IQueryable<Pesquisa> returnQuery = null;
            // skip and take are accepted but not used, so the whole Filtro result is used and only
            // its first item supplies the children.
            Filtro parentEntity = this.GetPagedFiltro(serializedEntitySearch, skip, take, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.PesquisaList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do ExtratoCheques em forma paginada
        /// </summary>
        /// <param name="startRowIndex">Index da pagina (Skip)</param>
        /// <param name="maximumRows">Quantidade máxima de entidades por página (Take)</param>
        /// <param name="serializedEntitySearch"> Definição do filtro em forma serializada (JSON).</param>
        /// <returns type= ExtratoCheques> Lista de ExtratoCheques</returns>
        [ExtratoChequesQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ExtratoCheques> GetPagedExtratoCheques(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            IQueryable<ExtratoCheques> returnQuery = null;
            Filtro parentEntity = this.GetPagedFiltro(serializedEntitySearch, skip, take, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ExtratoChequesList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do ExtratoCaixas em forma paginada
        /// </summary>
        /// <param name="startRowIndex">Index da pagina (Skip)</param>
        /// <param name="maximumRows">Quantidade máxima de entidades por página (Take)</param>
        /// <param name="serializedEntitySearch"> Definição do filtro em forma serializada (JSON).</param>
        /// <returns type= ExtratoCaixas> Lista de ExtratoCaixas</returns>
        [ExtratoCaixasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ExtratoCaixas> GetPagedExtratoCaixas(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            IQueryable<ExtratoCaixas> returnQuery = null;
            Filtro parentEntity = this.GetPagedFiltro(serializedEntitySearch, skip, take, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ExtratoCaixasList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do Conferencias em forma paginada
        /// </summary>
        /// <param name="startRowIndex">Index da pagina (Skip)</param>
        /// <param name="maximumRows">Quantidade máxima de entidades por página (Take)</param>
        /// <param name="serializedEntitySearch"> Definição do filtro em forma serializada (JSON).</param>
        /// <returns type= Conferencias> Lista de Conferencias</returns>
        [ConferenciasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Conferencias> GetPagedConferencias(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            IQueryable<Conferencias> returnQuery = null;
            Filtro parentEntity = this.GetPagedFiltro(serializedEntitySearch, skip, take, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.ConferenciasList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do Pagamentos_Detalhes em forma paginada
        /// </summary>
        /// <param name="startRowIndex">Index da pagina (Skip)</param>
        /// <param name="maximumRows">Quantidade máxima de entidades por página (Take)</param>
        /// <param name="serializedEntitySearch"> Definição do filtro em forma serializada (JSON).</param>
        /// <returns type= Pagamentos_Detalhes> Lista de Pagamentos_Detalhes</returns>
        [Pagamentos_DetalhesQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Pagamentos_Detalhes> GetPagedPagamentos_Detalhes(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            IQueryable<Pagamentos_Detalhes> returnQuery = null;

            Conferencias parentEntity = this.GetPagedConferencias(serializedEntitySearch, skip, take, jEntitySearch).FirstOrDefault();
            if (parentEntity != null)
            {
                returnQuery = parentEntity.Pagamentos_DetalhesList.AsQueryable();
            }
            else
                return null;

            return returnQuery;
        }
        /// <summary>
        /// Método de de recuperação do Detalhes em forma paginada
        /// </summary>
        /// <param name="startRowIndex">Index da pagina (Skip)</param>
        /// <param name="maximumRows">Quantidade máxima de entidades por página (Take)</param>
        /// <param name="serializedEntitySearch"> Definição do filtro em forma serializada (JSON).</param>
        /// <returns type= Detalhes> Lista de Detalhes</returns>
        [DetalhesQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Detalhes> GetPagedDetalhes(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetPagedDetalhes")))
            {
                AuthorizationResult authorizationResult = new DetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                // After authorization the search is deserialized, but the result is always an
                // empty list.
                this.IsSecure = true;
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<Detalhes> returnReference = new List<Detalhes>();

            return returnReference;
        }


        /// <summary>
        /// Realiza a contagem de uma query de Filtro possibilitando a passagem de um filtro em string (EntitySearch)
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch</param>
        /// <returns>Retorna numérico da contagem</returns>
        [Ignore]
        public int GetFiltroCounting(string serializedEntitySearch)
        {
            // Always reports one, regardless of the filter passed in.
            return 1;
        }
        
        /// <summary>
        /// Realiza a contagem de uma query de Pesquisa possibilitando a passagem de um filtro em string (EntitySearch)
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch</param>
        /// <returns>Retorna numérico da contagem</returns>
        [Ignore]
        public int GetPesquisaCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Realiza a contagem de uma query de ExtratoCheques possibilitando a passagem de um filtro em string (EntitySearch)
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch</param>
        /// <returns>Retorna numérico da contagem</returns>
        [Ignore]
        public int GetExtratoChequesCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Realiza a contagem de uma query de ExtratoCaixas possibilitando a passagem de um filtro em string (EntitySearch)
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch</param>
        /// <returns>Retorna numérico da contagem</returns>
        [Ignore]
        public int GetExtratoCaixasCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Realiza a contagem de uma query de Conferencias possibilitando a passagem de um filtro em string (EntitySearch)
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch</param>
        /// <returns>Retorna numérico da contagem</returns>
        [Ignore]
        public int GetConferenciasCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Realiza a contagem de uma query de Pagamentos_Detalhes possibilitando a passagem de um filtro em string (EntitySearch)
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch</param>
        /// <returns>Retorna numérico da contagem</returns>
        [Ignore]
        public int GetPagamentos_DetalhesCounting(string serializedEntitySearch)
        {
            // A null or empty filter counts every LJV_ATENDIMENTO_PGTO row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Adiciona exclusões a lista de entity search
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Modifica os campos de key for campos de FilterDataKey.FilterKeyCode (caso isso tenha sido usado)
            List<EntitySearch> entitySearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Pagamentos_Detalhes), true);
            
            //Métodos de tratamento do EntitySearch
            DbContextExtensions.GetEntityQueryExpression(entitySearchFilterDataKey, ref expression, parameters);

            if (expression.IsNullOrEmpty()) expression = "true";

            // The projection to a constant keeps the count from loading any row columns.
            return DbContext.LJV_ATENDIMENTO_PGTO.Where(expression, parameters.ToArray()).Select(entity => 1).Count();
        }
        /// <summary>
        /// Realiza a contagem de uma query de Detalhes possibilitando a passagem de um filtro em string (EntitySearch)
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch</param>
        /// <returns>Retorna numérico da contagem</returns>
        [Ignore]
        public int GetDetalhesCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion

        #region Update/Insert/Remove Methods

        #region Filtro


        /// <summary>
        /// Atualiza Filtro na database.
        /// </summary>
        /// <param name="entity">A entidade de Filtro.</param>
        [Update]
        [FiltroUpdateCustomAuthorizationAuto]
        public void UpdateFiltro(Filtro entity)
        {
            // Update, insert and delete methods for these entities only authorize.
            // Pagamentos_Detalhes is the only type whose changes are applied to the context.
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateFiltro")))
            {
                AuthorizationResult authorizationResult = new FiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region Pesquisa


        /// <summary>
        /// Atualiza Pesquisa na database.
        /// </summary>
        /// <param name="entity">A entidade de Pesquisa.</param>
        [Update]
        [PesquisaUpdateCustomAuthorizationAuto]
        public void UpdatePesquisa(Pesquisa entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdatePesquisa")))
            {
                AuthorizationResult authorizationResult = new PesquisaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region ExtratoCheques


        /// <summary>
        /// Atualiza ExtratoCheques na database.
        /// </summary>
        /// <param name="entity">A entidade de ExtratoCheques.</param>
        [Update]
        [ExtratoChequesUpdateCustomAuthorizationAuto]
        public void UpdateExtratoCheques(ExtratoCheques entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateExtratoCheques")))
            {
                AuthorizationResult authorizationResult = new ExtratoChequesUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region ExtratoCaixas


        /// <summary>
        /// Atualiza ExtratoCaixas na database.
        /// </summary>
        /// <param name="entity">A entidade de ExtratoCaixas.</param>
        [Update]
        [ExtratoCaixasUpdateCustomAuthorizationAuto]
        public void UpdateExtratoCaixas(ExtratoCaixas entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateExtratoCaixas")))
            {
                AuthorizationResult authorizationResult = new ExtratoCaixasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region Conferencias


        /// <summary>
        /// Atualiza Conferencias na database.
        /// </summary>
        /// <param name="entity">A entidade de Conferencias.</param>
        [Update]
        [ConferenciasUpdateCustomAuthorizationAuto]
        public void UpdateConferencias(Conferencias entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateConferencias")))
            {
                AuthorizationResult authorizationResult = new ConferenciasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region Pagamentos_Detalhes


        /// <summary>
        /// Atualiza Pagamentos_Detalhes na database.
        /// </summary>
        /// <param name="entity">A entidade de Pagamentos_Detalhes.</param>
        [Update]
        [Pagamentos_DetalhesUpdateCustomAuthorizationAuto]
        public void UpdatePagamentos_Detalhes(Pagamentos_Detalhes entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdatePagamentos_Detalhes")))
            {
                AuthorizationResult authorizationResult = new Pagamentos_DetalhesUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            //Não aplica alterações quando a entidade pai está sendo removida
            if (entity.Conferencias.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Conferencias) != ChangeOperation.Delete)

                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.Conferencias);

        }


        #endregion

        #region Detalhes


        /// <summary>
        /// Atualiza Detalhes na database.
        /// </summary>
        /// <param name="entity">A entidade de Detalhes.</param>
        [Update]
        [DetalhesUpdateCustomAuthorizationAuto]
        public void UpdateDetalhes(Detalhes entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateDetalhes")))
            {
                AuthorizationResult authorizationResult = new DetalhesUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion


        #region Filtro


        /// <summary>
        /// Insere um novo Filtro.
        /// </summary>
        /// <param name="entity">A entidade de Filtro.</param>
        [Insert]
        [FiltroInsertCustomAuthorizationAuto]
        public void InsertFiltro(Filtro entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertFiltro")))
            {
                AuthorizationResult authorizationResult = new FiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region Pesquisa


        /// <summary>
        /// Insere um novo Pesquisa.
        /// </summary>
        /// <param name="entity">A entidade de Pesquisa.</param>
        [Insert]
        [PesquisaInsertCustomAuthorizationAuto]
        public void InsertPesquisa(Pesquisa entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertPesquisa")))
            {
                AuthorizationResult authorizationResult = new PesquisaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region ExtratoCheques


        /// <summary>
        /// Insere um novo ExtratoCheques.
        /// </summary>
        /// <param name="entity">A entidade de ExtratoCheques.</param>
        [Insert]
        [ExtratoChequesInsertCustomAuthorizationAuto]
        public void InsertExtratoCheques(ExtratoCheques entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertExtratoCheques")))
            {
                AuthorizationResult authorizationResult = new ExtratoChequesInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region ExtratoCaixas


        /// <summary>
        /// Insere um novo ExtratoCaixas.
        /// </summary>
        /// <param name="entity">A entidade de ExtratoCaixas.</param>
        [Insert]
        [ExtratoCaixasInsertCustomAuthorizationAuto]
        public void InsertExtratoCaixas(ExtratoCaixas entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertExtratoCaixas")))
            {
                AuthorizationResult authorizationResult = new ExtratoCaixasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region Conferencias


        /// <summary>
        /// Insere um novo Conferencias.
        /// </summary>
        /// <param name="entity">A entidade de Conferencias.</param>
        [Insert]
        [ConferenciasInsertCustomAuthorizationAuto]
        public void InsertConferencias(Conferencias entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertConferencias")))
            {
                AuthorizationResult authorizationResult = new ConferenciasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region Pagamentos_Detalhes


        /// <summary>
        /// Insere um novo Pagamentos_Detalhes.
        /// </summary>
        /// <param name="entity">A entidade de Pagamentos_Detalhes.</param>
        [Insert]
        [Pagamentos_DetalhesInsertCustomAuthorizationAuto]
        public void InsertPagamentos_Detalhes(Pagamentos_Detalhes entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertPagamentos_Detalhes")))
            {
                AuthorizationResult authorizationResult = new Pagamentos_DetalhesInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                // An insert is applied only when the parent Conferencias is not being deleted in
                // the same change set.
                this.IsSecure = true;
            }

            //Não aplica alterações quando a entidade pai está sendo removida
            if (entity.Conferencias.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Conferencias) != ChangeOperation.Delete)

                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.Conferencias);
        }


        #endregion

        #region Detalhes


        /// <summary>
        /// Insere um novo Detalhes.
        /// </summary>
        /// <param name="entity">A entidade de Detalhes.</param>
        [Insert]
        [DetalhesInsertCustomAuthorizationAuto]
        public void InsertDetalhes(Detalhes entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertDetalhes")))
            {
                AuthorizationResult authorizationResult = new DetalhesInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion


        #region Filtro


        /// <summary>
        /// Remove o Filtro da database.
        /// </summary>
        /// <param name="entity">A entidade de Filtro a ser removida da database.</param>
        [Delete]
        [FiltroDeleteCustomAuthorizationAuto]
        public void DeleteFiltro(Filtro entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteFiltro")))
            {
                AuthorizationResult authorizationResult = new FiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region Pesquisa


        /// <summary>
        /// Remove o Pesquisa da database.
        /// </summary>
        /// <param name="entity">A entidade de Pesquisa a ser removida da database.</param>
        [Delete]
        [PesquisaDeleteCustomAuthorizationAuto]
        public void DeletePesquisa(Pesquisa entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeletePesquisa")))
            {
                AuthorizationResult authorizationResult = new PesquisaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region ExtratoCheques


        /// <summary>
        /// Remove o ExtratoCheques da database.
        /// </summary>
        /// <param name="entity">A entidade de ExtratoCheques a ser removida da database.</param>
        [Delete]
        [ExtratoChequesDeleteCustomAuthorizationAuto]
        public void DeleteExtratoCheques(ExtratoCheques entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteExtratoCheques")))
            {
                AuthorizationResult authorizationResult = new ExtratoChequesDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region ExtratoCaixas


        /// <summary>
        /// Remove o ExtratoCaixas da database.
        /// </summary>
        /// <param name="entity">A entidade de ExtratoCaixas a ser removida da database.</param>
        [Delete]
        [ExtratoCaixasDeleteCustomAuthorizationAuto]
        public void DeleteExtratoCaixas(ExtratoCaixas entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteExtratoCaixas")))
            {
                AuthorizationResult authorizationResult = new ExtratoCaixasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region Conferencias


        /// <summary>
        /// Remove o Conferencias da database.
        /// </summary>
        /// <param name="entity">A entidade de Conferencias a ser removida da database.</param>
        [Delete]
        [ConferenciasDeleteCustomAuthorizationAuto]
        public void DeleteConferencias(Conferencias entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteConferencias")))
            {
                AuthorizationResult authorizationResult = new ConferenciasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        #endregion

        #region Pagamentos_Detalhes


        /// <summary>
        /// Remove o Pagamentos_Detalhes da database.
        /// </summary>
        /// <param name="entity">A entidade de Pagamentos_Detalhes a ser removida da database.</param>
        [Delete]
        [Pagamentos_DetalhesDeleteCustomAuthorizationAuto]
        public void DeletePagamentos_Detalhes(Pagamentos_Detalhes entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeletePagamentos_Detalhes")))
            {
                AuthorizationResult authorizationResult = new Pagamentos_DetalhesDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                // A delete is skipped when the parent Conferencias is being deleted in the same
                // change set.
                this.IsSecure = true;
            }

            //Não aplica alterações quando a entidade pai está sendo removida
            if (entity.Conferencias.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Conferencias) != ChangeOperation.Delete)

                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.Conferencias);
        }


        #endregion

        #region Detalhes


        /// <summary>
        /// Remove o Detalhes da database.
        /// </summary>
        /// <param name="entity">A entidade de Detalhes a ser removida da database.</param>
        [Delete]
        [DetalhesDeleteCustomAuthorizationAuto]
        public void DeleteDetalhes(Detalhes entity)
        {
            if (!this.IsSecure && (!(this.AuthorizationContext != null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteDetalhes")))
            {
                AuthorizationResult authorizationResult = new DetalhesDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authorizationResult == AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        #endregion
        #endregion
    }
    #endregion
}
