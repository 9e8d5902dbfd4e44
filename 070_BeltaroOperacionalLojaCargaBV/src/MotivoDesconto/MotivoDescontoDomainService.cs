/// <summary>
/// CLASSE GERADA AUTOMATICAMENTE. NÃO EDITAR!
/// </summary>
namespace Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Reflection;
    using System.Xml.Serialization;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Administrativo.BM;
    using Beltaro.Federado.BM;
    using System.ComponentModel.Composition;
    
    /// <summary>
    /// Domínio: Motivo de Desconto. Campos: Motvo de Desconto,Motivo Desconto,Motivo de Desconto Ativo.
    /// </summary>
    [EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewMotivoDescontoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MotivoDescontoDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that base initialization, the authorization
        /// context and the proxy setting are applied only on the first call for this instance.
        /// Later calls do nothing, even if they pass a different context.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// Passed to the BeltaroOperacional constructor only when DbContext has to build the
        /// context itself. The parameterless and headers-only constructors leave it as an empty
        /// string. It is ignored when a context was given to the constructor, because _dbContext is
        /// then already non-null.
        /// </summary>
        private string connectionString;
        
        /// <summary>
        /// Utilizado somente em ambiente Silverlight
        /// </summary>
        public bool IsSecure { get; set; }
        
        /// <summary>
        /// Informações de cabeçalho referentes à conexão do cliente
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Static, so one lookup result is shared by every instance of this service. It stays null
        /// while the lookup fails, and the getter below tries again on the next access.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        
        [Ignore()]
        private static ISecurityHelper SecurityHelper {
            // Resolved lazily by name. Any exception from the lookup is swallowed, so callers may
            // get null; the CurrentId helpers below check IsNull before using it.
            get {
                if ((_securityHelper == null)) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch {
                    }
                }
                // Returns null when the instance could not be obtained.
                return _securityHelper;
            }
        }
        
        /// <summary>
        /// Written only inside the DbContext getter, at the moment the context is created there.
        /// When a context is handed to the constructor, that creation branch never runs, so the
        /// flag keeps its default of false.
        /// </summary>
        private bool _hasGpeconControl;
        
        /// <summary>
        ///  Obtém a informação que indica se o usuário está logado em Gpecon
        /// </summary>
        public bool HasGpeconControl {
            // Reading this does not touch DbContext, so it does not trigger context creation or
            // the computation that sets the value.
            get { return _hasGpeconControl; }
        }
        
        /// <summary>
        /// Either supplied by the four-argument constructor or created on first access to
        /// DbContext. In both cases Dispose disposes it together with this service.
        /// </summary>
        private BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Obtém EDM para acesso aos dados de contexto
        /// </summary>
        protected BeltaroOperacional DbContext {
            // Every data access in this class goes through this getter or through GetEDM, which
            // calls it. The first caller therefore decides when the connection string and Headers
            // are consumed, so both must be set before then.
            get {
                // The timeout set below is in seconds on the ObjectContext, so commands may run
                // for up to three minutes before failing.
                if ((_dbContext == null)) {
                    // Definição do contexto de banco
                    _dbContext = new BeltaroOperacional(this.connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(_dbContext)).ObjectContext.CommandTimeout = 180;
                    // Worked out only once, when the context is first created, so HasGpeconControl
                    // reads false until DbContext has been accessed at least once; it requires
                    // IdGpecon > 0 and either a user that is not multi-Gpecon or an IdGpecon
                    // different from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0);
                }
                // On later calls this returns the same instance, so the timeout and Gpecon flag
                // are not recalculated.
                return _dbContext;
            }
        }
        
        /// <summary>
        /// Obtém o nome do assembly que contém o modelo conceitual.
        /// </summary>
        /// <remarks>
        /// Necessário para suportar o dicionário de dados que executa no servidor.
        /// </remarks>
        public string GetModelAssemblyName() {
            // Uses the assembly that defines BeltaroOperacional, which is not necessarily the one
            // that defines this service.
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Objeto de negocio
        /// </summary>
        public System.Data.Entity.Database Database {
            get {
                // Goes through DbContext, so reading this property creates the context if none
                // exists yet.
                return this.DbContext.Database;
            }
        }
        
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public MotivoDescontoDomainService() : 
                this("", null, null) {
        }
        
        /// <summary>
        /// Construtor alternativo, que informa a string de conexão
        /// </summary>
        public MotivoDescontoDomainService(string connectionString) : 
                this(connectionString, null, null) {
        }
        
        /// <summary>
        /// Construtor alternativo, que informa os headers
        /// </summary>
        public MotivoDescontoDomainService(Dictionary<string, string> headers) : 
                this("", null, headers) {
        }
        
        /// <summary>
        /// Construtor alternativo, que informa o contexto de banco de dados
        /// </summary>
        public MotivoDescontoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }
        
        bool[] _trueMetaCondition = new bool[] {
                true};
        
        bool[] _falseMetaCondition = new bool[] {
                };
        
        bool _controlKeyMapping = false;
        
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Construtor alternativo, que informa todos os dados necessários para configuração
        /// do contexto do DomainService
        /// </summary>
        public MotivoDescontoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) : 
                base() {
            // The three assignments run before any data access. Setting _dbContext here makes the
            // DbContext getter skip its own construction, connection string, timeout and Gpecon
            // setup.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        
        /// <summary>
        /// Salva as alterações utilizando controle de chaves
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // The single-argument overload always turns key mapping on.
            return SaveEntities(changeSetEntries, true);
        }
        
        /// <summary>
        /// Salva as alterações utilizando controle de chaves
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null, not an empty mapping list, and nothing is initialized or
            // submitted; callers must handle null. A null list throws when Count is read.
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            // Initialization must happen before Submit, because Submit calls into the base
            // DomainService pipeline.
            this.Initialize();
            // The same list instance is returned to the caller and reused by the next call. A
            // second SaveEntities clears the list that an earlier caller may still be holding.
            this._keyMappings.Clear();
            // Submit reads this flag to decide whether to record keys before and after saving. It
            // is switched on only for the duration of this Submit call.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            // Reset so that later Submit calls, such as those made through SubmitData, do not
            // record key mappings.
            this._controlKeyMapping = false;
            return this._keyMappings;
        }
        
        /// <summary>
        /// Obtém a quantidade de registros que um query retorna
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            // Runs the count against the query's provider, so a LINQ to Entities query becomes a
            // database COUNT rather than a client-side enumeration.
            return query.Count();
        }
        
        /// <summary>
        /// Inicializa o serviço de domínio
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            // Only the first call does any work. Without this guard, repeated SubmitData calls
            // would re-run base initialization and recreate the authorization context.
            if ((_isInitialized == false)) {
                // The base call must come first, because the authorization context and the EDM
                // access below depend on an initialized service.
                base.Initialize(context);
                // Aplicação de condições de segurança, caso necessário
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set after all setup steps, so an exception during setup leaves the flag false
                // and lets a later call try again.
                _isInitialized = true;
            }
        }
        
        [Ignore]
        public ChangeSet GetChangeSet() {
            // Returns whatever Submit last stored, i.e. the change set after
            // AdjustHierarchyForSaving. It is null until the first Submit on this instance.
            return currentChangeSet;
        }
        
        [Ignore()]
        protected bool InvokeSaveChanges() {
            // Uses the field, not the DbContext property, so no context is created just to save.
            // If none exists, nothing is saved and the method still returns true.
            try {
                if ((this._dbContext != null)) {
                    this._dbContext.SaveChanges();
                }
            }
            catch (Exception ex) {
                // Any failure is rethrown as a DomainException whose message is built by
                // GetCompleteMessage with the given prefix. The original exception object is not
                // attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            // Reaching this line always yields true; failures surface only as the exception above.
            return true;
        }
        
        /// <summary>
        /// Libera os recursos utilizados durante a execução do objeto
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The context is disposed only on an explicit Dispose, not from a finalizer path.
            if (disposing) {
                if ((this._dbContext != null)) {
                    this._dbContext.Dispose();
                }
            }
            // The base dispose runs in both cases, after the context.
            base.Dispose(disposing);
        }
        
        [Ignore()]
        public BeltaroOperacional GetEDM() {
            // Same as the DbContext property, exposed publicly; calling it creates the context if
            // needed.
            return this.DbContext;
        }
        
        /// <summary>
        /// Este método será utilizado pelo Dynamic Data DomainContext para alterar
        /// entidades conectadas ao DomainServiceEDM.
        /// </summary>
        /// <param name="changedEntity">
        /// Entidade alterada sob o escopo do contexto.
        /// </param>
        /// <param name="originalEntity">
        /// Entidade original sob o escopo do contexto.
        /// </param>
        /// <param name="operation">
        /// Operação EDM que será realizada na entidade
        /// </param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // Applies the change directly to the EDM context through the entity's own
            // ApplyChanges. Nothing is saved until SaveChanges runs, for example through
            // SaveCustomChanges.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }
        
        /// <summary>
        /// Obtém o identificador do usuário do beltaro atual
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            // Without a security helper the id falls back to 0. The same happens when the helper
            // returns null.
            if (SecurityHelper.IsNull()) {
                return 0;
            }
            // Receives the connection passed by the caller, not the connectionString field,
            // together with the current Headers.
            int? result = SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers);
            return (result ?? 0);
        }
        
        /// <summary>
        /// Obtém o identificador do grupo econômico atual
        /// </summary>
        private int CurrentIdGpEcon() {
            // With no helper, or a null answer from it, the Gpecon id is 0.
            if (SecurityHelper.IsNull()) {
                return 0;
            }
            int? result = SecurityHelper.GetCurrentIdGpecon(this.Headers);
            return (result ?? 0);
        }
        
        /// <summary>
        ///  O identificador das filiais do usuário logado.
        /// </summary>
        private int[] CurrentIdFiliais() {
            // With no helper this returns an empty array rather than null, so callers can
            // enumerate it directly.
            if (SecurityHelper.IsNull()) {
                return new int[] {
                        };
            }
            int[] result = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
            // A null answer from the helper is also turned into an empty array.
            return result ?? new int[] { };
        }
        
        /// <summary>
        /// Este método será utilizado pelo Dynamic Data DomainContext para alterar
        /// entidades conectadas ao DomainServiceEDM.
        /// </summary>
        /// <param name="context">
        /// Contexto corrente do serviço de domínio
        /// </param>
        /// <param name="changedEntity">
        /// Entidade alterada sob o escopo do contexto.
        /// </param>
        /// <param name="originalEntity">
        /// Entidade original sob o escopo do contexto.
        /// </param>
        /// <param name="operation">
        /// Operação EDM que será realizada na entidade
        /// </param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // Wraps the single change in a ChangeSetEntry with id 0 and HasMemberChanges set to
            // true. The ChangeOperation is converted to DomainOperation by enum member name, e.g.
            // ChangeOperation.Insert parses to DomainOperation.Insert. A name that has no
            // counterpart in DomainOperation makes Enum.Parse throw ArgumentException.
            ChangeSetEntry[] changeItem = new ChangeSetEntry[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)(System.Enum.Parse(typeof(DomainOperation), operation.ToString())))) {
                            HasMemberChanges = true}};
            // A null context falls back to parameterless initialization. Otherwise the given
            // context is used, but the _isInitialized guard means that overload only acts the
            // first time.
            if ((context == null)) {
                this.Initialize();
            }
            else {
                this.Initialize(context);
            }
            // Outside SaveEntities, _controlKeyMapping is false here, so no key mappings are
            // collected for this submission.
            this.Submit(new ChangeSet(changeItem));
        }
        
        /// <summary>
        /// Este método será utilizado pelo Dynamic Data DomainContext para enviar alterações em lote de entidades ao EntityContext.
        /// </summary>
        /// <param name="context">
        /// Contexto corrente do serviço de domínio
        /// </param>
        /// <param name="entityChanges">
        /// Lista de entidades alteradas que serão enviadas ao EntityContext.
        /// </param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty batch returns before initialization, so nothing is touched. A null list
            // throws when Count is read.
            if ((entityChanges.Count == 0)) {
                return;
            }
            List<ChangeSetEntry> changeItem = new List<ChangeSetEntry>();
            // Entry ids follow list positions. For a list of three changes the ids are 0, 1 and 2,
            // and operations are converted by name as in the single-entity overload.
            for (int i = 0; (i 
                        < entityChanges.Count); i++) {
                changeItem.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())))) {
                        HasMemberChanges = true});
            }
            // Initialization happens after all entries are built, so a parse failure above leaves
            // the service uninitialized.
            if ((context == null)) {
                this.Initialize();
            }
            else {
                this.Initialize(context);
            }
            this.Submit(new ChangeSet(changeItem));
        }
        
        /// <summary>
        /// Set at the start of every Submit and read back by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Salva todas as alterações enviadas pelo cliente.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges() {
            // Persists whatever ApplyChanges or AddCustomChanges have put in the context. The
            // return value is discarded, and failures arrive as DomainException.
            this.InvokeSaveChanges();
        }
        
        // Permite validar as entidades que estão sendo submetidas para salvar
        private bool OnValidatingChanges(ChangeSet changeSet) {
            // Submit stops and returns false when this returns false. At present it always returns
            // true, so the submission always continues.
            return true;
        }
        
        /// <summary>
        /// Permite efetuar operações em EDM antes das alterações serem salvas.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Percorre o conjunto de alterações em busca de binários.
        /// </summary>
        /// <param name="changeSet">
        /// Conjunto de alterações efetuado para ser analisado na busca de binários alterados.
        /// </param>
        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries) {
            }
        }
        
        /// <summary>
        /// Permite efetuar operações em EDM após as alterações serem salvas.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Permite efetuar operações em EDM inicio e fim da transacao.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Permite efetuar operações em EDM inicio e fim da transacao.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Returns the same change set unchanged. Submit processes and stores whatever this
        /// returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }
        
        // A ferramenta utiliza o método Submit() para o processo de alterações
        // das entidades. Dessa forma, sobrescrevendo esse método, é possível 
        // alterar ou adicionar novos dados que serão enviados a tabela pelo
        // Dynamic Data DomainContext.
        public override bool Submit(ChangeSet changeSet) {
            // Stays false if validation stops the submission.
            bool saveResult = false;
            Dictionary<object, object> originKeyValues;
            try {
                // The adjusted change set replaces both the parameter and the stored copy, so
                // every later step and GetChangeSet see the same object.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet)) {
                    // Returning here skips base.Submit, so no transaction scope is created.
                    // OnSavedChanges and SaveMedia are skipped too.
                    return false;
                }
                // Maps each entity instance to its key string from before the save. For inserts
                // this is the client-side key that the mapping later reports as TempValue.
                originKeyValues = new Dictionary<object, object>();
                if (this._controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // The key property names of the entity's runtime type. When the type has
                        // none, the property EntityUniqueKey is used instead.
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if ((keys.Count == 0)) {
                            keys.Add("EntityUniqueKey");
                        }
                        // Key values are joined with ":::". Keys Id = 5 and Code = "A" give
                        // "5:::A". A single key whose value is null gives an empty string, and
                        // that entity is not recorded.
                        string keyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!keyValue.IsNullOrEmpty()) {
                            // Dictionary.Add throws if the same entity instance occurs twice in
                            // the change set. The catch below turns that into a DomainException.
                            originKeyValues.Add(entry.Entity, keyValue);
                        }
                    }
                }
                this.OnSavingChanges(changeSet);
                // The base pipeline invokes the Insert, Update and Delete methods of this class
                // for each entry. It then calls PersistChangeSet, which creates transactionScope
                // and saves.
                saveResult = base.Submit(changeSet);
                // Key refresh, key mapping and transaction completion happen only when no entry
                // reported an error.
                if (!changeSet.HasError) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Only inserted instances of Entity get their keys refreshed. This happens
                        // before the key is read again below, so the mapping uses the keys that
                        // exist after that call.
                        if (((entry.Entity is Entity) 
                                    && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))) {
                            ((Entity)(entry.Entity)).RefreshKeys();
                        }
                        if (this._controlKeyMapping) {
                            // Only entities recorded before the save, meaning those whose key
                            // string was not empty, produce a mapping.
                            if (originKeyValues.ContainsKey(entry.Entity)) {
                                Type entityType = entry.Entity.GetType();
                                List<string> keys = entityType.GetKeyProperties();
                                if ((keys.Count == 0)) {
                                    keys.Add("EntityUniqueKey");
                                }
                                string keyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                                // An entity whose key has become empty after the save is left out
                                // of the mappings.
                                if (!keyValue.IsNullOrEmpty()) {
                                    DataKeyMapping dataMapping = new DataKeyMapping();
                                    dataMapping.EntityTypeName = entityType.FullName;
                                    // Deleted rows have no real key afterwards, so RealValue is
                                    // null for them. Otherwise it is the key after saving.
                                    dataMapping.RealValue = ((changeSet.GetChangeOperation(entry.Entity) != ChangeOperation.Delete) ? keyValue : null);
                                    // Inserts pair the pre-save key with the post-save key; other
                                    // operations use the current key for both. An insert sent with
                                    // key "-1" and stored as "42" maps "-1" to "42". An update of
                                    // "7" maps "7" to "7". A delete of "7" maps "7" to null.
                                    dataMapping.TempValue = ((changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? (string)originKeyValues[entry.Entity] : keyValue);
                                    this._keyMappings.Add(dataMapping);
                                }
                            }
                        }
                    }
                    // Runs while the transaction is still open, just before it is committed.
                    this.OnTransactedChanges(changeSet);
                    // The scope is null for SQLite or when PersistChangeSet never ran. When errors
                    // exist Complete is not called, so disposing the scope below rolls the
                    // transaction back.
                    if ((this.transactionScope != null)) {
                        transactionScope.Complete();
                    }
                }
            }
            catch (Exception ex) {
                // Any failure becomes a DomainException. It carries the caught exception's message
                // and that exception's InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                // Runs on success, failure and early return alike, so each Submit ends its own
                // scope. Clearing the field keeps a later PersistChangeSet from seeing a disposed
                // scope.
                if ((this.transactionScope != null)) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Both calls run after the transaction has been closed, including when the change set
            // has errors. They do not run when an exception was thrown.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            // Returns the base pipeline's result, not the outcome of the key mapping work.
            return saveResult;
        }
        
        /// <summary>
        /// Shared between PersistChangeSet, which creates it, and Submit, which completes and
        /// disposes it. It only holds a value during a submission.
        /// </summary>
        private TransactionScope transactionScope = null;
        
        // Submete os dados realmente para o servidor.
        /// <summary>
        /// Realiza a submissão das alterações.
        /// </summary>
        protected override bool PersistChangeSet() {
            // For a SQLite provider no TransactionScope is opened. Otherwise a Required scope with
            // ReadCommitted isolation is used, which joins an ambient transaction if one already
            // exists. The scope must exist before SaveChanges so the save is enlisted in it.
            this.transactionScope = ((this.GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions {IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted}));
            // Receives the base class's ChangeSet property rather than the currentChangeSet field.
            this.OnTransactingChanges(this.ChangeSet);
            // SaveChanges runs inside the scope opened above. Any failure surfaces as a
            // DomainException from InvokeSaveChanges and then from Submit.
            bool saveResult = this.InvokeSaveChanges();
            return saveResult;
        }
        
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Passes the EDM context from GetEDM, creating it if needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
        
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the metadata list built below, always with removeParentComposition false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }
        
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            // A name that matches none of the three entity type names yields an empty list, which
            // is returned as is.
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
            // Each check matches the full type name of one projected entity. A matching name adds
            // exactly one descriptor, which lists the method names the client uses to clear, page
            // and count that entity.
            if (entityName.InList(new string[] {
                            "Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto"})) {
                // The EDM entity name and the property list come from the entity type itself.
                // forceAll is passed through to GetFunctionalPoints.
                metaData.Add(new BeltaroEntityReferenceInfo {
                            ClassName = "LjvMotivoDesconto", 
                            NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto", 
                            HasQuickSearch = false, 
                            ParentClassName = (string)(null), 
                            DisplayName = "LjvMotivoDesconto", 
                            ClearMethodName = "ClearLjvMotivoDesconto", 
                            QueryMethodName = "GetPagedLjvMotivoDesconto", 
                            CountingMethodName = "GetLjvMotivoDescontoCounting", 
                            EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto).GetFunctionalPointOfType("EdmEntityName"), 
                            Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto).GetFunctionalPoints(false, forceAll)});
            }
            // Same shape as the LjvMotivoDesconto descriptor, built for LjvLoteBancoLoja.
            if (entityName.InList(new string[] {
                            "Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja"})) {
                metaData.Add(new BeltaroEntityReferenceInfo {
                            ClassName = "LjvLoteBancoLoja", 
                            NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto", 
                            HasQuickSearch = false, 
                            ParentClassName = (string)(null), 
                            DisplayName = "LjvLoteBancoLoja", 
                            ClearMethodName = "ClearLjvLoteBancoLoja", 
                            QueryMethodName = "GetPagedLjvLoteBancoLoja", 
                            CountingMethodName = "GetLjvLoteBancoLojaCounting", 
                            EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja).GetFunctionalPointOfType("EdmEntityName"), 
                            Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll)});
            }
            // Same shape again, for LjvMotivoDescontoBandeira.
            if (entityName.InList(new string[] {
                            "Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDescontoBandeira"})) {
                metaData.Add(new BeltaroEntityReferenceInfo {
                            ClassName = "LjvMotivoDescontoBandeira", 
                            NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto", 
                            HasQuickSearch = false, 
                            ParentClassName = (string)(null), 
                            DisplayName = "LjvMotivoDescontoBandeira", 
                            ClearMethodName = "ClearLjvMotivoDescontoBandeira", 
                            QueryMethodName = "GetPagedLjvMotivoDescontoBandeira", 
                            CountingMethodName = "GetLjvMotivoDescontoBandeiraCounting", 
                            EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDescontoBandeira).GetFunctionalPointOfType("EdmEntityName"), 
                            Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDescontoBandeira).GetFunctionalPoints(false, forceAll)});
            }
            // The list holds at most one entry per requested name.
            return metaData;
        }
        
        [Ignore()]
        public string[] GetClientDomains(bool erp) {
            // Returns a two-element array: a fixed key name, then the text of an embedded resource
            // read from this assembly. The erp flag selects which key and resource are used.
            if (erp) {
                return new string[] {
                        "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else {
                return new string[] {
                        "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            }
        }
        
        [Ignore()]
        public string[] GetClientService(bool erp) {
            // The same key-and-resource pair as GetClientDomains, but the resources describe the
            // client service for this domain.
            if (erp) {
                return new string[] {
                        "OperacionalLojaCarga_MotivoDescontoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MotivoDescontoClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else {
                return new string[] {
                        "OperacionalLojaCarga_motivoDescontoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.motivoDescontoService.res", Assembly.GetExecutingAssembly())};
            }
        }
        
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp) {
            // Both branches return an empty array, so no client factory is supplied for any entity
            // name.
            if (erp) {
                return new string[] {
                        };
            }
            else {
                return new string[] {
                        };
            }
        }
        
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            // Both branches return an empty array, so no custom factory events are supplied for
            // any entity.
            if (erp) {
                return new string[] {
                        };
            }
            else {
                return new string[] {
                        };
            }
        }
        
        #region "Métodos de definição de entidade para servir como mesmo objeto da query no cliente"
        [Ignore()]
        public IEnumerable<LjvMotivoDesconto> ClearLjvMotivoDesconto() {
            // Returns a list holding one default-constructed instance, without touching the
            // database. The client can read the entity's shape from it.
            List<LjvMotivoDesconto> tempList = new List<LjvMotivoDesconto>();
            tempList.Add(new LjvMotivoDesconto());
            return tempList;
        }
        
        [Ignore()]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja() {
            // Same single default instance pattern, for LjvLoteBancoLoja.
            List<LjvLoteBancoLoja> tempList = new List<LjvLoteBancoLoja>();
            tempList.Add(new LjvLoteBancoLoja());
            return tempList;
        }
        
        [Ignore()]
        public IEnumerable<LjvMotivoDescontoBandeira> ClearLjvMotivoDescontoBandeira() {
            // Same single default instance pattern, for LjvMotivoDescontoBandeira.
            List<LjvMotivoDescontoBandeira> tempList = new List<LjvMotivoDescontoBandeira>();
            tempList.Add(new LjvMotivoDescontoBandeira());
            return tempList;
        }
        #endregion
        
        #region "Obtenção de Entidades"
        /// <summary>
        /// Métodos responsáveis pela busca de instâncias das entidades do banco de dados.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDesconto() {
            // Nothing runs until the returned query is enumerated. The projection first pairs each
            // row with its TBC_GRUPO_ECONOMICO navigation.
            ExtendedDbSet<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO> entity0Al = DbContext.LJV_MOTIVO_DESCONTO;
            // IdGpecon is cast to int? inside the projection. When the related group row is
            // missing, LINQ to Entities then yields null instead of failing to materialize a
            // non-nullable value.
            IQueryable<LjvMotivoDesconto> result = entity0Al.Select(entity0 => new {
                        entity0 = entity0, 
                        entity0Al1 = entity0.TBC_GRUPO_ECONOMICO}).Select(item => new LjvMotivoDesconto {
                        DescMotivoDesconto = item.entity0.DESC_MOTIVO_DESCONTO, 
                        IdGpecon = ((int?)(item.entity0Al1.ID_GPECON)), 
                        IdMotivoDesconto = item.entity0.ID_MOTIVO_DESCONTO, 
                        Inativo = item.entity0.INATIVO});
            return result;
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoNoAssociations() {
            // Builds the same projection as GetLjvMotivoDesconto, including the group navigation.
            ExtendedDbSet<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO> entity0Al = DbContext.LJV_MOTIVO_DESCONTO;
            IQueryable<LjvMotivoDesconto> result = entity0Al.Select(entity0 => new {
                        entity0 = entity0, 
                        entity0Al1 = entity0.TBC_GRUPO_ECONOMICO}).Select(item => new LjvMotivoDesconto {
                        DescMotivoDesconto = item.entity0.DESC_MOTIVO_DESCONTO, 
                        IdGpecon = ((int?)(item.entity0Al1.ID_GPECON)), 
                        IdMotivoDesconto = item.entity0.ID_MOTIVO_DESCONTO, 
                        Inativo = item.entity0.INATIVO});
            return result;
        }
        
        /// <summary>
        /// Métodos responsáveis pela busca de instâncias das entidades do banco de dados.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja() {
            ExtendedDbSet<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA> entity0Al = DbContext.LJV_LOTE_BANCO_LOJA;
            // A flat column-to-property projection with no navigation, still deferred until the
            // query is enumerated.
            IQueryable<LjvLoteBancoLoja> result = entity0Al.Select(entity0 => new LjvLoteBancoLoja {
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
                        Tabela = entity0.TABELA});
            return result;
        }
        
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations() {
            ExtendedDbSet<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA> entity0Al = DbContext.LJV_LOTE_BANCO_LOJA;
            // Builds the same projection as GetLjvLoteBancoLoja.
            IQueryable<LjvLoteBancoLoja> result = entity0Al.Select(entity0 => new LjvLoteBancoLoja {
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
                        Tabela = entity0.TABELA});
            return result;
        }
        
        /// <summary>
        /// Builds the list of filters that callers may not apply. Each column whose filtering is
        /// disabled adds two entries: one by property name and one by TABLE.COLUMN, both prefixed
        /// with the entity name and "|".
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters() {
            List<string> excludedFilters = new List<string>();
            string[] excludedFields;
            // Reads the disabled-filter list of each of the three tables on every call. Every
            // search and count method below calls this once per query.
            excludedFields = GetEDM().GetFilteringDisabledList("LJV_MOTIVO_DESCONTO");
            // An empty list means every column of this table can be filtered.
            if ((excludedFields.Length != 0)) {
                // Matching is an exact string comparison. If the list contains
                // "LJV_MOTIVO_DESCONTO.INATIVO", the entries "LjvMotivoDesconto|Inativo" and
                // "LjvMotivoDesconto|LJV_MOTIVO_DESCONTO.INATIVO" are added.
                if (excludedFields.Contains("LJV_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO")) {
                    excludedFilters.Add("LjvMotivoDesconto|DescMotivoDesconto");
                    excludedFilters.Add("LjvMotivoDesconto|LJV_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO");
                }
                if (excludedFields.Contains("LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO")) {
                    excludedFilters.Add("LjvMotivoDesconto|IdMotivoDesconto");
                    excludedFilters.Add("LjvMotivoDesconto|LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO");
                }
                if (excludedFields.Contains("LJV_MOTIVO_DESCONTO.INATIVO")) {
                    excludedFilters.Add("LjvMotivoDesconto|Inativo");
                    excludedFilters.Add("LjvMotivoDesconto|LJV_MOTIVO_DESCONTO.INATIVO");
                }
            }
            // The same two-entry pattern is repeated for each column of LJV_LOTE_BANCO_LOJA.
            excludedFields = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if ((excludedFields.Length != 0)) {
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")) {
                    excludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")) {
                    excludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")) {
                    excludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")) {
                    excludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (excludedFields.Contains("LJV_LOTE_BANCO_LOJA.TABELA")) {
                    excludedFilters.Add("LjvLoteBancoLoja|Tabela");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            // For this table only the id column is checked.
            excludedFields = GetEDM().GetFilteringDisabledList("LJV_MOTIVO_DESCONTO_BANDEIRA");
            if ((excludedFields.Length != 0)) {
                if (excludedFields.Contains("LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA")) {
                    excludedFilters.Add("LjvMotivoDescontoBandeira|IdMotivoDescontoBandeira");
                    excludedFilters.Add("LjvMotivoDescontoBandeira|LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA");
                }
            }
            // The list is empty when no checked column has filtering disabled.
            return excludedFilters;
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoByEntitySearchId(Guid entitySearchId) {
            // The cached search is expected to hold at least two strings. The first is the
            // serialized filter list and the second is the extra expression passed as
            // jEntitySearch.
            string[] searches = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvMotivoDescontoByEntitySearch(searches[0], searches[1]);
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same cache lookup, routed to the variant without associations.
            string[] searches = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvMotivoDescontoByEntitySearchNoAssociations(searches[0], searches[1]);
        }
        
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId) {
            // Same cache lookup, for LjvLoteBancoLoja.
            string[] searches = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvLoteBancoLojaByEntitySearch(searches[0], searches[1]);
        }
        
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string[] searches = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(searches[0], searches[1]);
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraByEntitySearchId(Guid entitySearchId) {
            // Same cache lookup, for LjvMotivoDescontoBandeira.
            string[] searches = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvMotivoDescontoBandeiraByEntitySearch(searches[0], searches[1]);
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string[] searches = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(searches[0], searches[1]);
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoByExample(LjvMotivoDesconto entity) {
            // Turns the example entity into search filters and serializes them, because the search
            // method takes only the serialized form. No extra expression is added.
            List<EntitySearch> querySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(querySearch);
            return this.GetLjvMotivoDescontoByEntitySearch(serializedQuery, "");
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoByExampleNoAssociations(LjvMotivoDesconto entity) {
            // Same query-by-example path, routed to the variant without associations.
            List<EntitySearch> querySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(querySearch);
            return this.GetLjvMotivoDescontoByEntitySearchNoAssociations(serializedQuery, "");
        }
        
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity) {
            // Same query-by-example path, for LjvLoteBancoLoja.
            List<EntitySearch> querySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(querySearch);
            return this.GetLjvLoteBancoLojaByEntitySearch(serializedQuery, "");
        }
        
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity) {
            List<EntitySearch> querySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(querySearch);
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedQuery, "");
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraByExample(LjvMotivoDescontoBandeira entity) {
            // Same query-by-example path, for LjvMotivoDescontoBandeira.
            List<EntitySearch> querySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(querySearch);
            return this.GetLjvMotivoDescontoBandeiraByEntitySearch(serializedQuery, "");
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraByExampleNoAssociations(LjvMotivoDescontoBandeira entity) {
            List<EntitySearch> querySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(querySearch);
            return this.GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(serializedQuery, "");
        }
        
        [Ignore]
        public LjvMotivoDesconto GetLjvMotivoDescontoByKey(short idMotivoDesconto) {
            // Builds a single equality filter: property IdMotivoDesconto, operator "==", constant
            // from the short key. It is serialized and run through the search path, so disabled
            // filters are applied here too.
            List<EntitySearch> searches = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LjvMotivoDesconto");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdMotivoDesconto"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, idMotivoDesconto));
            searches.Add(search);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // FirstOrDefault returns null when no row matches. Excluding IdMotivoDesconto from
            // filtering would drop the key filter, and this would then return the first row of the
            // unfiltered query.
            return this.GetLjvMotivoDescontoByEntitySearchNoAssociations(serializedQuery).Select(p => p).FirstOrDefault();
        }
        
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja) {
            // Same key lookup, with a long key on IdLoteBancoLoja.
            List<EntitySearch> searches = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LjvLoteBancoLoja");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoteBancoLoja"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, idLoteBancoLoja));
            searches.Add(search);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedQuery).Select(p => p).FirstOrDefault();
        }
        
        [Ignore]
        public LjvMotivoDescontoBandeira GetLjvMotivoDescontoBandeiraByKey(int idMotivoDescontoBandeira) {
            // Same key lookup, with an int key on IdMotivoDescontoBandeira.
            List<EntitySearch> searches = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LjvMotivoDescontoBandeira");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdMotivoDescontoBandeira"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, idMotivoDescontoBandeira));
            searches.Add(search);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(serializedQuery).Select(p => p).FirstOrDefault();
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // An empty or null serialized string means no filters.
            List<EntitySearch> entityFilters = (serializedEntitySearch.IsNullOrEmpty()
                        ? new List<EntitySearch>()
                        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Removes the filters listed by GetExcludedFilters before any where clause is built,
            // so disabled columns never reach the query.
            EntitySearch.AdjustExcludedFilters(entityFilters, this.GetExcludedFilters());
            // Translates the entity's property names into data keys. Only after that can the
            // Entity SQL builder below refer to the underlying columns.
            List<EntitySearch> entityFiltersTranslate = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto), true);
            // Builds an Entity SQL condition over the alias "it", adding parameter objects to
            // objectParameters. The extra expression below adds its parameters to the same list,
            // so all of them are passed together.
            DbContextExtensions.GetEntityQueryExpression(entityFiltersTranslate, ref whereClause, objectParameters, "", "it", 0);
            IQueryable<LjvMotivoDesconto> result;
            // The extra expression is joined with " And ". Given a filter clause A and an
            // expression B, the result is "A And B"; with only B it is just "B".
            if ((jEntitySearch.IsNullOrEmpty() == false)) {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if ((jExpression.IsNullOrEmpty() == false)) {
                    whereClause = (whereClause
                                + ((whereClause.IsNullOrEmpty() ? "" : " And ")
                                + jExpression));
                }
            }
            // When neither source produced a condition, the clause becomes "true" and every row is
            // returned.
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            // The string where clause and parameters are applied to the table before projecting,
            // so filtering happens in the database.
            IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO> entity0Al = DbContext.LJV_MOTIVO_DESCONTO.Where(whereClause, objectParameters.ToArray());
            
            // Projects the filtered rows the same way as GetLjvMotivoDesconto, including the
            // nullable IdGpecon.
            result = entity0Al.Select(entity0 => new {
                        entity0 = entity0, 
                        entity0Al1 = entity0.TBC_GRUPO_ECONOMICO}).Select(item => new LjvMotivoDesconto {
                        DescMotivoDesconto = item.entity0.DESC_MOTIVO_DESCONTO, 
                        IdGpecon = ((int?)(item.entity0Al1.ID_GPECON)), 
                        IdMotivoDesconto = item.entity0.ID_MOTIVO_DESCONTO, 
                        Inativo = item.entity0.INATIVO});
            return result;
        }
        
        [Ignore]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Follows the same parse, exclude, translate and combine steps as
            // GetLjvMotivoDescontoByEntitySearch.
            List<EntitySearch> entityFilters = (serializedEntitySearch.IsNullOrEmpty()
                        ? new List<EntitySearch>()
                        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityFilters, this.GetExcludedFilters());
            List<EntitySearch> entityFiltersTranslate = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto), true);
            DbContextExtensions.GetEntityQueryExpression(entityFiltersTranslate, ref whereClause, objectParameters, "", "it", 0);
            IQueryable<LjvMotivoDesconto> result;
            if ((jEntitySearch.IsNullOrEmpty() == false)) {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if ((jExpression.IsNullOrEmpty() == false)) {
                    whereClause = (whereClause
                                + ((whereClause.IsNullOrEmpty() ? "" : " And ")
                                + jExpression));
                }
            }
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO> entity0Al = DbContext.LJV_MOTIVO_DESCONTO.Where(whereClause, objectParameters.ToArray());
            
            result = entity0Al.Select(entity0 => new {
                        entity0 = entity0, 
                        entity0Al1 = entity0.TBC_GRUPO_ECONOMICO}).Select(item => new LjvMotivoDesconto {
                        DescMotivoDesconto = item.entity0.DESC_MOTIVO_DESCONTO, 
                        IdGpecon = ((int?)(item.entity0Al1.ID_GPECON)), 
                        IdMotivoDesconto = item.entity0.ID_MOTIVO_DESCONTO, 
                        Inativo = item.entity0.INATIVO});
            return result;
        }
        
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Same search pipeline as the LjvMotivoDesconto version. Property names are translated
            // against the LjvLoteBancoLoja type.
            List<EntitySearch> entityFilters = (serializedEntitySearch.IsNullOrEmpty()
                        ? new List<EntitySearch>()
                        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityFilters, this.GetExcludedFilters());
            List<EntitySearch> entityFiltersTranslate = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(entityFiltersTranslate, ref whereClause, objectParameters, "", "it", 0);
            IQueryable<LjvLoteBancoLoja> result;
            if ((jEntitySearch.IsNullOrEmpty() == false)) {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if ((jExpression.IsNullOrEmpty() == false)) {
                    whereClause = (whereClause
                                + ((whereClause.IsNullOrEmpty() ? "" : " And ")
                                + jExpression));
                }
            }
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            // Filters LJV_LOTE_BANCO_LOJA in the database before the flat projection.
            IQueryable<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA> entity0Al = DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause, objectParameters.ToArray());
            
            result = entity0Al.Select(entity0 => new LjvLoteBancoLoja {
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
                        Tabela = entity0.TABELA});
            return result;
        }
        
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Same search pipeline as GetLjvLoteBancoLojaByEntitySearch.
            List<EntitySearch> entityFilters = (serializedEntitySearch.IsNullOrEmpty()
                        ? new List<EntitySearch>()
                        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityFilters, this.GetExcludedFilters());
            List<EntitySearch> entityFiltersTranslate = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(entityFiltersTranslate, ref whereClause, objectParameters, "", "it", 0);
            IQueryable<LjvLoteBancoLoja> result;
            if ((jEntitySearch.IsNullOrEmpty() == false)) {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if ((jExpression.IsNullOrEmpty() == false)) {
                    whereClause = (whereClause
                                + ((whereClause.IsNullOrEmpty() ? "" : " And ")
                                + jExpression));
                }
            }
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            IQueryable<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA> entity0Al = DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause, objectParameters.ToArray());
            
            result = entity0Al.Select(entity0 => new LjvLoteBancoLoja {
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
                        Tabela = entity0.TABELA});
            return result;
        }
        
        [Ignore()]
        public IQueryable<LjvMotivoDesconto> GetPagedLjvMotivoDesconto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Same filter pipeline as the search methods, with paging added at the end.
            List<EntitySearch> entityFilters = (serializedEntitySearch.IsNullOrEmpty()
                        ? new List<EntitySearch>()
                        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityFilters, this.GetExcludedFilters());
            List<EntitySearch> entityFiltersTranslate = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto), true);
            DbContextExtensions.GetEntityQueryExpression(entityFiltersTranslate, ref whereClause, objectParameters, "", "it", 0);
            IQueryable<LjvMotivoDesconto> result;
            if ((jEntitySearch.IsNullOrEmpty() == false)) {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if ((jExpression.IsNullOrEmpty() == false)) {
                    whereClause = (whereClause
                                + ((whereClause.IsNullOrEmpty() ? "" : " And ")
                                + jExpression));
                }
            }
            // No conditions gives "true", so an unfiltered request still pages over all rows.
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO> entity0Al = DbContext.LJV_MOTIVO_DESCONTO.Where(whereClause, objectParameters.ToArray());
            
            // Rows are ordered by ID_MOTIVO_DESCONTO before Skip and Take. LINQ to Entities needs
            // an ordering before Skip, and the order keeps pages stable. For example, skip 20 and
            // take 10 return the 21st to 30th rows by id.
            result = entity0Al.Select(entity0 => new {
                        entity0 = entity0, 
                        entity0Al1 = entity0.TBC_GRUPO_ECONOMICO})
                        .OrderBy(item => item.entity0.ID_MOTIVO_DESCONTO)
                        .Select(item => new LjvMotivoDesconto {
                        DescMotivoDesconto = item.entity0.DESC_MOTIVO_DESCONTO, 
                        IdGpecon = ((int?)(item.entity0Al1.ID_GPECON)), 
                        IdMotivoDesconto = item.entity0.ID_MOTIVO_DESCONTO, 
                        Inativo = item.entity0.INATIVO}).Skip(skip).Take(take);
            return result;
        }
        
        [Ignore()]
        public int GetLjvMotivoDescontoCounting(string serializedEntitySearch) {
            // Applies the same filters as the paged query but takes no jEntitySearch. Any extra
            // expression used for paging is therefore not part of this count.
            List<EntitySearch> entityFilters = (serializedEntitySearch.IsNullOrEmpty()
                        ? new List<EntitySearch>()
                        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityFilters, this.GetExcludedFilters());
            List<EntitySearch> entityFiltersTranslate = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto), true);
            DbContextExtensions.GetEntityQueryExpression(entityFiltersTranslate, ref whereClause, objectParameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO> entity0Al = DbContext.LJV_MOTIVO_DESCONTO.Where(whereClause, objectParameters.ToArray());
            
            // Each row is projected to the constant 1 before counting, so only a COUNT is sent to
            // the database.
            return entity0Al.Select(entity => new {
                        entity = entity, 
                        entityAl1 = entity.TBC_GRUPO_ECONOMICO}).Select(item => 1).Count();
        }
        
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Same filter pipeline as GetPagedLjvMotivoDesconto, for LjvLoteBancoLoja.
            List<EntitySearch> entityFilters = (serializedEntitySearch.IsNullOrEmpty()
                        ? new List<EntitySearch>()
                        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityFilters, this.GetExcludedFilters());
            List<EntitySearch> entityFiltersTranslate = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(entityFiltersTranslate, ref whereClause, objectParameters, "", "it", 0);
            IQueryable<LjvLoteBancoLoja> result;
            if ((jEntitySearch.IsNullOrEmpty() == false)) {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if ((jExpression.IsNullOrEmpty() == false)) {
                    whereClause = (whereClause
                                + ((whereClause.IsNullOrEmpty() ? "" : " And ")
                                + jExpression));
                }
            }
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            // Ordering by ID_LOTE_BANCO_LOJA on the table, before the projection, gives Skip and
            // Take a stable order.
            IQueryable<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA> entity0Al = DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause, objectParameters.ToArray())
                        .OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA);
            
            result = entity0Al.Select(entity0 => new LjvLoteBancoLoja {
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
                        Tabela = entity0.TABELA}).Skip(skip).Take(take);
            return result;
        }
        
        [Ignore()]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch) {
            // Uses the same filters as the paged query, without an extra expression.
            List<EntitySearch> entityFilters = (serializedEntitySearch.IsNullOrEmpty()
                        ? new List<EntitySearch>()
                        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityFilters, this.GetExcludedFilters());
            List<EntitySearch> entityFiltersTranslate = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(entityFiltersTranslate, ref whereClause, objectParameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            // Counts matching rows directly on the table; no projection is needed because there is
            // no navigation here.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause, objectParameters.ToArray()).Select(entity => 1).Count();
        }
        #endregion
        
        #region "Métodos de atualização de entidades"
        /// <summary>
        /// Métodos responsáveis pela atualização de instâncias das entidades do banco de dados.
        /// </summary>
        [Update()]
        public void UpdateLjvMotivoDesconto(LjvMotivoDesconto entity) {
            // The base Submit pipeline calls this for each entry marked as an update. Changes only
            // reach the context here; PersistChangeSet saves them later in the same submission.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Métodos responsáveis pela adição de instâncias das entidades do banco de dados.
        /// </summary>
        [Insert()]
        public void InsertLjvMotivoDesconto(LjvMotivoDesconto entity) {
            // Called for inserted entries. ApplyChanges adds the row to the context, and Submit
            // refreshes the keys after the save succeeds.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Métodos responsáveis pela deleção de instâncias das entidades do banco de dados.
        /// </summary>
        [Delete()]
        public void DeleteLjvMotivoDesconto(LjvMotivoDesconto entity) {
            // Called for deleted entries. When key mapping is on, the row's mapping has a null
            // RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Métodos responsáveis pela atualização de instâncias das entidades do banco de dados.
        /// </summary>
        [Update()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity) {
            // Same update handling as LjvMotivoDesconto, for LjvLoteBancoLoja.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Métodos responsáveis pela adição de instâncias das entidades do banco de dados.
        /// </summary>
        [Insert()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity) {
            // Same insert handling, for LjvLoteBancoLoja.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Métodos responsáveis pela deleção de instâncias das entidades do banco de dados.
        /// </summary>
        [Delete()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity) {
            // Same delete handling, for LjvLoteBancoLoja.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Métodos responsáveis pela atualização de instâncias das entidades do banco de dados.
        /// </summary>
        [Update()]
        public void UpdateLjvMotivoDescontoBandeira(LjvMotivoDescontoBandeira entity) {
            // Same update handling, for LjvMotivoDescontoBandeira.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Métodos responsáveis pela adição de instâncias das entidades do banco de dados.
        /// </summary>
        [Insert()]
        public void InsertLjvMotivoDescontoBandeira(LjvMotivoDescontoBandeira entity) {
            // Same insert handling, for LjvMotivoDescontoBandeira.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Métodos responsáveis pela deleção de instâncias das entidades do banco de dados.
        /// </summary>
        [Delete()]
        public void DeleteLjvMotivoDescontoBandeira(LjvMotivoDescontoBandeira entity) {
            // Same delete handling, for LjvMotivoDescontoBandeira.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        #endregion
    }
}
