/*
 * Serves the tables PRD_GRADE, PRD_GRADE_POSICAO and LJV_LOTE_BANCO_LOJA to clients as PrdGrade,
 * PrdGradePosicao and LjvLoteBancoLoja entities through a WCF RIA Services domain service.
 * Searches turn a serialized EntitySearch list into a parameterized string predicate, which can be
 * joined with an advanced expression. LINQ business filters, ordering and paging are then added.
 * Writes go through Submit. It snapshots temporary keys and lets base.Submit call the Insert,
 * Update and Delete methods and then PersistChangeSet, which opens a TransactionScope and saves.
 * Afterwards it records temporary-to-real key mappings and completes the scope. The lazily built
 * context, the scope and the key-mapping fields carry state between these calls.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.Grade
{
    /// <summary>
    /// The class is exposed to clients as a domain service. Its query, insert, update and delete
    /// operations are recognized by their attributes, and members marked [Ignore] are kept out of
    /// the client operations and reached only from server code. Each instance owns at most one
    /// BeltaroOperacional context, which is created on first use and disposed together with the
    /// service.
    /// </summary>
    [EnableClientAccess()] //'EnableClientAccess': pode ser acessado pelo cliente.
    [DomainIdentifier("ProcessorOverviewGradeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))] //'DomainIdentifier': CodeProcessor MethodPatchingCodeProcessor.
    public class GradeDomainService : DomainService, //'DomainService': todos os serviços referente a entidades do BM deve herdar de DomainService.
        IDataServiceContext //'IDataServiceContext' todos os serviços que estiverem utilizando os métodos GetChangeSet e GetEDM descretos em IDataServiceContext devem ser herdeiros dessa interface.
    {

        /// <summary>
        /// Controla se a conexão já foi inicializada.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// ConnectionString para acesso ao banco de dados.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Referência para o utilitário de segurança
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;

        /// <summary>
        /// Backing value for HasGpeconControl. Only the DbContext getter writes it, at the moment
        /// it creates the context, so any read before the first DbContext access returns false.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Referência para o BM (camada de acesso a dados).
        /// </summary>
        private BeltaroOperacional _dbContext;

        public bool IsSecure
        {
            get;
            set;
        }

        /// <summary>
        /// Header values given to the constructor. DbContext passes them to the BeltaroOperacional
        /// constructor when it first creates the context. CurrentIdBeltaro, CurrentIdGpEcon and
        /// CurrentIdFiliais pass them to SecurityHelper on every call. The value is null after the
        /// parameterless and connection-string constructors.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one helper is shared by every GradeDomainService in the process once it has
        /// been created.
        /// </summary>
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolved on first access and cached in the static field. When GetInstance
                // throws, the catch leaves the field null, so this access returns null and the
                // next one tries again. For that reason the Current… helpers test IsNull before
                // using it.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<Beltaro.Tools.ISecurityHelper>
                            .GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch (Exception)
                    {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Reads the field without touching DbContext, so it never creates the context. Access
        /// DbContext, GetEDM or Database first to get the computed value instead of the initial
        /// false.
        /// </summary>
        public bool HasGpeconControl{ get{ return _hasGpeconControl;} }

        /// <summary>
        /// Classe de acesso ao BM (camada de acesso a dados).
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {

                // Built once per instance on first access. When a context was passed to the
                // constructor the field is already set, so this whole branch, including the
                // command timeout, is skipped for that context.
                if (_dbContext == null)
                {
                    // Created from the stored connection string and whatever Headers holds at this
                    // moment. Then every command run through the underlying ObjectContext gets a
                    // 180-second timeout instead of the provider default.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // IdGpecon 3 with IdBeltaro 1 gives true. A multi-gpecon user with IdGpecon 3
                    // and IdBeltaro 3 gives false. IdGpecon 0 or below always gives false. A
                    // context passed to the constructor never runs this line, so the flag stays
                    // false for it.
                    _hasGpeconControl = !(_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        ///  Retorna o assembly com o nome completo do Modelo de dados.
        /// </summary>
        /// <returns>Assembly com o nome completo do Modelo de dados.</returns>
        public string GetModelAssemblyName()
        {
            // Returns the display name of the assembly that defines BeltaroOperacional, in the
            // Name, Version, Culture, PublicKeyToken form. It does not create the context.
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Contexto de acesso à banco de dados (para construção de queryBm.Quotes).
        /// </summary>
        public System.Data.Entity.Database Database
        {
            // Goes through the DbContext property, so reading Database builds the context on first
            // use and applies the timeout set there.
            get { return DbContext.Database; }
        }
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public GradeDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="connectionString">ConnectionString para acesso a banco de dados.</param>
        public GradeDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="headers">Parâmetros do usuário.</param>
        public GradeDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="dataContext">Contexto de dados do domainService.</param>
        /// <param name="headers">Parâmetros do usuário. </param>
        public GradeDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor chains here, passing an empty connection string and null for
        /// whatever it does not take. A context given here is used as is and is later disposed by
        /// Dispose, so the service takes ownership of it. A caller that still needs that context
        /// must not dispose the service first.
        /// </summary>
        public GradeDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;                        
            
            Headers = headers;

            _dbContext = dataContext;                                    
        }

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = new bool[] { };       
        #region Temporary Keys Mapping

        /// <summary>
        /// Read by Submit to decide whether temporary keys are captured and mappings recorded.
        /// SaveEntities sets it for one call and sets it back to false after Submit returns.
        /// SubmitData and SaveCustomChanges leave it untouched.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Lista para armazenar o mapeamento de de-para de chaves de entidades temporárias.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        #endregion

        /// <summary>
        /// Holds the change set of the latest Submit call. It is stored before validation, so
        /// GetChangeSet returns it while the hooks and the Insert, Update and Delete methods run.
        /// It is null until the first Submit on this instance.
        /// </summary>
        ChangeSet currentChangeSet = null;

        /// <summary>
        /// Opened by PersistChangeSet inside base.Submit and completed by Submit when the change
        /// set has no errors. Submit's finally block disposes and clears it. It stays null when the
        /// provider is SQLite, and every use checks IsNull for that case.
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Função que indexa os diferentes eventos que deve construir a múltiplas
        /// entidades. 
        /// </summary>
        /// <param name="changeSetEntries">Conjunto de atualizações</param>        
        /// <returns>Conjunto de de-para</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Same as the two-argument overload with key mapping turned on. The returned list
            // holds one temporary-to-real mapping for each saved entity whose key text could be
            // read before and after saving.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Função que indexa os diferentes eventos que deve construir a múltiplas
        /// entidades.
        /// </summary>
        /// <param name="changeSetEntries">Conjunto de atualizações</param>
        /// <param name="ctrlKeyMapping">Indica se será necessário controlar o de-paro de chaves temporárias</param>
        /// <returns>Conjunto de de-para</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty list, and skips initialization altogether.
            // A null list throws at Count. Callers must handle both a null result and the shared
            // list returned below.
            if (changeSetEntries.Count == 0)
                return null;

            // Efetua inicializações dependentes do dataContext.
            this.Initialize();

            // The returned list is this field itself. Clearing it here also empties any list
            // returned by an earlier SaveEntities call on the same instance, so copy the result if
            // it must outlive the next save.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            // The value returned by Submit is not used. Failures arrive either as a
            // DomainException thrown by Submit or as errors on the change set. In the second case
            // Submit records no mappings, and the list returned is empty.
            ChangeSet changeSet = new ChangeSet(changeSetEntries);

            Submit(changeSet);
            _controlKeyMapping = false;
            return _keyMappings;
        }

        //Implementar essa função caso queira utilizar querys avançadas com  left join e right join

        protected override int Count<T>(IQueryable<T> query)
        {
            // The framework calls this when a client query asks for a total count. Count() on the
            // composed query sends a separate counting query to the database, with the client's
            // filters but before paging.
            return query.Count();
        }

        /// <summary>
        /// Método de inicializar o domain service passando o contexto.
        /// </summary>
        /// <param name="context">DomainServiceContext.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // The body runs once per instance, and a second call does nothing, even with a
            // different context. base.Initialize runs first, then the authorization context is
            // assigned. Then DbContext is touched, which creates the context, so Headers and the
            // connection string must be final by now. Proxy creation is turned off so queried
            // entities come back as their declared types rather than generated proxy subclasses.
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;               
                _isInitialized = true;

                
            }
        }

        /// <summary>
        /// Método que retorna o changeset do serviço.
        /// </summary>
        /// <returns>ChangeSet.</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
           // Returns the change set stored by the latest Submit, or null before any Submit on this
           // instance.
           return currentChangeSet;
        }

        /// <summary>
        /// Invocar o SaveChanges do DbContext.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // Saves only when a context already exists and never creates one. With no context it
            // does nothing and still returns true. It never returns false: a failure in
            // SaveChanges is rethrown as a DomainException whose message GetCompleteMessage builds
            // with the "Fail by saving data:" prefix.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }		
        
        /// <summary>
        /// Libera recursos alocados por esta classe.
        /// </summary>
        /// <param name="disposing">Indica se este método esta sendo chamado por um consumidor (true) ou pelo coletor de lixo (false).</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the context only on an explicit Dispose, not from finalization. It does so
            // whether the context was created here or passed to the constructor, and base.Dispose
            // runs afterwards in both cases.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        ///<summary>
        /// Retorna o contexto do modelo de dados.
        ///</summary>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Goes through DbContext, so the context is created on the first call.
            // GetBmEntityProperties, GetExcludedFilters, the advanced-expression translation and
            // PersistChangeSet all reach the context this way.
            return this.DbContext;                
        }

        /// <summary>
        /// Método específico para a modificação de valores de propriedades de entidades devido a regras de negócio
        /// ou para simplificar a construção do mapemento do campo com o serviço.
        /// </summary>
        /// <param name="changedEntity">Entidade atual.</param>
        /// <param name="edmEntity">Entidade original recuperada do banco de dados.</param>
        /// <param name="operation">Operação.</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Unlike the Insert, Update and Delete methods, which pass null, this passes the
            // original entity to ApplyChanges along with the changed one and the given operation.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);            
        }

        /// <summary>
        /// Retorna o IdBeltaro atual.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when no security helper could be created or when it reports no IdBeltaro
            // for this connection and Headers. Otherwise it returns the reported value, so 12
            // stays 12 and null becomes 0.
            if(SecurityHelper.IsNull())
                return 0;

            int? idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection,this.Headers);
            return idBeltaro.HasValue ? idBeltaro.GetValueOrDefault() : 0;
        }

        /// <summary>
        /// Same rule as CurrentIdBeltaro, but the lookup takes only Headers: a missing helper or a
        /// null result both give 0.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            int? idGp = SecurityHelper.GetCurrentIdGpecon(Headers);
            return idGp.HasValue ? idGp.GetValueOrDefault() : 0;            
        }

        /// <summary>
        /// Retorna as filiais do usuário atual.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            // Never returns null. With no helper, or when the helper returns null, the result is
            // an empty array, so callers can iterate it without a check.
            if (SecurityHelper.IsNull())
                return new int[] { };

            int[] brands = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return brands ?? new int[] { };
        }

        /// <summary>
        /// Realiza alterações a partir de uma única entidade.
        /// </summary>
        /// <param name="entity">Entidade que foi alterada.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps the single change in a one-entry change set with id 0. The ChangeOperation is
            // matched to DomainOperation by name, so Update becomes DomainOperation.Update. A name
            // without a DomainOperation counterpart makes Enum.Parse throw before anything is
            // initialized or saved.
            ChangeSetEntry[] changeEntries = new ChangeSetEntry[]{
                new ChangeSetEntry(0, changedEntity, originalEntity, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation),operation.ToString()))
                {
                    HasMemberChanges = true
                }
            };

            // A null context uses the parameterless Initialize. Otherwise Initialize(context)
            // runs, which has no effect when this instance was already initialized.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Uses the same Submit pipeline as SaveEntities. _controlKeyMapping is not set here,
            // so no key mappings are recorded and nothing is returned to the caller.
            this.Submit(new ChangeSet(changeEntries));            
        }


        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization and before any submit. A null list
            // throws at Count.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeEntries = new List<ChangeSetEntry>();
            // Entry ids are the list positions, so three changes get ids 0, 1 and 2 and stay
            // unique within the set. Each operation is matched to DomainOperation by name, as in
            // the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            // Same initialization choice as the single-entity overload: the parameterless
            // Initialize for a null context, otherwise the once-per-instance Initialize(context).
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeEntries));
        }

        /// <summary>
        /// Método para salvar manualmente a execução das alterações pendentes
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Calls SaveChanges directly, outside Submit. PersistChangeSet's TransactionScope is
            // not opened, no hooks run and no key mappings are recorded. Failures still come back
            // as DomainException.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Submit checks this after storing the change set. A false return makes Submit return
        /// false before base.Submit, so nothing is executed or saved. As written it returns true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Processamento de regras de negócio (manipulação de) após validação e anterior a gravação no modelo de dados.
        /// Chamado na fase pré processamento do ChangeSet posterior a chamada da função Validate.
        /// </summary>
        /// <param name="changeSet">Coleção de elementos visando a alteração no modelo de dados.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Processamento de regras de negócio (manipulação de) após validação e posterior a gravação no modelo de dados.
        /// Chamado na fase pós processamento do ChangeSet.
        /// </summary>
        /// <param name="changeSet">Coleção de elementos visando a alteração no modelo de dados.</param>
        private void SaveMedia(ChangeSet changeSet)
        {

            foreach (ChangeSetEntry entitySetEntry in changeSet.ChangeSetEntries)
            {
            }


        }

        /// <summary>
        /// Submit calls this after the transaction scope has been disposed, so anything done here
        /// runs outside that transaction. It also runs when the change set has errors, but not when
        /// Submit threw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Processamento de regras de negócio (manipulação de) antes do inicio da transação de inclusões, alterações e exclusões no modelo de dados.
        /// Chamado durante a inicialização da transação do ChangeSet.
        /// </summary>
        /// <param name="changeSet">Coleção de elementos visando a alteração no modelo de dados.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Processamento de regras de negócio (manipulação de) após validação e gravação posterior 
        /// no modelo de dados de inclusões, alterações e exclusões no modelo de dados.
        /// Chamado durante a finalização da transação do ChangeSet.
        /// </summary>
        /// <param name="changeSet">Coleção de elementos visando a alteração no modelo de dados.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método de adequação da hierarquia para serem salvas de forma correta.
        /// </summary>
        /// <param name="changeSet">ChangeSet com as alterações pendentes.</param>
        /// <returns>ChangeSet com a hierarquia ajustada.</returns>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {            
            // Submit stores whatever this returns in currentChangeSet and uses it for every later
            // step. A replacement change set would be the one validated, executed and persisted.
            return changeSet;
        }

        /// <summary>
        /// Aplica todas as alterações registradas no changeset atual no armazenamento de fonte de dados.
        /// </summary>
        /// <param name="changeSet">O conjunto de alterações a ser aplicado</param>
        /// <returns>true se as alterações foram aplicadas com sucesso, caso contrário, false.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when OnValidatingChanges rejects the set. Otherwise it takes the value
            // returned by base.Submit.
            bool result = false;

            try
            {
                // Stored before validation so that GetChangeSet already returns this set while the
                // hooks and the Insert, Update and Delete methods run.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);               

                if (!OnValidatingChanges(changeSet)) return false;


                // Maps each entity object to its key text as it was before saving. The key is read
                // again after saving, and comparing the two gives the mapping for inserts. This
                // map is filled only in key-mapping mode.
                Dictionary<object, object> tmpKeyMap = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach(var entry in changeSet.ChangeSetEntries)
                    {
                        // Key property names come from GetKeyProperties. An entity type with none
                        // falls back to its EntityUniqueKey property so it can still be matched.
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if(keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::". A single key IdGrade = 7 gives "7",
                        // and a composite key of 1 and 2 gives "1:::2". A single null key gives an
                        // empty string and is skipped below, while two null keys give ":::" and
                        // are kept.
                        string keyValue = string.Join(":::",keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Dictionary.Add throws if the same entity object appears in two entries.
                        // The catch below turns that into a DomainException before anything is
                        // executed or saved.
                        if(!keyValue.IsNullOrEmpty())
                            tmpKeyMap.Add(entry.Entity, keyValue);
                    }
                }

                // Runs after keys are captured and before base.Submit executes any operation in
                // the set.
                OnSavingChanges(changeSet);               

                // base.Submit checks authorization and validation and calls the matching Insert,
                // Update or Delete method for each entry. When no errors were recorded it then
                // calls PersistChangeSet, where SaveChanges runs inside the transaction scope.
                result = base.Submit(changeSet);

                // When the change set has errors, no keys are refreshed, no mappings are added and
                // the scope is never completed. Disposing it in finally then rolls the transaction
                // back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Runs before the key is read again below. For an inserted entity, the
                        // real key is therefore taken after RefreshKeys rather than being the
                        // value the client sent.
                        if (entry.Entity is Entity && 
                            changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities whose key text was captured before saving get a mapping.
                        // An entity whose key text was empty at that point is skipped here as
                        // well.
                        if (_controlKeyMapping && tmpKeyMap.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<string> keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                            // Recomputed with the same property list and separator as the captured
                            // key, so the two strings have the same shape.
                            string realKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            
                            if (!realKey.IsNullOrEmpty())
                            {
                                // Insert: TempValue is the captured key and RealValue the key now,
                                // for example "-1" and "15". Update: both hold the current key.
                                // Delete: TempValue holds the key and RealValue is null, for
                                // example "8" and null. The full type name records which entity
                                // the mapping belongs to.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tmpKeyMap[entry.Entity] : realKey
                                });
                            }
                        }                       
                    }

                    // OnTransactedChanges runs inside the still-open scope, and Complete is called
                    // last. The commit happens when the scope is disposed in finally. With SQLite
                    // there is no scope and nothing to complete.
                    OnTransactedChanges(changeSet);                
                    if (!transactionScope.IsNull()) 
                        transactionScope.Complete();
                }
               
            }
            catch (Exception ex)
            {

                // The new DomainException carries the caught exception's message and that
                // exception's inner exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on errors and on exceptions alike. Disposing a completed scope
                // commits, and disposing one that was not completed rolls back. Clearing the field
                // lets the next Submit on this instance start without a leftover scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Reached only when no exception escaped. OnSavedChanges and SaveMedia run after the
            // transaction has ended, whether or not the change set had errors.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);
            return result;
        }
        /// <summary>
        /// Salva as alterações pendentes no armazenamento.
        /// </summary>
        /// <returns>true se ocorrer o salvamento com sucesso, caso contrário, false.</returns>
        protected override bool PersistChangeSet()
        {

            
                // base.Submit calls this after the Insert, Update and Delete methods ran. For any
                // provider other than SQLite, a TransactionScope is opened with Required and
                // ReadCommitted isolation. Required joins an ambient transaction when one exists,
                // and SaveChanges below enlists in the scope. The scope is left open on return,
                // and Submit completes and disposes it.
                transactionScope = (GetEDM().ProviderName == "SQLite") ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                }

                ); 
     

            // Runs after the scope is opened and before SaveChanges, with the change set that
            // base.Submit is processing.
            OnTransactingChanges(ChangeSet);
            // Returns true or throws DomainException. An exception leaves the scope uncompleted,
            // so Submit's finally rolls it back.
            bool result = InvokeSaveChanges();            

            return result;
        }
        #region Query roots
        #region Metadata
        /// <summary>
        /// Recupera a listagem de propriedades de uma entidade
        /// </summary>
        /// <param name="entityName">Nome da entidade a ser recuperada</param>
        /// <returns>Um array como as informações da entidade</returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the lazily created context. Nothing here checks
            // entityName or parentDataPath.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        /// <param name="entityName">Nome da classe/tabela para gerar filtro.</param>                
        /// <returns>Retorna uma string no formato JSON que indica os campos de uma entidade que poderão ser pesquisados.</returns>
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list that GetMetaDataObject builds for the same entityName and
            // forceAll. removeParentComposition is left at its default.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        /// <param name="entityName">Nome da classe/tabela para gerar filtro.</param>                
        /// <returns>Retorna uma string no formato JSON que indica os campos de uma entidade que poderão ser pesquisados.</returns>
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Each block matches one full type name. InList with one candidate acts as an equality
            // test, so the short name "PrdGrade" matches nothing and the list comes back empty. At
            // most one block can match a given name.
            List<BeltaroEntityReferenceInfo> _returnList = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(
                "Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGrade"))
            {
                // ClearMethodName, QueryMethodName and CountingMethodName name methods of this
                // class, so renaming any of those methods requires changing these strings too.
                // Type.GetType is given a name without an assembly, so it finds the type only in
                // the calling assembly or the core library. If the type is not found, it returns
                // null.
                _returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdGrade",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Grade",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdGrade",
                    ClearMethodName = "ClearPrdGrade",
                    QueryMethodName = "GetPagedPrdGrade",
                    CountingMethodName = "GetPrdGradeCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(System.Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGrade"), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGrade"), false, forceAll)
                });                
            }

            if (entityName.InList(
                "Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGradePosicao"))
            {
                // Same shape as the PrdGrade entry. The client is pointed at ClearPrdGradePosicao,
                // GetPagedPrdGradePosicao and GetPrdGradePosicaoCounting, which must keep those
                // names.
                _returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdGradePosicao",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Grade",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdGradePosicao",
                    ClearMethodName = "ClearPrdGradePosicao",
                    QueryMethodName = "GetPagedPrdGradePosicao",
                    CountingMethodName = "GetPrdGradePosicaoCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(System.Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGradePosicao"), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGradePosicao"), false, forceAll)
                });                
            }

            if (entityName.InList(
                "Beltaro.Operacional.Loja.Carga.BV.Grade.LjvLoteBancoLoja"))
            {
                // Same shape again. It names ClearLjvLoteBancoLoja, GetPagedLjvLoteBancoLoja and
                // GetLjvLoteBancoLojaCounting, which must keep those names.
                _returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Grade",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(System.Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Grade.LjvLoteBancoLoja"), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Grade.LjvLoteBancoLoja"), false, forceAll)
                });                
            }

            

            // Empty when entityName matches none of the three full type names.
            return _returnList;
        }

        /// <summary>
        /// Retorna arquivos de domínio JavaScript para uso no client.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a client-side name and the text of an embedded resource
            // read from this assembly. erp selects the ClientErpDataDomainsFactory resource, and
            // otherwise MobileDataDomains is used. The resource names must match the embedded
            // names exactly.
            if (erp)
            {
                return new string[]{
                    "OperacionalLojaCarga_ClientErpDataDomainsFactory",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res",
                    System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{
                    "OperacionalLojaCarga_MobileDataDomains",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res",
                    System.Reflection.Assembly.GetExecutingAssembly())};
            }
            
        }

        /// <summary>
        /// Retorna o serviço JavaScript para uso no client.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same two-element layout as GetClientDomains. erp chooses between the
            // GradeClientErpService resource and the gradeService resource.
            if (erp)
            {
                return new string[]{
                    "OperacionalLojaCarga_GradeClientErpService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.GradeClientErpService.res",
                    System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{
                    "OperacionalLojaCarga_gradeService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.gradeService.res",
                    System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }



        /// <summary>
        /// Retorna a fábrica de dados para uso no cliente
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever entityName is.
            if (erp)
            {
                return new string[]{
                };

            }
            else
            {
                return new string[]{
                };
            }
        }

        /// <summary>
        /// Retorna as extensões da fábrica de dados para uso no cliente
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) 
        {
            // Returns an empty array in both branches, independent of entityName.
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

        #region PrdGrade

        /// <summary>
        /// Retorna entidade vazia para ser usada na inicialização de dados client
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public IEnumerable<PrdGrade> ClearPrdGrade()
        {
            // Gives the client a list with exactly one new PrdGrade, holding whatever values its
            // constructor sets. GetMetaDataObject advertises this method as ClearMethodName.
            List<PrdGrade> list = new List<PrdGrade>();
            list.Add(new PrdGrade());
            return list;
        }
        #endregion PrdGrade

        #region PrdGradePosicao

        /// <summary>
        /// Retorna entidade vazia para ser usada na inicialização de dados client
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public IEnumerable<PrdGradePosicao> ClearPrdGradePosicao()
        {
            // One new PrdGradePosicao in a list, advertised as ClearPrdGradePosicao.
            List<PrdGradePosicao> list = new List<PrdGradePosicao>();
            list.Add(new PrdGradePosicao());
            return list;
        }
        #endregion PrdGradePosicao

        #region LjvLoteBancoLoja

        /// <summary>
        /// Retorna entidade vazia para ser usada na inicialização de dados client
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            // One new LjvLoteBancoLoja in a list, advertised as ClearLjvLoteBancoLoja.
            List<LjvLoteBancoLoja> list = new List<LjvLoteBancoLoja>();
            list.Add(new LjvLoteBancoLoja());
            return list;
        }
        #endregion LjvLoteBancoLoja

        #endregion Metadata

        #region Get methods

        /// <summary>
        /// Get method for PrdGrade
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects=false)]
        public IQueryable<PrdGrade> GetPrdGrade()
        { 
            // Exposed as a client query, and HasSideEffects=false lets clients request it with
            // HTTP GET. Nothing runs here. The framework composes the client's filters, sorting
            // and paging on the returned query and executes it when enumerating.
            return from entity0 in DbContext.PRD_GRADE
                   select new PrdGrade()
                          {
                              DescGrade = entity0.DESC_GRADE,
                              IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                              IdGrade = entity0.ID_GRADE
                          };
        }

        /// <summary>
        /// Get method for PrdGrade
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeNoAssociations()
        {
            // Same projection as GetPrdGrade but marked [Ignore], so it is not a client operation
            // and is only reached from server code.
            return from entity0 in DbContext.PRD_GRADE
                   select new PrdGrade()
                   {
                       DescGrade = entity0.DESC_GRADE,
                       IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                       IdGrade = entity0.ID_GRADE
                   };
        }


        /// <summary>
        /// Get method for PrdGradePosicao
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects=false)]
        public IQueryable<PrdGradePosicao> GetPrdGradePosicao()
        { 
            // Client query for PRD_GRADE_POSICAO. Each row becomes a PrdGradePosicao with its four
            // columns, and execution is deferred until the framework enumerates the query.
            return from entity0 in DbContext.PRD_GRADE_POSICAO
                   select new PrdGradePosicao()
                          {
                              IdAtributo = entity0.ID_ATRIBUTO,
                              IdGrade = entity0.ID_GRADE,
                              IdGradePosicao = entity0.ID_GRADE_POSICAO,
                              Posicao = entity0.POSICAO
                          };
        }

        /// <summary>
        /// Get method for PrdGradePosicao
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGradePosicao> GetPrdGradePosicaoNoAssociations()
        {
            // Server-only twin of GetPrdGradePosicao with the same four-column projection.
            return from entity0 in DbContext.PRD_GRADE_POSICAO
                   select new PrdGradePosicao()
                   {
                       IdAtributo = entity0.ID_ATRIBUTO,
                       IdGrade = entity0.ID_GRADE,
                       IdGradePosicao = entity0.ID_GRADE_POSICAO,
                       Posicao = entity0.POSICAO
                   };
        }


        /// <summary>
        /// Get method for LjvLoteBancoLoja
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects=false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        { 
            // Client query for LJV_LOTE_BANCO_LOJA. It projects all eleven columns into
            // LjvLoteBancoLoja, and execution is deferred as with the other query roots.
            return from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                   select new LjvLoteBancoLoja()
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
                              Tabela = entity0.TABELA
                          };
        }

        /// <summary>
        /// Get method for LjvLoteBancoLoja
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // Server-only twin of GetLjvLoteBancoLoja with the same eleven-column projection.
            return from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                   select new LjvLoteBancoLoja()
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
                       Tabela = entity0.TABELA
                   };
        }

        /// <summary>
        /// Builds the list every search hands to AdjustExcludedFilters, as "Entity|Property" and
        /// "Entity|TABLE.COLUMN" pairs. PrdGrade.IdAtributoDefinicao and PrdGradePosicao.IdAtributo
        /// and IdGrade are always listed, and these are the fields the Set…BusinessFilter methods
        /// turn into LINQ conditions. Other fields are added only when GetFilteringDisabledList
        /// names their column. For example, "PRD_GRADE.ID_GRADE" adds "PrdGrade|IdGrade" and
        /// "PrdGrade|PRD_GRADE.ID_GRADE". The list is rebuilt for every search.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> l_tmpExcludedFilters = new List<string>();
            {
                l_tmpExcludedFilters.Add("PrdGrade|IdAtributoDefinicao");
                l_tmpExcludedFilters.Add("PrdGrade|PRD_GRADE.ID_ATRIBUTO_DEFINICAO");
                string[] l_exclusionList = this.GetEDM().GetFilteringDisabledList("PRD_GRADE");
                // An empty disabled list skips the per-column checks, and only the always-listed
                // entries above remain for this table.
                if (l_exclusionList.Length > 0)
                {
                    if (l_exclusionList.Contains("PRD_GRADE.DESC_GRADE"))
                    {
                        l_tmpExcludedFilters.Add("PrdGrade|DescGrade");
                        l_tmpExcludedFilters.Add("PrdGrade|PRD_GRADE.DESC_GRADE");
                    }
                    if (l_exclusionList.Contains("PRD_GRADE.ID_GRADE"))
                    {
                        l_tmpExcludedFilters.Add("PrdGrade|IdGrade");
                        l_tmpExcludedFilters.Add("PrdGrade|PRD_GRADE.ID_GRADE");
                    }
                }
            }
            {
                // PrdGradePosicao's IdAtributo and IdGrade are listed unconditionally, in both
                // property and column form. Only ID_GRADE_POSICAO and POSICAO depend on the
                // disabled list.
                l_tmpExcludedFilters.Add("PrdGradePosicao|IdAtributo");
                l_tmpExcludedFilters.Add("PrdGradePosicao|PRD_GRADE_POSICAO.ID_ATRIBUTO");
                l_tmpExcludedFilters.Add("PrdGradePosicao|IdGrade");
                l_tmpExcludedFilters.Add("PrdGradePosicao|PRD_GRADE_POSICAO.ID_GRADE");
                string[] l_exclusionList = this.GetEDM().GetFilteringDisabledList("PRD_GRADE_POSICAO");
                if (l_exclusionList.Length > 0)
                {
                    if (l_exclusionList.Contains("PRD_GRADE_POSICAO.ID_GRADE_POSICAO"))
                    {
                        l_tmpExcludedFilters.Add("PrdGradePosicao|IdGradePosicao");
                        l_tmpExcludedFilters.Add("PrdGradePosicao|PRD_GRADE_POSICAO.ID_GRADE_POSICAO");
                    }
                    if (l_exclusionList.Contains("PRD_GRADE_POSICAO.POSICAO"))
                    {
                        l_tmpExcludedFilters.Add("PrdGradePosicao|Posicao");
                        l_tmpExcludedFilters.Add("PrdGradePosicao|PRD_GRADE_POSICAO.POSICAO");
                    }
                }
            }
            {
                // LjvLoteBancoLoja has no unconditional entries, and it has no business filter
                // either. Each of its eleven columns is listed only when the disabled list names
                // it.
                string[] l_exclusionList = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
                if (l_exclusionList.Length > 0)
                {
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                    }
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                    }
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                    }
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                    }
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                    }
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                    }
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                    }
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                    }
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                    }
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                    }
                    if (l_exclusionList.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                    {
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|Tabela");
                        l_tmpExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                    }
                }
            }
            return l_tmpExcludedFilters;
        }
        
        /// <summary>
        /// Get method for PrdGrade
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa da entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeByEntitySearchId(Guid entitySearchId)
        {
            // The cached entry is read by position: element 0 is the serialized EntitySearch list
            // and element 1 the advanced expression. Both are passed to GetPrdGradeByEntitySearch.
            string[] serializedEntitySearch_jEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdGradeByEntitySearch(serializedEntitySearch_jEntitySearch[0], serializedEntitySearch_jEntitySearch[1]);
            
        }
        
        /// <summary>
        /// Get method for PrdGrade
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa da entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup and element order, passed to the NoAssociations search, whose body
            // matches the regular one.
            string[] serializedEntitySearch_jEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdGradeByEntitySearchNoAssociations(serializedEntitySearch_jEntitySearch[0], serializedEntitySearch_jEntitySearch[1]);
            
        }
        
        /// <summary>
        /// Get method for PrdGradePosicao
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa da entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGradePosicao> GetPrdGradePosicaoByEntitySearchId(Guid entitySearchId)
        {
            // Cached search and advanced expression, read by position, applied to PrdGradePosicao.
            string[] serializedEntitySearch_jEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdGradePosicaoByEntitySearch(serializedEntitySearch_jEntitySearch[0], serializedEntitySearch_jEntitySearch[1]);
            
        }
        
        /// <summary>
        /// Get method for PrdGradePosicao
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa da entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGradePosicao> GetPrdGradePosicaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same as the previous method but through the NoAssociations search.
            string[] serializedEntitySearch_jEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrdGradePosicaoByEntitySearchNoAssociations(serializedEntitySearch_jEntitySearch[0], serializedEntitySearch_jEntitySearch[1]);
            
        }
        
        /// <summary>
        /// Get method for LjvLoteBancoLoja
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa da entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            // Cached search and advanced expression, read by position, applied to
            // LjvLoteBancoLoja. No business filter applies for this entity.
            string[] serializedEntitySearch_jEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch_jEntitySearch[0], serializedEntitySearch_jEntitySearch[1]);
            
        }
        
        /// <summary>
        /// Get method for LjvLoteBancoLoja
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa da entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same as the previous method but through the NoAssociations search.
            string[] serializedEntitySearch_jEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch_jEntitySearch[0], serializedEntitySearch_jEntitySearch[1]);
            
        }
        /// <summary>
        /// Get method for PrdGrade
        /// </summary>
        /// <param name="entity">Entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeByExample(PrdGrade entity)
        {
            // Builds search criteria from the example entity with ReadQueryFromEntityObject and
            // serializes them. The search method parses the string back, with no advanced
            // expression.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetPrdGradeByEntitySearch(serializedEntitySearch);
           
        }
        
        /// <summary>
        /// Get method for PrdGrade
        /// </summary>
        /// <param name="entity">Entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeByExampleNoAssociations(PrdGrade entity)
        {
            // Same example-to-search round trip, run through the NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetPrdGradeByEntitySearchNoAssociations(serializedEntitySearch);
            
        }
        
        /// <summary>
        /// Get method for PrdGradePosicao
        /// </summary>
        /// <param name="entity">Entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGradePosicao> GetPrdGradePosicaoByExample(PrdGradePosicao entity)
        {
            // Example-based search for PrdGradePosicao. Its IdAtributo and IdGrade criteria reach
            // the business filter if ReadQueryFromEntityObject produces them.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetPrdGradePosicaoByEntitySearch(serializedEntitySearch);
           
        }
        
        /// <summary>
        /// Get method for PrdGradePosicao
        /// </summary>
        /// <param name="entity">Entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGradePosicao> GetPrdGradePosicaoByExampleNoAssociations(PrdGradePosicao entity)
        {
            // Same as the previous method but through the NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetPrdGradePosicaoByEntitySearchNoAssociations(serializedEntitySearch);
            
        }
        
        /// <summary>
        /// Get method for LjvLoteBancoLoja
        /// </summary>
        /// <param name="entity">Entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            // Example-based search for LjvLoteBancoLoja, using only the text predicate.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch);
           
        }
        
        /// <summary>
        /// Get method for LjvLoteBancoLoja
        /// </summary>
        /// <param name="entity">Entidade.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            // Same as the previous method but through the NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch);
            
        }
        
        /// <summary>
        /// Obter uma entidade pela chave
        /// </summary>
        [Ignore]
        public PrdGrade GetPrdGradeByKey(int idGrade)
        {
            // Builds one EntitySearch holding the triple Field "IdGrade", Operator "==", Value
            // idGrade (for example 42), serializes it and runs it through the NoAssociations
            // search. FirstOrDefault returns null when no row has that key.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            
            EntitySearch entitySearch = new EntitySearch("PrdGrade");
            
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGrade"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, @"=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGrade));
            
            
            entitySearchList.Add(entitySearch);
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetPrdGradeByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Obter uma entidade pela chave
        /// </summary>
        [Ignore]
        public PrdGradePosicao GetPrdGradePosicaoByKey(int idGradePosicao)
        {
            // Same key lookup on IdGradePosicao, returning null when no row matches.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            
            EntitySearch entitySearch = new EntitySearch("PrdGradePosicao");
            
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGradePosicao"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, @"=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGradePosicao));
            
            
            entitySearchList.Add(entitySearch);
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetPrdGradePosicaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Obter uma entidade pela chave
        /// </summary>
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            // Same key lookup with a long key value on IdLoteBancoLoja, returning null when no row
            // matches.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            
            EntitySearch entitySearch = new EntitySearch("LjvLoteBancoLoja");
            
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoteBancoLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, @"=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
            
            
            entitySearchList.Add(entitySearch);
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Método que aplica filtro com base no serializedEntitySearch do usuário para a entidade PrdGrade
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa serializada da entidade.</param>
        /// <param name="jEntitySearch">Query avançada.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string yields an empty list, which ends as the predicate "true" and
            // returns every row.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            // The excluded fields are adjusted first. Then ReplaceFieldToFilterDataKey maps the
            // field names for PrdGrade, and only that fixed list becomes queryExpression and
            // param. The business filter further down reads entitySearchList instead.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdGrade), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            // The advanced expression is translated into the same param list, so its parameters
            // sit beside those of the text filter. It is appended with " And ": text part A and
            // advanced part B give "A And B", and an empty A gives just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, param);
                if (!jExpressionWhere.IsNullOrEmpty())
                    queryExpression = queryExpression + (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionWhere;
            }
        
            // With no filter at all, the predicate "true" keeps every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            // The string predicate runs on the table before the projection, and the result is
            // still a deferred query.
            IQueryable<PrdGrade> resultQuery =
            from entity0 in DbContext.PRD_GRADE.Where(queryExpression, param.ToArray())
            select new PrdGrade()
                   {
                       DescGrade = entity0.DESC_GRADE,
                       IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                       IdGrade = entity0.ID_GRADE
                   };
            // Adds LINQ conditions on IdAtributoDefinicao taken from entitySearchList. ref lets
            // the method replace the query with the filtered one.
            this.SetPrdGradeBusinessFilter(ref resultQuery, entitySearchList);
            return resultQuery;
        }
        
        /// <summary>
        /// Método que aplica filtro com base no serializedEntitySearch do usuário para a entidade PrdGrade
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa serializada da entidade.</param>
        /// <param name="jEntitySearch">Query avançada.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Body matches GetPrdGradeByEntitySearch. GetPrdGradeByKey and the NoAssociations
            // wrappers call this one.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdGrade), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, param);
                if (!jExpressionWhere.IsNullOrEmpty())
                    queryExpression = queryExpression + (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionWhere;
            }
        
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<PrdGrade> resultQuery =
            from entity0 in DbContext.PRD_GRADE.Where(queryExpression, param.ToArray())
            select new PrdGrade()
                   {
                       DescGrade = entity0.DESC_GRADE,
                       IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                       IdGrade = entity0.ID_GRADE
                   };
            this.SetPrdGradeBusinessFilter(ref resultQuery, entitySearchList);
            return resultQuery;
        }
        
        /// <summary>
        /// Método que aplica filtros no IQueryable do domain service com base no entitySearch de business filter do usuário para a entidade PrdGrade
        /// </summary>
        /// <param name="query">IQueryable gerado a partir do entityQerySearch original da entidade principal</param>
        /// <param name="entitySearchList">Colection do entitySearch</param>
        /// <returns></returns>
        [Ignore]
        private void SetPrdGradeBusinessFilter(ref IQueryable<PrdGrade> query, List<EntitySearch> entitySearchList)
        {
            // Scans each search whose EntityName is "PrdGrade" for Field expressions naming
            // IdAtributoDefinicao or PRD_GRADE.ID_ATRIBUTO_DEFINICAO, with the Operator and Value
            // expected right after. Each valid triple adds one Where, so several triples combine
            // with AND. For example, ">=" 3 followed by "<" 9 keeps rows with 3 <=
            // IdAtributoDefinicao < 9. An operator outside the six handled ones leaves the query
            // unchanged.
            if (entitySearchList.Count > 0)
            {
                 foreach (EntitySearch e in entitySearchList.Where(e => e.EntityName == "PrdGrade"))
                    {
                        foreach (EntitySearchExpression exp in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "IdAtributoDefinicao" || x.Value.ToString() == "PRD_GRADE.ID_ATRIBUTO_DEFINICAO")))
                        {
                            // IndexOf gives the expression's position so the two entries after it
                            // can be read.
                            int position = e.Expressions.IndexOf(exp);
                            // Requires two more entries after the Field. A Field at index 4 of a
                            // 6-entry list fails 6 < 6 and is ignored.
                            if ((((position + 2) < e.Expressions.Count)))
                            {   
                                if ((e.Expressions[position + 1].Name == "Operator" && e.Expressions[position + 2].Name == "Value"))
                                {
                                    string @operator = e.Expressions[position + 1].Value.ToString();
                                    var _value = e.Expressions[position + 2].Value;
                                    // A null or empty value skips this triple only, and later
                                    // triples are still processed.
                                    if (_value.IsNullOrEmpty()) continue;
                                    {
                                        switch (@operator)
                                        {
                                            case "==":
                                                {
                                                    // The value must be a boxed int, and a long, a
                                                    // string or any other type makes this cast throw.
                                                    // Declaring the local inside each case gives every
                                                    // Where lambda its own captured value.
                                                    var tmpIdAtributoDefinicao = (int)_value; 
                                                    query = query.Where(r => r.IdAtributoDefinicao == tmpIdAtributoDefinicao);
                                                    break;
                                                }
                                            case "!=":
                                                {
                                                    var tmpIdAtributoDefinicao = (int)_value; 
                                                    query = query.Where(r => r.IdAtributoDefinicao != tmpIdAtributoDefinicao);
                                                    break;
                                                }
                                            case "<":
                                                {
                                                    var tmpIdAtributoDefinicao = (int)_value; 
                                                    query = query.Where(r => r.IdAtributoDefinicao < tmpIdAtributoDefinicao);
                                                    break;
                                                }
                                            case "<=":
                                                {
                                                    var tmpIdAtributoDefinicao = (int)_value; 
                                                    query = query.Where(r => r.IdAtributoDefinicao <= tmpIdAtributoDefinicao);
                                                    break;
                                                }
                                            case ">":
                                                {
                                                    var tmpIdAtributoDefinicao = (int)_value; 
                                                    query = query.Where(r => r.IdAtributoDefinicao > tmpIdAtributoDefinicao);
                                                    break;
                                                }
                                            case ">=":
                                                {
                                                    var tmpIdAtributoDefinicao = (int)_value; 
                                                    query = query.Where(r => r.IdAtributoDefinicao >= tmpIdAtributoDefinicao);
                                                    break;
                                                }
                                        }
                                     }
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Método que aplica filtro com base no serializedEntitySearch do usuário para a entidade PrdGradePosicao
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa serializada da entidade.</param>
        /// <param name="jEntitySearch">Query avançada.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGradePosicao> GetPrdGradePosicaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps as the PrdGrade search, with ReplaceFieldToFilterDataKey given
            // PrdGradePosicao. Afterwards the business filter handles IdAtributo and IdGrade.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdGradePosicao), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, param);
                if (!jExpressionWhere.IsNullOrEmpty())
                    queryExpression = queryExpression + (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionWhere;
            }
        
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<PrdGradePosicao> resultQuery =
            from entity0 in DbContext.PRD_GRADE_POSICAO.Where(queryExpression, param.ToArray())
            select new PrdGradePosicao()
                   {
                       IdAtributo = entity0.ID_ATRIBUTO,
                       IdGrade = entity0.ID_GRADE,
                       IdGradePosicao = entity0.ID_GRADE_POSICAO,
                       Posicao = entity0.POSICAO
                   };
            this.SetPrdGradePosicaoBusinessFilter(ref resultQuery, entitySearchList);
            return resultQuery;
        }
        
        /// <summary>
        /// Método que aplica filtro com base no serializedEntitySearch do usuário para a entidade PrdGradePosicao
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa serializada da entidade.</param>
        /// <param name="jEntitySearch">Query avançada.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<PrdGradePosicao> GetPrdGradePosicaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Body matches GetPrdGradePosicaoByEntitySearch. GetPrdGradePosicaoByKey goes through
            // this one.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdGradePosicao), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, param);
                if (!jExpressionWhere.IsNullOrEmpty())
                    queryExpression = queryExpression + (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionWhere;
            }
        
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<PrdGradePosicao> resultQuery =
            from entity0 in DbContext.PRD_GRADE_POSICAO.Where(queryExpression, param.ToArray())
            select new PrdGradePosicao()
                   {
                       IdAtributo = entity0.ID_ATRIBUTO,
                       IdGrade = entity0.ID_GRADE,
                       IdGradePosicao = entity0.ID_GRADE_POSICAO,
                       Posicao = entity0.POSICAO
                   };
            this.SetPrdGradePosicaoBusinessFilter(ref resultQuery, entitySearchList);
            return resultQuery;
        }
        
        /// <summary>
        /// Método que aplica filtros no IQueryable do domain service com base no entitySearch de business filter do usuário para a entidade PrdGradePosicao
        /// </summary>
        /// <param name="query">IQueryable gerado a partir do entityQerySearch original da entidade principal</param>
        /// <param name="entitySearchList">Colection do entitySearch</param>
        /// <returns></returns>
        [Ignore]
        private void SetPrdGradePosicaoBusinessFilter(ref IQueryable<PrdGradePosicao> query, List<EntitySearch> entitySearchList)
        {
            // Each PrdGradePosicao search gets two independent passes, first over IdAtributo and
            // then over IdGrade. Both use the Field, Operator, Value triple rule of the PrdGrade
            // filter. All resulting Where calls combine with AND, so IdAtributo == 5 and IdGrade
            // != 2 keep only rows matching both.
            if (entitySearchList.Count > 0)
            {
                 foreach (EntitySearch e in entitySearchList.Where(e => e.EntityName == "PrdGradePosicao"))
                    {
                        foreach (EntitySearchExpression exp in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "IdAtributo" || x.Value.ToString() == "PRD_GRADE_POSICAO.ID_ATRIBUTO")))
                        {
                            int position = e.Expressions.IndexOf(exp);
                            if ((((position + 2) < e.Expressions.Count)))
                            {   
                                if ((e.Expressions[position + 1].Name == "Operator" && e.Expressions[position + 2].Name == "Value"))
                                {
                                    string @operator = e.Expressions[position + 1].Value.ToString();
                                    var _value = e.Expressions[position + 2].Value;
                                    if (_value.IsNullOrEmpty()) continue;
                                    {
                                        switch (@operator)
                                        {
                                            case "==":
                                                {
                                                    // As in the PrdGrade filter, the value must be a
                                                    // boxed int for this cast to succeed.
                                                    var tmpIdAtributo = (int)_value; 
                                                    query = query.Where(r => r.IdAtributo == tmpIdAtributo);
                                                    break;
                                                }
                                            case "!=":
                                                {
                                                    var tmpIdAtributo = (int)_value; 
                                                    query = query.Where(r => r.IdAtributo != tmpIdAtributo);
                                                    break;
                                                }
                                            case "<":
                                                {
                                                    var tmpIdAtributo = (int)_value; 
                                                    query = query.Where(r => r.IdAtributo < tmpIdAtributo);
                                                    break;
                                                }
                                            case "<=":
                                                {
                                                    var tmpIdAtributo = (int)_value; 
                                                    query = query.Where(r => r.IdAtributo <= tmpIdAtributo);
                                                    break;
                                                }
                                            case ">":
                                                {
                                                    var tmpIdAtributo = (int)_value; 
                                                    query = query.Where(r => r.IdAtributo > tmpIdAtributo);
                                                    break;
                                                }
                                            case ">=":
                                                {
                                                    var tmpIdAtributo = (int)_value; 
                                                    query = query.Where(r => r.IdAtributo >= tmpIdAtributo);
                                                    break;
                                                }
                                        }
                                     }
                                }
                            }
                        }
                        // Second pass, for IdGrade or PRD_GRADE_POSICAO.ID_GRADE. It runs after
                        // the IdAtributo pass on the same search, adding to the same query.
                        foreach (EntitySearchExpression exp in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "IdGrade" || x.Value.ToString() == "PRD_GRADE_POSICAO.ID_GRADE")))
                        {
                            int position = e.Expressions.IndexOf(exp);
                            if ((((position + 2) < e.Expressions.Count)))
                            {   
                                if ((e.Expressions[position + 1].Name == "Operator" && e.Expressions[position + 2].Name == "Value"))
                                {
                                    string @operator = e.Expressions[position + 1].Value.ToString();
                                    var _value = e.Expressions[position + 2].Value;
                                    if (_value.IsNullOrEmpty()) continue;
                                    {
                                        switch (@operator)
                                        {
                                            case "==":
                                                {
                                                    // Again the value must be a boxed int, and each case
                                                    // captures its own local.
                                                    var tmpIdGrade = (int)_value; 
                                                    query = query.Where(r => r.IdGrade == tmpIdGrade);
                                                    break;
                                                }
                                            case "!=":
                                                {
                                                    var tmpIdGrade = (int)_value; 
                                                    query = query.Where(r => r.IdGrade != tmpIdGrade);
                                                    break;
                                                }
                                            case "<":
                                                {
                                                    var tmpIdGrade = (int)_value; 
                                                    query = query.Where(r => r.IdGrade < tmpIdGrade);
                                                    break;
                                                }
                                            case "<=":
                                                {
                                                    var tmpIdGrade = (int)_value; 
                                                    query = query.Where(r => r.IdGrade <= tmpIdGrade);
                                                    break;
                                                }
                                            case ">":
                                                {
                                                    var tmpIdGrade = (int)_value; 
                                                    query = query.Where(r => r.IdGrade > tmpIdGrade);
                                                    break;
                                                }
                                            case ">=":
                                                {
                                                    var tmpIdGrade = (int)_value; 
                                                    query = query.Where(r => r.IdGrade >= tmpIdGrade);
                                                    break;
                                                }
                                        }
                                     }
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Método que aplica filtro com base no serializedEntitySearch do usuário para a entidade LjvLoteBancoLoja
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa serializada da entidade.</param>
        /// <param name="jEntitySearch">Query avançada.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // No business filter is applied here, unlike the other two entities. All
            // LjvLoteBancoLoja filtering comes from the text predicate and the advanced
            // expression.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, param);
                if (!jExpressionWhere.IsNullOrEmpty())
                    queryExpression = queryExpression + (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionWhere;
            }
        
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<LjvLoteBancoLoja> resultQuery =
            from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(queryExpression, param.ToArray())
            select new LjvLoteBancoLoja()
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
                       Tabela = entity0.TABELA
                   };
            return resultQuery;
        }
        
        /// <summary>
        /// Método que aplica filtro com base no serializedEntitySearch do usuário para a entidade LjvLoteBancoLoja
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa serializada da entidade.</param>
        /// <param name="jEntitySearch">Query avançada.</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Body matches GetLjvLoteBancoLojaByEntitySearch, and GetLjvLoteBancoLojaByKey goes
            // through this one.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, param);
                if (!jExpressionWhere.IsNullOrEmpty())
                    queryExpression = queryExpression + (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionWhere;
            }
        
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<LjvLoteBancoLoja> resultQuery =
            from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(queryExpression, param.ToArray())
            select new LjvLoteBancoLoja()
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
                       Tabela = entity0.TABELA
                   };
            return resultQuery;
        }
        
        /// <summary>
        /// Busca os registros do banco de dados de acordo com o Pagging passado no parâmetro.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto que contenha a informação da página</param>
        /// <param name="skip">Quantidade de registros que deverão ser ignorados do início do resultado.</param>
        /// <param name="take">Quantidade de registros que deverão ser retornados.</param>
        /// <param name="jEntitySearch">Query avançada</param>
        /// <returns>Lista com os registros da tela de consulta do HCM</returns>
        [Ignore]
        public IQueryable<PrdGrade> GetPagedPrdGrade(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Builds the same filtered query as GetPrdGradeByEntitySearch, then orders by ID_GRADE
            // before projecting, because LINQ to Entities requires an ordered query for Skip. The
            // business filter runs before Skip and Take, so a page holds only rows that pass it.
            // Skip 20 and take 10 return the 21st to 30th matching rows by ID_GRADE.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdGrade), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, param);
                if (!jExpressionWhere.IsNullOrEmpty())
                    queryExpression = queryExpression + (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionWhere;
            }
        
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<PrdGrade> resultQuery =
            	 from entity0 in DbContext.PRD_GRADE.Where(queryExpression, param.ToArray())
                       .OrderBy(entity0 => entity0.ID_GRADE)
        		 select new PrdGrade()
                    {
                        DescGrade = entity0.DESC_GRADE,
                        IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                        IdGrade = entity0.ID_GRADE
                    }
                    
            	 ;
            
            SetPrdGradeBusinessFilter(ref resultQuery, entitySearchList);
            // Paging is applied last, after ordering and the business filter.
            resultQuery = resultQuery.Skip(skip).Take(take);
            return resultQuery;
        }

        /// <summary>
        /// Busca a quantidade de registros do banco de dados de acordo com o filtro.
        /// </summary>
        /// <param name="entitySearch">Objeto que contenha a informação da página</param>
        /// <returns>Quantidade de registros da tela de consulta do HCM</returns>
        [Ignore]
        public int GetPrdGradeCounting(string serializedEntitySearch)
        {
            // Counts using the serialized search only. There is no advanced-expression parameter,
            // and no ordering or paging is applied.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdGrade), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            // This counts the rows that match the text filter and the business filter, as the
            // paged query does.
            IQueryable<PrdGrade> countQuery =
            from entity0 in DbContext.PRD_GRADE.Where(queryExpression, param.ToArray())
            select new PrdGrade()
                   {
                       DescGrade = entity0.DESC_GRADE,
                       IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                       IdGrade = entity0.ID_GRADE
                   };
            SetPrdGradeBusinessFilter(ref countQuery, entitySearchList);
            // Count runs as its own query against the database.
            return countQuery.Count();
        }

        /// <summary>
        /// Busca os registros do banco de dados de acordo com o Pagging passado no parâmetro.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto que contenha a informação da página</param>
        /// <param name="skip">Quantidade de registros que deverão ser ignorados do início do resultado.</param>
        /// <param name="take">Quantidade de registros que deverão ser retornados.</param>
        /// <param name="jEntitySearch">Query avançada</param>
        /// <returns>Lista com os registros da tela de consulta do HCM</returns>
        [Ignore]
        public IQueryable<PrdGradePosicao> GetPagedPrdGradePosicao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordered by ID_GRADE_POSICAO so that Skip and Take see a stable order. The IdAtributo
            // and IdGrade business filter is applied before paging.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdGradePosicao), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, param);
                if (!jExpressionWhere.IsNullOrEmpty())
                    queryExpression = queryExpression + (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionWhere;
            }
        
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<PrdGradePosicao> resultQuery =
            	 from entity0 in DbContext.PRD_GRADE_POSICAO.Where(queryExpression, param.ToArray())
                       .OrderBy(entity0 => entity0.ID_GRADE_POSICAO)
        		 select new PrdGradePosicao()
                    {
                        IdAtributo = entity0.ID_ATRIBUTO,
                        IdGrade = entity0.ID_GRADE,
                        IdGradePosicao = entity0.ID_GRADE_POSICAO,
                        Posicao = entity0.POSICAO
                    }
                    
            	 ;
            
            SetPrdGradePosicaoBusinessFilter(ref resultQuery, entitySearchList);
            resultQuery = resultQuery.Skip(skip).Take(take);
            return resultQuery;
        }

        /// <summary>
        /// Busca a quantidade de registros do banco de dados de acordo com o filtro.
        /// </summary>
        /// <param name="entitySearch">Objeto que contenha a informação da página</param>
        /// <returns>Quantidade de registros da tela de consulta do HCM</returns>
        [Ignore]
        public int GetPrdGradePosicaoCounting(string serializedEntitySearch)
        {
            // Same parsing and text-predicate steps as the paged query, without the advanced
            // expression.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PrdGradePosicao), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            // Projects only IdAtributo and IdGrade, the two fields the business filter reads.
            IQueryable<PrdGradePosicao> countQuery =
            from entity0 in DbContext.PRD_GRADE_POSICAO.Where(queryExpression, param.ToArray())
            select new PrdGradePosicao()
                   {
                       IdAtributo = entity0.ID_ATRIBUTO,
                       IdGrade = entity0.ID_GRADE
                   };
            SetPrdGradePosicaoBusinessFilter(ref countQuery, entitySearchList);
            return countQuery.Count();
        }

        /// <summary>
        /// Busca os registros do banco de dados de acordo com o Pagging passado no parâmetro.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto que contenha a informação da página</param>
        /// <param name="skip">Quantidade de registros que deverão ser ignorados do início do resultado.</param>
        /// <param name="take">Quantidade de registros que deverão ser retornados.</param>
        /// <param name="jEntitySearch">Query avançada</param>
        /// <returns>Lista com os registros da tela de consulta do HCM</returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordered by ID_LOTE_BANCO_LOJA before paging. With no business filter, Skip and Take
            // apply directly to the text and advanced filter result.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, param);
                if (!jExpressionWhere.IsNullOrEmpty())
                    queryExpression = queryExpression + (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionWhere;
            }
        
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<LjvLoteBancoLoja> resultQuery =
            	 from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(queryExpression, param.ToArray())
                       .OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA)
        		 select new LjvLoteBancoLoja()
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
                        Tabela = entity0.TABELA
                    }
                    
            	 ;
            
            resultQuery = resultQuery.Skip(skip).Take(take);                
            return resultQuery;
        }

        /// <summary>
        /// Busca a quantidade de registros do banco de dados de acordo com o filtro.
        /// </summary>
        /// <param name="entitySearch">Objeto que contenha a informação da página</param>
        /// <returns>Quantidade de registros da tela de consulta do HCM</returns>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            // Same parsing and text-predicate steps as the paged query, without the advanced
            // expression.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            List<EntitySearch> fixedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(fixedEntitySearchList, ref queryExpression, param);
            
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            // Selects a constant for each matching row, so no entity is projected just to be
            // counted.
            return  (from entity in DbContext.LJV_LOTE_BANCO_LOJA.Where(queryExpression, param.ToArray())
                    select 1)
                    .Count(); 
        }
        #endregion

        #region Update methods

        /// <summary>
        /// Update method for PrdGrade
        /// </summary>
        [Update]
        public void UpdatePrdGrade(PrdGrade entity)
        {
            // base.Submit calls this for each PrdGrade entry marked as an update. ApplyChanges
            // receives the context, no original entity and the Update operation.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        } 
        #endregion

        #region Insert methods

        /// <summary>
        /// Insert method for PrdGrade
        /// </summary>
        [Insert]
        public void InsertPrdGrade(PrdGrade entity)
        {
            // Called for each inserted PrdGrade. In key-mapping mode, Submit reads its key after
            // RefreshKeys to build the temporary-to-real mapping.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        } 
        #endregion

        #region Delete methods

        /// <summary>
        /// Delete method for PrdGrade
        /// </summary>
        [Delete]
        public void DeletePrdGrade(PrdGrade entity)
        {
            // Called for each deleted PrdGrade. In key-mapping mode its mapping carries a null
            // RealValue.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        } 
        #endregion

        #region Update methods

        /// <summary>
        /// Update method for PrdGradePosicao
        /// </summary>
        [Update]
        public void UpdatePrdGradePosicao(PrdGradePosicao entity)
        {
            // Update entry point for PrdGradePosicao, handled the same way as PrdGrade updates.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        } 
        #endregion

        #region Insert methods

        /// <summary>
        /// Insert method for PrdGradePosicao
        /// </summary>
        [Insert]
        public void InsertPrdGradePosicao(PrdGradePosicao entity)
        {
            // Insert entry point for PrdGradePosicao, whose key is refreshed and mapped after
            // saving.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        } 
        #endregion

        #region Delete methods

        /// <summary>
        /// Delete method for PrdGradePosicao
        /// </summary>
        [Delete]
        public void DeletePrdGradePosicao(PrdGradePosicao entity)
        {
            // Delete entry point for PrdGradePosicao, mapped with a null RealValue when mapping is
            // on.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        } 
        #endregion

        #region Update methods

        /// <summary>
        /// Update method for LjvLoteBancoLoja
        /// </summary>
        [Update]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Update entry point for LjvLoteBancoLoja, passing no original entity to ApplyChanges.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        } 
        #endregion

        #region Insert methods

        /// <summary>
        /// Insert method for LjvLoteBancoLoja
        /// </summary>
        [Insert]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Insert entry point for LjvLoteBancoLoja, whose IdLoteBancoLoja key is read again
            // after saving for the mapping.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        } 
        #endregion

        #region Delete methods

        /// <summary>
        /// Delete method for LjvLoteBancoLoja
        /// </summary>
        [Delete]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Delete entry point for LjvLoteBancoLoja, mapped with a null RealValue when mapping
            // is on.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        } 
        #endregion

        #endregion Query roots
        
    }
}
