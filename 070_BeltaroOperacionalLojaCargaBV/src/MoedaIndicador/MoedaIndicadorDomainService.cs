/*
 * Serves two record types, TcsMoedaIndicador and LjvLoteBancoLoja, projected from the
 * TCS_MOEDA_INDICADOR and LJV_LOTE_BANCO_LOJA tables of a lazily created BeltaroOperacional data
 * context. Reads share one pipeline: a serialized EntitySearch list, plus an optional JSON
 * expression, is deserialized, trimmed by the filters the context disables, turned into an Entity
 * SQL predicate with parameters, applied to the table and projected into entity objects; paged and
 * counting variants add ordering or a count. Writes enter through SaveEntities or SubmitData,
 * which initialize the service, wrap the entries in a ChangeSet and call Submit. The base
 * framework then dispatches to the Insert, Update and Delete methods, and PersistChangeSet saves
 * inside a TransactionScope that Submit later completes and disposes. When SaveEntities asks for
 * key mapping, Submit also records temporary-to-real key pairs in _keyMappings, which SaveEntities
 * returns.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador {
    #region Usings Partition
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using System.Collections;
    using Beltaro.Administrativo.BM;
    using Beltaro.LinqExtensions;
    using Beltaro.Federado.BM;
    using System.ComponentModel.DataAnnotations;

    #endregion Usings Partition

    /// <summary>
    /// EnableClientAccess exposes the query, insert, update and delete methods to RIA clients,
    /// while the methods marked Ignore stay off that client surface and can only be called in
    /// process.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMoedaIndicadorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class MoedaIndicadorDomainService : DomainService, Beltaro.Data.IDataServiceContext{

        #region Declarations

        /// <summary>
        /// Guards Initialize so that base initialization, the authorization context and the proxy
        /// setting run once per instance; a later call with a different context is ignored.
        /// </summary>
        bool _isInitialized;
        /// <summary>
        /// Read only when DbContext builds the context itself, so it has no effect when a context
        /// was handed to the constructor.
        /// </summary>
        string connectionString;

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service.
        /// </summary>
        static ISecurityHelper _securityHelper;

        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed both to the data context and to each security helper call; it is null when the
        /// parameterless or connection-string constructor is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore()]
        static private ISecurityHelper SecurityHelper {
            get {
                // The helper is resolved by name through ImplementationHelper on first use; any
                // exception leaves the field null, so the next access tries again, and the
                // CurrentId methods then fall back to 0 or an empty array.
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch {
                    }
                }
                return _securityHelper;
            }
        }

        // Variavel que controla a inicialização de múltiplos GpEcon no filtro de entidades.
        bool _hasGpeconControl;

        /// Atributo responsável por guardar se o filtro de GpEcon foi inicializado(necessário para garantir que o filtro não seja configurado mais de 1 vez no cliente).
        public bool HasGpeconControl {
            // The flag is only computed when DbContext creates its own context, so before that
            // first access it reads false.
            get { return _hasGpeconControl; }
        }

        Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        /// <summary>
        /// Obtem a classe de contexto de dados do serviço de domínio.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext {
            get {
                // Runs only when no context exists yet; a context supplied through the constructor
                // skips this block, so it gets neither the 180-second timeout nor the
                // _hasGpeconControl calculation.
                if (_dbContext == null){
                    // The new context is built from connectionString and Headers, and on the next
                    // line its ObjectContext gets a command timeout of 180 seconds before any
                    // query runs.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString,Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True only when IdGpecon is above zero and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro. Examples: multi user with
                    // IdGpecon 5 and IdBeltaro 5 gives false; IdGpecon 5 and IdBeltaro 2 gives
                    // true; IdGpecon 0 always gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                // The same context serves every query and save for the life of this service and is
                // disposed in Dispose.
                return _dbContext;
            }
        }

        /// <summary>
        /// Obtem o nome do assembly do modelo de dados de BM.
        /// </summary>
        public string GetModelAssemblyName() {
            // Returns the full assembly name (name, version, culture and public key token) of the
            // assembly that defines the data context.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Obtem o contexto do banco de dados de BM.
        /// </summary>
        public Database Database
        {
            // Reading this property creates the context if it does not exist yet.
            get{ return DbContext.Database;}
        }

        // Construtor.
        public MoedaIndicadorDomainService() : this("", null, null) {}

        // Construtor.
        public MoedaIndicadorDomainService(string connectionString): this(connectionString, null, null) {}

        // Construtor.
        public MoedaIndicadorDomainService(Dictionary<string, string> headers): this("", null, headers) {}

        // Construtor.
        public MoedaIndicadorDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers): this("", dataContext, headers) {}

        #endregion Declarations

        #region Literals

        /// <summary>
        /// Condicional usado na avaliação de metadados.
        /// </summary>
        readonly bool[] _trueMetaCondition = new bool[]{true};
        /// <summary>
        /// Empty array, the counterpart of _trueMetaCondition, which holds a single true element.
        /// </summary>
        readonly bool[] _falseMetaCondition = new bool[]{};

        #endregion Literals

        #region Fields

        // Valida no fim dos CUDs a necessidade de inicializar o DataKeyMapping.
        bool _controlKeyMapping = false;

        // Lista de mapeamento de chaves temporarias para chaves reais.
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Set by Submit and handed out by GetChangeSet; it keeps the last submitted change set
        /// until the next Submit replaces it.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Shared between PersistChangeSet, which opens the scope, and Submit, which completes it
        /// on success and always disposes and clears it.
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;

        #endregion Fields

        // Construtor
        public MoedaIndicadorDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            // Every other constructor forwards here with an empty string or nulls; nothing is
            // created yet, and a non-null dataContext is adopted as is and later disposed with
            // this service.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        /// <summary>
        /// Salva registros de acordo com o conjunto de alterações.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries){
            // Key mapping is on by default, so the returned list holds one entry per change whose
            // key string is not empty.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Salva registros de acordo com o conjunto de alterações recebido, informando se deseja reposicionar os registros no resultado.
        /// </summary>
        /// <param name="changeSetEntries">Conjunto de alterações.</param>
        /// <param name="ctrlKeyMapping">Informa se deseja reposicionar o registro no resultado.</param>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty list, and in that case neither
            // initialization nor Submit runs.
            if (changeSetEntries.Count == 0)
                return null;

            // The service must be initialized before Submit, so the parameterless Initialize runs
            // first.
            this.Initialize();
            // The returned list is this same field instance, so the next SaveEntities call clears
            // a list that an earlier caller may still hold.
            _keyMappings.Clear();

            // The flag is raised only around this Submit, so Submit calls made through SubmitData
            // produce no key mappings.
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Realiza a contagem dos registros informado pelo parametro <param name="query"/>
        /// </summary>
        protected override int Count<T>(IQueryable<T> query){
            // Counts by running Count on the query as given, which executes a count against the
            // database for query-backed sources.
            return query.Count();
        }

        /// <summary>
        /// Faz a inicialização do contexto de serviço.
        /// </summary>
        /// <param name="context">Contexto de execução</param>
        public override void Initialize(DomainServiceContext context){
            // Initialization happens only once per instance, because _isInitialized is set at the
            // end of this block.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The base initialization must come first, because CreateAuthorizationContext
                // relies on the service context it sets up.
                AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // The line above touches DbContext, so the context exists from here on, with proxy
                // creation switched off so that tracked entities are plain objects.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Retorna o conjunto de alterações processado durante o Submit.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns null until Submit has run once, and afterwards the change set of the latest
            // Submit.
            return currentChangeSet;
        }


        /// <summary>
        /// Invoca o salvamento das modificações.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            // Either returns true or throws: no path leaves false.
            bool retorno = false;
            try{
                // Uses the field, not DbContext, so when no context exists there is nothing to
                // save and the method still reports success.
                if ((_dbContext != null))  _dbContext.SaveChanges();
                retorno = true;
            }
            catch (Exception ex) {
                // Any save failure is rethrown as a DomainException whose text is the whole
                // message chain prefixed with "Fail by saving data:".
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return retorno;
        }

        /// <summary>
        /// Realiza o dispose dos recursos consumidos pelo serviço de domínio.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing){
            // The context is disposed here even when it was supplied to the constructor, so the
            // caller must not reuse that context after this service is disposed.
            if (disposing){
                if (_dbContext != null){
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Obtém o contexto do modelo de dados.
        /// </summary>
        [Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM(){
            // Goes through DbContext, so calling it creates the context when it does not exist
            // yet.
            return DbContext;
        }


        /// <summary>
        /// Executa procedimento de alteração em entradas customizadas do conjunto de alterações.
        /// </summary>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Estado da entidade advindo da camada de apresentação</param>
        /// <param name="operation">Operação de alteração</param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation){
            // Applies the change straight to this service's context; nothing reaches the database
            // until SaveCustomChanges or a Submit saves it.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }
        int CurrentIdBeltaro(string connection)
        {
            // Without a resolved security helper the current id is 0, and a null from the helper
            // also becomes 0.
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        int CurrentIdGpEcon()
        {
            // As in CurrentIdBeltaro, a missing helper or a null answer gives 0.
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        int[] CurrentIdFiliais()
        {
            // A missing helper gives an empty array rather than null, so callers can enumerate the
            // result directly.
            if (ObjectExtension.IsNull(SecurityHelper))
                return new int[]{};

            var ids = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            // A null answer from the helper is also turned into an empty array.
            return  ids ?? new int[]{};
        }
        /// <summary>
        /// Executa o salvamento das alterações recebidas de acordo com o objeto <param name="context"/> e <param name="changedEntity"/>
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Builds a single-entry change set with id 0; the ChangeOperation is converted to
            // DomainOperation by name, so ChangeOperation.Insert becomes DomainOperation.Insert,
            // and a name missing from DomainOperation makes Enum.Parse throw. HasMemberChanges
            // marks the entry as modified.
            var changeSet = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity,  (DomainOperation)Enum.Parse( typeof(DomainOperation), operation.ToString()) ) {HasMemberChanges = true } };

            // With no context the parameterless Initialize is used; either way initialization
            // happens only once per instance.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            // _controlKeyMapping is false here, so this Submit records no key mappings.
            Submit(new ChangeSet(changeSet));
        }
        /// <summary>
        /// Executa o salvamento das alterações recebidas de acordo com o objeto <param name="context"/> e <param name="entityChanges"/>
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing the service.
            if (entityChanges.Count == 0)
                return;
            var changesets = new List<ChangeSetEntry>();
            // Each entry's id is its index in the list, so every entry in the change set gets a
            // distinct id from 0 to Count - 1.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Operation names go through Enum.Parse exactly as in the single-entity overload.
                changesets.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            Submit(new ChangeSet(changesets));
        }

        /// <summary>
        /// Salva as mudanças realizadas na sessão de dados do Serviço.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges(){
            // Saves whatever is pending on the context, for example after AddCustomChanges; it
            // runs outside Submit, so PersistChangeSet opens no TransactionScope for it.
            InvokeSaveChanges();
        }
        /// <summary>
        /// Hook order in one Submit: OnValidatingChanges, OnSavingChanges, then
        /// OnTransactingChanges inside PersistChangeSet, then OnTransactedChanges, OnSavedChanges
        /// and SaveMedia. This hook accepts every change set, so Submit never stops at validation.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet){
            return true;
        }
        void OnSavingChanges(ChangeSet changeSet){
        }
        /// <summary>
        /// Called last in Submit, after the transaction scope has been disposed; its loop body is
        /// empty.
        /// </summary>
        void SaveMedia(ChangeSet changeSet){
            foreach (var entry in changeSet.ChangeSetEntries){
            }
        }
        void OnSavedChanges(ChangeSet changeSet){
        }
        void OnTransactingChanges(ChangeSet changeSet){
        }
        void OnTransactedChanges(ChangeSet changeSet){
        }

        /// <summary>
        /// Faz o ajuste CUD das operações da Hierarquia incluindo-as no changeSet
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet){
            // Returns the change set it receives, and Submit stores that result as
            // currentChangeSet.
            return changeSet;
        }

        /// <summary>
        /// Executa as operação de CUD de acordo com o conjunto de alterações <param name="changeSet"/>
        /// </summary>
        public override bool Submit(ChangeSet changeSet){
            // Throws a DomainException on failure; false comes from the validation hook or from
            // the base Submit.
            bool result = false;
            Dictionary<Object, object> tKeysReal = null;
            try
            {
                // The change set is stored before validation so that GetChangeSet already returns
                // it while the hooks and PersistChangeSet run.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet); // garante subentidades conforme hierarquia.

                // Returning here skips the base Submit; the finally block still runs, but no scope
                // exists yet.
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to the key string it had before saving, for the key
                // mapping comparison after the save.
                tKeysReal = new Dictionary<Object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key property values are joined with ":::", so a single key of 0 on a new
                        // record gives "0" and a composite key of 3 and 7 gives "3:::7"; a type
                        // with no key properties uses the EntityUniqueKey property instead.
                        var filterListI = entry.Entity.GetType().GetKeyProperties();
                        if (filterListI.Count == 0)
                            filterListI.Add("EntityUniqueKey");
                        var strFilterI = String.Join(":::", filterListI.Select(p => entry.Entity.GetPropertyValue(p)));
                        // A key that joins to an empty string, such as a single null key value, is
                        // left out of the map and so gets no mapping.
                        if (!strFilterI.IsNullOrEmpty())
                            tKeysReal.Add(entry.Entity, strFilterI);
                    }
                }

                OnSavingChanges(changeSet);
                // The base Submit authorizes and validates the entries, calls the Insert, Update
                // and Delete methods of this class and then PersistChangeSet.
                result = base.Submit(changeSet);

                // When the change set has errors, keys are not refreshed, no mappings are added
                // and the scope is never completed, so disposing it in finally rolls the
                // transaction back.
                if (!changeSet.HasError){
                    foreach (var entry in changeSet.ChangeSetEntries) {

                        // After an insert, RefreshKeys runs so that keys generated by the database
                        // are on the entity before the post-save key string is built.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // Only entities captured before the save, which means those with a
                            // non-empty key string, can produce a mapping.
                            if (tKeysReal.ContainsKey(entry.Entity))
                            {
                                var entityKeyName = entry.Entity.GetType();
                                var filterListF = entityKeyName.GetKeyProperties();
                                if (filterListF.Count == 0)
                                    filterListF.Add("EntityUniqueKey");
                                // The key string is rebuilt the same way as before the save, now
                                // from the refreshed values.
                                var strFilterF = String.Join(":::", filterListF.Select(p => entry.Entity.GetPropertyValue(p)));
                                if (!strFilterF.IsNullOrEmpty())
                                {
                                    // For an insert, TempValue is the pre-save key and RealValue
                                    // the post-save one, so a new record sent with key "0" that
                                    // the database numbers 42 gives TempValue "0" and RealValue
                                    // "42". A delete has a null RealValue, and an update uses the
                                    // post-save key for both.
                                    _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityKeyName.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : strFilterF,
                                        TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? (string)tKeysReal[entry.Entity] : strFilterF
                                    });
                                }
                            }
                        }
                    }

                    // OnTransactedChanges runs while the scope is still open, just before it is
                    // completed.
                    OnTransactedChanges(changeSet);

                    // The scope is completed only on this error-free path; the Dispose in finally
                    // then commits it.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException keeps the caught exception's message and its inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally { if (!transactionScope.IsNull()) { transactionScope.Dispose(); transactionScope = null; } }

            // These run only when no exception was thrown and validation passed, even if the
            // change set has errors, and always after the scope is gone.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return result;
        }
        /// <summary>
        /// Valida e realiza a persistencia do conjunto de alterações.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Escopo de transação manual para casos onde não é indicada a abertura de transação implicita pelo framework Beltaro BS
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // The scope opened above uses Required with ReadCommitted isolation, so it joins an
            // ambient transaction if there is one; it is skipped when the provider name is
            // "SQLite". It stays open after this method returns, because Submit completes and
            // disposes it, and it is created before OnTransactingChanges so that hook runs inside
            // it.
            OnTransactingChanges(ChangeSet);
            // InvokeSaveChanges either returns true or throws, and the exception leaves
            // PersistChangeSet with the scope still open for Submit's finally block to dispose.
            bool result = InvokeSaveChanges();

            return result;
        }

        /// <summary>
        /// Cria o EdmMetaData com os filtros das entidades do banco de dados.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, which is created here
            // if needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Gera os metadados da entidade de acordo com o <param name="entityName" />
        /// </summary>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the descriptor list from GetMetaDataObject into a string; forceAll is
            // passed through to it.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Gera os metadados da entidade de acordo com o <param name="entityName" /> com opção de remover compposição na entidade raiz
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Each block adds a descriptor only when entityName passes its InList check, so a name
            // that matches neither type gives an empty list.
            var entitiesInfo = new List<BeltaroEntityReferenceInfo>();
            // The Clear, Query and Counting method names below must match methods of this class,
            // because these descriptors refer to them by name. Type.GetType with a name that has
            // no assembly part searches only the calling assembly and mscorlib, so the type must
            // live in this assembly.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.TcsMoedaIndicador"))
            {
                entitiesInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsMoedaIndicador",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "TcsMoedaIndicador",
                    ClearMethodName = "ClearTcsMoedaIndicador",
                    QueryMethodName = "GetPagedTcsMoedaIndicador",
                    CountingMethodName = "GetTcsMoedaIndicadorCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.TcsMoedaIndicador").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.TcsMoedaIndicador").
                                          GetFunctionalPoints(false, forceAll)

                });
            }
            // Same descriptor layout for LjvLoteBancoLoja, pointing to its own Clear, GetPaged and
            // Counting methods.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.LjvLoteBancoLoja"))
            {
                entitiesInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.LjvLoteBancoLoja").
                                          GetFunctionalPoints(false, forceAll)

                });
            }
            return entitiesInfo;
        }

        /// <summary>
        /// Carrega os artefatos de ClientDomains.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(Boolean erp){
            // Returns a two-element array: a key name, then the text of a resource embedded in
            // this assembly. The erp flag picks the ERP or the mobile resource, and the resource
            // name must match the manifest name exactly.
            if (erp)
            {
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Carrega os artefatos de ClientService.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(Boolean erp){
            // Same two-element layout as GetClientDomains, choosing the ERP or the mobile service
            // resource.
            if (erp){
                return new string[] { "OperacionalLojaCarga_MoedaIndicadorClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MoedaIndicadorClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else{
                return new string[] { "OperacionalLojaCarga_moedaIndicadorService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.moedaIndicadorService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Carrega os artefatos de ClientFactory.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, Boolean erp){
            // Both branches return an empty array, whatever the entity name and flag.
            if (erp){
                return new string[] { };
            }
            else{
                return new string[] { };
            }
        }

        /// <summary>
        /// Carrega os artefatos de ClientFactoryCustomEvents.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp){
            // Both branches return an empty array here as well.
            if (erp){
                return new string[] { };
            }
            else{
                return new string[] { };
            }
        }

        #region TcsMoedaIndicador
        /// <summary>
        /// Obtém um modelo vazio de TcsMoedaIndicador.
        /// </summary>
        [Ignore()]
        public IEnumerable<TcsMoedaIndicador> ClearTcsMoedaIndicador(){
            // Returns a list holding one default-constructed entity, which serves as a blank
            // template; the metadata names this method as ClearMethodName.
            List<TcsMoedaIndicador> entityList = new List<TcsMoedaIndicador>();
            entityList.Add(new TcsMoedaIndicador());
            return entityList;
        }
        #endregion TcsMoedaIndicador

        #region LjvLoteBancoLoja
        /// <summary>
        /// Obtém um modelo vazio de LjvLoteBancoLoja.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja(){
            // Same single blank template, for LjvLoteBancoLoja.
            List<LjvLoteBancoLoja> entityList = new List<LjvLoteBancoLoja>();
            entityList.Add(new LjvLoteBancoLoja());
            return entityList;
        }
        #endregion LjvLoteBancoLoja


        #region TcsMoedaIndicador methods

        /// <summary>
        /// Obtierm os registros de TcsMoedaIndicador.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicador() {
              // Query method exposed to clients: every row of the table, with each column copied
              // to the matching property in a single Select, which is translated to SQL. Nothing
              // runs until the result is enumerated.
              return DbContext.TCS_MOEDA_INDICADOR.Select(entity0 => new TcsMoedaIndicador() { IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, NomeFracaoMoeda = entity0.NOME_FRACAO_MOEDA, NomeFracaoMoedaPlural = entity0.NOME_FRACAO_MOEDA_PLURAL, NomeMoeda = entity0.NOME_MOEDA, NomeMoedaPlural = entity0.NOME_MOEDA_PLURAL, SiglaMoedaIndicador = entity0.SIGLA_MOEDA_INDICADOR});
        }

        /// <summary>
        /// Obtierm os registros de TcsMoedaIndicador.
        /// </summary>
        [Ignore()]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorNoAssociations() {
              // The projection is identical to GetTcsMoedaIndicador's; this version is marked
              // Ignore, so only in-process callers can reach it.
              return DbContext.TCS_MOEDA_INDICADOR.Select(entity0 => new TcsMoedaIndicador() { IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, NomeFracaoMoeda = entity0.NOME_FRACAO_MOEDA, NomeFracaoMoedaPlural = entity0.NOME_FRACAO_MOEDA_PLURAL, NomeMoeda = entity0.NOME_MOEDA, NomeMoedaPlural = entity0.NOME_MOEDA_PLURAL, SiglaMoedaIndicador = entity0.SIGLA_MOEDA_INDICADOR});
        }


        #endregion TcsMoedaIndicador methods

        #region LjvLoteBancoLoja methods

        /// <summary>
        /// Obtierm os registros de LjvLoteBancoLoja.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja() {
              // Client query over the whole LJV_LOTE_BANCO_LOJA table, copying each column to the
              // matching property; the query is deferred until enumeration.
              return DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja() { DataHoraRegistro = entity0.DATA_HORA_REGISTRO, FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1, FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2, FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3, FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1, FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2, FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3, IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA, LxTipoOperacao = entity0.LX_TIPO_OPERACAO, NumeroLote = entity0.NUMERO_LOTE, Tabela = entity0.TABELA});
        }

        /// <summary>
        /// Obtierm os registros de LjvLoteBancoLoja.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations() {
              // Same projection as GetLjvLoteBancoLoja, kept off the client surface.
              return DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja() { DataHoraRegistro = entity0.DATA_HORA_REGISTRO, FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1, FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2, FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3, FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1, FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2, FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3, IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA, LxTipoOperacao = entity0.LX_TIPO_OPERACAO, NumeroLote = entity0.NUMERO_LOTE, Tabela = entity0.TABELA});
        }


        #endregion LjvLoteBancoLoja methods

        #region Entity filter

        /// <summary>
        /// Obtém a lista de propriedades excluidas dos filtros padrões.
        /// </summary>
        List<string> GetExcludedFilters() {
              // Builds the exclusion list that every search, paged and counting method applies.
              // For each column listed as filter-disabled it adds two entries, "Entity|Property"
              // and "Entity|TABLE.COLUMN", so a disabled TCS_MOEDA_INDICADOR.NOME_MOEDA yields
              // "TcsMoedaIndicador|NomeMoeda" and
              // "TcsMoedaIndicador|TCS_MOEDA_INDICADOR.NOME_MOEDA".
              List<string> excludedFilters = new List<string>();
              string[] notFilterKeys;
              // Asks the context for the disabled-filter list of this table on every call; only
              // the columns checked below have any effect.
              notFilterKeys = GetEDM().GetFilteringDisabledList("TCS_MOEDA_INDICADOR");
              if (notFilterKeys.Length > 0)
              {
                  if (notFilterKeys.Contains("TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR"))
                  {
                       excludedFilters.Add("TcsMoedaIndicador|IdMoedaIndicador");
                       excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR");
                  }
                  if (notFilterKeys.Contains("TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA"))
                  {
                       excludedFilters.Add("TcsMoedaIndicador|NomeFracaoMoeda");
                       excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA");
                  }
                  if (notFilterKeys.Contains("TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL"))
                  {
                       excludedFilters.Add("TcsMoedaIndicador|NomeFracaoMoedaPlural");
                       excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL");
                  }
                  if (notFilterKeys.Contains("TCS_MOEDA_INDICADOR.NOME_MOEDA"))
                  {
                       excludedFilters.Add("TcsMoedaIndicador|NomeMoeda");
                       excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.NOME_MOEDA");
                  }
                  if (notFilterKeys.Contains("TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL"))
                  {
                       excludedFilters.Add("TcsMoedaIndicador|NomeMoedaPlural");
                       excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL");
                  }
                  if (notFilterKeys.Contains("TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR"))
                  {
                       excludedFilters.Add("TcsMoedaIndicador|SiglaMoedaIndicador");
                       excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR");
                  }
            }
            // The same variable is reused for the second table's list; both tables' exclusions go
            // into one list, whichever entity is queried.
            notFilterKeys = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if (notFilterKeys.Length > 0)
            {
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (notFilterKeys.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                       excludedFilters.Add("LjvLoteBancoLoja|Tabela");
                       excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            // Returns an empty list when neither table has disabled columns.
            return excludedFilters;
        }

        #endregion Entity filter


        #region TcsMoedaIndicador methods

        /// <summary>
        /// Obtém os registros de TcsMoedaIndicador de accordp com o objeto de consulta armazenada em cache.
        /// </summary>
        [Ignore()]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearchId(Guid entitySearchId) {
            // The cached search is a string array: index 0 is the serialized EntitySearch list and
            // index 1 the JSON expression, so the array needs at least two elements.
            string[] serializedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetTcsMoedaIndicadorByEntitySearch(serializedEntitySearch[0], serializedEntitySearch[1]);
        }

        /// <summary>
        /// Obtém os registros de TcsMoedaIndicador de accordp com o objeto de consulta armazenada em cache.
        /// </summary>
        [Ignore()]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same cache layout, routed to the variant kept off the client surface.
            string[] serializedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetTcsMoedaIndicadorByEntitySearchNoAssociations(serializedEntitySearch[0], serializedEntitySearch[1]);
        }

        #endregion TcsMoedaIndicador methods

        #region LjvLoteBancoLoja methods

        /// <summary>
        /// Obtém os registros de LjvLoteBancoLoja de accordp com o objeto de consulta armazenada em cache.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId) {
            // Cached search for LjvLoteBancoLoja, with index 0 and index 1 used as in the
            // TcsMoedaIndicador version.
            string[] serializedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch[0], serializedEntitySearch[1]);
        }

        /// <summary>
        /// Obtém os registros de LjvLoteBancoLoja de accordp com o objeto de consulta armazenada em cache.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same cache lookup, passed to the NoAssociations search.
            string[] serializedEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch[0], serializedEntitySearch[1]);
        }

        #endregion LjvLoteBancoLoja methods

        #region TcsMoedaIndicador methods

        /// <summary>
        /// Obtém os registros de TcsMoedaIndicador.
        /// </summary>
        [Ignore()]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByExample(TcsMoedaIndicador entity) {
            // Turns the example entity's values into a search list and serializes it, so the
            // search runs through the same string-based pipeline, with no JSON expression.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetTcsMoedaIndicadorByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Obtém os registros de TcsMoedaIndicador com opção de desabilitarr includes.
        /// </summary>
        [Ignore()]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByExampleNoAssociations(TcsMoedaIndicador entity) {
            // Same example-to-search round trip, ending in the NoAssociations search.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetTcsMoedaIndicadorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        #endregion

        #region LjvLoteBancoLoja methods

        /// <summary>
        /// Obtém os registros de LjvLoteBancoLoja.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity) {
            // Example search for LjvLoteBancoLoja, built the same way as for TcsMoedaIndicador.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Obtém os registros de LjvLoteBancoLoja com opção de desabilitarr includes.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity) {
            // Same example search, routed to the NoAssociations variant.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        #endregion

        #region TcsMoedaIndicador methods

        /// <summary>
        /// Obtém um registro de TcsMoedaIndicador.
        /// </summary>
        [Ignore()]
        public TcsMoedaIndicador GetTcsMoedaIndicadorByKey(System.Int16 idMoedaIndicador) {
            // Builds a single equality search on IdMoedaIndicador: property name, the "=="
            // operator and the value, added as three expressions to one EntitySearch.
            List<EntitySearch> queryList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("TcsMoedaIndicador");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdMoedaIndicador"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterOperator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueToFilter, idMoedaIndicador));
            queryList.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            
			// FirstOrDefault gives null when no row has this key; the identity Select leaves the
			// query unchanged.
			return GetTcsMoedaIndicadorByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        #endregion

        #region LjvLoteBancoLoja methods

        /// <summary>
        /// Obtém um registro de LjvLoteBancoLoja.
        /// </summary>
        [Ignore()]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(System.Int64 idLoteBancoLoja) {
            // Same single-equality search, on the Int64 key IdLoteBancoLoja.
            List<EntitySearch> queryList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvLoteBancoLoja");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoteBancoLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterOperator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueToFilter, idLoteBancoLoja));
            queryList.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            
			// Returns null when no row matches the key.
			return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }


        #endregion

        #region TcsMoedaIndicador

        /// <summary>
        /// Obtém os registros de TcsMoedaIndicador de acordo com um conjunto de consultas.
        /// </summary>
        [Ignore()]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { 
            // A null or empty serialized search gives an empty list. The excluded filters are
            // applied to the list, property names are mapped to data keys for the type, and the
            // helper fills the predicate and its parameters through the ref argument.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string eSqlClauseSearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> eSqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            List<string> excludedFilters = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(queryList, excludedFilters);
            List<EntitySearch> nativeQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(TcsMoedaIndicador), true);
            DbContextExtensions.GetEntityQueryExpression(nativeQueryList, ref eSqlClauseSearch, eSqlParameters);

            // The JSON expression is converted with the same parameter list, so its parameters
            // join those already present; a predicate A and a JSON clause B give "A And B", or
            // just B when A is empty.
            if (!jEntitySearch.IsNullOrEmpty()){
                var parsedJsonExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eSqlParameters);
                if (!parsedJsonExpression.IsNullOrEmpty())
                    eSqlClauseSearch += (eSqlClauseSearch.IsNullOrEmpty() ? "" : " And " ) + parsedJsonExpression;
            }

            // An empty predicate becomes the Entity SQL literal "true", so Where still receives a
            // valid predicate and every row matches.
            if (eSqlClauseSearch.IsNullOrEmpty())
                eSqlClauseSearch = "true";
            // The string predicate filters the table before the projection; the query stays
            // deferred.
            return DbContext.TCS_MOEDA_INDICADOR.Where(eSqlClauseSearch, eSqlParameters.ToArray()).Select(entity0 => new TcsMoedaIndicador() { IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, NomeFracaoMoeda = entity0.NOME_FRACAO_MOEDA, NomeFracaoMoedaPlural = entity0.NOME_FRACAO_MOEDA_PLURAL, NomeMoeda = entity0.NOME_MOEDA, NomeMoedaPlural = entity0.NOME_MOEDA_PLURAL, SiglaMoedaIndicador = entity0.SIGLA_MOEDA_INDICADOR});
        }

        /// <summary>
        /// Obtém os registros de TcsMoedaIndicador de acordo com um conjunto de consultas com opção de desabilitarr includes.
        /// </summary>
        [Ignore()]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { 
            // Same steps as GetTcsMoedaIndicadorByEntitySearch, including the "true" fallback.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string eSqlClauseSearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> eSqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            List<string> excludedFilters = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(queryList, excludedFilters);
            List<EntitySearch> nativeQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(TcsMoedaIndicador), true);
            DbContextExtensions.GetEntityQueryExpression(nativeQueryList, ref eSqlClauseSearch, eSqlParameters);

            if (!jEntitySearch.IsNullOrEmpty()){
                var parsedJsonExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eSqlParameters);
                if (!parsedJsonExpression.IsNullOrEmpty())
                    eSqlClauseSearch += (eSqlClauseSearch.IsNullOrEmpty() ? "" : " And " ) + parsedJsonExpression;
            }

            if (eSqlClauseSearch.IsNullOrEmpty())
                eSqlClauseSearch = "true";
            // Same filter and projection as the associated variant.
            return DbContext.TCS_MOEDA_INDICADOR.Where(eSqlClauseSearch, eSqlParameters.ToArray()).Select(entity0 => new TcsMoedaIndicador() { IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, NomeFracaoMoeda = entity0.NOME_FRACAO_MOEDA, NomeFracaoMoedaPlural = entity0.NOME_FRACAO_MOEDA_PLURAL, NomeMoeda = entity0.NOME_MOEDA, NomeMoedaPlural = entity0.NOME_MOEDA_PLURAL, SiglaMoedaIndicador = entity0.SIGLA_MOEDA_INDICADOR});
        }

        #endregion

        #region LjvLoteBancoLoja

        /// <summary>
        /// Obtém os registros de LjvLoteBancoLoja de acordo com um conjunto de consultas.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { 
            // Same pipeline as for TcsMoedaIndicador, but data keys are mapped for
            // LjvLoteBancoLoja.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string eSqlClauseSearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> eSqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            List<string> excludedFilters = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(queryList, excludedFilters);
            List<EntitySearch> nativeQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(nativeQueryList, ref eSqlClauseSearch, eSqlParameters);

            // The JSON clause is appended with " And " only when it converts to a non-empty
            // string.
            if (!jEntitySearch.IsNullOrEmpty()){
                var parsedJsonExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eSqlParameters);
                if (!parsedJsonExpression.IsNullOrEmpty())
                    eSqlClauseSearch += (eSqlClauseSearch.IsNullOrEmpty() ? "" : " And " ) + parsedJsonExpression;
            }

            // Falls back to "true", so an empty search returns the whole table.
            if (eSqlClauseSearch.IsNullOrEmpty())
                eSqlClauseSearch = "true";
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(eSqlClauseSearch, eSqlParameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja() { DataHoraRegistro = entity0.DATA_HORA_REGISTRO, FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1, FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2, FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3, FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1, FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2, FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3, IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA, LxTipoOperacao = entity0.LX_TIPO_OPERACAO, NumeroLote = entity0.NUMERO_LOTE, Tabela = entity0.TABELA});
        }

        /// <summary>
        /// Obtém os registros de LjvLoteBancoLoja de acordo com um conjunto de consultas com opção de desabilitarr includes.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { 
            // Same steps as GetLjvLoteBancoLojaByEntitySearch.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string eSqlClauseSearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> eSqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            List<string> excludedFilters = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(queryList, excludedFilters);
            List<EntitySearch> nativeQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(nativeQueryList, ref eSqlClauseSearch, eSqlParameters);

            if (!jEntitySearch.IsNullOrEmpty()){
                var parsedJsonExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eSqlParameters);
                if (!parsedJsonExpression.IsNullOrEmpty())
                    eSqlClauseSearch += (eSqlClauseSearch.IsNullOrEmpty() ? "" : " And " ) + parsedJsonExpression;
            }

            if (eSqlClauseSearch.IsNullOrEmpty())
                eSqlClauseSearch = "true";
            // Same filter and projection as the associated variant.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(eSqlClauseSearch, eSqlParameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja() { DataHoraRegistro = entity0.DATA_HORA_REGISTRO, FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1, FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2, FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3, FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1, FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2, FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3, IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA, LxTipoOperacao = entity0.LX_TIPO_OPERACAO, NumeroLote = entity0.NUMERO_LOTE, Tabela = entity0.TABELA});
        }

        #endregion

        #region TcsMoedaIndicador methods

        /// <summary>
        /// Obtém os registros de TcsMoedaIndicador de acordo com a 'página' atual da consulta e a 'quantidade de registros por página'. 
        /// Em caso de paginação a consulta de TcsMoedaIndicador deve conter uma ordenação definica a priori, 
        /// de forma a evitar o retorno de resultados inesperados.
        /// </summary>
        [Ignore()]
        public IQueryable<TcsMoedaIndicador> GetPagedTcsMoedaIndicador(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Same filter pipeline as the search methods, followed by ordering and paging.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string eSqlClauseSearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> eSqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            List<string> excludedFilters = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(queryList, excludedFilters);
            List<EntitySearch> nativeQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(TcsMoedaIndicador), true);
            DbContextExtensions.GetEntityQueryExpression(nativeQueryList, ref eSqlClauseSearch, eSqlParameters);

            if (!jEntitySearch.IsNullOrEmpty()){
                var parsedJsonExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eSqlParameters);
                if (!parsedJsonExpression.IsNullOrEmpty())
                    eSqlClauseSearch += (eSqlClauseSearch.IsNullOrEmpty() ? "" : " And " ) + parsedJsonExpression;
            }

            if (eSqlClauseSearch.IsNullOrEmpty())
                eSqlClauseSearch = "true";
                  // Rows are ordered by ID_MOEDA_INDICADOR before Skip, because Entity Framework
                  // needs an ordered query to skip; skip 20 and take 10 return the 21st to 30th
                  // rows by ascending id.
                  return DbContext.TCS_MOEDA_INDICADOR.Where(eSqlClauseSearch, eSqlParameters.ToArray()).OrderBy(entity0 => entity0.ID_MOEDA_INDICADOR).Select(entity0 => new TcsMoedaIndicador() { IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, NomeFracaoMoeda = entity0.NOME_FRACAO_MOEDA, NomeFracaoMoedaPlural = entity0.NOME_FRACAO_MOEDA_PLURAL, NomeMoeda = entity0.NOME_MOEDA, NomeMoedaPlural = entity0.NOME_MOEDA_PLURAL, SiglaMoedaIndicador = entity0.SIGLA_MOEDA_INDICADOR}).Skip(skip).Take(take);
        }

        /// <summary>
        /// Obtém a quantidade de registros de TcsMoedaIndicador.
        /// </summary>
        [Ignore()]
        public Int32 GetTcsMoedaIndicadorCounting(string serializedEntitySearch) {
            // This method takes no JSON expression, so the count reflects only the serialized
            // searches.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string eSqlClauseSearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> eSqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            List<string> excludedFilters = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(queryList, excludedFilters);
            List<EntitySearch> nativeQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(TcsMoedaIndicador), true);
            DbContextExtensions.GetEntityQueryExpression(nativeQueryList, ref eSqlClauseSearch, eSqlParameters);
            if (eSqlClauseSearch.IsNullOrEmpty())
                eSqlClauseSearch = "true";
            // Selecting a constant before Count lets the database return only the count.
            return DbContext.TCS_MOEDA_INDICADOR.Where(eSqlClauseSearch, eSqlParameters.ToArray()).Select(entity => 1).Count();
        }

        #endregion

        #region LjvLoteBancoLoja methods

        /// <summary>
        /// Obtém os registros de LjvLoteBancoLoja de acordo com a 'página' atual da consulta e a 'quantidade de registros por página'. 
        /// Em caso de paginação a consulta de LjvLoteBancoLoja deve conter uma ordenação definica a priori, 
        /// de forma a evitar o retorno de resultados inesperados.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Same pipeline and paging steps as GetPagedTcsMoedaIndicador, for LjvLoteBancoLoja.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string eSqlClauseSearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> eSqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            List<string> excludedFilters = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(queryList, excludedFilters);
            List<EntitySearch> nativeQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(nativeQueryList, ref eSqlClauseSearch, eSqlParameters);

            if (!jEntitySearch.IsNullOrEmpty()){
                var parsedJsonExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eSqlParameters);
                if (!parsedJsonExpression.IsNullOrEmpty())
                    eSqlClauseSearch += (eSqlClauseSearch.IsNullOrEmpty() ? "" : " And " ) + parsedJsonExpression;
            }

            if (eSqlClauseSearch.IsNullOrEmpty())
                eSqlClauseSearch = "true";
                  // Ordered by ID_LOTE_BANCO_LOJA before Skip and Take, so the pages come out in a
                  // stable order by ascending id.
                  return DbContext.LJV_LOTE_BANCO_LOJA.Where(eSqlClauseSearch, eSqlParameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA).Select(entity0 => new LjvLoteBancoLoja() { DataHoraRegistro = entity0.DATA_HORA_REGISTRO, FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1, FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2, FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3, FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1, FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2, FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3, IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA, LxTipoOperacao = entity0.LX_TIPO_OPERACAO, NumeroLote = entity0.NUMERO_LOTE, Tabela = entity0.TABELA}).Skip(skip).Take(take);
        }

        /// <summary>
        /// Obtém a quantidade de registros de LjvLoteBancoLoja.
        /// </summary>
        [Ignore()]
        public Int32 GetLjvLoteBancoLojaCounting(string serializedEntitySearch) {
            // Like GetTcsMoedaIndicadorCounting, only the serialized searches are counted, with no
            // JSON expression.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string eSqlClauseSearch = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> eSqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            List<string> excludedFilters = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(queryList, excludedFilters);
            List<EntitySearch> nativeQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(nativeQueryList, ref eSqlClauseSearch, eSqlParameters);
            if (eSqlClauseSearch.IsNullOrEmpty())
                eSqlClauseSearch = "true";
            // Counted in the database over a constant projection.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(eSqlClauseSearch, eSqlParameters.ToArray()).Select(entity => 1).Count();
        }

        #endregion

        #region TcsMoedaIndicador  CUD methods

        /// <summary>
        /// Atualiza um registro de TcsMoedaIndicador.
        /// </summary>
        [Update()]public void UpdateTcsMoedaIndicador(TcsMoedaIndicador entity) {
            // The base Submit calls this for entries marked as updates; ApplyChanges receives no
            // original, and the database write happens later in PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insere um novo registro de TcsMoedaIndicador.
        /// </summary>
        [Insert()]public void InsertTcsMoedaIndicador(TcsMoedaIndicador entity){
            // Called for insert entries; after the save, Submit's RefreshKeys brings generated
            // keys back onto the entity.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Remove um registro de TcsMoedaIndicador.
        /// </summary>
        [Delete()]public void DeleteTcsMoedaIndicador(TcsMoedaIndicador entity){
            // Called for delete entries; the matching key mapping gets a null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
        #endregion TcsMoedaIndicador  CUD methods

        #region LjvLoteBancoLoja  CUD methods

        /// <summary>
        /// Atualiza um registro de LjvLoteBancoLoja.
        /// </summary>
        [Update()]public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity) {
            // Update handler for LjvLoteBancoLoja, which applies the change to the shared context
            // as the TcsMoedaIndicador handler does.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insere um novo registro de LjvLoteBancoLoja.
        /// </summary>
        [Insert()]public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity){
            // Insert handler for LjvLoteBancoLoja; the row is written only when PersistChangeSet
            // saves.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Remove um registro de LjvLoteBancoLoja.
        /// </summary>
        [Delete()]public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity){
            // Delete handler for LjvLoteBancoLoja, also applied through ApplyChanges with no
            // original.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
        #endregion LjvLoteBancoLoja  CUD methods
    }
}
