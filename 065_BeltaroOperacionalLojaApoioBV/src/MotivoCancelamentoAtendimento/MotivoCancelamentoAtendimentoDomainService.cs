using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMotivoCancelamentoAtendimentoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MotivoCancelamentoAtendimentoDomainService : DomainService, IDataServiceContext
    {
        bool _isInitialized = false;
        string connectionString = null;
        static ISecurityHelper _securityHelper = null;
        bool _hasGpeconControl = false;
        Beltaro.Operacional.BM.BeltaroOperacional _dbContext = null;
        public bool IsSecure { get; set;}
        public Dictionary<string, string> Headers { get; set; }

        [IgnoreAttribute]
        static ISecurityHelper SecurityHelper
        {
            get {
                     // The helper is loaded once per process and shared by all instances. If
                     // loading throws, the error is swallowed and the field stays null, so loading
                     // is tried again on the next access and callers must handle null.
                     if (_securityHelper == null)
                    {
                        try {
                              _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                        }
                        catch {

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
                    // The context is created lazily so a context passed to the constructor is
                    // reused as it is. In that case the command timeout and the Gpecon flag here
                    // are never applied.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    (_dbContext as IObjectContextAdapter).ObjectContext.CommandTimeout = 180;
                    // The flag is computed only when the context is first created through this
                    // property. Until then HasGpeconControl reads false. It is false for an
                    // IdGpecon of 0 or less, and also for a multi-Gpecon user whose IdGpecon
                    // equals IdBeltaro.
                    _hasGpeconControl = ((_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) || _dbContext.IdGpecon <= 0) ? false : true;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        public Database Database { get { return DbContext.Database; } }

        public MotivoCancelamentoAtendimentoDomainService()
            : this("", null, null)
        {
        }

        public MotivoCancelamentoAtendimentoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MotivoCancelamentoAtendimentoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public MotivoCancelamentoAtendimentoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        bool[] _trueMetaCondition = new bool[] { true };

        bool[] _falseMetaCondition = new bool[0];

        bool _controlKeyMapping = false;
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        ChangeSet currentChangeSet = null;

        TransactionScope transactionScope = null;

        public MotivoCancelamentoAtendimentoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Salva a lista de alterações aplicando o Key Mapping (KME)
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Salva a lista de alterações permitindo ou não Key Mapping
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <param name="ctrlKeyMapping"></param>
        /// <returns></returns>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and the service is not
            // initialized in that case.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            // Mappings are collected per call. The list is cleared first and the same instance is
            // returned, so a later call overwrites what an earlier caller received.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            // Key mapping is switched off again so direct RIA submits do not collect mappings. If
            // Submit throws, this line is skipped and the flag stays set.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Representa a quantidade de registros de uma consulta.
        /// Método escrito analisando o tipo de consulta para executa o método Count corretamente.
        /// </summary>
        /// <param name="query">Consulta, com os dados a serem enviados ao cliente.</param>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Count runs directly on the query, so it executes in the database for Entity
            // Framework queries.
            return query.Count();
        }

        /// <summary>
        /// Inicializa o DomainService chamando métodos para:
        /// Criar o contexto de autorizações e
        /// Inicializar propriedades de domínio
        /// </summary>
        /// <param name="context">O contexto de execução do DomainService</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs only once per instance. SubmitData and SaveEntities call
            // Initialize on every use, and a second call must not replace the authorization
            // context.
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                (DbContext as IObjectContextAdapter).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Retorna o Changeset da alteração sendo feita
        /// </summary>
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
                // Nothing is saved when the context was never created. Checking the field rather
                // than the property stops this call from creating an empty context just to save
                // it.
                if (_dbContext != null) DbContext.SaveChanges();
            }
            catch (Exception error)
            {
                // Every save failure is rethrown as a DomainException carrying the full message
                // chain, so it reaches RIA clients as a domain error.
                throw new DomainException(error.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Recupera a camada de modelo utilizada por esta CSDL.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Adiciona alterações nas entidades modificadas, adicionadas e excluídas antes de salvar as alterações no nível da persistência. 
        /// </summary>
        /// <param name="changedEntity">A entidade modificada.</param>
        /// <param name="originalEntity">A entidade original.</param>
        /// <param name="operation">A operação que está ocorrendo no objeto.</param>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// recupera o valor ativo de IdBeltaro, caso a proriedade de segurança esteja ativa
        /// </summary>
        /// <param name="connection">host em que está localizado o username do cliente associado na chamada do serviço</param>
        /// <returns></returns>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// recupera o valor ativo para IdGpEcon, caso a propriedade de segurança esteja ativa
        /// </summary>
        /// <returns></returns>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Permite submeter operações na entidade FORA do desconhecimento.
        /// </summary>
        /// <param name="context">O contexto do domínio atual</param>
        /// <param name="changedEntity">A entidade a ser manipulada fora do desconhecimento</param>
        /// <param name="originalEntity">A entidade original a ser manipulada fora do desconhecimento</param>
        /// <param name="operation">A operação a ser submetida na entidade fora do desconhecimento</param>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var changeSetEntries = new ChangeSetEntry[] 
            { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
                { 
                    // HasMemberChanges is forced to true so the framework treats the entry as
                    // carrying changes and dispatches it to the matching insert, update or delete
                    // method.
                    HasMemberChanges = true 
                }
            };

            if (context == null) this.Initialize(); else Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Permite submeter operações nas entidades FORA do desconhecimento.
        /// </summary>
        /// <param name="context">O contexto do domínio atual</param>
        /// <param name="entityChanges">A entidade a ser manipulada fora do desconhecimento</param>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's Id is its position in the list, so ids are unique within the set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                { 
                    HasMemberChanges = true 
                });
            }

            if (context == null) this.Initialize(); else Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Faz o salvamento customizado incluido pelo usuário
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Returning false here makes Submit return false before anything is saved or mapped.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        void OnTransactedChanges(ChangeSet changeSet)
        {
        }


        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hasChanges = false;

            List<ChangeSetEntry> motivoCancelamentoChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvMotivoCancelamento
                                                                                                           && e.Entity.GetType().Name == "LjvMotivoCancelamento"
                                                                                                           && e.Associations == null
                                                                                                           && e.OriginalAssociations == null).ToList();
            // Only plain LjvMotivoCancelamento entries arriving without association data are
            // passed to the entity's own adjustment. The exact type-name test keeps derived types,
            // such as the ParentComposition variants, out of this path even though the `is` test
            // would accept them.
            foreach (ChangeSetEntry motivoCancelamentoChangeSetEntry in motivoCancelamentoChangeSetEntries)
                if (((LjvMotivoCancelamento)motivoCancelamentoChangeSetEntry.Entity).AdjustHierarchyForSaving(motivoCancelamentoChangeSetEntry, changeSet))
                    if (!hasChanges) hasChanges = true;

            // Bandeira entries arriving without association data are never processed on their own:
            // their operation is set to None. The parent's AdjustHierarchyForSaving is expected to
            // cover them. The `.ToList()` matters because Operation is changed inside the loop
            // while the query is being filtered on it.
            foreach (ChangeSetEntry motivoCancelamentoBandeiraChangeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvMotivoCancelamentoBandeira
                                                                                                                && e.Entity.GetType().Name == "LjvMotivoCancelamentoBandeira"
                                                                                                                && e.Operation != DomainOperation.None
                                                                                                                && e.Associations == null 
                                                                                                                && e.OriginalAssociations == null).ToList())
            {
                motivoCancelamentoBandeiraChangeSetEntry.Operation = DomainOperation.None;
                if (!hasChanges) hasChanges = true;
            }

            // A new ChangeSet is built only when something was marked None, so entries with no
            // operation never reach base.Submit. An unchanged set is returned as the same
            // instance.
            if (hasChanges)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Constrói a CSDL, convertendo suas operações de inclusão, remoção e edição em operações na camada de modelo usando uma unidade de trabalho (Unit of Work). 
        /// </summary>
        /// <param name="changeSet">ChangeSet formatado de acordo com o usado pelo Silverlight</param>
        public override bool Submit(ChangeSet changeSet)
        {
            bool blResult = false;

            try
            {
                // Ajuste a hierarquia para corrigir Adds/Removes/Updates de entidades em associações {1 ... 0..n} e {0...1 ... 0..n}.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> keyMappingEntities = new Dictionary<object, object>();
                // Temporary keys must be read here, before base.Submit, because saving overwrites
                // key properties with the values the database generates. After the save only the
                // real key is left to read.
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
                        // Entities with no declared key properties fall back to the
                        // EntityUniqueKey property, so they can still be matched after the save.
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::" into one string. Example: key
                        // properties IdA=3 and IdB=7 give "3:::7". Entities whose joined value is
                        // empty are left out of the mapping.
                        string keyMapping = string.Join(":::", keyProperties.Select(p => ObjectExtension.GetPropertyValue(entry.Entity, p)));
                        // Dictionary.Add throws if the same entity object appears in two entries.
                        // The catch below turns that into a DomainException.
                        if (!ObjectExtension.IsNullOrEmpty(keyMapping)) keyMappingEntities.Add(entry.Entity, keyMapping);
                    }
                }

                OnSavingChanges(changeSet);

                // Chame o método base, nos dá alguma manipulação customizada.
               blResult = base.Submit(changeSet);

                // Key refresh, key mapping and committing happen only when no entry reported an
                // error. On error the scope is disposed without Complete, so the transaction is
                // rolled back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities are refreshed so they expose the keys the database
                        // generated before their mapping is read below.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Entity)entry.Entity).RefreshKeys();
                        if (_controlKeyMapping && keyMappingEntities.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = ObjectExtension.GetKeyProperties(entityType);
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            string keyMapping = string.Join(":::", keyProperties.Select(p => ObjectExtension.GetPropertyValue(entry.Entity, p)));
                            if (!ObjectExtension.IsNullOrEmpty(keyMapping))
                            {
                                // Each mapping pairs the key sent by the client with the key that
                                // was persisted. For an insert, TempValue is the key captured
                                // before the save. For a delete, RealValue is null because the row
                                // no longer exists. Otherwise both hold the current key.
                                _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entityType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyMapping, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMappingEntities[entry.Entity] : keyMapping });
                            }
                        }
                    }

                    // Chamada de evento para notificar que a integração finalizou com sucesso
                    OnTransactedChanges(changeSet);

                    // Marca o transactionScope como completo, indicando que ele pode fazer "Commit" quando for descartado
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and the inner exception are kept. The exception that was caught
                // is not passed on, so its stack trace is lost from the DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally 
            {
                // The scope is disposed and cleared on every path, whether success, failure or
                // early return, so a later Submit on the same instance never reuses a finished
                // scope.
                if (!transactionScope.IsNull()) 
                { 
                    transactionScope.Dispose(); 
                    transactionScope = null; 
                } 
            }

            // Salva os anexos de mídia
            OnSavedChanges(changeSet);
            // Media is saved after the transaction has been disposed, so anything it writes is
            // outside that transaction.
            SaveMedia(changeSet);

            return blResult;
        }

        /// <summary>
        /// Faz o salvamento das alterações no changeset.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // TransactionScope não é suportado no SQLite!!!!
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            // InvokeSaveChanges either returns true or throws, so this method never reports false.
            bool result = InvokeSaveChanges();
            return result;
        }
        /// <summary>
        /// Recupera todos os registros de LookUpTbcBandeiraRede na base de dados sem filtragem
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            return GetLookUpTbcBandeiraRede(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todos os registros de LookUpTbcBandeiraRede na base de dados filtrando de acordo com o filtro inserido na propriedade propertyName com o valor inserido na propriedade propertyValue
        /// </summary>
        /// <param name="propertyName">Propriedade a se fazer o filtro</param>
        /// <param name="serializedEntitySearch">Valor a se fazer o filtro</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcBandeiraRede(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Recupera todos os registros de LookUpTbcBandeiraRede na base de dados filtrando de acordo com o filtro inserido na propriedade propertyName com o valor inserido na propriedade propertyValue
        /// </summary>
        /// <param name="propertyName">Propriedade a se fazer o filtro</param>
        /// <param name="serializedPropertyValue">Valor serializado a se fazer o filtro</param>
        /// <param name="serializedEntitySearch">EntitySearch a se fazer o filtro</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new search bound to TBC_BANDEIRA_REDE is used.
            // EntityName is always overwritten so field names are resolved against the lookup
            // type.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_BANDEIRA_REDE" };
            entitySearch.EntityName = "LookUpTbcBandeiraRede";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // "&&" is added only when earlier expressions exist, so the property filter is
                // ANDed onto them rather than starting with a dangling condition.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is treated as a pattern and compared with Like.
                // Every other value uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string dynamicWhere = string.Empty;
            List<ObjectParameter> queryValues = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcBandeiraRede), true);
                entitySearchFilter.GetEntityQueryExpression(ref dynamicWhere, queryValues);
            }
            // When no filter results, "true" is used so every lookup row is returned.
            if (dynamicWhere.IsNullOrEmpty()) dynamicWhere = "true";

            // IdBandeiraRedeCancelamento is filled from ID_BANDEIRA_REDE, and the code and
            // description columns are mapped to the lookup's own names.
            return DbContext.TBC_BANDEIRA_REDE.Where(dynamicWhere, queryValues.ToArray()).Select(entity => new LookUpTbcBandeiraRede { CodBandeiraRede = entity.COD_BANDEIRA_REDE, DescBandeiraRede = entity.DESC_BANDEIRA_REDE, IdBandeiraRedeCancelamento = entity.ID_BANDEIRA_REDE });
       }
        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();

            #region Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamento
            // The parent's metadata is returned only when the parent itself is requested. The
            // child block below is also returned for the parent, so asking for the parent yields
            // both.
            if (entityName.InList("Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamento"))
            {
                beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvMotivoCancelamento",
                    NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvMotivoCancelamento",
                    ClearMethodName = "ClearLjvMotivoCancelamento",
                    QueryMethodName = "GetPagedLjvMotivoCancelamento",
                    CountingMethodName = "GetLjvMotivoCancelamentoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamento").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamento").GetFunctionalPoints(false, forceAll)
                });
            }
            #endregion

            #region Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamentoBandeira
            if (entityName.InList("Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamento", "Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamentoBandeira"))
            {
                beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvMotivoCancelamentoBandeira" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento",
                    HasQuickSearch = false,
                    ParentClassName = "LjvMotivoCancelamento",
                    DisplayName = "LjvMotivoCancelamentoBandeira",
                    ClearMethodName = "ClearLjvMotivoCancelamentoBandeira" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvMotivoCancelamentoBandeira" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvMotivoCancelamentoBandeira" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamentoBandeira").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamentoBandeira" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
            #endregion

            return beltaroEntityReferenceInfoList;
        }

        /// <summary>
        /// Montar arrays de cliente.
        /// </summary>
        /// <param name="erp">Erp = true (Informa que a Criação deve ser para Novo ERP) ou Erp = false (Informa que a Criação deve ser para o Mobile)</param>
        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Each pair holds a registration name and the content of an embedded resource in
                // this assembly. A renamed resource path must be matched here.
                return new string[] { "OperacionalLojaApoio_ClientErpDataDomainsFactory", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaApoio_MobileDataDomains", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Montar arrays de cliente.
        /// </summary>
        /// <param name="erp">Erp = true (Informa que a Criação deve ser para Novo ERP) ou Erp = false (Informa que a Criação deve ser para o Mobile)</param>
        [IgnoreAttribute]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalLojaApoio_MotivoCancelamentoAtendimentoClientErpService", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.MotivoCancelamentoAtendimentoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaApoio_motivoCancelamentoAtendimentoService", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.motivoCancelamentoAtendimentoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Montar arrays de cliente.
        /// </summary>
        /// <param name="entityName">Nome da Entidade.</param>
        /// <param name="erp">Erp = true (Informa que a Criação deve ser para Novo ERP) ou Erp = false (Informa que a Criação deve ser para o Mobile)</param>
        [IgnoreAttribute]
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
        /// Montar arrays de cliente.
        /// </summary>
        /// <param name="entityName">Nome da Entidade.</param>
        /// <param name="erp">Erp = true (Informa que a Criação deve ser para Novo ERP) ou Erp = false (Informa que a Criação deve ser para o Mobile)</param>
        [IgnoreAttribute]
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
        /// <summary>
        /// Limpa a entidade LjvMotivoCancelamento.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LjvMotivoCancelamento> ClearLjvMotivoCancelamento()
        {
            List<LjvMotivoCancelamento> list = new List<LjvMotivoCancelamento>();
            list.Add(new LjvMotivoCancelamento());
            // The template parent carries one empty child, so a client form starts with one
            // editable bandeira row.
            list[0].LjvMotivoCancelamentoBandeiraList = new List<LjvMotivoCancelamentoBandeira>();
            ((List<LjvMotivoCancelamentoBandeira>)list[0].LjvMotivoCancelamentoBandeiraList).Add(new LjvMotivoCancelamentoBandeira());
            return list;
        }

        /// <summary>
        /// Limpa a entidade LjvMotivoCancelamentoBandeira.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LjvMotivoCancelamentoBandeira> ClearLjvMotivoCancelamentoBandeira()
        {
            List<LjvMotivoCancelamentoBandeira> list = new List<LjvMotivoCancelamentoBandeira>();
            list.Add(new LjvMotivoCancelamentoBandeira());
            return list;
        }

        #region Queries

        /// <summary>
        /// Retorne todas os registros de LjvMotivoCancelamento da base de dados de acordo com o parametro enviado através do método.
        /// </summary>
        /// <returns>IQueryable de registros de LjvMotivoCancelamento.</returns>
        [LjvMotivoCancelamentoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamento()
        {
            // The check is skipped once this instance has already authorized something (IsSecure).
            // It is also skipped when the framework is running exactly this operation, because its
            // authorization attribute has then already been evaluated. Direct server calls always
            // come through here.
            if (!IsSecure &&
                (AuthorizationContext == null || 
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvMotivoCancelamento")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // After one successful authorization, IsSecure lets every later call on this
                // instance bypass the checks, including checks for other operations.
                IsSecure = true;
            }

            return DbContext.LJV_MOTIVO_CANCELAMENTO.Select(entity0 => new LjvMotivoCancelamento { DescMotivoCancelamento = entity0.DESC_MOTIVO_CANCELAMENTO, IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO, Inativo = entity0.INATIVO, IndicaCancelamentoItem = entity0.INDICA_CANCELAMENTO_ITEM });
        }

        /// <summary>
        /// Retorne todas os registros de LjvMotivoCancelamento da base de dados de acordo com o parametro enviado através do método. Desconsiderando suas associações.
        /// </summary>
        /// <returns>IQueryable de registros de LjvMotivoCancelamento.</returns>
        [LjvMotivoCancelamentoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoNoAssociations()
        {
            if (!IsSecure &&
                (AuthorizationContext == null || 
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvMotivoCancelamentoNoAssociations")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            return DbContext.LJV_MOTIVO_CANCELAMENTO.Select(entity0 => new LjvMotivoCancelamento { DescMotivoCancelamento = entity0.DESC_MOTIVO_CANCELAMENTO, IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO, Inativo = entity0.INATIVO, IndicaCancelamentoItem = entity0.INDICA_CANCELAMENTO_ITEM });
        }

        /// <summary>
        /// Busca exclusões de filtro de consulta na propriedade Query Filtering Disabled dos campos das queries da tela de processador overview
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilterList = new List<string>();

            // Each disabled column is registered in two forms, by property name and by qualified
            // column name, so a filter is matched whichever form the client used.
            string[] ljvMotivoCancelamentoFiltering = GetEDM().GetFilteringDisabledList("LJV_MOTIVO_CANCELAMENTO");
            if (ljvMotivoCancelamentoFiltering.Length != 0)
            {
                if (ljvMotivoCancelamentoFiltering.Contains("LJV_MOTIVO_CANCELAMENTO.DESC_MOTIVO_CANCELAMENTO"))
                {
                    excludedFilterList.Add("LjvMotivoCancelamento|DescMotivoCancelamento");
                    excludedFilterList.Add("LjvMotivoCancelamento|LJV_MOTIVO_CANCELAMENTO.DESC_MOTIVO_CANCELAMENTO");
                }
                if (ljvMotivoCancelamentoFiltering.Contains("LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO"))
                {
                    excludedFilterList.Add("LjvMotivoCancelamento|IdMotivoCancelamento");
                    excludedFilterList.Add("LjvMotivoCancelamento|LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO");
                }
                if (ljvMotivoCancelamentoFiltering.Contains("LJV_MOTIVO_CANCELAMENTO.INATIVO"))
                {
                    excludedFilterList.Add("LjvMotivoCancelamento|Inativo");
                    excludedFilterList.Add("LjvMotivoCancelamento|LJV_MOTIVO_CANCELAMENTO.INATIVO");
                }
                if (ljvMotivoCancelamentoFiltering.Contains("LJV_MOTIVO_CANCELAMENTO.INDICA_CANCELAMENTO_ITEM"))
                {
                    excludedFilterList.Add("LjvMotivoCancelamento|IndicaCancelamentoItem");
                    excludedFilterList.Add("LjvMotivoCancelamento|LJV_MOTIVO_CANCELAMENTO.INDICA_CANCELAMENTO_ITEM");
                }
            }

            // For bandeira, only the ID column is checked here.
            string[] ljvMotivoCancelamentoBandeiraFiltering = GetEDM().GetFilteringDisabledList("LJV_MOTIVO_CANCELAMENTO_BANDEIRA");
            if (ljvMotivoCancelamentoBandeiraFiltering.Length != 0)
            {
                if (ljvMotivoCancelamentoBandeiraFiltering.Contains("LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA"))
                {
                    excludedFilterList.Add("LjvMotivoCancelamentoBandeira|IdMotivoCancelamentoBandeira");
                    excludedFilterList.Add("LjvMotivoCancelamentoBandeira|LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA");
                }
            }

            return excludedFilterList;
        }

        /// <summary>
        /// Adiciona os dados do EntitySearch do cliente para suportar o ownerDown de páginas filhas e netas usando cache
        /// </summary>
        /// <param name="entitySearchId">Key do cache.</param>
        /// <param name="searchDefinition">Definição de EntitySearch serializada para string</param>
        [IgnoreAttribute]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is kept in the web cache under the Guid text, so child and
            // grandchild pages can rebuild the parent's filter from the id alone.
            entitySearchId.ToString().AddWebCache(searchDefinition, 8);
        }

        [IgnoreAttribute]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            entitySearchId.ToString().RemoveWebCache();
        }

        /// <summary>
        /// Busca os dados do EntitySearch do cliente para suportar o ownerDown de páginas filhas e netas usando cache
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearchId(Guid entitySearchId)
        {
            // If the entry is missing or expired, the cast gives null and the query then runs with
            // no filter, returning every row.
            string searchDefinition = entitySearchId.ToString().GetWebCache() as string;
            return GetLjvMotivoCancelamentoByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Busca os dados do EntitySearch do cliente para suportar o ownerDown de páginas filhas e netas usando cache
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeiraByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = entitySearchId.ToString().GetWebCache() as string;
            return GetLjvMotivoCancelamentoBandeiraByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Busca os dados do EntitySearch do cliente para suportar o ownerDown de páginas filhas e netas usando cache
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = entitySearchId.ToString().GetWebCache() as string;
            return GetLjvMotivoCancelamentoByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Busca os dados do EntitySearch do cliente para suportar o ownerDown de páginas filhas e netas usando cache
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeiraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = entitySearchId.ToString().GetWebCache() as string;
            return GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Recupera todos os registros de LjvMotivoCancelamento na base de dados por exemplo
        /// </summary>
        /// <param name="entity">Entidade para pesquisar por exemplo.</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByExample(LjvMotivoCancelamento entity)
        {
            // The example entity's filled properties become an EntitySearch list. It is serialized
            // and passed to the same path a client search uses, so the same authorization and
            // excluded filters apply.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjvMotivoCancelamentoByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Recupera todos os registros de LjvMotivoCancelamentoBandeira na base de dados por exemplo
        /// </summary>
        /// <param name="entity">Entidade para pesquisar por exemplo.</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeiraByExample(LjvMotivoCancelamentoBandeira entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjvMotivoCancelamentoBandeiraByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Recupera todos os registros de LjvMotivoCancelamento na base de dados por exemplo desconsiderando suas associçãoes
        /// </summary>
        /// <param name="entity">Entidade para pesquisar por exemplo.</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByExampleNoAssociations(LjvMotivoCancelamento entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjvMotivoCancelamentoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Recupera todos os registros de LjvMotivoCancelamentoBandeira na base de dados por exemplo desconsiderando suas associçãoes
        /// </summary>
        /// <param name="entity">Entidade para pesquisar por exemplo.</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeiraByExampleNoAssociations(LjvMotivoCancelamentoBandeira entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [IgnoreAttribute()]
        public LjvMotivoCancelamento GetLjvMotivoCancelamentoByKey(System.Int16 idMotivoCancelamento)
        {
            // The key search uses the NoAssociations path, and FirstOrDefault returns null when no
            // row has that id.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvMotivoCancelamento");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMotivoCancelamento"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMotivoCancelamento));
            entitySearchList.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjvMotivoCancelamentoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        [IgnoreAttribute()]
        public LjvMotivoCancelamentoBandeira GetLjvMotivoCancelamentoBandeiraByKey(System.Int32 idMotivoCancelamentoBandeira)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvMotivoCancelamentoBandeira");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMotivoCancelamentoBandeira"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMotivoCancelamentoBandeira));
            entitySearchList.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Recupera todos os registros de LjvMotivoCancelamento na base de dados com filtragem, paginação e ordem.
        /// </summary>
        /// <param name="serializedEntitySearch">string serializada que representa uma Entity Search</param>
        /// <param name="jEntitySearch">Expressões jEntitySearch</param>
        /// <returns></returns>
        [LjvMotivoCancelamentoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure &&
                (AuthorizationContext == null || 
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvMotivoCancelamentoByEntitySearch")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string dynamicWhere = string.Empty;
            List<ObjectParameter> queryValues = new List<ObjectParameter>();

            // Filters on columns listed as filtering-disabled are adjusted by
            // AdjustExcludedFilters before the where clause is built.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            List<EntitySearch> entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvMotivoCancelamento), true);
            entitySearchFilter.GetEntityQueryExpression(ref dynamicWhere, queryValues);


            if (!jEntitySearch.IsNullOrEmpty())
            {
                string queryString = DbContext.JExpressionToEntitySql(jEntitySearch, queryValues);
                // The extra J-expression is ANDed onto the filter built from EntitySearch, and its
                // parameters are added to the same list so parameter names do not clash.
                if (!queryString.IsNullOrEmpty()) dynamicWhere += (dynamicWhere.IsNullOrEmpty() ? "" : " And ") + queryString;
            }
            // An empty filter becomes the literal "true", so the dynamic Where returns every row
            // instead of failing on an empty predicate.
            if (dynamicWhere.IsNullOrEmpty()) dynamicWhere = "true";

            return DbContext.LJV_MOTIVO_CANCELAMENTO.Where(dynamicWhere, queryValues.ToArray()).Select(entity0 => new LjvMotivoCancelamento { DescMotivoCancelamento = entity0.DESC_MOTIVO_CANCELAMENTO, IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO, Inativo = entity0.INATIVO, IndicaCancelamentoItem = entity0.INDICA_CANCELAMENTO_ITEM });
        }
        
        /// <summary>
        /// Recupera todos os registros de LjvMotivoCancelamento na base de dados sem considerar suas associações e filtragem, paginação e ordem.
        /// </summary>
        /// <param name="serializedEntitySearch">string serializada que representa uma Entity Search</param>
        /// <param name="jEntitySearch">Expressões jEntitySearch</param>
        /// <returns></returns>
        [LjvMotivoCancelamentoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamento> GetLjvMotivoCancelamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure &&
                (AuthorizationContext == null || 
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvMotivoCancelamentoByEntitySearchNoAssociations")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string dynamicWhere = string.Empty;
            List<ObjectParameter> queryValues = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            List<EntitySearch> entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvMotivoCancelamento), true);
            entitySearchFilter.GetEntityQueryExpression(ref dynamicWhere, queryValues);


            if (!jEntitySearch.IsNullOrEmpty())
            {
                string queryString = DbContext.JExpressionToEntitySql(jEntitySearch, queryValues);
                if (!queryString.IsNullOrEmpty()) dynamicWhere += (dynamicWhere.IsNullOrEmpty() ? "" : " And ") + queryString;
            }
            if (dynamicWhere.IsNullOrEmpty()) dynamicWhere = "true";

            return DbContext.LJV_MOTIVO_CANCELAMENTO.Where(dynamicWhere, queryValues.ToArray()).Select(entity0 => new LjvMotivoCancelamento { DescMotivoCancelamento = entity0.DESC_MOTIVO_CANCELAMENTO, IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO, Inativo = entity0.INATIVO, IndicaCancelamentoItem = entity0.INDICA_CANCELAMENTO_ITEM });
        }


        /// <summary>
        /// Recupera todos os registros de LjvMotivoCancelamento na base de dados com paginação e ordem.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        /// <param name="skip">Quantidade de registros ignorados</param>
        /// <param name="take">Quantidade de registros retornados</param>
        /// <param name="jEntitySearch">Expressões jEntitySearch</param>
        /// <returns></returns>
        [LjvMotivoCancelamentoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvMotivoCancelamento> GetPagedLjvMotivoCancelamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure &&
                (AuthorizationContext == null || 
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvMotivoCancelamento")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string dynamicWhere = string.Empty;
            List<ObjectParameter> queryValues = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            List<EntitySearch> entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvMotivoCancelamento), true);
            entitySearchFilter.GetEntityQueryExpression(ref dynamicWhere, queryValues);


            if (!jEntitySearch.IsNullOrEmpty())
            {
                string queryString = DbContext.JExpressionToEntitySql(jEntitySearch, queryValues);
                if (!queryString.IsNullOrEmpty()) dynamicWhere += (dynamicWhere.IsNullOrEmpty() ? "" : " And ") + queryString;
            }
            if (dynamicWhere.IsNullOrEmpty()) dynamicWhere = "true";

            // Paging needs a fixed order. Ordering by ID_MOTIVO_CANCELAMENTO makes Skip/Take
            // return stable pages. Example: skip=20, take=10 returns rows 21 to 30 in ID order.
            IOrderedQueryable<BM.LJV_MOTIVO_CANCELAMENTO> query = DbContext.LJV_MOTIVO_CANCELAMENTO.Where(dynamicWhere, queryValues.ToArray()).OrderBy(entity0 => entity0.ID_MOTIVO_CANCELAMENTO);
            return query.Select(entity0 => new LjvMotivoCancelamento { DescMotivoCancelamento = entity0.DESC_MOTIVO_CANCELAMENTO, IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO, Inativo = entity0.INATIVO, IndicaCancelamentoItem = entity0.INDICA_CANCELAMENTO_ITEM }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Recupera a quantidade total de registros de LjvMotivoCancelamento na base de dados com filtragem.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public int GetLjvMotivoCancelamentoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string dynamicWhere = string.Empty;
            List<ObjectParameter> queryValues = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            List<EntitySearch> entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvMotivoCancelamento), true);
            entitySearchFilter.GetEntityQueryExpression(ref dynamicWhere, queryValues);
            if (dynamicWhere.IsNullOrEmpty()) dynamicWhere = "true";

            // Each row is projected to the constant 1 so the count does not need to build
            // entities. The filter is built with the same steps as the query methods so that
            // counts match their results.
            return DbContext.LJV_MOTIVO_CANCELAMENTO.Where(dynamicWhere, queryValues.ToArray()).Select(entity => 1).Count();
        }

        [LjvMotivoCancelamentoUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        public void UpdateLjvMotivoCancelamento(LjvMotivoCancelamento entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvMotivoCancelamento")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // An original entity is not passed, so ApplyChanges receives null as the original for
            // updates.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [LjvMotivoCancelamentoInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertLjvMotivoCancelamento(LjvMotivoCancelamento entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvMotivoCancelamento")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [LjvMotivoCancelamentoDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteLjvMotivoCancelamento(LjvMotivoCancelamento entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvMotivoCancelamento")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        //Eventos de inclusão/deleção/atualização de entidades filhas para LjvMotivoCancelamentoBandeira
        [LjvMotivoCancelamentoBandeiraUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        public void UpdateLjvMotivoCancelamentoBandeira(LjvMotivoCancelamentoBandeira entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvMotivoCancelamentoBandeira")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoBandeiraUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The child is processed unless its parent is being deleted in the same change set. If
            // the entity has no parent, or there is no change set, it is always processed.
            if (!(!entity.LjvMotivoCancelamento.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.LjvMotivoCancelamento) == ChangeOperation.Delete))
            {
                // The parent is passed along so the child can be applied in relation to its
                // parent's row.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvMotivoCancelamento);
            }
        }

        [LjvMotivoCancelamentoBandeiraInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertLjvMotivoCancelamentoBandeira(LjvMotivoCancelamentoBandeira entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvMotivoCancelamentoBandeira")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoBandeiraInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.LjvMotivoCancelamento.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.LjvMotivoCancelamento) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvMotivoCancelamento);
            }
        }

        [LjvMotivoCancelamentoBandeiraDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteLjvMotivoCancelamentoBandeira(LjvMotivoCancelamentoBandeira entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvMotivoCancelamentoBandeira")))
            {
                AuthorizationResult result = new LjvMotivoCancelamentoBandeiraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.LjvMotivoCancelamento.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.LjvMotivoCancelamento) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvMotivoCancelamento);
            }
        }
        #endregion
    }
}
