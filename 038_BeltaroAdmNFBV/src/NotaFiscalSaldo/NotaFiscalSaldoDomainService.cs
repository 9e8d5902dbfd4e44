using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Transactions;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaldo
{
    using System.Reflection;
  
    /// <summary>
    /// The <b>NotaFiscalSaldoDomainService</b> domain service of the <i>business view</i> <b>View_AdmNF</b>.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewNotaFiscalSaldoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NotaFiscalSaldoDomainService : DomainService, IDataServiceContext
    {
        private bool _isInitialized;
        private string connectionString;
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        private BeltaroAdministrativo _dbContext;

        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // A failed lookup is swallowed and leaves the field null. The next access then
                // tries again, and callers have to check for null.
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

        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        protected BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The context is created lazily, on first access, from the connection string
                    // and the headers. A context passed to the constructor skips this block, so
                    // neither the timeout nor the Gpecon flag is set for it.
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    //define o tempo de execução do banco igual ao do wcf que esta marcado como 3 minutos
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // Gpecon control is on only when IdGpecon is positive, and either the user is
                    // not multi-Gpecon or IdGpecon differs from IdBeltaro. For example, a
                    // multi-Gpecon user with IdGpecon 5 and IdBeltaro 5 gets false.
                    // HasGpeconControl is only valid after DbContext has been read once.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && (_dbContext.IdGpecon > 0);
                }

                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        public Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Inicializa a classe <see cref="NotaFiscalSaldoDomainService" />.
        /// </summary>
        public NotaFiscalSaldoDomainService()
            : this("", null, null)
        {
            // Do nothing.
        }

        /// <summary>
        /// Inicializa a classe <see cref="NotaFiscalSaldoDomainService" /> passando a string de conexão.
        /// </summary>
		/// <param name="connectionString">String de conexão para inicialização do banco de dados.</param>
        public NotaFiscalSaldoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
            // Do nothing.
        }

        /// <summary>
        /// Inicializa a classe <see cref="NotaFiscalSaldoDomainService" /> passando os headers.
        /// </summary>
        /// <param name="headers">Headers que compõem o campo Info da Conexão.</param>
        public NotaFiscalSaldoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
            // Do nothing.
        }

        /// <summary>
        /// Inicializa a classe <see cref="NotaFiscalSaldoDomainService" /> passando DbContext e os Headers.
        /// </summary>
        /// <param name="dataContext">DbContext a ser utilizado</param>
        /// <param name="headers">Headers que compõem o campo Info da Conexão.</param>
        public NotaFiscalSaldoDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
            // Do nothing.

        }

        /// <summary>
        /// An array with one element stands for a met meta-condition, and an empty array for an
        /// unmet one.
        /// </summary>
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private ChangeSet currentChangeSet = null;
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Inicializa a classe <see cref="NotaFiscalSaldoDomainService" /> passando Strings de conexão e dbContext.
        /// </summary>
		/// <param name="connectionString">String de conexão para inicialização do banco de dados.</param>
        /// <param name="dataContext">DbContext a ser utilizado</param>
        /// <param name="headers">Headers que compõem o campo Info da Conexão.</param>
        public NotaFiscalSaldoDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            // Configura os dados de conexão a serem utilizados
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Grava as alterações na base de dados.
        /// </summary>
        /// <param name="changeSetEntries">Alterações a serem salvas</param>
        /// <returns>Lista de mapeamentos de chave criadas durante o processo</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Grava as alterações na base de dados.
        /// </summary>
        /// <param name="changeSetEntries">Alterações a serem salvas</param>
        /// <param name="ctrlKeyMapping">Habilitar o controle de troca de chaves</param>
        /// <returns>Lista de mapeamentos de chave criadas durante o processo</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0) return null;

            // Inicializa os controles de envio
            this.Initialize<NotaFiscalSaldoDomainService>();
            // The mappings belong to this service instance and are cleared on each call. The
            // returned list is the same instance, so a later SaveEntities call empties it.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;

            // Grava as alterações
            this.Submit(new ChangeSet(changeSetEntries));

            // Reseta a flag de controle de mapeamento
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        
        /// <summary>
        /// Inicialização do Contexto
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialization happens only once per instance. A second call with a different
            // context is ignored.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext<NotaFiscalSaldoDomainService>();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Retorna o <see cref="ChangeSet" /> referente ao processamento corrente.
        /// </summary>
        /// <returns>ChangeSet referente ao processamento corrente</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Grava as alterações na base de dados.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If the context was never created, there is nothing tracked and nothing is saved.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception exc)
            {
                // The complete message chain of the failure is folded into a single
                // DomainException message.
                throw new DomainException(exc.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Destrói o contexto e contêineres utilizados pela aplicação.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Free other state (managed objects).
                if (_dbContext != null)
                {
                    // The service disposes the context even when it was passed in through the
                    // constructor.
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Retorna o BeltaroAdministrativo disponível no serviço de domínio.
        /// </summary>
        [Ignore]
        public BeltaroAdministrativo GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Registra uma entidade para gravação custom.
        /// </summary>
        /// <param name="changedEntity">Entidade a ser salva</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Tipo de operação a ser realizada na gravação</param>
        [Ignore]
        public void AddCustomChanges(Data.Entity changedEntity, Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Retorna o IdBeltaro da Branch atual
        /// </summary>
        /// <param name="connection">String de conexão atual</param>
        /// <returns>Id da Branch relacionado a string de conexão passada por parâmetro</returns>
        private int CurrentIdBeltaro(string connection)
        {
            // With no security helper, or when the helper returns null, the id falls back to 0.
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Retorna o IdGpEcon do Usuario atual
        /// </summary>
        /// <returns>Id Gpcom do usuario logado</returns>        
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Registra uma entidade para gravação automática.
        /// </summary>
        /// <param name="context">Contexto de gravação</param>
        /// <param name="changedEntity">Entidade a ser salva</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Tipo de operação a ser realizada na gravação</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Data.Entity changedEntity, Data.Entity originalEntity, ChangeOperation operation)
        {
            // DomainOperation is parsed from the ChangeOperation name. The two enums must
            // therefore share member names, or Enum.Parse throws.
            var entityChanges = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // Inicializa os controles de envio
            if (context == null)
                this.Initialize<NotaFiscalSaldoDomainService>();
            else
                this.Initialize(context);

            // Grava as alterações
            this.Submit(new ChangeSet(entityChanges));
        }

        /// <summary>
        /// Registra uma lista de entidades para gravação automática
        /// </summary>
        /// <param name="context">Contexto de gravação</param>
        /// <param name="entityChanges">Lista de entidades </param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entityChangeSet = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The loop index becomes the entry id, so ids are unique within this change set.
                entityChangeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            // Inicializa os controles de envio
            if (context == null)
                this.Initialize<NotaFiscalSaldoDomainService>();
            else
                this.Initialize(context);

            // Grava as alterações
            this.Submit(new ChangeSet(entityChangeSet));
        }

        /// <summary>
        /// Chama o submit das propridedades customizadas (chamado somente nas conditions)
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
        
        /// <summary>
        /// Processa as regras de validação customizadas
        /// </summary>
        /// <param name="changeSet">ChangeSet senda processado</param>
        /// <returns>Indica se as regras de validação foram aceitas (e o processamento deve ser continuado) ou se encontrou um problema (caso em que o registro é rejeitado e o processamento não continua)</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Executa os ajustes customizados previos a gravação (neste ponto ainda é possível interromper o processo)
        /// </summary>
        /// <param name="changeSet">ChangeSet senda processado</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var entity in from e in changeSet.ChangeSetEntries where e.Entity is LnfNotaFiscalStSaldo select e)
            {
                ((LnfNotaFiscalStSaldo)entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }
        }

        /// <summary>
        /// Processa as regras de gravação das mídias customizadas
        /// </summary>
        /// <param name="changeSet">ChangeSet senda processado</param>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entity in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Executa os ajustes customizados ao final da gravação (neste ponto altereções no banco de dados não podem mais ser realizadas).
        /// </summary>
        /// <param name="changeSet">ChangeSet senda processado</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (var entity in from e in changeSet.ChangeSetEntries where e.Entity is LnfNotaFiscalStSaldo select e)
            {
                ((LnfNotaFiscalStSaldo)entity.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }
        }

        /// <summary>
        /// Processa as regras de gravação no início da transação.
        /// </summary>
        /// <param name="changeSet">ChangeSet senda processado</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Executa os ajustes customizados ao final da gravação com o commit já realizado.
        /// </summary>
        /// <param name="changeSet">ChangeSet senda processado</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Ajusta a hierarquia para gravação
        /// </summary>
        /// <param name="changeSet">ChangeSet senda processado</param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjused = false;
            // Root balances are entries whose runtime type is exactly LnfNotaFiscalStSaldo and
            // that carry no associations. The type name check leaves out subclasses, which the
            // "is" test alone would let through. Each root decides for itself, in
            // AdjustHierarchyForSaving, whether it changed the set.
            var root0 = (from e in changeSet.ChangeSetEntries where e.Entity is LnfNotaFiscalStSaldo && e.Entity.GetType().Name == "LnfNotaFiscalStSaldo" && e.Associations == null && e.OriginalAssociations == null select e).ToList();
            // The flag is only ever raised, never lowered. One root that reports a change is
            // enough to force the rebuild.
            foreach (var entry in root0) if (((LnfNotaFiscalStSaldo)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) if(!adjused)adjused = true;

            // Entrada entries that have no associations of their own are set to None below. Their
            // changes are then expected to reach the database through their parent balance, not as
            // separate operations.
            var root1 = (from e in changeSet.ChangeSetEntries where e.Entity is LnfNotaFiscalStSaldoEntrada && e.Entity.GetType().Name == "LnfNotaFiscalStSaldoEntrada" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null select e).ToList();
            // Once any entry is set to None, the set has to be rebuilt. Otherwise the base Submit
            // would still see entries with no operation.
            foreach (var entry in root1) { entry.Operation = DomainOperation.None; if(!adjused)adjused = true; }


            // A new ChangeSet is built only when something changed, and it keeps just the entries
            // that still have an operation. For example, one balance plus two unassociated Entrada
            // entries becomes a set with the single balance.
            if (adjused) changeSet = new ChangeSet((from e in changeSet.ChangeSetEntries where e.Operation != DomainOperation.None select e));
            return changeSet;
        }
        
        /// <summary>
        /// Realiza a gravação do ChangeSet solicitado
        /// </summary>
        /// <param name="changeSet">ChangeSet a ser gravado</param>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            Dictionary<object, object> hashKeysTemp = new Dictionary<object, object>();

            try
            {
                // The hierarchy is adjusted first, so validation, key mapping, the save hooks and
                // the base submit all work on the same reduced change set. GetChangeSet then
                // returns this reduced set, not the one the caller passed in.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // OnValidatingChanges currently always returns true. A false result would stop the
                // submit before any key capture or save, and Submit would return false.
                if (!this.OnValidatingChanges(changeSet)) return false;

                // Calcula os códigos de temporários para o controle de troca de chaves
                if (this._controlKeyMapping)
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Temporary keys are taken before saving, while inserted entities still
                        // carry their client-side key values. After the save the database may have
                        // replaced those values, so they can only be read at this point.
                        var entityKeys = entry.Entity.GetType().GetKeyProperties();
                        // An entity type with no key properties falls back to EntityUniqueKey, so
                        // every entity still gets some key string.
                        if (entityKeys.Count == 0) entityKeys.Add("EntityUniqueKey");

                        // Several key values are joined with ":::". For example, the values 10 and
                        // 3 give "10:::3". The same format is rebuilt after the save so the two
                        // strings can be compared one to one.
                        var tempKey = String.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Entities whose key string is empty get no entry here. They therefore
                        // never appear in the key mappings. Adding the same entity twice would
                        // throw, so each entity may appear only once in the change set.
                        if(!tempKey.IsNullOrEmpty()) hashKeysTemp.Add(entry.Entity, tempKey);
                    };

                // Processa dados customizados anteriores a gravação
                this.OnSavingChanges(changeSet);

                // Realiza a gravação
                result = base.Submit(changeSet);

                // Processa dados customizados após a gravação
                if (!changeSet.HasError)
                {
                    // Recalcula os códigos de temporários para o controle de troca de chaves
                    // (Após o save algumas entidades podem ter gerado novas chaves)
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Atualiza os valores das chaves geradas após a gravação
                        if (entry.Entity is Data.Entity && changeSet.GetChangeOperation(entry.Entity)==ChangeOperation.Insert)
                            ((Data.Entity)entry.Entity).RefreshKeys();

                        // Recalcula os códigos de temporários para o controle de troca de chaves
                        if (this._controlKeyMapping && hashKeysTemp.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var entityKeys = entityType.GetKeyProperties();
                            if (entityKeys.Count == 0) entityKeys.Add("EntityUniqueKey");

                            var newKey = String.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                            // The mapping rules by operation are: an insert maps its temporary key
                            // to its new key; a delete maps its key to null; an update maps its
                            // key to itself. For example, an insert with temporary key "0" saved
                            // as 57 gives TempValue "0" and RealValue "57".
                            if (!newKey.IsNullOrEmpty())
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)hashKeysTemp[entry.Entity] : newKey
                                });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // The transaction is completed only when the change set has no errors. If it
                    // is not completed, disposing the scope in finally rolls back everything
                    // PersistChangeSet wrote.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception exc)
            {
                // Every failure, including one from the hooks, reaches the caller as a
                // DomainException. Only the message and the inner exception are kept from the
                // original error.
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // The scope is always disposed and cleared here, even after an exception. This way
                // a later Submit on the same service never reuses a finished scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These hooks run after the transaction scope has been disposed. Anything they write
            // is therefore outside the transaction and is not rolled back together with the main
            // save. They run even when the change set has errors.
            this.OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            // Fim
            return result;
        }

        /// <summary>
        /// Persiste o ChangeSet na base de dados.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite runs without an ambient transaction. Every other provider opens a Required,
            // ReadCommitted TransactionScope, which Submit later completes or disposes. The scope
            // must exist before SaveChanges so the writes enlist in it.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // This hook runs inside the transaction, before anything is written.
            this.OnTransactingChanges(this.ChangeSet);

            // The result is always true when it returns at all; save failures reach this point
            // only as DomainException.
            bool result = this.InvokeSaveChanges();

            return result;
        }

        /// <summary>
        /// Retorna todos os registros do objeto de negócio LookUpLnfNotaFiscalItemEntrada.
        /// </summary>
        /// <returns>Coleção de objetos do tipo LookUpLnfNotaFiscalItemEntrada</returns>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetAllLookUpLnfNotaFiscalItemEntrada()
        {
            return this.GetLookUpLnfNotaFiscalItemEntrada(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna os registros do objeto de negócio LookUpLnfNotaFiscalItemEntrada usando parâmetro tipo EntitySearch que simula uma expressão LINQ, além de atribuir uma propriedade global a todos os campos do tipo igual ao tipo conexão que está no parâmetro passado.
        /// </summary>
        /// <param name="propertyName">Atribuir filtro global a todos os campos do tipo a string de conexão</param>
        /// <param name="serializedEntitySearch">Parâmetro tipo EntitySearch que simula uma expressão LINQ.</param>
        /// <returns>Coleção de objetos do tipo LookUpLnfNotaFiscalItemEntrada</returns>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetLookUpLnfNotaFiscalItemEntradaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLnfNotaFiscalItemEntrada(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os registros do objeto de negócio LookUpLnfNotaFiscalItemEntrada usando propriedade, valor de comparação e uma expressão Linq.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser comparada</param>
        /// <param name="serializedEntitySearch">Expressão Linq a ser concatenada com a propriedade e o campo passado por parâmetro</param>
        /// <returns>Coleção de objetos do tipo LookUpLnfNotaFiscalItemEntrada</returns>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetLookUpLnfNotaFiscalItemEntrada(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Cria a entidade de busca e adiciona a EntitySearch que pode conter um filtro enviado pelo usuário
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLnfNotaFiscalItemEntrada";

            // Valor de comparação com a proprieade
            var objectValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Recupera a lista de campos do filtro
            if (!objectValue.IsNullOrEmpty())
            {
                // Adiciona expressão todas as expressões existentes com o operador &&
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string value containing "%" is compared with Like, and any other value with
                // ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, objectValue != null && objectValue is string && ((string)objectValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, objectValue));
            }

            var where = string.Empty;
            var lstParameters = new List<ObjectParameter>();
            // Se tiver expressão na entitysearch do where, verifica os campos e monta a condição
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> list = new List<EntitySearch>();
                list.Add(entitySearch);
                // Field names are mapped to their data-key equivalents before the where text and
                // its parameters are built.
                List<EntitySearch> undatafilterlist = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLnfNotaFiscalItemEntrada), false);
                DbContextExtensions.GetEntityQueryExpression(undatafilterlist, ref where, lstParameters, "", "it");
            }

            // Se o where estiver vazio
            if (where.IsNullOrEmpty()) where = "true";

            var query = DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(where, lstParameters.ToArray()).Select(entity => new LookUpLnfNotaFiscalItemEntrada
            {
                IdNotaFiscalItemEntrada = entity.ID_NOTA_FISCAL_ITEM_ENTRADA,
            });

            return query;
        }

        /// <summary>
        /// Retorna todos os registros do objeto de negócio LookUpPrdItemFiscal.
        /// </summary>
        /// <returns>Coleção de objetos do tipo LookUpPrdItemFiscal</returns>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal()
        {
            return this.GetLookUpPrdItemFiscal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna os registros do objeto de negócio LookUpPrdItemFiscal usando parâmetro tipo EntitySearch que simula uma expressão LINQ, além de atribuir uma propriedade global a todos os campos do tipo igual ao tipo conexão que está no parâmetro passado.
        /// </summary>
        /// <param name="propertyName">Atribuir filtro global a todos os campos do tipo a string de conexão</param>
        /// <param name="serializedEntitySearch">Parâmetro tipo EntitySearch que simula uma expressão LINQ.</param>
        /// <returns>Coleção de objetos do tipo LookUpPrdItemFiscal</returns>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdItemFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os registros do objeto de negócio LookUpPrdItemFiscal usando propriedade, valor de comparação e uma expressão Linq.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser comparada</param>
        /// <param name="serializedEntitySearch">Expressão Linq a ser concatenada com a propriedade e o campo passado por parâmetro</param>
        /// <returns>Coleção de objetos do tipo LookUpPrdItemFiscal</returns>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Cria a entidade de busca e adiciona a EntitySearch que pode conter um filtro enviado pelo usuário
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_ITEM_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpPrdItemFiscal";

            // Valor de comparação com a proprieade
            var objectValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Recupera a lista de campos do filtro
            if (!objectValue.IsNullOrEmpty())
            {
                // Adiciona expressão todas as expressões existentes com o operador &&
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, objectValue != null && objectValue is string && ((string)objectValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, objectValue));
            }

            var where = string.Empty;
            var lstParameters = new List<ObjectParameter>();
            // Se tiver expressão na entitysearch do where, verifica os campos e monta a condição
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> list = new List<EntitySearch>();
                list.Add(entitySearch);
                List<EntitySearch> undatafilterlist = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpPrdItemFiscal), false);
                DbContextExtensions.GetEntityQueryExpression(undatafilterlist, ref where, lstParameters, "", "it");
            }

            // Se o where estiver vazio
            if (where.IsNullOrEmpty()) where = "true";

            var query = DbContext.PRD_ITEM_FISCAL.Where(where, lstParameters.ToArray()).Select(entity => new LookUpPrdItemFiscal
            {
                IdItemFiscal = entity.ID_ITEM_FISCAL,
                CodItemFiscal = entity.COD_ITEM_FISCAL,
                DescItemFiscal = entity.DESC_ITEM_FISCAL,
                LxTipoItemFiscal = entity.LX_TIPO_ITEM_FISCAL,
            });

            // Item-fiscal lookups pass through a hook on LnfNotaFiscalStSaldo, which may change
            // the query. The other lookups have no such hook.
            LnfNotaFiscalStSaldo.OnLookingUpLookUpPrdItemFiscal(ref query, propertyName, entitySearch);

            return query;
        }

        /// <summary>
        /// Retorna todos os registros do objeto de negócio LookUpTbcFilial.
        /// </summary>
        /// <returns>Coleção de objetos do tipo LookUpTbcFilial</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna os registros do objeto de negócio LookUpTbcFilial usando parâmetro tipo EntitySearch que simula uma expressão LINQ, além de atribuir uma propriedade global a todos os campos do tipo igual ao tipo conexão que está no parâmetro passado.
        /// </summary>
        /// <param name="propertyName">Atribuir filtro global a todos os campos do tipo a string de conexão</param>
        /// <param name="serializedEntitySearch">Parâmetro tipo EntitySearch que simula uma expressão LINQ.</param>
        /// <returns>Coleção de objetos do tipo LookUpTbcFilial</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os registros do objeto de negócio LookUpTbcFilial usando propriedade, valor de comparação e uma expressão Linq.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser filtrada</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser comparada</param>
        /// <param name="serializedEntitySearch">Expressão Linq a ser concatenada com a propriedade e o campo passado por parâmetro</param>
        /// <returns>Coleção de objetos do tipo LookUpTbcFilial</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Cria a entidade de busca e adiciona a EntitySearch que pode conter um filtro enviado pelo usuário
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_FILIAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcFilial";

            // Valor de comparação com a proprieade
            var objectValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Recupera a lista de campos do filtro
            if (!objectValue.IsNullOrEmpty())
            {
                // Adiciona expressão todas as expressões existentes com o operador &&
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, objectValue != null && objectValue is string && ((string)objectValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, objectValue));
            }

            var where = string.Empty;
            var lstParameters = new List<ObjectParameter>();
            // Se tiver expressão na entitysearch do where, verifica os campos e monta a condição
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> list = new List<EntitySearch>();
                list.Add(entitySearch);
                List<EntitySearch> undatafilterlist = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpTbcFilial), false);
                DbContextExtensions.GetEntityQueryExpression(undatafilterlist, ref where, lstParameters, "", "it");
            }

            // Se o where estiver vazio
            if (where.IsNullOrEmpty()) where = "true";

            var query = DbContext.TBC_FILIAL.Where(where, lstParameters.ToArray()).Select(entity => new LookUpTbcFilial
            {
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                CodigoFilial = entity.CODIGO_FILIAL,
                NomeFilial = entity.NOME_FILIAL,
            });

            return query;
        }


        /// <summary>
        /// Recupera as propriedades de uma determinada entidade.
        /// </summary>
        /// <param name="entityName">Nome da entidade para recuperar as propriedades.</param>
        /// <param name="parentDataPath">Entidade pai do qual é o pai da entidade do qual as propriedades serão recuperadas.</param>
        /// <returns>Retorna uma lista de propriedades que foram recuperadas do EF.</returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna os metadados referentes a estrutura de negócio dos VOs.
        /// </summary>
        /// <param name="entityName">Nome da aplicação a ser retornada a estrutura dos VOs</param>
        /// <param name="forceAll">Se True retorna todos as propriedades, incluisive as que estão configuradas com não aparecer na View ou não preenchidas na policy (usado por atividades e rotinas internas). Se False retorna apenas as propriedades disponiveis para o usuário na Application.</param>
        /// <returns>Retorna a metadata das entidades de negócio da aplicação referente aos objetos solicitados</returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString( GetMetaDataObject( entityName, forceAll ) );
        }

        /// <summary>
        /// Retorna os metadados referentes a estrutura de negócio dos VOs.
        /// </summary>
        /// <param name="entityName">Nome da aplicação a ser retornada a estrutura dos VOs</param>
        /// <param name="forceAll">Se True retorna todos as propriedades, incluisive as que estão configuradas com não aparecer na View ou não preenchidas na policy (usado por atividades e rotinas internas). Se False retorna apenas as propriedades disponiveis para o usuário na Application.</param>
        /// <returns>Retorna a metadata das entidades de negócio da aplicação referente aos objetos solicitados</returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> lstEntity = new List<BeltaroEntityReferenceInfo>();

            // The parent entry is returned only when the parent is the requested name. The child
            // is returned for either name.
            if (entityName.InList(@"Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo"))
            {
                lstEntity.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalStSaldo",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaldo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = @"LnfNotaFiscalStSaldo",
                    ClearMethodName = "ClearLnfNotaFiscalStSaldo",
                    QueryMethodName = "GetPagedLnfNotaFiscalStSaldo",
                    CountingMethodName = "GetLnfNotaFiscalStSaldoCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType(@"Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo"), "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType(@"Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo"), false, forceAll)
                }
                        );
            }

            if (entityName.InList(@"Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", @"Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada"))
            {
                lstEntity.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalStSaldoEntrada" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaldo",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalStSaldo",
                    DisplayName = @"LnfNotaFiscalStSaldoEntrada",
                    ClearMethodName = "ClearLnfNotaFiscalStSaldoEntrada" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLnfNotaFiscalStSaldoEntrada" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalStSaldoEntrada" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType(@"Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada"), "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType(@"Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldoEntrada" + (removeParentComposition ? "" : "ParentComposition")), false, forceAll)
                }
                        );
            }

            return lstEntity;
        }

		/// <summary>
		/// Retorna o resource do client a ser utilizado
		/// </summary>
        /// <param name="erp">Retorna se é para o domainservice do ERP</param>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			if(erp)
			{
                // The first element is the resource key, and the second is the content of the
                // embedded resource read from this assembly.
                return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
                return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
		}

 		/// <summary>
		/// Retorna o resource do client a ser utilizado
		/// </summary>
        /// <param name="erp">Retorna se é para o domainservice do ERP</param>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			if(erp)
			{
                return new string[] { "AdmNF_NotaFiscalSaldoClientErpService", AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.NF.BV.ClientResources.NotaFiscalSaldoClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
                return new string[] { "AdmNF_notaFiscalSaldoService", AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.NF.BV.ClientResources.notaFiscalSaldoService.res", Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		/// Retorna o resource do client a ser utilizado
		/// </summary>
        /// <param name="entityName">Nome da entidade a ser utilizada</param>
        /// <param name="erp">Retorna se é para o domainservice do ERP</param>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
		{
			// No factory resources are provided for either client; both branches return an empty
			// array.
			if(erp)
			{
                return new string[] {};
			}
			else
			{
                return new string[] {};
			}
		}

		/// <summary>
		/// Retorna o resource do client a ser utilizado
		/// </summary>
		/// <param name="entityName">Nome da entidade a ser utilizada</param>
        /// <param name="erp">Retorna se é para o domainservice do ERP</param>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if(erp)
			{
                return new string[] {};
			}
			else
			{
                return new string[] {};
			}
		}

        /// <summary>
        /// Retorna uma nova instância da entidade de negócio LnfNotaFiscalStSaldo
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalStSaldo> ClearLnfNotaFiscalStSaldo()
        {
            var result = new List<LnfNotaFiscalStSaldo>();
            result.Add(new LnfNotaFiscalStSaldo(false));
            // A new balance always starts with one empty Entrada row. The cast to List only works
            // because the list was just assigned above.
            result[0].LnfNotaFiscalStSaldoEntradaList = new List<LnfNotaFiscalStSaldoEntrada>();
            ((List<LnfNotaFiscalStSaldoEntrada>)(object)result[0].LnfNotaFiscalStSaldoEntradaList).Add(new LnfNotaFiscalStSaldoEntrada());

            return result;
        }



        /// <summary>
        /// Retorna uma nova instância da entidade de negócio LnfNotaFiscalStSaldoEntrada
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalStSaldoEntrada> ClearLnfNotaFiscalStSaldoEntrada()
        {
            var result = new List<LnfNotaFiscalStSaldoEntrada>();
            result.Add(new LnfNotaFiscalStSaldoEntrada());

            return result;
        }



        /// <summary>
        /// Retorna os filtros a serem desabilitados pelo usuário ou acionado pela otimização do sistema
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var excludedFilters = new List<string>();

            // Campos necessarios para o funcionamento do sistema e/ou das customizacoes de BM
            excludedFilters.Add("LnfNotaFiscalStSaldo|Cnpj");
            // Each excluded field appears as an "Entity|Property" pair. The literal names
            // "String.Empty" and "true" are listed next to the real fields they stand with in the
            // business filter.
            excludedFilters.Add("LnfNotaFiscalStSaldo|String.Empty");
            excludedFilters.Add("LnfNotaFiscalStSaldo|IndicaProdutivo");
            excludedFilters.Add("LnfNotaFiscalStSaldo|true");

            // Adiciona campos desabilitados conforme policy do usuario

            // LNF_NOTA_FISCAL_ST_SALDO
            {
                var lstDisabledProperties = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ST_SALDO");
                // Each property disabled by the user's policy is excluded under both its property
                // name and its database column name, so a filter written in either form is
                // dropped.
                if (lstDisabledProperties.Length > 0)
                {
                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_FCP_ST")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|AliquotaFcpSt");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_FCP_ST");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_ST")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|AliquotaSt");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_ST");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.COD_ITEM_FISCAL")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|CodItemFiscalMain");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.COD_ITEM_FISCAL");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.EX_ID_SKU")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|ExIdSku");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.EX_ID_SKU");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|IdNotaFiscalStSaldo");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.INDICA_ENTRADA_MANUAL")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|IndicaEntradaManual");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.INDICA_ENTRADA_MANUAL");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.LX_ORIGEM_ENTRADA")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LxOrigemEntrada");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.LX_ORIGEM_ENTRADA");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.LX_TIPO_METODO")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LxTipoMetodo");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.LX_TIPO_METODO");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.QTDE_ORIGINAL")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|QtdeOriginal");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.QTDE_ORIGINAL");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.QTDE_SALDO")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|QtdeSaldo");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.QTDE_SALDO");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_FCP_ST")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|ValorBcUnitariaFcpSt");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_FCP_ST");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_ICMS_ST")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|ValorBcUnitariaIcmsSt");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_ICMS_ST");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.VALOR_UN_ICMS_SUBSTITUTO")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|ValorUnIcmsSubstituto");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.VALOR_UN_ICMS_SUBSTITUTO");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_FCP_ST")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|ValorUnitarioFcpSt");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_FCP_ST");
                    }

                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_ICMS_ST")){
                        excludedFilters.Add("LnfNotaFiscalStSaldo|ValorUnitarioIcmsSt");
                        excludedFilters.Add("LnfNotaFiscalStSaldo|LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_ICMS_ST");
                    }

                }
            }

            // LNF_NOTA_FISCAL_ST_SALDO_ENTRADA
            {
                var lstDisabledProperties = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ST_SALDO_ENTRADA");
                // For Entrada, only the id column can be disabled here.
                if (lstDisabledProperties.Length > 0)
                {
                    if (lstDisabledProperties.Contains( "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA")){
                        excludedFilters.Add("LnfNotaFiscalStSaldoEntrada|IdLnfNotaFiscalStSaldoEntrada");
                        excludedFilters.Add("LnfNotaFiscalStSaldoEntrada|LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA");
                    }

                }
            }


            // Retorna a lista de campos de filtros internos que nao podem ser retirados do filtro
            return excludedFilters;
        }

        /// <summary>
        /// Insere um EntitySearchId
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Remove um EntitySearchId
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// Retorna a consulta de todos os <see cref="LnfNotaFiscalStSaldo"/> associados ao <i>EntitySerachId</i> informado.
        /// </summary>
        /// <param name="entitySearchId">Identifica a EntitySearch contendo a consulta a ser retornada</param>
        /// <returns>Conulta de <see cref="LnfNotaFiscalStSaldo"/></returns>
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoByEntitySearchId(Guid entitySearchId)
        {
            // An id that is unknown or has expired in the cache gives a null search string.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLnfNotaFiscalStSaldoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Retorna a consulta de todos os <see cref="LnfNotaFiscalStSaldoEntrada"/> associados ao <i>EntitySerachId</i> informado.
        /// </summary>
        /// <param name="entitySearchId">Identifica a EntitySearch contendo a consulta a ser retornada</param>
        /// <returns>Conulta de <see cref="LnfNotaFiscalStSaldoEntrada"/></returns>
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLnfNotaFiscalStSaldoEntradaByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Retorna a consulta de todos os <see cref="LnfNotaFiscalStSaldo"/> associados ao <i>EntitySerachId</i> informado sem carregar as entidades associadas.
        /// </summary>
        /// <param name="entitySearchId">Identifica a EntitySearch contendo a consulta a ser retornada</param>
        /// <returns>Conulta de <see cref="LnfNotaFiscalStSaldo"/></returns>
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Retorna a consulta de todos os <see cref="LnfNotaFiscalStSaldoEntrada"/> associados ao <i>EntitySerachId</i> informado sem carregar as entidades associadas.
        /// </summary>
        /// <param name="entitySearchId">Identifica a EntitySearch contendo a consulta a ser retornada</param>
        /// <returns>Conulta de <see cref="LnfNotaFiscalStSaldoEntrada"/></returns>
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Recupera as entidades <see cref="LnfNotaFiscalStSaldo"/> e suas associações relacionadas a um exemplo apresentado.
        /// </summary>
        /// <param name="entity"><see cref="LnfNotaFiscalStSaldo"/> contendo as características a serem pesquisadas.</param>
        /// <returns>Consulta de entidades de acordo com o exemplo apresentado.</returns>
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoByExample(LnfNotaFiscalStSaldo entity)
        {
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return GetLnfNotaFiscalStSaldoByEntitySearch(strSearch, "");
        }

        /// <summary>
        /// Recupera as entidades <see cref="LnfNotaFiscalStSaldoEntrada"/> e suas associações relacionadas a um exemplo apresentado.
        /// </summary>
        /// <param name="entity"><see cref="LnfNotaFiscalStSaldoEntrada"/> contendo as características a serem pesquisadas.</param>
        /// <returns>Consulta de entidades de acordo com o exemplo apresentado.</returns>
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaByExample(LnfNotaFiscalStSaldoEntrada entity)
        {
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return GetLnfNotaFiscalStSaldoEntradaByEntitySearch(strSearch, "");
        }

        /// <summary>
        /// Recupera as entidades <see cref="LnfNotaFiscalStSaldo"/> relacionadas a um exemplo apresentado sem carregar as entidades associadas.
        /// </summary>
        /// <param name="entity"><see cref="LnfNotaFiscalStSaldo"/> contendo as características a serem pesquisadas.</param>
        /// <returns>Consulta de entidades de acordo com o exemplo apresentado.</returns>
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoByExampleNoAssociations(LnfNotaFiscalStSaldo entity)
        {
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(strSearch, "");
        }

        /// <summary>
        /// Recupera as entidades <see cref="LnfNotaFiscalStSaldoEntrada"/> relacionadas a um exemplo apresentado sem carregar as entidades associadas.
        /// </summary>
        /// <param name="entity"><see cref="LnfNotaFiscalStSaldoEntrada"/> contendo as características a serem pesquisadas.</param>
        /// <returns>Consulta de entidades de acordo com o exemplo apresentado.</returns>
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaByExampleNoAssociations(LnfNotaFiscalStSaldoEntrada entity)
        {
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(strSearch, "");
        }

        /// <summary>
        /// Recupera a entidade <see cref="LnfNotaFiscalStSaldo"/> pela chave única de acordo com os parâmetros passados.
        /// </summary>
        /// <param name="idNotaFiscalStSaldo">Identificador do(a) ID_NOTA_FISCAL_ST_SALDO</param>
        /// <returns>Entidade de acordo com os parâmetros apresentados</returns>
        [Ignore]
        public LnfNotaFiscalStSaldo GetLnfNotaFiscalStSaldoByKey(Int32 idNotaFiscalStSaldo)
        {
            var search = new List<EntitySearch>();
            var expression = new EntitySearch("LnfNotaFiscalStSaldo");

            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalStSaldo"));
            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalStSaldo));
            search.Add(expression);

            string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            // If no record has this key, the result is null.
            return GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(strSearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Recupera a entidade <see cref="LnfNotaFiscalStSaldoEntrada"/> pela chave única de acordo com os parâmetros passados.
        /// </summary>
        /// <param name="idLnfNotaFiscalStSaldoEntrada">Identificador do(a) ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA</param>
        /// <returns>Entidade de acordo com os parâmetros apresentados</returns>
        [Ignore]
        public LnfNotaFiscalStSaldoEntrada GetLnfNotaFiscalStSaldoEntradaByKey(Int32 idLnfNotaFiscalStSaldoEntrada)
        {
            var search = new List<EntitySearch>();
            var expression = new EntitySearch("LnfNotaFiscalStSaldoEntrada");

            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLnfNotaFiscalStSaldoEntrada"));
            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLnfNotaFiscalStSaldoEntrada));
            search.Add(expression);

            string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            // If no record has this key, the result is null.
            return GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(strSearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Aplica os filtros de negócio customizados da entidade LnfNotaFiscalStSaldo às expressões de busca
        /// </summary>
        /// <param name="query">objeto consulta a ser aplicado o filtro customizado na entidade</param>
        /// <param name="entitySearchList"> lista de expressões de busca do user</param>
        [Ignore]
        private void SetLnfNotaFiscalStSaldoBusinessFilter(ref IQueryable<LnfNotaFiscalStSaldo> query, List<EntitySearch> entitySearchList)
        {
            // expressões com o campo Cnpj
            if (entitySearchList.Count > 0)
            {
                foreach (var entity in from e in entitySearchList where e.EntityName == "LnfNotaFiscalStSaldo" select e)
                {
                    // Cnpj is filtered here, in LINQ, because it is on the excluded-filter list,
                    // which keeps it out of the generic where. The literal "String.Empty" field
                    // name is treated the same way as Cnpj.
                    foreach (var expression in from e in entity.Expressions where e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "Cnpj" || e.Value.ToString() == "String.Empty") select e)
                    {
                        int index = entity.Expressions.IndexOf(expression);

                        // A field only counts when it is followed by an operator and then a value.
                        // An incomplete triple at the end of the list is ignored.
                        if (index + 2 < entity.Expressions.Count)
                            if (entity.Expressions[index + 1].Name == EntitySearchExpressionName.Operator && entity.Expressions[index + 2].Name == EntitySearchExpressionName.Value)
                            {
                                // A expressão montada pelo xml na EntitySearch
                                string op = entity.Expressions[index + 1].Value.ToString();
                                object value = entity.Expressions[index + 2].Value;

                                // se for nulo
                                if (value.IsNullOrEmpty())
                                {
                                    // An empty value adds no condition; the expression is skipped.
                                    continue;
                                }


                                // Se o parametro vier com "%", converte num compativel do EF
                                if (op == "Like")
                                {
                                    string str = value.ToString();
                                    // The Like pattern is mapped to a string method: "%12%"
                                    // becomes Contains("12"), "%12" becomes EndsWith("12"), and
                                    // anything else becomes StartsWith. Every "%" is removed,
                                    // including any inside the pattern.
                                    if (str.Right(1) == "%" && str.Left(1) == "%")
                                    {
                                        str = str.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (str.Left(1) == "%")
                                    {
                                        str = str.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        str = str.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = str;
                                }

                                // Operators other than the ones listed add no condition at all.
                                switch (op)
                                {
                                    case "==":
                                        var tmpCnpj1 = (string)value;
                                        query = query.Where(r => r.Cnpj == tmpCnpj1);
                                        break;
                                    case "!=":
                                        var tmpCnpj2 = (string)value;
                                        query = query.Where(r => r.Cnpj != tmpCnpj2);
                                        break;
                                    case "Contains":
                                        var tmpCnpj7 = (string)value;
                                        query = query.Where(r => r.Cnpj.Contains(tmpCnpj7));
                                        break;
                                    case "StartsWith":
                                        var tmpCnpj8 = (string)value;
                                        query = query.Where(r => r.Cnpj.StartsWith(tmpCnpj8));
                                        break;
                                    case "EndsWith":
                                        var tmpCnpj9 = (string)value;
                                        query = query.Where(r => r.Cnpj.EndsWith(tmpCnpj9));
                                        break;
                                }
                            }
                    }
                    // IndicaProdutivo is also kept out of the generic where, so its comparison is
                    // applied here. The literal "true" field name is handled in the same way.
                    foreach (var expression in from e in entity.Expressions where e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "IndicaProdutivo" || e.Value.ToString() == "true") select e)
                    {
                        int index = entity.Expressions.IndexOf(expression);

                        if (index + 2 < entity.Expressions.Count)
                            if (entity.Expressions[index + 1].Name == EntitySearchExpressionName.Operator && entity.Expressions[index + 2].Name == EntitySearchExpressionName.Value)
                            {
                                // A expressão montada pelo xml na EntitySearch
                                string op = entity.Expressions[index + 1].Value.ToString();
                                object value = entity.Expressions[index + 2].Value;

                                // se for nulo
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }


                                switch (op)
                                {
                                    case "==":
                                        // The value must already be a bool, or this cast throws.
                                        var tmpIndicaProdutivo1 = (bool)value;
                                        query = query.Where(r => r.IndicaProdutivo == tmpIndicaProdutivo1);
                                        break;
                                    case "!=":
                                        var tmpIndicaProdutivo2 = (bool)value;
                                        query = query.Where(r => r.IndicaProdutivo != tmpIndicaProdutivo2);
                                        break;
                                }
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Grava as alterações da entidade de negócio <see cref="LnfNotaFiscalStSaldo" />.
        /// </summary>
        /// <param name="entity"><see cref="LnfNotaFiscalStSaldo" /> que será utilizado para a gravação.</param>
        [LnfNotaFiscalStSaldoUpdateCustomAuthorizationAutoAttribute]
        [Update]
        public void UpdateLnfNotaFiscalStSaldo(LnfNotaFiscalStSaldo entity)
        {
            // The explicit authorization check is skipped when the service is already marked
            // secure, or when RIA already invoked this exact operation under an authorization
            // context. Once the check passes, IsSecure stays true for the rest of the instance's
            // life, so later operations skip it.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalStSaldo")))
            {
                var result = new LnfNotaFiscalStSaldoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insere a entidade de negócio <see cref="LnfNotaFiscalStSaldo" />.
        /// </summary>
        /// <param name="entity"><see cref="LnfNotaFiscalStSaldo" /> que será utilizado para a inserção.</param>
        [LnfNotaFiscalStSaldoInsertCustomAuthorizationAutoAttribute]
        [Insert]
        public void InsertLnfNotaFiscalStSaldo(LnfNotaFiscalStSaldo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalStSaldo")))
            {
                var result = new LnfNotaFiscalStSaldoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Exclui a entidade de negócio <see cref="LnfNotaFiscalStSaldo" />.
        /// </summary>
        /// <param name="entity"><see cref="LnfNotaFiscalStSaldo" /> que será utilizado para a exclusão.</param>
        [LnfNotaFiscalStSaldoDeleteCustomAuthorizationAutoAttribute]
        [Delete]
        public void DeleteLnfNotaFiscalStSaldo(LnfNotaFiscalStSaldo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalStSaldo")))
            {
                var result = new LnfNotaFiscalStSaldoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }



        /// <summary>
        /// Grava as alterações da entidade de negócio <see cref="LnfNotaFiscalStSaldoEntrada" />.
        /// </summary>
        /// <param name="entity"><see cref="LnfNotaFiscalStSaldoEntrada" /> que será utilizado para a gravação.</param>
        [LnfNotaFiscalStSaldoEntradaUpdateCustomAuthorizationAutoAttribute]
        [Update]
        public void UpdateLnfNotaFiscalStSaldoEntrada(LnfNotaFiscalStSaldoEntrada entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalStSaldoEntrada")))
            {
                var result = new LnfNotaFiscalStSaldoEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            // A child entry is not applied when its parent balance is being deleted in the same
            // change set. This leaves the removal of the child to the parent's delete. If there is
            // no parent or no change set, the child is applied.
            if (!(!entity.LnfNotaFiscalStSaldo.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalStSaldo) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalStSaldo);
            }
        }
        
        /// <summary>
        /// Insere a entidade de negócio <see cref="LnfNotaFiscalStSaldoEntrada" />.
        /// </summary>
        /// <param name="entity"><see cref="LnfNotaFiscalStSaldoEntrada" /> que será utilizado para a inserção.</param>
        [LnfNotaFiscalStSaldoEntradaInsertCustomAuthorizationAutoAttribute]
        [Insert]
        public void InsertLnfNotaFiscalStSaldoEntrada(LnfNotaFiscalStSaldoEntrada entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalStSaldoEntrada")))
            {
                var result = new LnfNotaFiscalStSaldoEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            if (!(!entity.LnfNotaFiscalStSaldo.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalStSaldo) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalStSaldo);
            }
        }

        /// <summary>
        /// Exclui a entidade de negócio <see cref="LnfNotaFiscalStSaldoEntrada" />.
        /// </summary>
        /// <param name="entity"><see cref="LnfNotaFiscalStSaldoEntrada" /> que será utilizado para a exclusão.</param>
        [LnfNotaFiscalStSaldoEntradaDeleteCustomAuthorizationAutoAttribute]
        [Delete]
        public void DeleteLnfNotaFiscalStSaldoEntrada(LnfNotaFiscalStSaldoEntrada entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalStSaldoEntrada")))
            {
                var result = new LnfNotaFiscalStSaldoEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            if (!(!entity.LnfNotaFiscalStSaldo.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalStSaldo) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalStSaldo);
            }
        }



    }
}
