/*
 * Serves one log entity, LjvCargaZenratixSyncLog, and six read-only lookup projections to RIA
 * Services clients over a lazily created Entity Framework context of type BeltaroOperacional. Each
 * read turns an optional serialized EntitySearch list, and sometimes a jEntitySearch string, into
 * a string predicate with ObjectParameters, then hands it to static hooks on
 * LjvCargaZenratixSyncLog or runs it against a table. Writes go through Submit. Submit calls
 * base.Submit, which runs the Insert/Update/Delete methods and then PersistChangeSet.
 * PersistChangeSet opens a ReadCommitted TransactionScope and saves, and Submit completes that
 * scope only when the change set has no errors. Submit can also record pre-save and post-save keys
 * for SaveEntities. The instance keeps per-request state in fields (IsSecure, the current change
 * set, key mappings, the open scope), so the order Initialize, then Submit, then Dispose matters.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Timers;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Data;
using System.Collections;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using Beltaro.Framework.BV;
using System.Transactions;
using System.Reflection;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix
{
    /// <summary>
    /// EnableClientAccess exposes the public query, insert, update and delete methods to RIA
    /// clients, except those marked [Ignore]. DomainIdentifier hands client proxy generation to
    /// MethodPatchingCodeProcessor. The class also implements IDataServiceContext, so other code
    /// can reach the context, its Database and the change set through that interface.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewIntegracaoZenratixDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class IntegracaoZenratixDomainService : DomainService, IDataServiceContext
    {
        #region IDataServiceContext
        #region Campos
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so base initialization, authorization setup and
        /// the proxy switch run once per instance. A second call with a different context is
        /// ignored and the first context stays in effect.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Read only when DbContext builds the context. The parameterless, headers-only and
        /// context-taking constructors leave it as an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process. It is filled lazily by the SecurityHelper property.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Stays false until the DbContext getter creates a context itself. A context handed to the
        /// constructor never sets it.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either supplied by the caller or created on first DbContext access. Dispose(bool)
        /// disposes it in both cases, so a caller passing its own context gives up ownership of it.
        /// </summary>
        private BeltaroOperacional _dbContext;
        /// <summary>
        /// Once any guarded query or write passes its authorization check, this flips to true.
        /// After that, every later guarded call on the same instance skips its own check, including
        /// those guarded by a different attribute.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the BeltaroOperacional constructor and to every security helper call, so
        /// helpers read user and Gpecon data from these request headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        #endregion

        #region Propriedades
        /// <summary>
        /// Método componente do sistema de segurança. Responsável por recuperar o helper responsável pela consulta das informações de segurança.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            // Resolution errors are swallowed and the field stays null, so every later access
            // tries again. The callers below check IsNull and fall back to 0 or an empty array
            // instead of failing.
            get
            {
                // The null check and assignment are not locked. Two threads arriving together may
                // each resolve an instance, and the last write wins.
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

        /// <summary>
        /// Reads only the cached flag and does not touch DbContext. Read it after something has
        /// created the context, otherwise it reports false.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Every member that needs the database goes through this getter, so the first such access
        /// pays the cost of building the context and setting the command timeout.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // CommandTimeout is measured in seconds, so each command issued through this
                    // context may run for up to three minutes before the provider cancels it.
                    _dbContext = new BeltaroOperacional(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180; //Aumentando o TimeOut, pois as views demoram mais que o padrão.

                    // Computed once, when the context is first created here. A context passed to
                    // the constructor never goes through this branch, so HasGpeconControl stays
                    // false until then. Control applies only when IdGpecon is positive and the
                    // user is not a multi-Gpecon user sitting on their own IdBeltaro. For example,
                    // IdGpecon 3 and IdBeltaro 3 for a multi-Gpecon user gives false, while
                    // IdGpecon 3 for a single-Gpecon user gives true.
                    _hasGpeconControl = !(_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that holds BeltaroOperacional: name,
        /// version, culture and public key token. Callers can use it to locate the model types.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading Database forces creation of the context if none exists yet, with the same
        /// timeout and Gpecon side effects as DbContext.
        /// </summary>
        public Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// Builds a service with an empty connection string, no context and no headers. The context
        /// is created only when first needed.
        /// </summary>
        public IntegracaoZenratixDomainService()
            : this("", null, null)
        { 
        }

        /// <summary>
        /// Only the connection string is kept. No headers are set, so helper calls and the context
        /// receive null headers.
        /// </summary>
        public IntegracaoZenratixDomainService(string connectionString)
            : this(connectionString, null, null)
        { 
        }
        /// <summary>
        /// Keeps the request headers but no connection string. A context created later is built
        /// from an empty string plus these headers.
        /// </summary>
        public IntegracaoZenratixDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { 
        }

        /// <summary>
        /// Uses a context the caller already has. Because DbContext skips creation,
        /// HasGpeconControl remains false and the 180-second timeout is not applied here.
        /// </summary>
        public IntegracaoZenratixDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { 
        }
        #endregion

        #region Métodos Privados para Metadata
        /// <summary>
        /// Query methods pick between these two arrays for each property. The one-element array
        /// marks a condition as present and the empty array marks it as absent, so a loop over the
        /// chosen array runs once or not at all.
        /// </summary>
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities is inside its Submit call. Submit reads it to decide
        /// whether to capture keys before and after saving.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned as is. A caller holding the
        /// result of one call sees it emptied by the next call on the same instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set from the most recent Submit. GetChangeSet exposes it, and it stays
        /// set after Submit returns.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet during base.Submit. It is completed in Submit only when the
        /// change set has no errors, then always disposed and nulled in Submit's finally block.
        /// </summary>
        private TransactionScope transactionScope = null;
        #endregion

        /// <summary>
        /// Construtor customizado para o IntegracaoZenratixDomainService, caso seja necessária a setagem da Connection ou de alguma propriedade customizada para pesquisa antes da leitura dos dados.
        /// </summary>
        /// <param name="connectionString">Cadeia em texto contendo os seguintes parâmetros para a conexão com o banco de dados: Nome do Servidor, Nome do Banco, Usuário, Senha.</param>
        /// <param name="dataContext">Objeto do serviço que será editado.</param>
        /// <param name="headers">Dicionário contendo as propriedades que serão enviadas do cliente para o servidor no cabeçalho Header do HTTP Web.</param>
        public IntegracaoZenratixDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // Nothing touches the database here. Storing the arguments is enough, because
            // DbContext and Initialize do the real setup later.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }





        #endregion

        #region Métodos Custom

        /// <summary>
        /// Realiza o salvamento do ChangeSet (fonte de alteração) preservando os ids e a ordenação dos registros.
        /// Usado pelo Beltaro.Data.ChangeSetExtensions.SubmitChanges.
        /// Como esse método sobrecarrega o método Submit original, ele não é visível a partir do método Submit(ChangeSet).
        /// </summary>
        /// <param name="changeSetEntries">Entradas de alterações enviadas pelo cliente</param>
        /// <returns>Lista contendo os mapeamentos entre os keyId na tela e o keyId no banco</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Turns key mapping on, so the returned list pairs each entity's pre-save key with its
            // saved key.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Realiza o salvamento do ChangeSet (fonte de alteração) preservando os ids e a ordenação dos registros.
        /// Usado pelo Beltaro.Data.ChangeSetExtensions.SubmitChanges.
        /// Como esse método sobrecarrega o método Submit original, ele não é visível a partir do método Submit(ChangeSet).
        /// </summary>
        /// <param name="changeSetEntries">Entradas de alterações enviadas pelo cliente</param>
        /// <returns>Lista contendo os mapeamentos entre os keyId na tela e o keyId no banco</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and no initialization
            // or submit happens. Callers must handle null.
            if (changeSetEntries.Count == 0)
                return null;

            // Initialization must come before Submit, because Submit depends on the authorization
            // context and the prepared DbContext.
            this.Initialize();

            // Order matters: clear old mappings, raise the flag, submit, lower the flag. Submit
            // appends to _keyMappings only while the flag is up.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            // Returns the shared field itself. For an insert saved with key 42 that had key 0
            // before, the list holds TempValue "0" and RealValue "42".
            return this._keyMappings;
        }

        /// <summary>
        /// Adaptação para chamada do método de count para o Beltaro's
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Counts by executing Count on the query as given, so whatever filters are already
            // composed into the IQueryable apply to the count.
            return query.Count();
        }

        /// <summary>
        /// Inicializa o Contexto corrente
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Base initialization and authorization setup run only on the first call. Repeated
            // calls from SubmitData or SaveEntities become no-ops.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context is built before DbContext is touched. The following
                // line then creates the context, which also computes the Gpecon flag, and turns
                // off proxy creation so loaded entities are instances of their declared classes
                // rather than runtime subclasses.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                
                ((IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
            _isInitialized = true;
        }
        }

        /// <summary>
        /// Retorna o <see cref="ChangeSet"/> atual para ser usado no Proxy.
        /// </summary>
        /// <returns>Retorna o <see cref="ChangeSet"/> atual para ser usado no Proxy.</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns null until the first Submit on this instance. After that it returns whatever
            // AdjustHierarchyForSaving produced.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Invoca o método SaveChanges do contexto de dados
        /// </summary>
        /// <returns>Boolean indicando se as alterações foram salvas com sucesso.</returns>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // If no context was ever created, there is nothing to save. The method then returns
            // true without touching the database.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // Any save failure becomes a DomainException carrying the text from
                // GetCompleteMessage, prefixed with "Fail by saving data:". Only that text is
                // passed on, not the original exception object.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }

            // There is no false path: success returns true and any failure throws.
            // PersistChangeSet passes this value straight back to base.Submit.
            return true;
        }

        /// <summary>
        /// Libera os recursos utilizados no objeto.
        /// </summary>
        /// <param name="disposing">Booleano informando se está liberando o objeto.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the managed path disposes the context. The base class then releases its own
            // resources whatever the disposing flag.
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
        /// Retorna o EDM que está sendo utilizado no serviço.
        /// </summary>
        /// <returns>EDM que está sendo utilizado no serviço.</returns>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Goes through DbContext, so asking for the EDM creates the context on demand.
            return this.DbContext;
        }

        /// <summary>
        /// Adiciona novas alterações.
        /// </summary>
        /// <param name="changedEntity">Objeto que possui a alteração.</param>
        /// <param name="originalEntity">Objeto que originou as alterações.</param>
        /// <param name="operation">Operação que está sendo realizada na alteração.</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only stages the change in the context through the entity's ApplyChanges. Nothing
            // reaches the database until SaveCustomChanges or a Submit persists it.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Metodo responsavel por recuperar o idBeltaro do contexto atual do banco de dados informado
        /// </summary>
        /// <param name="connection">Conexão do banco de dados.</param>
        private int CurrentIdBeltaro(string connection)
        {
            // Falls back to 0 both when the helper could not be resolved and when it returns a
            // null id for this connection and the current headers.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Unlike CurrentIdBeltaro, this takes no connection string; the id comes from the headers
        /// alone.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: a missing helper or a null id gives 0.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;

        }

        /// <summary>
        /// Metodo responsavel por recuperar os ids das filiais do usuário atual
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            // Never returns null: a missing helper or a null answer both give an empty array, so
            // callers can use Length or Contains directly.
            if (SecurityHelper.IsNull())
                return new int[] { };
            int[] idFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return idFiliais ?? new int[] { };
        }

        /// <summary>
        /// Executa a rotina de persistência de um objeto
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one entity into a change set whose entry id is 0. The ChangeOperation is
            // mapped to DomainOperation by member name through Enum.Parse, so a name missing from
            // DomainOperation throws ArgumentException. HasMemberChanges is set so base processing
            // treats the entry as modified.
            ChangeSetEntry[] changeSetEntriesDelete =  new ChangeSetEntry[] { 
            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // A null context falls back to the parameterless Initialize; otherwise the given
            // context initializes the service, once only per instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Submit runs with key mapping off here (unless SaveEntities is mid-call), so no
            // DataKeyMapping entries are recorded.
            Submit(new ChangeSet(changeSetEntriesDelete));
        }

        /// <summary>
        /// Executa a rotina de persistência de varios objetos
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so no context is created and nothing is
            // submitted.
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Entry ids are the list positions 0, 1, 2 and so on, so every entry in the change set
            // gets a distinct id. Operations are mapped by name exactly as in the single-entity
            // overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            // Initialization happens after the entries are built but before Submit, matching the
            // single-entity overload.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Salva as alterações pendentes no contexto.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves directly on the context, outside Submit. No TransactionScope is opened and no
            // key mappings are recorded; failures surface as DomainException from
            // InvokeSaveChanges.
            this.InvokeSaveChanges();
        }


        #region Validação e Manipulação das Alterações
        /// <summary>
        /// Validação dos registros que serão alterados.
        /// Método invocado pelo sistema no momento do Submit caso o evento esteja setado como true.
        /// A definição do evento é feita no método Submit.
        /// </summary>
        /// <param name="changeSet">Alterações realizadas no Context.</param>
        /// <returns>Indica se a validação obteve sucesso ou não.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always approves, so Submit never takes its early false return on validation.
            return true;
        }
        /// <summary>
        /// Rotina com as validações e alterações referentes ao salvamento dos registros.
        /// Método invocado pelo sistema no momento do Submit caso o evento esteja setado como true.
        /// A definição do evento é feita no método Submit.
        /// </summary>
        /// <param name="changeSet">Alterações realizadas no Context.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Rotina para salvar referências de mídias.
        /// </summary>
        /// <param name="changeSet">Alterações realizadas no Context.</param>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Rotina com as operações que podem ser realizadas após o salvamento bem sucedido das alterações realizadas no Context.
        /// Método invocado pelo sistema no momento do Submit caso o evento esteja setado como true.
        /// A definição do evento é feita no método Submit.
        /// </summary>
        /// <param name="changeSet">Alterações realizadas no Context.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método invocado caso exista a adição de objetos pelo client.
        /// A definição do evento é feita no método Submit.
        /// </summary>
        /// <param name="changeSet">Alterações realizadas no Context.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Rotina com as operações que podem ser realizadas após o salvamento bem sucedido das alterações realizadas no Context.
        /// </summary>
        /// <param name="changeSet">Alterações realizadas no Context.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        #endregion

        /// <summary>
        /// Returns the change set it receives. Submit stores the result both as currentChangeSet
        /// and as the set it processes.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Método customizada para a realização do salvamento das alterações no objeto.
        /// </summary>
        /// <returns>Retorna se o comando foi bem sucedido.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if validation stops the submit. Otherwise it takes whatever base.Submit
            // reports.
            bool result = false;

            try
            {
                // The adjusted change set replaces the parameter and is recorded before any
                // validation, so GetChangeSet sees it even if a later step throws.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Rejection here happens before base.Submit, so no transaction scope exists yet
                // and the finally block has nothing to dispose.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Keyed by entity object reference, holding each entity's key string as captured
                // before the save. Inserted entities keep their temporary key here.
                Dictionary<object, object> keyMap = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Builds a key string from the entity type's key properties. A type with
                        // no key properties falls back to the single property named
                        // EntityUniqueKey.
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::" in key-property order. Key parts 5 and
                        // 7 give "5:::7"; a single key of 0 gives "0".
                        string keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Entities whose key string is empty are not mapped. Dictionary.Add throws
                        // if the same entity object appears twice; the catch below then turns that
                        // into a DomainException.
                        if(!keyValue.IsNullOrEmpty())
                            keyMap.Add(entry.Entity, keyValue);
                    }
                }

                // Runs before base.Submit, so changes made here become part of what the
                // Insert/Update/Delete methods and PersistChangeSet see.
                this.OnSavingChanges(changeSet);

                // RIA's base.Submit authorizes and validates the change set, invokes the Insert,
                // Update and Delete methods below, and then calls PersistChangeSet, which is where
                // transactionScope gets opened.
                result = base.Submit(changeSet);

                // Key refresh, mapping, OnTransactedChanges and Complete happen only without
                // errors. With errors the scope is disposed in finally without Complete, which
                // rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // After saving, inserted entities reload their key properties so the
                        // values recorded below reflect what the database assigned.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((entry.Entity) as Entity).RefreshKeys();


                        // Only entities captured before the save get a mapping, so an entity
                        // skipped for an empty key stays unmapped here too.
                        if (this._controlKeyMapping && keyMap.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            // Key properties are read again after the save, using the same
                            // EntityUniqueKey fallback, so before and after strings are built the
                            // same way.
                            List<string> keyProperties = entityType.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            string keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            // RealValue is null for deletes. TempValue is the pre-save key for
                            // inserts and the current key otherwise. An insert saved from "0" to
                            // "42" gives TempValue "0" and RealValue "42"; an update of "42" gives
                            // "42" for both; a delete of "42" gives TempValue "42" and RealValue
                            // null.
                            if (!keyValue.IsNullOrEmpty())
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keyMap[entry.Entity].ToString() : keyValue
                                });
                        }
                    }

                    // Runs inside the still-open transaction, before Complete, so work done here
                    // commits or rolls back together with the save.
                    this.OnTransactedChanges(changeSet);
                    
                    // The scope is null when the provider is SQLite or when PersistChangeSet never
                    // ran. Complete is then skipped and the save stands without an outer
                    // transaction.
                    if(!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including DomainExceptions raised inside, is rethrown as a new
                // DomainException built from the message and the caught exception's inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing the scope either commits (after Complete) or rolls back. Nulling the
                // field keeps a later Submit on this instance from reusing a finished scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the transaction has been disposed, and also when the change set had
            // errors, as long as no exception escaped the try block.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            // Reports the value from base.Submit. A change set with errors can still return here
            // without throwing, so callers should also check HasError.
            return result;
        }

        /// <summary>
        /// Tratamento do salvamento das alterações
        /// </summary>
        protected override bool PersistChangeSet()
        {
            //Cria o escopo da transação, setando a opção de insolamento para pegar todas as alterações feitas na própria transação e o atributo TimeOut.
            //A opção de insolamento ReadCommitted evita as perdas de leituras erradas em algumas situações, principalmente quando o serviço é usado pelo cliente PDV.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            // The scope opened just above is ambient while this hook and SaveChanges run, so the
            // context's connection enlists in it. The scope outlives this method; Submit completes
            // or disposes it.
            this.OnTransactingChanges(this.ChangeSet);

            // Returns true or throws. base.Submit calls this after the Insert/Update/Delete
            // methods have staged every entry on the context.
            return this.InvokeSaveChanges();
        }

        #endregion Métodos Custom

        #region Instanciação do RIA Services
        /// <summary>
        /// O arquivo collects todas as instanciaçães de classes do proxy do Beltaro Data.
        /// </summary>
        #region Classes LookUp
    #region LookUpTcsAtributoDefinicao1
        /// <summary>
        /// Método para busca dos registros de LookUp.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao1> GetAllLookUpTcsAtributoDefinicao1()
        {
            // Three empty strings mean no single-property clause and no deserialized search, so
            // the predicate falls back to "true" and every TCS_ATRIBUTO_DEFINICAO row is
            // projected.
            return this.GetLookUpTcsAtributoDefinicao1(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados. O filtro é enviado via entitySearch serializado.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto com o filtro a ser enviado serializado.</param>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao1> GetLookUpTcsAtributoDefinicao1ByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // The property value is passed as empty, so no single-property clause is added; only
            // the deserialized search filters. propertyName still reaches the hook at the end.
            return this.GetLookUpTcsAtributoDefinicao1(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao1> GetLookUpTcsAtributoDefinicao1(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            //Prepara a entitySearch para a montagem do comando
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>
                .StringToObject(serializedEntitySearch) :
                new EntitySearch();
            // Entity names are set after deserialization, overriding whatever the client sent, so
            // the filter is always built against TCS_ATRIBUTO_DEFINICAO and this projection.
            entitySearch.EdmEntityName = "TCS_ATRIBUTO_DEFINICAO";


            entitySearch.EntityName = "LookUpTcsAtributoDefinicao1";
            // A value is deserialized only when both the property name and its serialized value
            // are non-empty; otherwise it stays null and no extra clause is added.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // Appends a Field/Operator/Value triple. It is preceded by a Condition "&&" when the
            // search already has expressions, so the new clause is ANDed with the client's filter.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The operator is Like only for a string containing "%": "ab%" becomes Like, while
                // "ab" or the number 5 become "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityCommand = String.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();

            // With no expressions the string stays empty. Otherwise the search goes through
            // data-key replacement typed to this projection, then Gpecon field replacement, then
            // conversion into a predicate string plus parameters.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> property = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(property, typeof(LookUpTcsAtributoDefinicao1), true);
                entitySearchs = EntitySearch.ReplaceFieldToFilterGpecon(entitySearchs);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityCommand, sqlParameters);
            }
	        // An empty predicate is replaced by "true", so the string-based Where gets something
	        // that matches every row.
	        if (entityCommand.IsNullOrEmpty()) entityCommand = "true";
            // Filtering and projection are composed but not executed; the caller's enumeration
            // runs them. The projection copies only the short description and the id into the
            // numbered properties.
            var query =  this.DbContext.TCS_ATRIBUTO_DEFINICAO.Where(entityCommand, sqlParameters.ToArray())
                .Select(entity => new LookUpTcsAtributoDefinicao1()
                {
			            DescResumidaAtributo1 = entity.DESC_RESUMIDA_ATRIBUTO, 
			            IdAtributoDefinicao1 = entity.ID_ATRIBUTO_DEFINICAO
		            });

            // The hook receives the query by reference and may replace it, using propertyName and
            // the prepared search. The query returned is whatever the hook leaves behind.
            LjvCargaZenratixSyncLog.OnLookingUpLookUpTcsAtributoDefinicao1(ref query, propertyName, entitySearch);
            return query;
        }
    #endregion

    #region LookUpTcsAtributoDefinicao2
        /// <summary>
        /// Método para busca dos registros de LookUp.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao2> GetAllLookUpTcsAtributoDefinicao2()
        {
            // Same empty-argument path as the first lookup, producing LookUpTcsAtributoDefinicao2
            // rows from the same table.
            return this.GetLookUpTcsAtributoDefinicao2(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados. O filtro é enviado via entitySearch serializado.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto com o filtro a ser enviado serializado.</param>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao2> GetLookUpTcsAtributoDefinicao2ByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // Forwards only the serialized search; passing an empty property value means the
            // single-property clause cannot be added.
            return this.GetLookUpTcsAtributoDefinicao2(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao2> GetLookUpTcsAtributoDefinicao2(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            //Prepara a entitySearch para a montagem do comando
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>
                .StringToObject(serializedEntitySearch) :
                new EntitySearch();
            // Same source table as the other attribute lookups; only the EntityName below and the
            // projection type differ, so data-key replacement maps fields for the "2" property
            // names.
            entitySearch.EdmEntityName = "TCS_ATRIBUTO_DEFINICAO";


            entitySearch.EntityName = "LookUpTcsAtributoDefinicao2";
            // When the client's deserialized search already names the same field, this clause is
            // added as well and both must hold, since they are joined with "&&".
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityCommand = String.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> property = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(property, typeof(LookUpTcsAtributoDefinicao2), true);
                entitySearchs = EntitySearch.ReplaceFieldToFilterGpecon(entitySearchs);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityCommand, sqlParameters);
            }
	        // The "true" fallback also covers the case where expressions existed but produced no
	        // predicate text.
	        if (entityCommand.IsNullOrEmpty()) entityCommand = "true";
            // Rows are projected into DescResumidaAtributo2 and IdAtributoDefinicao2, matching the
            // property names used when the filter was rewritten.
            var query =  this.DbContext.TCS_ATRIBUTO_DEFINICAO.Where(entityCommand, sqlParameters.ToArray())
                .Select(entity => new LookUpTcsAtributoDefinicao2()
                {
			            DescResumidaAtributo2 = entity.DESC_RESUMIDA_ATRIBUTO, 
			            IdAtributoDefinicao2 = entity.ID_ATRIBUTO_DEFINICAO
		            });

            // Each numbered lookup has its own hook on LjvCargaZenratixSyncLog, so changing one
            // lookup's post-filter does not affect the others.
            LjvCargaZenratixSyncLog.OnLookingUpLookUpTcsAtributoDefinicao2(ref query, propertyName, entitySearch);
            return query;
        }
    #endregion

    #region LookUpTcsAtributoDefinicao3
        /// <summary>
        /// Método para busca dos registros de LookUp.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao3> GetAllLookUpTcsAtributoDefinicao3()
        {
            // Returns every row as LookUpTcsAtributoDefinicao3, subject to whatever its hook
            // applies.
            return this.GetLookUpTcsAtributoDefinicao3(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados. O filtro é enviado via entitySearch serializado.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto com o filtro a ser enviado serializado.</param>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao3> GetLookUpTcsAtributoDefinicao3ByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // Serialized search only; the hook still receives propertyName, so it can react to
            // which field the client asked about.
            return this.GetLookUpTcsAtributoDefinicao3(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao3> GetLookUpTcsAtributoDefinicao3(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            //Prepara a entitySearch para a montagem do comando
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>
                .StringToObject(serializedEntitySearch) :
                new EntitySearch();
            // Naming the EDM entity lets the filter pipeline resolve column names against
            // TCS_ATRIBUTO_DEFINICAO.
            entitySearch.EdmEntityName = "TCS_ATRIBUTO_DEFINICAO";


            entitySearch.EntityName = "LookUpTcsAtributoDefinicao3";
            // A value such as "10%" with property name DescResumidaAtributo3 produces Field
            // DescResumidaAtributo3, Operator Like, Value "10%".
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityCommand = String.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> property = new List<EntitySearch>() { entitySearch };
                // The typeof argument drives data-key replacement for LookUpTcsAtributoDefinicao3,
                // so fields are matched against that class's properties.
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(property, typeof(LookUpTcsAtributoDefinicao3), true);
                entitySearchs = EntitySearch.ReplaceFieldToFilterGpecon(entitySearchs);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityCommand, sqlParameters);
            }
	        if (entityCommand.IsNullOrEmpty()) entityCommand = "true";
            // Projection into the "3" property names. Any field the filter referenced must exist
            // on TCS_ATRIBUTO_DEFINICAO for the string predicate to resolve.
            var query =  this.DbContext.TCS_ATRIBUTO_DEFINICAO.Where(entityCommand, sqlParameters.ToArray())
                .Select(entity => new LookUpTcsAtributoDefinicao3()
                {
			            DescResumidaAtributo3 = entity.DESC_RESUMIDA_ATRIBUTO, 
			            IdAtributoDefinicao3 = entity.ID_ATRIBUTO_DEFINICAO
		            });

            // The hook runs after the projection, so any further filter it adds targets
            // LookUpTcsAtributoDefinicao3 properties, not table columns.
            LjvCargaZenratixSyncLog.OnLookingUpLookUpTcsAtributoDefinicao3(ref query, propertyName, entitySearch);
            return query;
        }
    #endregion

    #region LookUpTcsAtributoDefinicao4
        /// <summary>
        /// Método para busca dos registros de LookUp.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao4> GetAllLookUpTcsAtributoDefinicao4()
        {
            // Unfiltered read of the fourth projection, subject to its hook.
            return this.GetLookUpTcsAtributoDefinicao4(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados. O filtro é enviado via entitySearch serializado.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto com o filtro a ser enviado serializado.</param>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao4> GetLookUpTcsAtributoDefinicao4ByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // Relies on the deserialized search alone; with an empty serialized search the result
            // is every row.
            return this.GetLookUpTcsAtributoDefinicao4(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao4> GetLookUpTcsAtributoDefinicao4(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            //Prepara a entitySearch para a montagem do comando
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>
                .StringToObject(serializedEntitySearch) :
                new EntitySearch();
            // EdmEntityName is set unconditionally, so a client cannot point this lookup at
            // another table through the serialized search.
            entitySearch.EdmEntityName = "TCS_ATRIBUTO_DEFINICAO";


            entitySearch.EntityName = "LookUpTcsAtributoDefinicao4";
            // Deserialization goes through SerializationManager<object>, so the value keeps
            // whatever runtime type the serialized form carries, and that type decides the Like
            // test below.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityCommand = String.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> property = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(property, typeof(LookUpTcsAtributoDefinicao4), true);
                // Gpecon replacement runs after data-key replacement, on the already rewritten
                // list.
                entitySearchs = EntitySearch.ReplaceFieldToFilterGpecon(entitySearchs);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityCommand, sqlParameters);
            }
	        if (entityCommand.IsNullOrEmpty()) entityCommand = "true";
            // The sqlParameters gathered while building the predicate are passed with it, so
            // values bind as parameters instead of being pasted into the text.
            var query =  this.DbContext.TCS_ATRIBUTO_DEFINICAO.Where(entityCommand, sqlParameters.ToArray())
                .Select(entity => new LookUpTcsAtributoDefinicao4()
                {
			            DescResumidaAtributo4 = entity.DESC_RESUMIDA_ATRIBUTO, 
			            IdAtributoDefinicao4 = entity.ID_ATRIBUTO_DEFINICAO
		            });

            // The hook may swap the query for a different one; callers get the hook's result.
            LjvCargaZenratixSyncLog.OnLookingUpLookUpTcsAtributoDefinicao4(ref query, propertyName, entitySearch);
            return query;
        }
    #endregion

    #region LookUpTcsAtributoDefinicao5
        /// <summary>
        /// Método para busca dos registros de LookUp.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao5> GetAllLookUpTcsAtributoDefinicao5()
        {
            // Unfiltered read of the fifth projection, subject to its hook.
            return this.GetLookUpTcsAtributoDefinicao5(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados. O filtro é enviado via entitySearch serializado.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto com o filtro a ser enviado serializado.</param>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao5> GetLookUpTcsAtributoDefinicao5ByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // Empty property value on purpose: only the serialized search decides the filter.
            return this.GetLookUpTcsAtributoDefinicao5(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpTcsAtributoDefinicao5> GetLookUpTcsAtributoDefinicao5(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            //Prepara a entitySearch para a montagem do comando
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>
                .StringToObject(serializedEntitySearch) :
                new EntitySearch();
            // Like the other numbered lookups, this one queries TCS_ATRIBUTO_DEFINICAO; only the
            // projection class differs.
            entitySearch.EdmEntityName = "TCS_ATRIBUTO_DEFINICAO";


            entitySearch.EntityName = "LookUpTcsAtributoDefinicao5";
            // Both name and value must be non-empty; a name with no value leaves the search
            // untouched.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityCommand = String.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> property = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(property, typeof(LookUpTcsAtributoDefinicao5), true);
                entitySearchs = EntitySearch.ReplaceFieldToFilterGpecon(entitySearchs);
                // entityCommand and sqlParameters are filled in place by GetEntityQueryExpression.
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityCommand, sqlParameters);
            }
	        if (entityCommand.IsNullOrEmpty()) entityCommand = "true";
            // Projects into DescResumidaAtributo5 and IdAtributoDefinicao5.
            var query =  this.DbContext.TCS_ATRIBUTO_DEFINICAO.Where(entityCommand, sqlParameters.ToArray())
                .Select(entity => new LookUpTcsAtributoDefinicao5()
                {
			            DescResumidaAtributo5 = entity.DESC_RESUMIDA_ATRIBUTO, 
			            IdAtributoDefinicao5 = entity.ID_ATRIBUTO_DEFINICAO
		            });

            // Final chance to adjust the query; whatever the hook assigns is returned.
            LjvCargaZenratixSyncLog.OnLookingUpLookUpTcsAtributoDefinicao5(ref query, propertyName, entitySearch);
            return query;
        }
    #endregion

    #region LookUpLjvZenratixTenantMain
        /// <summary>
        /// Método para busca dos registros de LookUp.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantMain> GetAllLookUpLjvZenratixTenantMain()
        {
            // Three empty strings: every row of LJV_ZENRATIX_TENANT_MAIN is projected.
            return this.GetLookUpLjvZenratixTenantMain(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados. O filtro é enviado via entitySearch serializado.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto com o filtro a ser enviado serializado.</param>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantMain> GetLookUpLjvZenratixTenantMainByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // Serialized search only; no single-property clause is added.
            return this.GetLookUpLjvZenratixTenantMain(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método para busca da coleção de registros desejados.
        /// </summary>
        /// <returns>Coleção de registros de LookUp consultada no banco.</returns>
        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantMain> GetLookUpLjvZenratixTenantMain(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            //Prepara a entitySearch para a montagem do comando
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>
                .StringToObject(serializedEntitySearch) :
                new EntitySearch();
            // This lookup reads LJV_ZENRATIX_TENANT_MAIN rather than the attribute-definition
            // table.
            entitySearch.EdmEntityName = "LJV_ZENRATIX_TENANT_MAIN";


            entitySearch.EntityName = "LookUpLjvZenratixTenantMain";
            // Same value rule as the other lookups: only a non-empty name together with a
            // non-empty serialized value adds a clause.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityCommand = String.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> property = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(property, typeof(LookUpLjvZenratixTenantMain), true);
                // The same Gpecon rewrite used by the attribute lookups is applied to the tenant
                // search.
                entitySearchs = EntitySearch.ReplaceFieldToFilterGpecon(entitySearchs);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityCommand, sqlParameters);
            }
	        if (entityCommand.IsNullOrEmpty()) entityCommand = "true";
            // Projects five columns: client id, tenant id, tenant description, the network flag id
            // and the inactive flag.
            var query =  this.DbContext.LJV_ZENRATIX_TENANT_MAIN.Where(entityCommand, sqlParameters.ToArray())
                .Select(entity => new LookUpLjvZenratixTenantMain()
                {
			            ClientId = entity.CLIENT_ID, 
			            IdTenant = entity.ID_TENANT, 
			            DescTenant = entity.DESC_TENANT, 
			            IdBandeiraRede = entity.ID_BANDEIRA_REDE, 
			            Inativo = entity.INATIVO
		            });

            // Unlike the attribute-definition lookups, no hook runs here; the composed query is
            // returned as built.
            return query;
        }
    #endregion

        #endregion

        #region Dominio Code to Edm

        #region Metodos para metadata
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Hands the current context to EntityFilterHelper, which creates it if needed,
            // together with the entity name and parent data path.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the descriptor list to a string with removeParentComposition set to
            // false; forceAll is passed through unchanged.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Method names are stored as plain strings in the descriptor, so renaming
            // ClearLjvCargaZenratixSyncLog or GetPagedLjvCargaZenratixSyncLog requires updating
            // them too. forceAll flows into GetFunctionalPoints when the Properties list is built.
            List<BeltaroEntityReferenceInfo> esquemasDados = new List<BeltaroEntityReferenceInfo>();

            // Metadata is returned only when entityName is exactly the full type name of
            // LjvCargaZenratixSyncLog. Any other name gives an empty list.
            if (entityName.InList(typeof(LjvCargaZenratixSyncLog).FullName)) { esquemasDados.Add(new BeltaroEntityReferenceInfo { ClassName = "LjvCargaZenratixSyncLog", NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix", HasQuickSearch = false, ParentClassName = null, DisplayName = "Logs", ClearMethodName = "ClearLjvCargaZenratixSyncLog", QueryMethodName = "GetPagedLjvCargaZenratixSyncLog", CountingMethodName = "GetLjvCargaZenratixSyncLogCounting", EdmEntityName = typeof(LjvCargaZenratixSyncLog).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(LjvCargaZenratixSyncLog).GetFunctionalPoints(false, forceAll) }); }
            return esquemasDados;
        }
        #endregion

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a fixed key, then the text of an embedded resource from
            // this assembly. The erp flag picks the ERP or the mobile variant.
            if (erp)
            {
                return new string[] { "OplIntegracaoZenratix_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplIntegracaoZenratix_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same key-plus-resource shape as GetClientDomains; here the ERP and mobile service
            // definitions are read.
            if (erp)
            {
                return new string[] { "OplIntegracaoZenratix_IntegracaoZenratixClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.IntegracaoZenratixClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplIntegracaoZenratix_integracaoZenratixService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.integracaoZenratixService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so entityName and erp do not change the result.
            if (erp)
            {
                return new string[]
                    {
                    };
            }
            else
            {
                return new string[]
                    {
                    };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Also returns an empty array on both branches regardless of entity name or flag.
            if (erp)
            {
                return new string[]
                    {
                    };
            }
            else
            {
                return new string[]
                    {
                        };
            }
        }

        #region LjvCargaZenratixSyncLog
        [Ignore]
        public IEnumerable<LjvCargaZenratixSyncLog> ClearLjvCargaZenratixSyncLog()
        {
            // Builds a one-item list holding a new LjvCargaZenratixSyncLog with default values,
            // giving clients a blank record.
            List<LjvCargaZenratixSyncLog> entity = new List<LjvCargaZenratixSyncLog>();

            entity.Add(new LjvCargaZenratixSyncLog { });

            return entity;
        }

        /// <summary>
        /// Retorna a coleção de logs de sincronização das cargas.
        /// </summary>
        /// <returns> Coleção de logs consultada no banco </returns>
        [LjvCargaZenratixSyncLogQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLog()
        {
            // The check is skipped when IsSecure is already true, or when RIA invoked this exact
            // operation with a full context, since the framework applied the attribute itself. A
            // direct call from other code with no ServiceContext runs Authorize here instead.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCargaZenratixSyncLog"))
            {
                // Runs the same attribute's Authorize against this service. Any result other than
                // Allowed becomes a DomainException carrying its message.
                AuthorizationResult ret = new LjvCargaZenratixSyncLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                // Once set, every later guarded call on this instance skips authorization,
                // including the update, insert and delete methods.
                this.IsSecure = true;
            }
            // Null predicate, parameters and search tell the hook to return its base query
            // unfiltered; the identity Select keeps the result an IQueryable.
            return LjvCargaZenratixSyncLog.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        [LjvCargaZenratixSyncLogQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLogNoAssociations()
        {
            // Same guard, keyed on this method's own operation name, so a RIA call under another
            // operation name still gets checked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCargaZenratixSyncLogNoAssociations"))
            {
                AuthorizationResult ret = new LjvCargaZenratixSyncLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }
            // Returns the same unfiltered hook query as GetLjvCargaZenratixSyncLog.
            return LjvCargaZenratixSyncLog.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Lista de campos que não serão aplicados no filtro, caso possua inconsistência que gere erro na consulta.
        /// Que devem ser feitas diretamente no banco via configuração na tabela EPL_CONFIG
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            
            // These fields, together with the literal tokens '' and 0, are always kept out of the
            // generated Entity SQL. SetLjvCargaZenratixSyncLogBusinessFilter handles the same fields
            // as LINQ predicates.
            excludedFilters.Add("LjvCargaZenratixSyncLog|DescTenantLkp");
            excludedFilters.Add("LjvCargaZenratixSyncLog|''");
            excludedFilters.Add("LjvCargaZenratixSyncLog|IdTenant");
            excludedFilters.Add("LjvCargaZenratixSyncLog|0");
            
            // Reads the columns disabled for filtering on this table. Each disabled column adds
            // both its property name and its TABLE.COLUMN form. For example, a disabled CARGA_ID
            // column adds CargaId and LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_ID.
            string[] filteringDisabled = this.GetEDM().GetFilteringDisabledList("LJV_CARGA_ZENRATIX_SYNC_LOG");
            
            // With nothing disabled, only the four fixed entries above are returned.
            if (filteringDisabled.Length > 0)
            {
            if (filteringDisabled.Contains("LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_DATA_HORA"))
            {
                excludedFilters.Add("LjvCargaZenratixSyncLog|CargaDataHora");
                excludedFilters.Add("LjvCargaZenratixSyncLog|LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_DATA_HORA");
            }
            if (filteringDisabled.Contains("LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_ID"))
            {
                excludedFilters.Add("LjvCargaZenratixSyncLog|CargaId");
                excludedFilters.Add("LjvCargaZenratixSyncLog|LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_ID");
            }
            if (filteringDisabled.Contains("LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_MESSAGE"))
            {
                excludedFilters.Add("LjvCargaZenratixSyncLog|CargaMessage");
                excludedFilters.Add("LjvCargaZenratixSyncLog|LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_MESSAGE");
            }
            if (filteringDisabled.Contains("LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_STATUS"))
            {
                excludedFilters.Add("LjvCargaZenratixSyncLog|CargaStatus");
                excludedFilters.Add("LjvCargaZenratixSyncLog|LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_STATUS");
            }
            if (filteringDisabled.Contains("LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_TYPE"))
            {
                excludedFilters.Add("LjvCargaZenratixSyncLog|CargaType");
                excludedFilters.Add("LjvCargaZenratixSyncLog|LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_TYPE");
            }
            if (filteringDisabled.Contains("LJV_CARGA_ZENRATIX_SYNC_LOG.DESC_TENANT"))
            {
                excludedFilters.Add("LjvCargaZenratixSyncLog|DescTenant");
                excludedFilters.Add("LjvCargaZenratixSyncLog|LJV_CARGA_ZENRATIX_SYNC_LOG.DESC_TENANT");
            }
            if (filteringDisabled.Contains("LJV_CARGA_ZENRATIX_SYNC_LOG.ID_CARGA_ZENRATIX_SYNC_LOG"))
            {
                excludedFilters.Add("LjvCargaZenratixSyncLog|IdCargaZenratixSyncLog");
                excludedFilters.Add("LjvCargaZenratixSyncLog|LJV_CARGA_ZENRATIX_SYNC_LOG.ID_CARGA_ZENRATIX_SYNC_LOG");
            }
            }
            
            return excludedFilters;
        }


        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form; the
            // ByEntitySearchId queries read it back.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition. A later ByEntitySearchId call with this Guid then
            // gets no string from the cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLogByEntitySearchId(Guid entitySearchId)
        {
            // Anything in the cache that is not a string, or no entry at all, arrives as null and
            // is passed on as the serialized search.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLjvCargaZenratixSyncLogByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as above, then forwarded to the NoAssociations variant, so authorization
            // is checked under that method's name.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLogByExample(LjvCargaZenratixSyncLog entity)
        {
            // Turns the example entity into an EntitySearch list and serializes it, so the example
            // goes through the same deserialization, authorization and filter pipeline as a
            // client-sent search.
            List<EntitySearch> es = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(es);

            return this.GetLjvCargaZenratixSyncLogByEntitySearch(entitySearch);
        }

        [Ignore]
        public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLogByExampleNoAssociations(LjvCargaZenratixSyncLog entity)
        {
            // Same conversion as GetLjvCargaZenratixSyncLogByExample, ending in the NoAssociations
            // query.
            List<EntitySearch> es = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(es);

            return this.GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations(entitySearch);
        }

        [LjvCargaZenratixSyncLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLogByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Guard keyed on "GetLjvCargaZenratixSyncLogByEntitySearch". Calls arriving through
            // ByExample or ByEntitySearchId under another operation name are checked here unless
            // IsSecure is already set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCargaZenratixSyncLogByEntitySearch"))
            {
                AuthorizationResult ret = new LjvCargaZenratixSyncLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }

            // An empty serialized search gives an empty list, which ends up as the predicate
            // "true".
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            
                // For each property, the "have" array is the one-element array when no property is
                // active or that property is active, and "notHave" is the opposite. With only
                // CargaId active, haveMetaConditionToCargaId is {true} while
                // haveMetaConditionToCargaType is empty.
                var activeProperties = EntitySearch.GetValidProperties(entitySearchList);
                                bool[] haveMetaConditionToCargaDataHora = activeProperties.Length == 0 || activeProperties.Contains("CargaDataHora") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaDataHora = activeProperties.Length == 0 || activeProperties.Contains("CargaDataHora") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaId = activeProperties.Length == 0 || activeProperties.Contains("CargaId") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaId = activeProperties.Length == 0 || activeProperties.Contains("CargaId") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaMessage = activeProperties.Length == 0 || activeProperties.Contains("CargaMessage") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaMessage = activeProperties.Length == 0 || activeProperties.Contains("CargaMessage") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaStatus = activeProperties.Length == 0 || activeProperties.Contains("CargaStatus") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaStatus = activeProperties.Length == 0 || activeProperties.Contains("CargaStatus") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaStatusName = activeProperties.Length == 0 || activeProperties.Contains("CargaStatusName") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaStatusName = activeProperties.Length == 0 || activeProperties.Contains("CargaStatusName") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaType = activeProperties.Length == 0 || activeProperties.Contains("CargaType") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaType = activeProperties.Length == 0 || activeProperties.Contains("CargaType") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCodBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("CodBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCodBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("CodBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao1") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao1") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao2") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao2") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao3") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao3") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao4") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao4") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao5") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao5") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("DescBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("DescBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo1 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo1") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo1 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo1") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo2 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo2") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo2 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo2") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo3 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo3") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo3 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo3") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo4 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo4") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo4 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo4") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo5 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo5") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo5 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo5") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescTenant = activeProperties.Length == 0 || activeProperties.Contains("DescTenant") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescTenant = activeProperties.Length == 0 || activeProperties.Contains("DescTenant") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescTenantLkp = activeProperties.Length == 0 || activeProperties.Contains("DescTenantLkp") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescTenantLkp = activeProperties.Length == 0 || activeProperties.Contains("DescTenantLkp") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao1") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao1") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao2") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao2") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao3") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao3") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao4") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao4") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao5") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao5") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("IdBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("IdBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdCargaZenratixMercadologico = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixMercadologico") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdCargaZenratixMercadologico = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixMercadologico") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdCargaZenratixSyncLog = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixSyncLog") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdCargaZenratixSyncLog = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixSyncLog") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdGpecon = activeProperties.Length == 0 || activeProperties.Contains("IdGpecon") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdGpecon = activeProperties.Length == 0 || activeProperties.Contains("IdGpecon") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdTenant = activeProperties.Length == 0 || activeProperties.Contains("IdTenant") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdTenant = activeProperties.Length == 0 || activeProperties.Contains("IdTenant") ? this._falseMetaCondition : this._trueMetaCondition;

            string entityCommand = string.Empty;
            
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();
            
            // Excluded fields are stripped before any rewriting, so DescTenantLkp, IdTenant and
            // any disabled columns never reach the generated predicate.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Data-key replacement is typed to LjvCargaZenratixSyncLog, so fields are matched
            // against that entity's properties.
            var entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvCargaZenratixSyncLog), true);
            entitySearchs = EntitySearch.ReplaceFieldToFilterGpecon(entitySearchs);
            // Fills entityCommand and sqlParameters in place from the rewritten searches.
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityCommand, sqlParameters);

            // The jEntitySearch string is converted separately, adding to the same parameter list,
            // and ANDed on: "A" plus "B" gives "A And B", and an empty first part gives just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, sqlParameters);

                if (!jFilter.IsNullOrEmpty())
                    entityCommand += (entityCommand.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
        
	        // With no filter from either source, "true" makes the hook's Where match all rows.
	        if (entityCommand.IsNullOrEmpty()) entityCommand = "true";
            // The hook gets the predicate, its parameters and the original search list, and
            // returns the query to run; nothing executes until enumeration.
            var query = LjvCargaZenratixSyncLog.OnSearchingReplacement(this.DbContext, entityCommand, sqlParameters, entitySearchList).Select(entity0 => entity0);
            
            return query;
	    }

        [LjvCargaZenratixSyncLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard as ByEntitySearch, but keyed on the NoAssociations operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations"))
            {
                AuthorizationResult ret = new LjvCargaZenratixSyncLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }

            // Deserializes the client's list, or starts empty when no string was sent.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
               // Builds the same have/notHave pairs as GetLjvCargaZenratixSyncLogByEntitySearch,
               // from the properties the search actually uses.
               var activeProperties = EntitySearch.GetValidProperties(entitySearchList);
                                bool[] haveMetaConditionToCargaDataHora = activeProperties.Length == 0 || activeProperties.Contains("CargaDataHora") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaDataHora = activeProperties.Length == 0 || activeProperties.Contains("CargaDataHora") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaId = activeProperties.Length == 0 || activeProperties.Contains("CargaId") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaId = activeProperties.Length == 0 || activeProperties.Contains("CargaId") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaMessage = activeProperties.Length == 0 || activeProperties.Contains("CargaMessage") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaMessage = activeProperties.Length == 0 || activeProperties.Contains("CargaMessage") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaStatus = activeProperties.Length == 0 || activeProperties.Contains("CargaStatus") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaStatus = activeProperties.Length == 0 || activeProperties.Contains("CargaStatus") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaStatusName = activeProperties.Length == 0 || activeProperties.Contains("CargaStatusName") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaStatusName = activeProperties.Length == 0 || activeProperties.Contains("CargaStatusName") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaType = activeProperties.Length == 0 || activeProperties.Contains("CargaType") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaType = activeProperties.Length == 0 || activeProperties.Contains("CargaType") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCodBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("CodBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCodBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("CodBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao1") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao1") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao2") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao2") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao3") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao3") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao4") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao4") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao5") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao5") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("DescBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("DescBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo1 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo1") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo1 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo1") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo2 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo2") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo2 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo2") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo3 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo3") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo3 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo3") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo4 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo4") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo4 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo4") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo5 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo5") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo5 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo5") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescTenant = activeProperties.Length == 0 || activeProperties.Contains("DescTenant") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescTenant = activeProperties.Length == 0 || activeProperties.Contains("DescTenant") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescTenantLkp = activeProperties.Length == 0 || activeProperties.Contains("DescTenantLkp") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescTenantLkp = activeProperties.Length == 0 || activeProperties.Contains("DescTenantLkp") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao1") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao1") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao2") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao2") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao3") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao3") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao4") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao4") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao5") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao5") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("IdBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("IdBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdCargaZenratixMercadologico = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixMercadologico") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdCargaZenratixMercadologico = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixMercadologico") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdCargaZenratixSyncLog = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixSyncLog") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdCargaZenratixSyncLog = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixSyncLog") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdGpecon = activeProperties.Length == 0 || activeProperties.Contains("IdGpecon") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdGpecon = activeProperties.Length == 0 || activeProperties.Contains("IdGpecon") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdTenant = activeProperties.Length == 0 || activeProperties.Contains("IdTenant") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdTenant = activeProperties.Length == 0 || activeProperties.Contains("IdTenant") ? this._falseMetaCondition : this._trueMetaCondition;

            string entityCommand = string.Empty;
            
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();
            
            // Exclusion runs first here as well, so excluded fields are removed before the Gpecon
            // and data-key rewrites see them.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvCargaZenratixSyncLog), true);
            entitySearchs = EntitySearch.ReplaceFieldToFilterGpecon(entitySearchs);
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityCommand, sqlParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converter receives the live context, so this call can create it if nothing
                // has yet.
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, sqlParameters);

                if (!jFilter.IsNullOrEmpty())
                    entityCommand += (entityCommand.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
        
	        if (entityCommand.IsNullOrEmpty()) entityCommand = "true";
            // Builds the query exactly like ByEntitySearch; the NoAssociations name affects only
            // which operation name the guard compares against.
            var query = LjvCargaZenratixSyncLog.OnSearchingReplacement(this.DbContext, entityCommand, sqlParameters, entitySearchList).Select(entity0 => entity0);
            
            return query;
	    }

        [Ignore]
        private void SetLjvCargaZenratixSyncLogBusinessFilter(ref IQueryable<LjvCargaZenratixSyncLog> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                // index, propertyValue and oper are shared across both field loops; each match
                // overwrites them before use.
                int index = -1;
                object propertyValue = null;
                string oper = ">";

                // Only searches targeting LjvCargaZenratixSyncLog are considered; searches for
                // other entity names are ignored.
                foreach (EntitySearch useFilterForQuery in entitySearchList.Where(e => e.EntityName == "LjvCargaZenratixSyncLog"))
                {
                    #region CargaZenratixSyncLog

                    // Matches Field expressions naming DescTenantLkp or the literal token "''",
                    // the same pair listed in GetExcludedFilters.
                    foreach (EntitySearchExpression expression in useFilterForQuery.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTenantLkp" || e.Value.ToString() == "''")))
                    {
                        index = useFilterForQuery.Expressions.IndexOf(expression);
                        // Needs an Operator and a Value directly after the Field. A Field at the
                        // end of the list, or followed by anything else, is skipped.
                        if (index + 2 < useFilterForQuery.Expressions.Count)
                        {
                            if (useFilterForQuery.Expressions[index + 1].Name == "Operator" && useFilterForQuery.Expressions[index + 2].Name == "Value")
                            {
                                oper = useFilterForQuery.Expressions[index + 1].Value.ToString();
                                propertyValue = useFilterForQuery.Expressions[index + 2].Value;
                                // Empty values add no predicate; the loop moves on to the next
                                // matching Field.
                                if (propertyValue.IsNullOrEmpty())
                                    continue;

                                // Like patterns become string calls after every "%" is removed:
                                // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith "abc",
                                // and "abc%" or "a%b" become StartsWith, with "a%b" turning into
                                // "ab".
                                if (oper == "Like")
                                {
                                    string value = propertyValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else
                                        if (value.Left(1) == "%")
                                        {
                                            value = value.Replace("%", "");
                                            oper = "EndsWith";
                                        }
                                        else
                                        {
                                            value = value.Replace("%", "");
                                            oper = "StartsWith";
                                        }
                                    propertyValue = value;
                                }
                                // Operators outside this switch, such as "<", leave the query as
                                // it was for this field.
                                switch (oper)
                                {
                                    case "==":
                                        // The value is cast to string, so a non-string value here
                                        // throws InvalidCastException.
                                        string tmpDescTenantLkp1 = (string)propertyValue;
                                        query = query.Where(r => r.DescTenantLkp == tmpDescTenantLkp1);
                                        break;
                                    case "!=":
                                        string tmpDescTenantLkp2 = (string)propertyValue;
                                        query = query.Where(r => r.DescTenantLkp != tmpDescTenantLkp2);
                                        break;
                                    case "Contains":
                                        string tmpDescTenantLkp7 = (string)propertyValue;
                                        query = query.Where(r => r.DescTenantLkp.Contains(tmpDescTenantLkp7));
                                        break;
                                    case "StartsWith":
                                        string tmpDescTenantLkp8 = (string)propertyValue;
                                        query = query.Where(r => r.DescTenantLkp.StartsWith(tmpDescTenantLkp8));
                                        break;
                                    case "EndsWith":
                                        string tmpDescTenantLkp9 = (string)propertyValue;
                                        query = query.Where(r => r.DescTenantLkp.EndsWith(tmpDescTenantLkp9));
                                        break;

                                }
                            }
                        }
                    }
                    // Matches Field expressions naming IdTenant or the literal token "0", the
                    // other pair excluded from the generated predicate.
                    foreach (EntitySearchExpression expression in useFilterForQuery.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTenant" || e.Value.ToString() == "0")))
                    {
                        index = useFilterForQuery.Expressions.IndexOf(expression);
                        if (index + 2 < useFilterForQuery.Expressions.Count)
                        {
                            if (useFilterForQuery.Expressions[index + 1].Name == "Operator" && useFilterForQuery.Expressions[index + 2].Name == "Value")
                            {
                                oper = useFilterForQuery.Expressions[index + 1].Value.ToString();
                                propertyValue = useFilterForQuery.Expressions[index + 2].Value;
                                // A null or empty value adds no IdTenant predicate.
                                if (propertyValue.IsNullOrEmpty())
                                    continue;
                                // Six comparison operators are supported. The value must be a
                                // boxed int, because unboxing a boxed long or decimal to int
                                // throws InvalidCastException.
                                switch (oper)
                                {
                                    case "==":
                                        int tmpIdTenant1 = (int)propertyValue;
                                        query = query.Where(r => r.IdTenant == tmpIdTenant1);
                                        break;
                                    case "!=":
                                        int tmpIdTenant2 = (int)propertyValue;
                                        query = query.Where(r => r.IdTenant != tmpIdTenant2);
                                        break;
                                    case "<":
                                        int tmpIdTenant3 = (int)propertyValue;
                                        query = query.Where(r => r.IdTenant < tmpIdTenant3);
                                        break;
                                    case "<=":
                                        int tmpIdTenant4 = (int)propertyValue;
                                        query = query.Where(r => r.IdTenant <= tmpIdTenant4);
                                        break;
                                    case ">":
                                        int tmpIdTenant5 = (int)propertyValue;
                                        query = query.Where(r => r.IdTenant > tmpIdTenant5);
                                        break;
                                    case ">=":
                                        int tmpIdTenant6 = (int)propertyValue;
                                        query = query.Where(r => r.IdTenant >= tmpIdTenant6);
                                        break;

                                }
                            }
                        }
                    }
                    #endregion

                }
            }
        }

        [LjvCargaZenratixSyncLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCargaZenratixSyncLog> GetPagedLjvCargaZenratixSyncLog(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Guard keyed on the paged method's own operation name; a denial throws before the
            // search is read.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvCargaZenratixSyncLog"))
            {
                AuthorizationResult ret = new LjvCargaZenratixSyncLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }

            // Starts from an empty list when no search was sent, giving the predicate "true".
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            
                // Computes the same per-property have/notHave pairs as the other search queries.
                var activeProperties = EntitySearch.GetValidProperties(entitySearchList);
                                bool[] haveMetaConditionToCargaDataHora = activeProperties.Length == 0 || activeProperties.Contains("CargaDataHora") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaDataHora = activeProperties.Length == 0 || activeProperties.Contains("CargaDataHora") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaId = activeProperties.Length == 0 || activeProperties.Contains("CargaId") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaId = activeProperties.Length == 0 || activeProperties.Contains("CargaId") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaMessage = activeProperties.Length == 0 || activeProperties.Contains("CargaMessage") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaMessage = activeProperties.Length == 0 || activeProperties.Contains("CargaMessage") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaStatus = activeProperties.Length == 0 || activeProperties.Contains("CargaStatus") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaStatus = activeProperties.Length == 0 || activeProperties.Contains("CargaStatus") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaStatusName = activeProperties.Length == 0 || activeProperties.Contains("CargaStatusName") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaStatusName = activeProperties.Length == 0 || activeProperties.Contains("CargaStatusName") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCargaType = activeProperties.Length == 0 || activeProperties.Contains("CargaType") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCargaType = activeProperties.Length == 0 || activeProperties.Contains("CargaType") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToCodBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("CodBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToCodBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("CodBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao1") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao1") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao2") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao2") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao3") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao3") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao4") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao4") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao5") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("DescAtributoDefinicao5") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("DescBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("DescBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo1 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo1") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo1 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo1") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo2 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo2") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo2 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo2") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo3 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo3") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo3 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo3") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo4 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo4") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo4 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo4") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescResumidaAtributo5 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo5") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescResumidaAtributo5 = activeProperties.Length == 0 || activeProperties.Contains("DescResumidaAtributo5") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescTenant = activeProperties.Length == 0 || activeProperties.Contains("DescTenant") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescTenant = activeProperties.Length == 0 || activeProperties.Contains("DescTenant") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToDescTenantLkp = activeProperties.Length == 0 || activeProperties.Contains("DescTenantLkp") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToDescTenantLkp = activeProperties.Length == 0 || activeProperties.Contains("DescTenantLkp") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao1") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao1 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao1") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao2") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao2 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao2") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao3") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao3 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao3") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao4") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao4 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao4") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao5") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdAtributoDefinicao5 = activeProperties.Length == 0 || activeProperties.Contains("IdAtributoDefinicao5") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("IdBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdBandeiraRede = activeProperties.Length == 0 || activeProperties.Contains("IdBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdCargaZenratixMercadologico = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixMercadologico") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdCargaZenratixMercadologico = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixMercadologico") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdCargaZenratixSyncLog = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixSyncLog") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdCargaZenratixSyncLog = activeProperties.Length == 0 || activeProperties.Contains("IdCargaZenratixSyncLog") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdGpecon = activeProperties.Length == 0 || activeProperties.Contains("IdGpecon") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdGpecon = activeProperties.Length == 0 || activeProperties.Contains("IdGpecon") ? this._falseMetaCondition : this._trueMetaCondition;
                bool[] haveMetaConditionToIdTenant = activeProperties.Length == 0 || activeProperties.Contains("IdTenant") ? this._trueMetaCondition : this._falseMetaCondition;
                bool[] notHaveMetaConditionToIdTenant = activeProperties.Length == 0 || activeProperties.Contains("IdTenant") ? this._falseMetaCondition : this._trueMetaCondition;

            string entityCommand = string.Empty;
            
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();
            
            // Excluded fields are removed from the list first, then the rewrites and predicate
            // generation follow in the same order as the other search methods.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvCargaZenratixSyncLog), true);
            entitySearchs = EntitySearch.ReplaceFieldToFilterGpecon(entitySearchs);
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityCommand, sqlParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The jEntitySearch filter shares the parameter list, so its parameters sit
                // alongside those of the main predicate.
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, sqlParameters);

                if (!jFilter.IsNullOrEmpty())
                    entityCommand += (entityCommand.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
        
	        if (entityCommand.IsNullOrEmpty()) entityCommand = "true";
            // Returns the hook's query for the combined predicate.
            var query = LjvCargaZenratixSyncLog.OnSearchingReplacement(this.DbContext, entityCommand, sqlParameters, entitySearchList).Select(entity0 => entity0);
            
            return query;
	    }

        /// <summary>
        /// Salva a instância de LjvCargaZenratixSyncLog informada para posterior persistência.
        /// </summary>
        /// <param name="entity">LjvCargaZenratixSyncLog que será atualizada.</param>
        [LjvCargaZenratixSyncLogUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvCargaZenratixSyncLog(LjvCargaZenratixSyncLog entity)
        {
            // Guard keyed on "UpdateLjvCargaZenratixSyncLog". During RIA Submit the framework has
            // already authorized the call, so this runs only for direct calls on an instance not
            // yet marked secure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvCargaZenratixSyncLog"))
            {
                AuthorizationResult ret = new LjvCargaZenratixSyncLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }
            // Stages the update on the context with no original entity. The write reaches the
            // database only when PersistChangeSet saves inside Submit's transaction.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }


        /// <summary>
        /// Adiciona a instância de LjvCargaZenratixSyncLog informada à coleção.
        /// </summary>
        /// <param name="entity">LjvCargaZenratixSyncLog que será inserida.</param>
        [LjvCargaZenratixSyncLogInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvCargaZenratixSyncLog(LjvCargaZenratixSyncLog entity)
        {
            // Insert guard; on success IsSecure stays true for the rest of this instance's life.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvCargaZenratixSyncLog"))
            {
                AuthorizationResult ret = new LjvCargaZenratixSyncLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }
            // Stages the insert only. After the save, Submit refreshes the entity's keys so its
            // mapping records the database-assigned value.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }


        /// <summary>
        /// Remove a instância de LjvCargaZenratixSyncLog informada da coleção.
        /// </summary>
        /// <param name="entity">LjvCargaZenratixSyncLog que será removida.</param>
        [LjvCargaZenratixSyncLogDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvCargaZenratixSyncLog(LjvCargaZenratixSyncLog entity)
        {
            // Delete guard, using the delete-specific authorization attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvCargaZenratixSyncLog"))
            {
                AuthorizationResult ret = new LjvCargaZenratixSyncLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }
            // Stages the delete. In key mapping its RealValue is null and its TempValue is the key
            // the entity carried.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        #endregion
        #endregion
        #endregion
    }
}
