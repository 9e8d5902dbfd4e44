/*
 * Serves, through WCF RIA Services, read queries over WLjvMetaComparaLojaVendedor rows, three
 * lookup lists built from the LJV_META_PERIODO, LJV_META_CENARIO and LJV_META_VENDEDOR sets, and
 * insert, update, delete and save paths for the same entity. Query methods turn a serialized
 * EntitySearch into an Entity SQL filter text with parameters, pass the model's disabled filter
 * columns on as excluded filters, and hand the result to
 * WLjvMetaComparaLojaVendedor.OnSearchingReplacement. Writes go through Submit: the base pipeline
 * calls the Insert, Update and Delete methods, which apply changes to a lazily created
 * BeltaroOperacional context, and then PersistChangeSet saves them inside a TransactionScope that
 * Submit completes or discards. One instance holds the context, the IsSecure flag, the current
 * change set, the open transaction scope and the key mappings, so Initialize must run before
 * Submit.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Data.Common;
    using System.Xml.XmlConfiguration;
    using System.Xml.Serialization;
    using Beltaro.LinqExtensions;
    
    
    /// <summary>
    /// DomainService que fornece dados para a ConsultaTendenciaMeta.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaTendenciaMetaDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsultaTendenciaMetaDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Indica se o DomainService foi inicializado com sucesso.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// String de conexão utilizada para acessar o modelo de entidades.
        /// </summary>
        private string connectionString;
        
        /// <summary>
        /// ISecurityHelper utilizado para as validações de segurança de ConsultaTendenciaMetaDomainService.
        /// </summary>
        private static ISecurityHelper _securityHelper = null;
        
        /// <summary>
        /// Instância do contexto utilizado
        /// </summary>
        private BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Set only by the DbContext getter when it creates the context, and read back through
        /// HasGpeconControl.
        /// </summary>
        private bool _hasGpeconControl = false;
        
        /// <summary>
        /// Indica se o serviço está seguro actualmente.
        /// </summary>
        public bool IsSecure { get; set; }
        
        /// <summary>
        /// Coleção de parâmetros que podem ser informados na URL que determinou a chamada do servidor (DomainService)
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Cache de ISecurityHelper necessário para as verificações de segurança de ConsultaTendenciaMetaDomainService
        /// </summary>
        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper {
            get {
                // The field is static, so once a load succeeds every later instance of the service
                // reuses the same helper without loading it again.
                if ((_securityHelper == null)) {
                    try {
                        // If loading fails the exception is swallowed and the field stays null, so
                        // loading is tried again on the next access. Callers such as
                        // CurrentIdBeltaro then return 0.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch (Exception) {
                    }
                }
                return _securityHelper;
            }
        }
        
        public bool HasGpeconControl {
            get {
                // Reads the field without touching DbContext, so it stays false until something
                // creates the context through the DbContext getter, such as Initialize, Database,
                // GetEDM or any query.
                return _hasGpeconControl;
            }
        }
        
        /// <summary>
        /// Instância protegida do Contexto EDM para consultas e atualizações.
        /// </summary>
        protected BeltaroOperacional DbContext {
            get {
                if ((this._dbContext == null)) {
                    // Created on first access from connectionString and Headers as they are at
                    // that moment, so assigning a new Headers dictionary afterwards does not reach
                    // a context that already exists. CommandTimeout on the ObjectContext is in
                    // seconds, so commands through a context built here may run up to three
                    // minutes. A context supplied to a constructor skips this block, including the
                    // timeout.
                    this._dbContext = new BeltaroOperacional(this.connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(this._dbContext)).ObjectContext.CommandTimeout = 180;
                    // True unless IdGpecon is zero or less, or the user is multi-group and
                    // IdGpecon equals IdBeltaro. For example, IdGpecon 0 gives false; IdGpecon 5
                    // with a multi-group user and IdBeltaro 5 gives false; IdGpecon 5 with a
                    // single-group user gives true. It is computed only when this getter creates
                    // the context, so a context passed to the constructor leaves it false.
                    _hasGpeconControl = (((_dbContext.IsUserMultiGpecon && (_dbContext.IdGpecon == _dbContext.IdBeltaro))
                                || (_dbContext.IdGpecon <= 0)) == false);
                }
                return this._dbContext;
            }
        }
        
        /// <summary>
        /// Retorna o nome do assembly onde se encontra o seguinte tipo: Beltaro.Operacional.BM.BeltaroOperacional
        /// </summary>
        /// <returns>String contendo o FullName do assembly</returns>
        public string GetModelAssemblyName() {
            // Returns the full display name of the assembly holding the BeltaroOperacional model
            // type, which includes its name, version, culture and public key token.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Propriedade que permite o acesso ao banco de dados do domínio da aplicação.
        /// </summary>
        public global::System.Data.Entity.Database Database {
            get {
                // Goes through DbContext, so reading Database creates the context if it does not
                // exist yet.
                return DbContext.Database;
            }
        }
        
        /// <summary>
        /// Construtor
        /// </summary>
        public ConsultaTendenciaMetaDomainService() : 
                this(string.Empty, null, null) {
        }
        
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="connectionString">Connection String</param>
        public ConsultaTendenciaMetaDomainService(string connectionString) : 
                this(connectionString, null, null) {
        }
        
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="headers">Lista com informações contidas no cabeçalho de URL de chamada do DomainService no browser, no formato: Param1=Valor1&Param2=Valor2...&ParamN=ValorN</param>
        public ConsultaTendenciaMetaDomainService(Dictionary<string, string> headers) : 
                this(string.Empty, null, headers) {
        }
        
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="dataContext">Data Context</param>
        /// <param name="headers">Lista com informações contidas no cabeçalho de URL de chamada do DomainService no browser, no formato: Param1=Valor1&Param2=Valor2...&ParamN=ValorN</param>
        public ConsultaTendenciaMetaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : 
                this(string.Empty, dataContext, headers) {
        }
        
        /// <summary>
        /// Construtor completo
        /// </summary>
        /// <param name="connectionString">Connection String</param>
        /// <param name="dataContext">Data Context</param>
        public ConsultaTendenciaMetaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            // No constructor opens a connection or creates a context; a null dataContext leaves
            // creation to the DbContext getter on first use.
            this.connectionString = connectionString;
            // The parameterless and connection-string constructors leave Headers null; it is later
            // passed as is to the context and to the security helper.
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        
        /// <summary>
        /// Controla sobre o mapeamento de chaves dos itens da submissão atual
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Lista de mapeamento de nova chave primária
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Guarda o conjunto de operações atual
        /// </summary>
        private ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Variável utilizada para manipular requisições de gravação com transações
        /// </summary>
        private TransactionScope transactionScope = null;
        
        /// <summary>
        /// Salva as entidades criadas, modificadas ou apagadas pelo cliente.
        /// </summary>
        /// <param name="changeSetEntries">Lista de entidades a ser gravadas</param>
        /// <returns>Lista de chaves temporárias do cliente e novas chaves primárias após gravação no banco</returns>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // Same as the two-argument overload with key mapping turned on, so the result lists
            // temporary and real keys for each saved entity whose key text is not empty.
            return SaveEntities(changeSetEntries, true);
        }
        
        /// <summary>
        /// Salva as entidades criadas, modificadas ou apagadas pelo cliente.
        /// </summary>
        /// <param name="changeSetEntries">Lista de entidades a ser gravadas</param>
        /// <param name="ctrlKeyMapping">Indica se deve retornar os valores real e temporário das chaves das entidades enviadas</param>
        /// <returns>Se parâmetro ctrlKeyMapping = true, irá retornar lista de chaves temporárias do cliente e novas chaves primárias após gravação no banco</returns>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null rather than an empty list, and nothing is initialized or
            // submitted; a null list throws NullReferenceException at Count.
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            // Initializes the service before Submit runs the change set.
            this.Initialize();
            // The list is cleared here and filled by Submit. The method returns this same list
            // object, not a copy, so a later SaveEntities call on the same instance clears what an
            // earlier caller received.
            this._keyMappings.Clear();
            // Submit reads this flag to decide whether to capture keys before saving and build
            // mappings after. It is set back to false once Submit returns, so SubmitData calls
            // made afterwards record no mappings.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            // With ctrlKeyMapping false the list comes back empty, since Submit only adds mappings
            // while the flag is set.
            return this._keyMappings;
        }
        
        protected override int Count<T>(IQueryable<T> query) {
            // The DomainService base calls this when a client asks for a total count; it runs
            // Count on the given query, so the database executes one count query carrying the
            // query's filters.
            return query.Count();
        }

        /// <summary>
        /// Primeiro método a ser chamado ao instanciar o DomainService. O comportamento
        /// do DomainService é indefinido caso o método não execute com sucesso.
        /// </summary>
        /// <param name="context">O contexto, não pode ser null.</param>
        public override void Initialize(DomainServiceContext context) {
            // Only the first call does any work. Later calls, including ones with a different
            // context, return at once, so the first DomainServiceContext and authorization context
            // stay in effect for the life of the instance.
            if (( _isInitialized == false)) {
                // base.Initialize stores the context that ServiceContext returns later; the query
                // and write methods compare ServiceContext.Operation.Name against their own names
                // to decide whether to authorize themselves.
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter) (this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // The line above turns off proxy creation so entities come back as plain
                // instances. By reading DbContext it also creates the context if none was
                // supplied, which sets HasGpeconControl.
                this._isInitialized = true;
            }
        }
        
        /// <summary>
        /// Retorna o ChangeSet atual
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            // Holds the change set last passed to Submit, or null before the first Submit; it is
            // not cleared after saving, so it still returns the last one.
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Método que envia as alterações para o banco
        /// </summary>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges() {
            try {
                // When no context was ever created there is nothing to save, and the method still
                // reports true.
                if (_dbContext != null) { this._dbContext.SaveChanges(); }
            }
            catch (Exception ex) {
                // Any failure in SaveChanges becomes a DomainException whose text is built by
                // GetCompleteMessage with the given prefix, so the client receives one combined
                // message; the caught exception object itself is not attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            // The result is true whenever no exception is thrown; a failure never yields false.
            return true;
        }
        
        /// <summary>
        /// Finaliza o contexto.
        /// </summary>
        /// <param name="disposing">True para dispose dos contextos aberto</param>
        protected override void Dispose(bool disposing) {
            // Only the context is disposed, and only if it exists. A context passed in through a
            // constructor sits in the same field, so it is disposed here too.
            if (disposing) {
                if ((this._dbContext != null)) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Retorna o modelo de entidades implementation(contexto) corrente.
        /// </summary>
        [IgnoreAttribute()]
        public BeltaroOperacional GetEDM() {
            // Returns the same instance as DbContext, creating it on first call. Within this class
            // it supplies ProviderName, GetFilteringDisabledList, the metadata helpers and
            // JExpressionToEntitySql.
            return this.DbContext;
        }
        
        /// <summary>
        /// Aplica no contexto as alterações da entidade (inclusão, alteração ou remoção).
        /// </summary>
        /// <param name="changedEntity">Objeto que será modificado/removido</param>
        /// <param name="originalEntity">Objeto original</param>
        /// <param name="operation">Operação realizada sobre o objeto</param>
        [IgnoreAttribute()]
        public void AddCustomChanges(global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            // Applies the change to the shared context only; nothing is written until
            // SaveCustomChanges or a Submit saves the context.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
        
        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull()) {
                return 0;
            }
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull()) {
                return 0;
            }
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Wraps one entity change as a single-entry change set with id 0 and runs it through
        /// Submit, so the same validation, save, transaction and key refresh steps apply as for a
        /// client submit. ChangeOperation is converted to DomainOperation by name, so Enum.Parse
        /// throws ArgumentException if that name has no DomainOperation member.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            ChangeSetEntry[] newChangeEntities = new ChangeSetEntry[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString())))) {
                            // The entry is marked as having member changes whatever actually
                            // differs from originalEntity.
                            HasMemberChanges = true
                        }
                };
            // A null context falls back to the parameterless Initialize; otherwise
            // Initialize(context) runs, which does nothing if the service is already initialized.
            if(context == null)
                 this.Initialize();
            else
                 this.Initialize(context);
         
             
            // SubmitData does not set _controlKeyMapping, so key mappings are recorded only if
            // that flag is already true.
            this.Submit(new ChangeSet(newChangeEntities));
        }
        
        /// <summary>
        /// Salva as alterações no banco de dados.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns without initializing or submitting; a null list throws
            // NullReferenceException at Count.
            if ((entityChanges.Count == 0)) {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list positions, so three changes get ids 0, 1 and 2; each operation
            // is converted to DomainOperation by name, as in the single-entity overload.
            for (int i = 0; (i < entityChanges.Count); i = (i + 1)) {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())))) {
                                HasMemberChanges = true
                            });
            }
            if(context == null)
                 this.Initialize();
            else
                 this.Initialize(context);
            // All entries go into one change set, so they are saved by one SaveChanges call inside
            // one transaction scope, except on SQLite where no scope is created. If that save
            // fails the scope is disposed without Complete.
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Salva no banco de dados as alterações acumuladas pelo Add ou SubmitData
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges() {
             // Saves directly through InvokeSaveChanges, outside Submit: no TransactionScope is
             // created and none of the change set hooks run, so each call is one plain SaveChanges
             // on the context.
             this.InvokeSaveChanges();
        }
        
        /// <summary>
        /// Valida as alterações antes de gravar.
        /// </summary>
        /// <returns>True se as alterações são válidas</returns>
        private bool OnValidatingChanges(ChangeSet changeSet) {
                        return true;
            
        }
        
        /// <summary>
        /// Método chamado antes das alterações serem salvas.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
            
        }
        
        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) 
            {
                
            }
        }
        
        /// <summary>
        /// Método chamado após as alterações serem salvas.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Método chamado antes das alterações serem transacionadas.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Método chamado após as alterações terem sido transacionadas.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }
        
        /// <summary>
        /// Salva as alterações das entidades de volta no banco de dados.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            // Returns the base pipeline's result. It also returns false when OnValidatingChanges
            // rejects the change set, in which case nothing is submitted and the post-save steps
            // are skipped.
            bool submitResult = false;
            try
            {
                // The adjusted change set is both stored for GetChangeSet and used for every later
                // step, so the hooks and the base pipeline all see the same object.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key text as it was before saving, which for an
                // insert is the client's temporary key.
                Dictionary<object, object> keyList = new Dictionary<object, object>();
                
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                       // Keys are read from the properties GetKeyProperties returns, and a type
                       // with none uses the EntityUniqueKey property instead. Values are joined
                       // with ":::", so keys 7 and -1 become "7:::-1". An empty text, such as a
                       // single null key, skips the entity. Adding the same entity object twice
                       // makes Dictionary.Add throw, which surfaces as a DomainException.
                       List<string> identifiers = entry.Entity.GetType().GetKeyProperties();
                       if (identifiers.Count == 0)
                         identifiers.Add("EntityUniqueKey");
                       string keyValue = string.Join(":::", identifiers.Select(p=> entry.Entity.GetPropertyValue(p)).ToArray());
                       if(!keyValue.IsNullOrEmpty())
                         keyList.Add(entry.Entity, keyValue);  
                    }
                }
                
                // OnSavingChanges runs before the base pipeline, which calls the Insert, Update
                // and Delete methods for each entry and then PersistChangeSet.
                OnSavingChanges(changeSet);
                submitResult = base.Submit(changeSet);

                // Post-save work runs only when the change set has no errors; otherwise the
                // transaction scope is disposed in finally without Complete, which rolls back what
                // SaveChanges wrote.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys first, so the key read below is the
                        // one assigned on save, not the temporary one.
                        if((entry.Entity as Beltaro.Data.Entity) != null && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Beltaro.Data.Entity)?.RefreshKeys();
                        
                        // Only entities captured before saving get a mapping, and the key is
                        // rebuilt the same way as before. For an insert whose temporary key was
                        // "-1" and whose saved key is "42", TempValue is "-1" and RealValue "42";
                        // for an update both are "42"; for a delete RealValue is null and
                        // TempValue holds the current key.
                        if (_controlKeyMapping && keyList.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> identifiers = entityType.GetKeyProperties();
                            if (identifiers.Count == 0) 
                               identifiers.Add("EntityUniqueKey");
                            string keyValue = string.Join(":::", identifiers.Select(p => entry.Entity.GetPropertyValue(p)).ToArray());
                            if(!keyValue.IsNullOrEmpty())
                                this._keyMappings.Add(new DataKeyMapping { EntityTypeName = entityType.FullName, RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : keyValue, TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? keyList[entry.Entity] as string : keyValue});
                        }
                    }

                    // OnTransactedChanges runs before Complete, so it still executes inside the
                    // open transaction scope.
                    this.OnTransactedChanges(changeSet);
                    // transactionScope is null when the provider is SQLite or when
                    // PersistChangeSet did not run; Complete marks the work to be committed when
                    // the scope is disposed.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a DomainException from authorization or saving, is
                // rethrown as a new DomainException carrying only the message and the inner
                // exception of the caught one.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                // Disposes the scope on every path and clears the field so the next Submit starts
                // without one; disposing without Complete rolls the transaction back.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run only after the try block finishes normally; the early return on failed
            // validation skips them, and so does an exception.
            this.OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return submitResult;
        }
        
        /// <summary>
        /// Salva as entidades no banco de dados.
        /// </summary>
        /// <returns>True se as alterações foram salvas com sucesso</returns>
        protected override bool PersistChangeSet() {
            // Called by the base Submit after the operation methods. It opens a Required scope at
            // ReadCommitted isolation so SaveChanges takes part in it, joining an ambient
            // transaction if one exists; the SQLite provider gets no scope. Submit owns completing
            // and disposing the scope.
            transactionScope = ((GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }));

            // this.ChangeSet is the change set the base pipeline is processing, which is the one
            // Submit passed in.
            this.OnTransactingChanges(this.ChangeSet);
            // Returns true or throws; a save failure becomes a DomainException and leaves the
            // scope uncompleted.
            bool FResult = this.InvokeSaveChanges();     
            return FResult;
        }

        /// <summary>
        /// Returns every period row as a lookup, with no filter.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaPeriodo> GetAllLookUpLjvMetaPeriodo() {
            return GetLookUpLjvMetaPeriodo(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Filters only by the serialized search; the empty property value means no single-field
        /// condition is added.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLjvMetaPeriodo(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Builds a lookup query over LJV_META_PERIODO. The search starts as the deserialized
        /// EntitySearch or a new one for LJV_META_PERIODO, and EntityName is always overwritten
        /// with LookUpLjvMetaPeriodo. A field condition is appended only when both propertyName and
        /// serializedPropertyValue are non-empty and the value deserializes to something non-empty.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodo(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entityLookUp = (!serializedEntitySearch.IsNullOrEmpty()
                        ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                        : new EntitySearch {
                                    EdmEntityName = "LJV_META_PERIODO"
                                });
            entityLookUp.EntityName = "LookUpLjvMetaPeriodo";
                                
            object value = ((!(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())
                        ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                        : null));
            if (!value.IsNullOrEmpty()) {
                // A new condition is joined with "&&" only when the search already has
                // expressions, so a lone condition starts directly with its Field.
                if ((entityLookUp.Expressions.Count > 0)) {
                    entityLookUp.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entityLookUp.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % is matched with Like and anything else with ==, so
                // "Cent%" gives Like while 12 or "Centro" give ==.
                entityLookUp.Expressions.Add(new EntitySearchExpression("Operator", (((value != null) 
                                    && ((value is string) 
                                    && ((string) value).Contains("%"))) 
                                    ? "Like" 
                                    : "==")));
                entityLookUp.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string filter = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((entityLookUp.Expressions.Count > 0)) {
                List<EntitySearch> FSearch = new List<EntitySearch>();
                FSearch.Add(entityLookUp);
                // Search fields are mapped to the lookup type's data keys, then the Entity SQL
                // filter text is generated with the alias it, filling parameters as it goes.
                List<EntitySearch> adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(FSearch, typeof(LookUpLjvMetaPeriodo), true);
                DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref filter, parameters, string.Empty, "it", 0);
            }
            // With no conditions the filter is the literal true, so Where returns every row.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // Each lookup row reads its store fields through the LJV_LOJA navigation and the
            // scenario id through LJV_META_CENARIO; the query is returned unexecuted.
            IQueryable<LookUpLjvMetaPeriodo> lookUpLjvMetaPeriodo = DbContext.LJV_META_PERIODO.Where(filter, parameters.ToArray()).Select<Beltaro.Operacional.BM.LJV_META_PERIODO, LookUpLjvMetaPeriodo>(entity => new LookUpLjvMetaPeriodo () {
                        CodLoja = entity.LJV_LOJA.COD_LOJA, DescLoja = entity.LJV_LOJA.DESC_LOJA, IdLoja = entity.LJV_LOJA.ID_LOJA, IdMetaCenario = entity.LJV_META_CENARIO.ID_META_CENARIO, DataGeracaoInicial = entity.DATA_GERACAO_INICIAL, DataGeracaoFinal = entity.DATA_GERACAO_FINAL, IdMetaPeriodo = entity.ID_META_PERIODO
                    });
            return lookUpLjvMetaPeriodo;
        }
        
        /// <summary>
        /// Returns every scenario row as a lookup, with no filter.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario() {
            return GetLookUpLjvMetaCenario(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Filters only by the serialized search, without a single-field condition.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLjvMetaCenario(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same steps as the period lookup, over LJV_META_CENARIO, with IdGpecon read through the
        /// TBC_GRUPO_ECONOMICO navigation.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenario(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entityLookUp = (!serializedEntitySearch.IsNullOrEmpty()
                        ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                        : new EntitySearch {
                                    EdmEntityName = "LJV_META_CENARIO"
                                });
            entityLookUp.EntityName = "LookUpLjvMetaCenario";
                                
            object value = ((!(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())
                        ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                        : null));
            // When a non-empty value is given, the field condition follows the search's own
            // expressions, joined with &&, just as in the period lookup.
            if (!value.IsNullOrEmpty()) {
                if ((entityLookUp.Expressions.Count > 0)) {
                    entityLookUp.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entityLookUp.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entityLookUp.Expressions.Add(new EntitySearchExpression("Operator", (((value != null) 
                                    && ((value is string) 
                                    && ((string) value).Contains("%"))) 
                                    ? "Like" 
                                    : "==")));
                entityLookUp.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string filter = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((entityLookUp.Expressions.Count > 0)) {
                List<EntitySearch> FSearch = new List<EntitySearch>();
                FSearch.Add(entityLookUp);
                List<EntitySearch> adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(FSearch, typeof(LookUpLjvMetaCenario), true);
                DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref filter, parameters, string.Empty, "it", 0);
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            IQueryable<LookUpLjvMetaCenario> lookUpLjvMetaCenario = DbContext.LJV_META_CENARIO.Where(filter, parameters.ToArray()).Select<Beltaro.Operacional.BM.LJV_META_CENARIO, LookUpLjvMetaCenario>(entity => new LookUpLjvMetaCenario () {
                        IdMetaCenario = entity.ID_META_CENARIO, DescCenario = entity.DESC_CENARIO, IndicaPrincipal = entity.INDICA_PRINCIPAL, IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON
                    });
            // For an IdGpecon lookup the rows are reduced to one per distinct IdGpecon; the other
            // fields are set to 0, empty text and false so that Distinct compares only the group
            // id.
            if ((propertyName.InList("IdGpecon"))) {
                lookUpLjvMetaCenario = lookUpLjvMetaCenario.Select(r => new LookUpLjvMetaCenario () {
                            IdMetaCenario = 0, DescCenario = "", IndicaPrincipal = false, IdGpecon = r.IdGpecon
                        }).Distinct();
            }
            // OnLookingUpLookUpLjvMetaCenario receives the query by ref and can replace it;
            // whatever it leaves is returned.
            WLjvMetaComparaLojaVendedor.OnLookingUpLookUpLjvMetaCenario(ref lookUpLjvMetaCenario, propertyName, entityLookUp);
            return lookUpLjvMetaCenario;
        }
        
        /// <summary>
        /// Returns every seller lookup row, with no filter.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaVendedor> GetAllLookUpLjvMetaVendedor() {
            return GetLookUpLjvMetaVendedor(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Filters only by the serialized search, without a single-field condition.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaVendedor> GetLookUpLjvMetaVendedorByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLjvMetaVendedor(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same steps as the period lookup, over LJV_META_VENDEDOR, with the seller fields read
        /// through the LJV_VENDEDOR navigation.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaVendedor> GetLookUpLjvMetaVendedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entityLookUp = (!serializedEntitySearch.IsNullOrEmpty()
                        ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                        : new EntitySearch {
                                    EdmEntityName = "LJV_META_VENDEDOR"
                                });
            entityLookUp.EntityName = "LookUpLjvMetaVendedor";
                                
            object value = ((!(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())
                        ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                        : null));
            if (!value.IsNullOrEmpty()) {
                if ((entityLookUp.Expressions.Count > 0)) {
                    entityLookUp.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entityLookUp.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entityLookUp.Expressions.Add(new EntitySearchExpression("Operator", (((value != null) 
                                    && ((value is string) 
                                    && ((string) value).Contains("%"))) 
                                    ? "Like" 
                                    : "==")));
                entityLookUp.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string filter = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((entityLookUp.Expressions.Count > 0)) {
                List<EntitySearch> FSearch = new List<EntitySearch>();
                FSearch.Add(entityLookUp);
                List<EntitySearch> adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(FSearch, typeof(LookUpLjvMetaVendedor), true);
                DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref filter, parameters, string.Empty, "it", 0);
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            IQueryable<LookUpLjvMetaVendedor> lookUpLjvMetaVendedor = DbContext.LJV_META_VENDEDOR.Where(filter, parameters.ToArray()).Select<Beltaro.Operacional.BM.LJV_META_VENDEDOR, LookUpLjvMetaVendedor>(entity => new LookUpLjvMetaVendedor () {
                        CodVendedor = entity.LJV_VENDEDOR.COD_VENDEDOR, NomeVendedor = entity.LJV_VENDEDOR.NOME_VENDEDOR, IdVendedor = entity.LJV_VENDEDOR.ID_VENDEDOR
                    });
            // For the three seller fields the rows are projected to the same fields and made
            // distinct.
            if ((propertyName.InList("CodVendedor", "NomeVendedor", "IdVendedor"))) {
                lookUpLjvMetaVendedor = lookUpLjvMetaVendedor.Select(r => new LookUpLjvMetaVendedor () {
                            CodVendedor = r.CodVendedor, NomeVendedor = r.NomeVendedor, IdVendedor = r.IdVendedor
                        }).Distinct();
            }
            // The final Distinct applies whatever propertyName is, so a seller that appears in
            // several LJV_META_VENDEDOR rows is returned once.
            return lookUpLjvMetaVendedor.Distinct();
        }

        
        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Delegates to EntityFilterHelper with this service's context.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
        
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false) {
           // Serializes the list from GetMetaDataObject to text; removeParentComposition keeps its
           // default of false.
           return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
        
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Only this exact full type name yields an entry; any other name, including the short
            // class name, returns an empty list. The entry names this service's clear, paged query
            // and counting methods, and reads the EDM entity name and properties from the type
            // found by Type.GetType.
            if (entityName.InList("Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor")) {
                result.Add(new BeltaroEntityReferenceInfo {
                            ClassName = "WLjvMetaComparaLojaVendedor", NameSpace = "Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta", HasQuickSearch = false, ParentClassName = null, DisplayName = "WLjvMetaComparaLojaVendedor", ClearMethodName = "ClearWLjvMetaComparaLojaVendedor", QueryMethodName = "GetPagedWLjvMetaComparaLojaVendedor", CountingMethodName = "GetWLjvMetaComparaLojaVendedorCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor").GetFunctionalPoints(false, forceAll)
                        });
            }
            return result;
        }

        
        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp) {
            // Returns a pair made of a fixed key and the text of an embedded resource from this
            // assembly, the ERP variant when erp is true and the mobile variant otherwise.
            if (erp) {
                return new string[] {
                        "OperacionalLojaMeta_ClientErpDataDomainsFactory", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                    };
            }
            else {
                return new string[] {
                        "OperacionalLojaMeta_MobileDataDomains", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                    };
            }
        }
        
        [IgnoreAttribute()]
        public string[] GetClientService(bool erp) {
            // Same pair shape as GetClientDomains, naming the ERP or mobile client service
            // resource.
            if (erp) {
                return new string[] {
                        "OperacionalLojaMeta_ConsultaTendenciaMetaClientErpService", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.ConsultaTendenciaMetaClientErpService.res", Assembly.GetExecutingAssembly())
                    };
            }
            else {
                return new string[] {
                        "OperacionalLojaMeta_consultaTendenciaMetaService", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.consultaTendenciaMetaService.res", Assembly.GetExecutingAssembly())
                    };
            }
        }
        
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp) {
            // Both branches return an empty array, whatever entityName is.
            if (erp) {
                return new string[] {
                    };
            }
            else {
                return new string[] {
                    };
            }
        }
        
        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            // Both branches return an empty array here as well.
            if (erp) {
                return new string[] {
                    };
            }
            else {
                return new string[] {
                    };
            }
        }
        
        /// <summary>
        /// Limpa consulta
        /// </summary>
        /// <returns>Conjunto de entidades</returns>
        [IgnoreAttribute()]
        public IEnumerable<WLjvMetaComparaLojaVendedor> ClearWLjvMetaComparaLojaVendedor() {
            // Returns a list holding exactly one new, default WLjvMetaComparaLojaVendedor.
            List<WLjvMetaComparaLojaVendedor> results = new List<WLjvMetaComparaLojaVendedor>();
            results.Add(new WLjvMetaComparaLojaVendedor());
            return results;
        }
        
        /// <summary>
        /// Busca os dados de WLjvMetaComparaLojaVendedor.
        /// </summary>
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor() {
            // The custom attribute is checked here only when the instance is not yet marked secure
            // and the call did not arrive as this operation: there is no authorization context or
            // service context, or the current operation has another name. A call routed here from
            // another operation is therefore still authorized, and a denied result throws with its
            // message.
            if (((this.IsSecure == false) 
                        && ((base.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedor")))))) {
                AuthorizationResult result = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                     throw new DomainException(result.ErrorMessage);
                }
                // Once set, IsSecure skips the check in every later query or write method of this
                // instance, including ones guarded by other attributes.
                this.IsSecure = true;
            }
            
            // OnSearchingReplacement builds the source query and gets no filter, parameters or
            // search here; the identity Select leaves the rows as they are.
            IQueryable<WLjvMetaComparaLojaVendedor> FResult = WLjvMetaComparaLojaVendedor.OnSearchingReplacement(DbContext, null, null, null)
                        .Select<WLjvMetaComparaLojaVendedor, WLjvMetaComparaLojaVendedor>(entity0 => entity0);
            return FResult;
        }
        
        /// <summary>
        /// Busca os dados de WLjvMetaComparaLojaVendedor.
        /// </summary>
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorNoAssociations() {
            // Same check as GetWLjvMetaComparaLojaVendedor, but against the operation name
            // GetWLjvMetaComparaLojaVendedorNoAssociations.
            if (((this.IsSecure == false) 
                        && ((base.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorNoAssociations")))))) {
                AuthorizationResult result = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                     throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            
            // Builds the same query as the associated variant; nothing but the operation name in
            // the check differs.
            IQueryable<WLjvMetaComparaLojaVendedor> FResult = WLjvMetaComparaLojaVendedor.OnSearchingReplacement(DbContext, null, null, null)
                        .Select<WLjvMetaComparaLojaVendedor, WLjvMetaComparaLojaVendedor>(entity0 => entity0);
            return FResult;
        }

        /// <summary>
        /// Translates the model's disabled filter columns for W_LJV_META_COMPARA_LOJA_VENDEDOR into
        /// excluded filter keys. Each disabled column yields two keys, one with the property name
        /// and one with the table-qualified column; a disabled DATA_META gives
        /// "WLjvMetaComparaLojaVendedor|DataMeta" and
        /// "WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META".
        /// </summary>
        private List<string> GetExcludedFilters() {
            List<string> excludedFilters = new List<string>();
            string[] disabledFilterList = GetEDM().GetFilteringDisabledList("W_LJV_META_COMPARA_LOJA_VENDEDOR");
            // An empty disabled list returns an empty exclusion list without running any of the
            // checks.
            if (disabledFilterList.Length != 0) {
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|CodigoFilial");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|CodLoja");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|CodVendedor");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|Cpf");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|DataMeta");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|DescCenario");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|DescLoja");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|DescMetaPeriodo");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdFilialPfj");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdGpecon");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdLoja");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdMetaCenario");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdMetaPeriodo");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|IdVendedor");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|NomeFilial");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|NomeVendedor");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcParticipacao");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcReceitaFidelidadeMeta");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcReceitaFidelidadePendente");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcReceitaFidelidadeRealizado");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcResgateFidelidadeMeta");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcResgateFidelidadePendente");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|PorcResgateFidelidadeRealizado");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO");
                }
                // Meta, pending and realized columns are checked separately, so disabling
                // QTDE_TICKET_META excludes only QtdeTicketMeta and not its pending or realized
                // counterparts.
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeItemTicketMeta");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeItemTicketPendente");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeItemTicketRealizado");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeTicketMeta");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeTicketPendente");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|QtdeTicketRealizado");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorMedioTicketMeta");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorMedioTicketPendente");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorMedioTicketRealizado");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorTotalMeta");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorTotalPendente");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|ValorTotalRealizado");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO");
                }
                // The volume columns close the list; a disabled column that matches none of these
                // checks adds nothing.
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|VolumeMeta");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|VolumeTotalPendente");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE");
                }
                if (disabledFilterList.Contains("W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO")) {
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|VolumeTotalRealizado");
                    excludedFilters.Add("WLjvMetaComparaLojaVendedor|W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO");
                }
            }
            return excludedFilters;
        }
        /// <summary>
        /// Stores the search definition in the web cache under the text form of the GUID, so a
        /// later ByEntitySearchId call can run it by id.
        /// </summary>
        [IgnoreAttribute()]
        public void AddEntitySearchId(global::System.Guid entitySearchId, string searchDefinition) {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), (object)searchDefinition, 8);	
        }
        
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(global::System.Guid entitySearchId) {
            // Removes the cached definition; a later lookup by that id finds nothing and runs as
            // an unfiltered search.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());	
        }
        
        /// <summary>
        /// Busca os dados com sessionId para consulta no servidor.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchId(global::System.Guid entitySearchId) {
            // A missing entry, or one that is not a string, yields null, and ByEntitySearch treats
            // null as an empty search, so every row is returned after that method's authorization
            // check.
            string txtEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWLjvMetaComparaLojaVendedorByEntitySearch(txtEntitySearch, "");
        }
        
        /// <summary>
        /// Busca os dados com sessionId para consulta no servidor.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchIdNoAssociations(global::System.Guid entitySearchId) {
            // Same lookup as above, passed to the NoAssociations variant.
            string txtEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(txtEntitySearch, "");
        }
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByExample(WLjvMetaComparaLojaVendedor entity) {
            // Converts the example entity into search conditions, serializes them and runs the
            // ordinary ByEntitySearch path, so its authorization check and excluded filters apply
            // too.
            List<EntitySearch> FSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var txtEntitySearch = ((string)(SerializationManager<List<EntitySearch>>.ObjectToString(FSearch)));
            return GetWLjvMetaComparaLojaVendedorByEntitySearch(txtEntitySearch, "");
        }
        
        /// <summary>
        /// Busca os dados a partir do objeto de exemplo.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByExampleNoAssociations(WLjvMetaComparaLojaVendedor entity) {
            // Same conversion, passed to the NoAssociations variant.
            List<EntitySearch> FSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var txtEntitySearch = ((string)(SerializationManager<List<EntitySearch>>.ObjectToString(FSearch)));
            return GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(txtEntitySearch, "");
        }
        
        /// <summary>
        /// Busca os dados com parametro de entitySearch para consulta no servidor.
        /// </summary>
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Authorizes under its own operation name; a call routed here from ByExample or
            // ByEntitySearchId carries a different operation name and so is checked.
            if (((this.IsSecure == false) 
                        && ((base.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorByEntitySearch")))))) {
                AuthorizationResult result = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                     throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            
            // A null or empty text gives an empty search list, which ends as the filter true.
            List<EntitySearch> FSearch = ((serializedEntitySearch.IsNullOrEmpty() == false) 
                        ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) 
                        : new List<EntitySearch>());
            
            string filter = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            // The disabled-column keys go to AdjustExcludedFilters before fields are mapped and
            // the filter text is built.
            EntitySearch.AdjustExcludedFilters(FSearch, GetExcludedFilters());
            List<EntitySearch> adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(FSearch, typeof(WLjvMetaComparaLojaVendedor), true);
            DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref filter, parameters, string.Empty, "it", 0);
            // The optional jEntitySearch adds a second filter from JExpressionToEntitySql, which
            // shares the parameters list. It is joined with " And ", so filters A and B become "A
            // And B", and B stands alone when A is empty.
            if (jEntitySearch.IsNullOrEmpty() == false) {
                String extraFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (extraFilter.IsNullOrEmpty() == false)
                    filter += (filter.IsNullOrEmpty()?"":" And ") + extraFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            // OnSearchingReplacement receives the filter, the parameters and FSearch after the
            // AdjustExcludedFilters call, and its query is returned unexecuted.
            IQueryable<WLjvMetaComparaLojaVendedor> FResult = WLjvMetaComparaLojaVendedor.OnSearchingReplacement(DbContext, filter, parameters, FSearch)
                        .Select<WLjvMetaComparaLojaVendedor, WLjvMetaComparaLojaVendedor>(entity0 => entity0);
            return FResult;
        }
        
        /// <summary>
        /// Busca os dados com parametro de entitySearch para consulta no servidor.
        /// </summary>
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Identical to ByEntitySearch apart from the operation name used in the check.
            if (((this.IsSecure == false) 
                        && ((base.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations")))))) {
                AuthorizationResult result = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                     throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            
            List<EntitySearch> FSearch = ((serializedEntitySearch.IsNullOrEmpty() == false) 
                        ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) 
                        : new List<EntitySearch>());
            
            string filter = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(FSearch, GetExcludedFilters());
            List<EntitySearch> adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(FSearch, typeof(WLjvMetaComparaLojaVendedor), true);
            DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref filter, parameters, string.Empty, "it", 0);
            if (jEntitySearch.IsNullOrEmpty() == false) {
                String extraFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (extraFilter.IsNullOrEmpty() == false)
                    filter += (filter.IsNullOrEmpty()?"":" And ") + extraFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            IQueryable<WLjvMetaComparaLojaVendedor> FResult = WLjvMetaComparaLojaVendedor.OnSearchingReplacement(DbContext, filter, parameters, FSearch)
                        .Select<WLjvMetaComparaLojaVendedor, WLjvMetaComparaLojaVendedor>(entity0 => entity0);
            return FResult;
        }
        
        /// <summary>
        /// Busca os dados paginados com parametro de entitySearch para consulta no servidor.
        /// </summary>
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetPagedWLjvMetaComparaLojaVendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Builds the same query as ByEntitySearch under its own operation name, then pages it.
            if (((this.IsSecure == false) 
                        && ((base.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "GetPagedWLjvMetaComparaLojaVendedor")))))) {
                AuthorizationResult result = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                     throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            
            List<EntitySearch> FSearch = ((serializedEntitySearch.IsNullOrEmpty() == false) 
                        ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) 
                        : new List<EntitySearch>());
            
            string filter = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(FSearch, GetExcludedFilters());
            List<EntitySearch> adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(FSearch, typeof(WLjvMetaComparaLojaVendedor), true);
            DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref filter, parameters, string.Empty, "it", 0);
            if (jEntitySearch.IsNullOrEmpty() == false) {
                String extraFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (extraFilter.IsNullOrEmpty() == false)
                    filter += (filter.IsNullOrEmpty()?"":" And ") + extraFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            IQueryable<WLjvMetaComparaLojaVendedor> FResult = WLjvMetaComparaLojaVendedor.OnSearchingReplacement(DbContext, filter, parameters, FSearch)
                        .Select<WLjvMetaComparaLojaVendedor, WLjvMetaComparaLojaVendedor>(entity0 => entity0);
            // Skip and Take apply in the order the query yields its rows, so skip 20 with take 10
            // returns the 21st to 30th rows.
            FResult = FResult.Skip(skip).Take(take);
            return FResult;
        }
        
        /// <summary>
        /// Conta os registros com parametro de entitySearch para consulta no servidor.
        /// </summary>
        [IgnoreAttribute()]
        public int GetWLjvMetaComparaLojaVendedorCounting(string serializedEntitySearch) {
            // Counting has no authorization check and no jEntitySearch argument. It applies the
            // same excluded filters and field mapping, but counts the
            // W_LJV_META_COMPARA_LOJA_VENDEDOR set directly rather than the OnSearchingReplacement
            // query.
            List<EntitySearch> FSearch = ((serializedEntitySearch.IsNullOrEmpty() == false) 
                        ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) 
                        : new List<EntitySearch>());
            string filter = string.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(FSearch, GetExcludedFilters());
            List<EntitySearch> adjustedSearch = EntitySearch.ReplaceFieldToFilterDataKey(FSearch, typeof(WLjvMetaComparaLojaVendedor), true);
            DbContextExtensions.GetEntityQueryExpression(adjustedSearch, ref filter, parameters, string.Empty, "it", 0);
            if (filter.IsNullOrEmpty())
                filter = "true";
            // Each row is projected to 1 before Count, so no entity columns are loaded; Count
            // executes the query at once.
            int result = DbContext.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(filter, parameters.ToArray()).Select<Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR, int>(entity=>1).Count();
            return result;
        }
        
        /// <summary>
        /// Atualiza a WLjvMetaComparaLojaVendedor.
        /// </summary>
        [WLjvMetaComparaLojaVendedorUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateWLjvMetaComparaLojaVendedor(WLjvMetaComparaLojaVendedor entity) {
            // Same authorization pattern with the update attribute; a denied result throws before
            // any change is applied.
            if (((this.IsSecure == false) 
                        && ((base.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "UpdateWLjvMetaComparaLojaVendedor")))))) {
                AuthorizationResult result = new WLjvMetaComparaLojaVendedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                     throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            
            // Only attaches the change to the context, with no original entity; the write happens
            // later in PersistChangeSet during Submit.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Insere a WLjvMetaComparaLojaVendedor.
        /// </summary>
        [WLjvMetaComparaLojaVendedorInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertWLjvMetaComparaLojaVendedor(WLjvMetaComparaLojaVendedor entity) {
            // Same authorization pattern with the insert attribute.
            if (((this.IsSecure == false) 
                        && ((base.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "InsertWLjvMetaComparaLojaVendedor")))))) {
                AuthorizationResult result = new WLjvMetaComparaLojaVendedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                     throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            
            // Marks the entity for insertion in the context; its real key is known only after
            // SaveChanges, when Submit refreshes it.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Deleta a WLjvMetaComparaLojaVendedor.
        /// </summary>
        [WLjvMetaComparaLojaVendedorDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteWLjvMetaComparaLojaVendedor(WLjvMetaComparaLojaVendedor entity) {
            // Same authorization pattern with the delete attribute.
            if (((this.IsSecure == false) 
                        && ((base.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "DeleteWLjvMetaComparaLojaVendedor")))))) {
                AuthorizationResult result = new WLjvMetaComparaLojaVendedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                     throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            
            // Marks the entity for deletion in the context; with key mapping on, Submit records a
            // null RealValue for it.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
    }
}
