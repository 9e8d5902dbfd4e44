/*
 * Exposes four card-administration record types to clients as a WCF RIA Services DomainService
 * backed by an Entity Framework model context. Read paths take a serialized list of EntitySearch
 * conditions, drop the filters listed by GetExcludedFilters, turn the rest into a string predicate
 * with parameters, apply it to a model table and project each row into a client type through an
 * expression tree, with paged and counting variants. Write paths go through Submit: the base class
 * invokes the Insert, Update and Delete operations, which only stage changes on the lazily created
 * context, then PersistChangeSet opens a TransactionScope and saves, and Submit completes or
 * discards that scope. When key mapping is on, Submit records each entity's key before and after
 * saving so callers can pair temporary keys with stored ones. The context, the last change set,
 * the key mappings and the open scope are all instance fields shared by these steps.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.AdmCartao {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Versioning;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Infrastructure;
    using System.Security;
    using global::Beltaro.Tools;
    using global::Beltaro.Data;
    using global::Beltaro.LinqExtensions;
    using System.Linq.Expressions;
    using System.Transactions;
    using global::Beltaro.Business.Tools;

    /// <summary>
    /// Defines the DomainService
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewAdmCartaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class AdmCartaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Variavel de controle de inicialização
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// String de conexão com o banco
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Controla se as operações devem ser seguras
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Responsável por obter, em qualquer ponto da implementação do DomainService, o cabeçalho das requisições Odata.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Responsável por obter, em qualquer ponto da implementação do DomainSerice, a implementação da interface ISecurityHelper. 
        /// </summary>
        private static ISecurityHelper _securityHelper;
        
        /// <summary>
        /// Cria uma instância da implementação da interface ISecurityHelper.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {

            // The helper is loaded on the first read only. If the lookup throws, the exception is
            // swallowed and the field stays null, so the next read tries again, and callers such
            // as CurrentIdGpEcon have to handle a null result.
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // The implementation is resolved from the two names passed here and kept
                        // in a static field, so every instance of this service in the process
                        // shares the first successful result.
                        _securityHelper = global::Beltaro.Tools.ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Model context shared by every query and write in this instance. The DbContext property
        /// creates it lazily unless one is passed to the constructor, and Dispose disposes it only
        /// when it exists.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Assigned only inside the lazy creation block of DbContext. It therefore stays false when
        /// the context came from the constructor or has not been read yet.
        /// </summary>
        private bool _hasGpeconControl;
        
    /// <summary>
    /// Informa se o usuário possui controle preferencial de acesso de rede
    /// </summary>
    public bool HasGpeconControl
    {
        // Reads the cached flag without touching DbContext, so read DbContext first or this
        // returns the default false.
        get { return _hasGpeconControl; }
    }
    
    /// <summary>
    /// Obtém o contexto de dados
    /// </summary>
    protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
    {
        get
        {
            // The context is built from connectionString and Headers as they are at the first
            // read. Both must be set before any query, Initialize or write touches it, and later
            // changes to either have no effect on an existing context.
            if(_dbContext == null){
                // ObjectContext.CommandTimeout is in seconds, so each database command may run for
                // up to three minutes before the provider aborts it.
                _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                // True when IdGpecon is positive and either the user is not multi-Gpecon or
                // IdGpecon differs from IdBeltaro. For example, a multi user with IdGpecon 3 and
                // IdBeltaro 3 gives false, and IdGpecon 0 always gives false.
                _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
            }
            return _dbContext;
        }
    }
        
    /// <summary>
    /// Retorna o nome do assembly do modelo
    /// </summary>
    public string GetModelAssemblyName()
    {
            // Returns the full display name of the assembly that defines the model context type,
            // including version, culture and public key token.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
    }
    
    /// <summary>
    /// Obtém a entidade de negócio do serviço de dados
    /// </summary>
    public Database Database
    {
        get
        {
            // The cast shows that the model context derives from Entity Framework's DbContext.
            // Reading this property creates the context if it does not exist yet.
            return ((DbContext)DbContext).Database;
        }
    }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdmCartaoDomainService"/> class.
        /// </summary>
        /// <remarks>
        /// Initializes a new instance of the <see cref="AdmCartaoDomainService"/> class.
        /// </remarks>
        public AdmCartaoDomainService() : this("", null, null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdmCartaoDomainService"/> class.
        /// </summary>
        /// <remarks>
        /// Initializes a new instance of the <see cref="AdmCartaoDomainService"/> class.
        /// </remarks>
        public AdmCartaoDomainService(string connectionString) : this(connectionString, null, null) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="AdmCartaoDomainService"/> class.
    /// </summary>
    /// <remarks>
    /// Initializes a new instance of the <see cref="AdmCartaoDomainService"/> class.
    /// </remarks>
    public AdmCartaoDomainService(Dictionary<string, string> headers) : this("", null, headers)
    {
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="AdmCartaoDomainService"/> class.
    /// </summary>
    /// <remarks>
    /// Initializes a new instance of the <see cref="AdmCartaoDomainService"/> class.
    /// </remarks>
    public AdmCartaoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
    {
    }

        /// <summary>
        /// Metadata control
        /// </summary>
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Turned on by SaveEntities only around its Submit call. When true, Submit captures keys
        /// before the base submit and records mappings after it.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned as-is by SaveEntities, which clears it first. Callers
        /// receive this same list instance, so a later SaveEntities call empties the list an
        /// earlier caller still holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set last passed through Submit, after AdjustHierarchyForSaving, so that
        /// GetChangeSet can hand it to code running during or after the submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet and cleared in Submit's finally block. It is non-null only
        /// between those two points of a single submit.
        /// </summary>
        private TransactionScope transactionScope = null;

    /// <summary>
    /// Initializes a new instance of the <see cref="AdmCartaoDomainService"/> class.
    /// </summary>
    /// <remarks>
    /// Initializes a new instance of the <see cref="AdmCartaoDomainService"/> class.
    /// </remarks>
        public AdmCartaoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // Only stores the inputs; nothing is opened here. A non-null dataContext is used as it
            // is and bypasses the lazy creation path, including the timeout setting and the
            // HasGpeconControl computation.
            this.connectionString = connectionString;
            Headers = headers;
        _dbContext = dataContext;
        }

        /// <summary>
        /// Key mapping is on by default, and this overload returns the same list the two-argument
        /// overload returns.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and neither Initialize
            // nor Submit runs in that case.
            if (changeSetEntries.Count == 0) return null;

            // Initializes before submitting so that the authorization context and the proxy
            // setting are in place. The parameterless overload is called since this path has no
            // DomainServiceContext to pass.
            this.Initialize();
            // Clears mappings left by a previous call so that the returned list holds only this
            // batch.
            _keyMappings.Clear();

            // The flag has to be set before Submit, which reads it both before and after the base
            // submit.
            _controlKeyMapping = ctrlKeyMapping;
            // Entry errors do not throw here. They mark the change set, Submit returns false, and
            // this method ignores that result, so in that case the returned list stays empty.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
                
            // For example, one inserted LjvAdmCartaoTarifa whose IdTarifa goes from 0 to 57 during
            // the save yields one mapping with TempValue "0" and RealValue "57".
            return _keyMappings;
        }

        /// <summary>
        /// Counts queryable
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            // The base DomainService calls this override to count query results. Count executes
            // the query against the provider immediately and returns the number of rows.
            return query.Count();
        }

        /// <summary>
        /// Method IDataServiceContext.Initialize
        /// </summary>
        /// <param name="context">Argument context</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Guarded so that repeated calls skip base initialization. For example, SubmitData
            // called twice on the same instance keeps the context from the first call and ignores
            // a different one passed later.
            if (!_isInitialized)
            {
                // Base initialization runs first so that the service context is set before the
                // authorization context is created. Disabling proxy creation then reads DbContext,
                // which creates the model context at this point if none was supplied.
                base.Initialize(context);

                // Adiciona nas configurações do contexto o usuario que esta acessando o serviço
                base.AuthorizationContext = this.CreateAuthorizationContext();

        ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // The flag is set only after every step has succeeded. An exception from
                // CreateAuthorizationContext or from creating the model context leaves the
                // instance uninitialized, so a later call tries again.
                _isInitialized = true;

            }
        }

        
    /// <summary>
    /// Retorna o conjunto de alterações corrente
    /// </summary>
    [Ignore()]
    public ChangeSet GetChangeSet()
    {
        // Returns null until the first Submit on this instance, then the last submitted change
        // set, which stays assigned even when that submit failed.
        return currentChangeSet;
    }
    
    /// <summary>
    /// Atualiza o model
    /// </summary>
    [Ignore()]
    protected bool InvokeSaveChanges()
    {
        try
        {
            // Uses the field rather than the DbContext property. When no context was ever created,
            // nothing is saved and the method still returns true.
            if (_dbContext != null) _dbContext.SaveChanges();
        }
        catch (Exception ex)
        {
            // Any save failure, including validation and update errors, is rethrown as a
            // DomainException whose message GetCompleteMessage builds with the given prefix. Only
            // the message is carried; the caught exception is not attached.
            throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
        }

        // The result is always true. Failure is reported only through the exception above.
        return true;
    }

        /// <summary>
        /// Dispose do contexto
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context is disposed only on explicit disposal and only if it exists; a context
            // supplied through the constructor is disposed here as well.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    ((DbContext)_dbContext).Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Retorna o modelo de dados
        /// </summary>
        [Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            // Returns the lazily created context, so this call creates it when needed.
            // GetExcludedFilters, the j-search conversion and PersistChangeSet all reach the model
            // through this accessor.
            return DbContext;
        }

        /// <summary>
        /// Atualiza a propriedade lógica do objeto de negócio
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
                // Unlike the Insert, Update and Delete operations below, this passes the original
                // entity, so ApplyChanges receives the prior values. The change is only staged on
                // the context until SaveCustomChanges or a submit saves it.
                changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

     
     /// <summary>
      /// Metodo para pegar o id do beltaro da conexão com o banco principal para montar a string de conexão apenas do schema da conexão
      /// </summary>
      /// <returns></returns>
      private int CurrentIdBeltaro(string connection)
      {

          // Returns 0 both when no helper could be loaded and when the helper reports no id, so a
          // 0 result cannot tell those two cases apart.
          if (SecurityHelper.IsNull()) return 0;
          return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
      }

      /// <summary>
      /// Metodo para pegar o id do gpEcon do usuario da conexão.
      /// </summary>
      /// <returns></returns>
      private int CurrentIdGpEcon()
      {
          // Same convention as CurrentIdBeltaro: a missing helper and a null id from the helper
          // both give 0.
          if (SecurityHelper.IsNull()) return 0;
          return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
      }

      /// <summary>
      /// Metodo para pegar os ids das filiais do usuario da conexão.
      /// </summary>
      /// <returns></returns>
      private int[] CurrentIdFiliais()
      {
          // Without a helper the result is an empty array rather than null, so callers can always
          // enumerate it.
          if (SecurityHelper.IsNull()) return new int[] { };

        int[] brandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);
        // A null from the helper is also turned into an empty array.
        return (brandInfo != null ? brandInfo : new int[] { });
      }

        /// <summary>
        /// Comit todas as mudanças no objeto em questão
        /// </summary>
        /// <param name="context">Contexto</param>
        /// <param name="changedEntity">Entidade que foi alterada</param>
        /// <param name="originalEntity">Entidade com a cópia do atributos originais</param>
        /// <param name="operation">Operacao solicitada</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps the single change in a one-entry change set with id 0. The ChangeOperation
            // value is converted to DomainOperation by its name, so both enums must share member
            // names or Enum.Parse throws ArgumentException.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { 
                    new ChangeSetEntry(0, 
                            changedEntity, 
                            originalEntity, 
                            (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
                    { HasMemberChanges = true } 
            };

            // A null context falls back to the parameterless Initialize. Either way,
            // initialization takes effect only once per instance.
            if (context == null) this.Initialize();
            else Initialize(context);

            // Key mapping keeps its current setting, which is false outside SaveEntities, so this
            // call records no key mappings.
            Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Submete as alterações do lote via ChangeSet
        /// </summary>
        /// <param name="context">Contexto</param>
        /// <param name="entityChanges">Lista de entidades para persistir</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty batch returns before initialization, so no context is created and nothing
            // is submitted.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            // Entry ids follow list positions from 0 to Count - 1, which keeps them unique within
            // the change set; a list of three changes gives ids 0, 1 and 2.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each operation is converted by name as in the single-entity overload, and an
                // unknown name throws before any entry is submitted.
                entries.Add(
                        new ChangeSetEntry(i,
                                entityChanges[i].Entity,
                                entityChanges[i].Original,
                                (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                        { HasMemberChanges = true });
            }

            // Initialization comes after the entries are built, so a failing Enum.Parse leaves the
            // instance untouched.
            if (context == null) this.Initialize();
            else Initialize(context);

            // All entries go through one Submit, so they share one transaction scope and commit or
            // roll back together.
            Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Comit todas as mudanças no objeto 
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
             // Saves whatever is staged on the context, for example after AddCustomChanges. It
             // runs outside Submit and therefore without the TransactionScope that
             // PersistChangeSet opens.
             InvokeSaveChanges();
        }

        /// <summary>
        /// Valida as alterações na coleção de entidades
        /// </summary>
        /// <param name="changeSet">Conjunto de entidades alteradas</param>
        /// <returns>True se pode persisti-las</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {

            // Returning true lets Submit continue. A false here would make Submit return false
            // before the base submit, with no transaction opened and no entry executed.
            return true;
        }

        /// <summary>
        /// Pré-processa as alterações do chageSet antes de persistir as alterações
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações que será persistido</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Persiste as mídias cujos objetos foram persistidos anteriormente
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações que será persistido</param>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Aplica as alterações do chageSet que foram persistidas
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações persistido</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Pré-processa as alterações do chageSet na transação corrente
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações que será persistido</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Aplica as alterações do chageSet na transação corrente
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações persistido</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Obtém os principais objetos em relação a hierarquia de objetos do conjunto
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações que será persistido</param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Whatever set is returned here replaces the caller's set for the rest of Submit and
            // is what GetChangeSet reports. The set passed in is returned unchanged.
            return changeSet;
        }

        /// <summary>
        /// Persists pending changes.
        /// </summary>
        /// <returns> if the changes were submitted to the context successfully.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
      
            // Stays false if validation rejects the set; otherwise it takes the result of the base
            // submit.
            bool changeSubmited = false;

            try
            {
                // Adjusts the changeSet in order to prevent problems with big hierarchies
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Maps each entity object to its key string as it was before saving, so inserted
                // entities can later be paired with the keys assigned on save.
                Dictionary<object, object> entitiesKeys = new Dictionary<object, object>();

                // Keys are captured only while SaveEntities has turned mapping on.
                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Key property names come from the entity type. A type with none falls
                        // back to a single property named EntityUniqueKey.
                        List<String> keyProps = entry.Entity.GetType().GetKeyProperties();

                        if (keyProps.Count == 0)
                            keyProps.Add("EntityUniqueKey");

                        // Key values are joined in key-property order with ":::", so keys 3 and
                        // "A" give "3:::A". A null value contributes an empty segment.
                        string componentKey = String.Join(":::", (from p in keyProps select entry.Entity.GetPropertyValue(p)));

                        // Entities with an empty key string are not tracked and never get a
                        // mapping. The same entity object appearing in two entries makes Add
                        // throw, which the catch below rethrows as a DomainException.
                        if (!componentKey.IsNullOrEmpty())
                            entitiesKeys.Add(entry.Entity, componentKey);
                    }
                }
                
                // Runs before the base submit, while the entities still hold their pre-save key
                // values.
                OnSavingChanges(changeSet);

                // The base submit authorizes and validates the set, invokes this class's Insert,
                // Update and Delete operations for each entry, and then calls PersistChangeSet,
                // which opens the transaction and saves. Entry errors are recorded on the change
                // set rather than thrown.
                changeSubmited = base.Submit(changeSet);

                // Key refresh, mapping, OnTransactedChanges and the commit run only when no entry
                // has errors. Otherwise the scope is disposed uncompleted below and the save is
                // rolled back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities call RefreshKeys so that the key string rebuilt below
                        // reads the values present after the save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities captured before the submit are mapped; those skipped for
                        // an empty key are skipped here too.
                        if (this._controlKeyMapping && entitiesKeys.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            List<String> keyProps = type.GetKeyProperties();

                            if (keyProps.Count == 0)
                                keyProps.Add("EntityUniqueKey");

                            // Rebuilt with the same rule as before the submit, so the two strings
                            // for one entity can be compared directly.
                            string componentKey = String.Join(":::", (from p in keyProps select entry.Entity.GetPropertyValue(p)));
                            
                            if (!componentKey.IsNullOrEmpty())
                            {
                                // Deletes get a null RealValue. Inserts pair the pre-save key as
                                // TempValue with the post-save key as RealValue. Updates repeat
                                // the current key in both, so an updated entity with key 9 gives
                                // "9" and "9".
                                this._keyMappings.Add(new DataKeyMapping()
                                                      {
                                                          EntityTypeName = type.FullName,
                                                          RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : componentKey,
                                                          TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entitiesKeys[entry.Entity] : componentKey
                                                      });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completes the scope opened by PersistChangeSet, which commits on disposal.
                    // With SQLite no scope exists and the save has already happened without one.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the caught exception's message and its inner exception; the caught
                // exception itself and its stack trace are not kept. A DomainException coming from
                // InvokeSaveChanges is wrapped again the same way.
                throw new DomainException(ex.Message, ex.InnerException); 
            }
            finally
            {
                // Runs on success, on error and on return alike. Disposing a scope that was not
                // completed rolls the transaction back.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    // Clearing the field keeps a later submit on this instance from seeing a
                    // disposed scope.
                    transactionScope = null;
                }
            }

            // Runs after the transaction is closed and only when nothing threw, even if the change
            // set has entry errors.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            // Returns the base submit result, which is false when entries had errors; a validation
            // rejection returned false earlier without reaching this line.
            return changeSubmited;
        }

        /// <summary>
        /// Persiste as mudanças na base.
        /// </summary>
        /// <returns>True se aplicou corretamente as mudanças.</returns>
        protected override bool PersistChangeSet()
        {
            //Cria a transação de persistencia
            //O isolation level não pode mudar de forma alguma, pois no período de tempo que a transação atinge daqui até o SaveChanges, os 
            //dados da DbContext são persistidos de forma parcial, se basear nas alterações do ObjectStateManager (estão na propriedade ChangeSet)
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
                        
            //Pode ser substituido pelas classes de extend para definir as configurações 
            OnTransactingChanges(ChangeSet);

            //Realiza a chamada ao Entity Framework para persistir as mudanças
            bool changeFinished = this.InvokeSaveChanges();

            // Returns the result of InvokeSaveChanges, which is always true or throws. The scope
            // created above is left open on purpose: Submit completes it only when no entry has
            // errors and disposes it in its finally block, so a failed submit rolls the save back.
            // For the SQLite provider no scope is created and the save is not wrapped.
            return changeFinished;
        }
    
        /// <summary>
        /// Delegates to EntityFilterHelper with the model context, which this call creates if
        /// needed.
        /// </summary>
        [Ignore()]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    {
        return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
    }

        /// <summary>
        /// Retorna a estrutura usada na formação das indexações para os objetos solicitados para o cliente
        /// </summary>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list that GetMetaDataObject builds, with removeParentComposition left
            // at false. An unknown entityName serializes an empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
        /// <summary>
        /// Retorna a estrutura usada na formação das indexações para os objetos solicitados para o cliente
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Each block below is tested on its own, so a name equal to one of the four full type
            // names adds exactly one entry and any other name leaves the list empty.
            List<BeltaroEntityReferenceInfo> referenceInfo = new List<BeltaroEntityReferenceInfo>();

            // Type.GetType with a namespace-qualified name and no assembly searches only the
            // calling assembly and the core library, so these classes must live in this assembly
            // to be found.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa"))
            {

                // ClearMethodName, QueryMethodName and CountingMethodName hold member names as
                // plain strings, so renaming those methods means changing these strings as well.
                // forceAll is passed on unchanged to GetFunctionalPoints.
                referenceInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvAdmCartaoTarifa",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.AdmCartao",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvAdmCartaoTarifa",
                    ClearMethodName = "ClearLjvAdmCartaoTarifa",
                    QueryMethodName = "GetPagedLjvAdmCartaoTarifa",
                    CountingMethodName = "GetLjvAdmCartaoTarifaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa").GetFunctionalPoints(false, forceAll)
                });

            }

            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja"))
            {

                // Same shape as the entry above; its method names match ClearLjvLoteBancoLoja,
                // GetPagedLjvLoteBancoLoja and GetLjvLoteBancoLojaCounting in this class.
                referenceInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.AdmCartao",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll)
                });

            }

            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede"))
            {

                // The names here match ClearLjvTefRede, GetPagedLjvTefRede and
                // GetLjvTefRedeCounting in this class.
                referenceInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvTefRede",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.AdmCartao",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvTefRede",
                    ClearMethodName = "ClearLjvTefRede",
                    QueryMethodName = "GetPagedLjvTefRede",
                    CountingMethodName = "GetLjvTefRedeCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede").GetFunctionalPoints(false, forceAll)
                });

            }

            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao"))
            {

                // The names here match ClearFinCredenciadoraCartao, GetPagedFinCredenciadoraCartao
                // and GetFinCredenciadoraCartaoCounting in this class.
                referenceInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "FinCredenciadoraCartao",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.AdmCartao",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "FinCredenciadoraCartao",
                    ClearMethodName = "ClearFinCredenciadoraCartao",
                    QueryMethodName = "GetPagedFinCredenciadoraCartao",
                    CountingMethodName = "GetFinCredenciadoraCartaoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao").GetFunctionalPoints(false, forceAll)
                });

            }

            return referenceInfo;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a fixed domain-set name, then the text of an embedded
            // resource of this assembly read through AssemblyHelper. erp only picks which name and
            // resource pair is returned.
            if (erp)
            {
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", 
                                      AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res",
                                                                         Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_MobileDataDomains", 
                                      AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res",
                                                                         Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same layout as GetClientDomains: element 0 is the service name, element 1 the
                // text of the matching embedded resource.
                return new string[] { "OperacionalLojaCarga_AdmCartaoClientErpService",
                                      AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.AdmCartaoClientErpService.res",
                                                                         Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_admCartaoService",
                                      AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.admCartaoService.res",
                                                                         Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Both branches return an empty array, so neither entityName nor erp changes the result.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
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

        /// <summary>
        /// Like GetClientFactory, this returns an empty array for any input.
        /// </summary>
        [Ignore()]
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

        #region Metodos de Controle de Clientes & Tabelas Filtrantes

        /// <summary>
        /// Limpa a tabela LJV_ADM_CARTAO_TARIFA
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvAdmCartaoTarifa> ClearLjvAdmCartaoTarifa()
        {
            // Returns a list holding exactly one newly constructed LjvAdmCartaoTarifa with default
            // values. Nothing is read from or written to the database.
            List<LjvAdmCartaoTarifa> result = new List<LjvAdmCartaoTarifa>();
            result.Add(new LjvAdmCartaoTarifa());
            return result;
        }
        /// <summary>
        /// Limpa a tabela LJV_LOTE_BANCO_LOJA
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            // Same single default-instance list as ClearLjvAdmCartaoTarifa, for LjvLoteBancoLoja.
            List<LjvLoteBancoLoja> result = new List<LjvLoteBancoLoja>();
            result.Add(new LjvLoteBancoLoja());
            return result;
        }
        /// <summary>
        /// Limpa a tabela LJV_TEF_REDE
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvTefRede> ClearLjvTefRede()
        {
            // Same single default-instance list, for LjvTefRede.
            List<LjvTefRede> result = new List<LjvTefRede>();
            result.Add(new LjvTefRede());
            return result;
        }
        /// <summary>
        /// Limpa a tabela FIN_CREDENCIADORA_CARTAO
        /// </summary>
        [Ignore()]
        public IEnumerable<FinCredenciadoraCartao> ClearFinCredenciadoraCartao()
        {
            // Same single default-instance list, for FinCredenciadoraCartao.
            List<FinCredenciadoraCartao> result = new List<FinCredenciadoraCartao>();
            result.Add(new FinCredenciadoraCartao());
            return result;
        }
        
        /// <summary>
        /// Retorna uma query contendo os campos do método de negócio associado a Beltaro
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // The query is deferred. The table set and the projection are only composed here, and
            // further operators, such as those the base DomainService applies from a client query,
            // are added on top before the provider translates everything to SQL on enumeration.
            var queryResult = DbContext.LJV_LOTE_BANCO_LOJA;

            // Copies every column one to one into a new client object. No filter, ordering or
            // excluded-filter handling is applied here, unlike the ByEntitySearch methods.
            return queryResult.Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveChar1 = entity0.FILTRO_CHAVE_CHAR1,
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

            });
        }

        /// <summary>
        /// Retorna uma query contendo as classes que herdam de LjvLoteBancoLoja sem associação reversa na query.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // Builds the same projection as GetLjvLoteBancoLoja but is marked Ignore, so RIA
            // Services does not expose it as a client query.
            var queryResult = DbContext.LJV_LOTE_BANCO_LOJA;

            return queryResult.Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveChar1 = entity0.FILTRO_CHAVE_CHAR1,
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

            });
        }
        /// <summary>
        /// Retorna uma query contendo os campos do método de negócio associado a Beltaro
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvTefRede> GetLjvTefRede()
        {
            // Deferred query over LJV_TEF_REDE, exposed to clients through the Query attribute.
            var queryResult = DbContext.LJV_TEF_REDE;

            // Three columns are copied; LxCodTefRede is the field GetLjvTefRedeByKey looks rows up
            // by.
            return queryResult.Select(entity0 => new LjvTefRede()
            {
                CodRedeConfaz = entity0.COD_REDE_CONFAZ,
                DescTefRede = entity0.DESC_TEF_REDE,
                LxCodTefRede = entity0.LX_COD_TEF_REDE

            });
        }

        /// <summary>
        /// Retorna uma query contendo as classes que herdam de LjvTefRede sem associação reversa na query.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvTefRede> GetLjvTefRedeNoAssociations()
        {
            // Same projection as GetLjvTefRede, kept off the client surface by Ignore.
            var queryResult = DbContext.LJV_TEF_REDE;

            return queryResult.Select(entity0 => new LjvTefRede()
            {
                CodRedeConfaz = entity0.COD_REDE_CONFAZ,
                DescTefRede = entity0.DESC_TEF_REDE,
                LxCodTefRede = entity0.LX_COD_TEF_REDE

            });
        }
        /// <summary>
        /// Retorna uma query contendo os campos do método de negócio associado a Beltaro
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartao()
        {
            // Deferred query over FIN_CREDENCIADORA_CARTAO, exposed to clients through the Query
            // attribute.
            var queryResult = DbContext.FIN_CREDENCIADORA_CARTAO;

            // Four columns are copied; IdCredenciadoraCartao is the field
            // GetFinCredenciadoraCartaoByKey and the paged ordering use.
            return queryResult.Select(entity0 => new FinCredenciadoraCartao()
            {
                Cnpj = entity0.CNPJ,
                CodCredenciadoraCartao = entity0.COD_CREDENCIADORA_CARTAO,
                IdCredenciadoraCartao = entity0.ID_CREDENCIADORA_CARTAO,
                RazaoSocialCredenciadoraCartao = entity0.RAZAO_SOCIAL_CREDENCIADORA_CARTAO

            });
        }

        /// <summary>
        /// Retorna uma query contendo as classes que herdam de FinCredenciadoraCartao sem associação reversa na query.
        /// </summary>
        [Ignore()]
        public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoNoAssociations()
        {
            // Same projection as GetFinCredenciadoraCartao, kept off the client surface by Ignore.
            var queryResult = DbContext.FIN_CREDENCIADORA_CARTAO;

            return queryResult.Select(entity0 => new FinCredenciadoraCartao()
            {
                Cnpj = entity0.CNPJ,
                CodCredenciadoraCartao = entity0.COD_CREDENCIADORA_CARTAO,
                IdCredenciadoraCartao = entity0.ID_CREDENCIADORA_CARTAO,
                RazaoSocialCredenciadoraCartao = entity0.RAZAO_SOCIAL_CREDENCIADORA_CARTAO

            });
        }

        /// <summary>
        /// Retorna os campos excluidos da listagem
        /// </summary>
        private List<String> GetExcludedFilters()
        {
            // Builds "Type|Property" and "Type|TABLE.COLUMN" strings naming filters that
            // AdjustExcludedFilters then receives for a search. The list is rebuilt on every
            // search, paged or counting call and reads the model four times each time.
            List<String> result = new List<String>();

            // The four LjvAdmCartaoTarifa entries are always present. They name the same fields
            // SetLjvAdmCartaoTarifaBusinessFilter matches: DiasPrimeiraParcela or "null", and
            // InativoTarifa or LJV_ADM_CARTAO_TARIFA.INATIVO.
            result.Add("LjvAdmCartaoTarifa|DiasPrimeiraParcela");
            result.Add("LjvAdmCartaoTarifa|null");
            result.Add("LjvAdmCartaoTarifa|InativoTarifa");
            result.Add("LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.INATIVO");

            // A column the model lists as filter-disabled for a table adds both its property form
            // and its column form. For example, LJV_ADM_CARTAO_TARIFA.ID_TARIFA in this list adds
            // "LjvAdmCartaoTarifa|IdTarifa" and
            // "LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.ID_TARIFA".
            string[] propFilterDisabledList = GetEDM().GetFilteringDisabledList("LJV_ADM_CARTAO_TARIFA");

            // An empty list skips every check below. A listed column that is not named in one of
            // these checks is never added.
            if (propFilterDisabledList.Length != 0)
            {
                

                if (propFilterDisabledList.Contains("LJV_ADM_CARTAO_TARIFA.ID_TARIFA")) {
                    result.Add("LjvAdmCartaoTarifa|IdTarifa");
                    result.Add("LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.ID_TARIFA");
                }

                if (propFilterDisabledList.Contains("LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO")) {
                    result.Add("LjvAdmCartaoTarifa|ParcelasJurosAdmCartao");
                    result.Add("LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO");
                }

                if (propFilterDisabledList.Contains("LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA")) {
                    result.Add("LjvAdmCartaoTarifa|ParcelasJurosLoja");
                    result.Add("LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA");
                }

                if (propFilterDisabledList.Contains("LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO")) {
                    result.Add("LjvAdmCartaoTarifa|TaxaJurosParcelamento");
                    result.Add("LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO");
                }
                    
            }

            // Same rule for LJV_LOTE_BANCO_LOJA, with one check for each of its twelve projected
            // columns.
            string[] posFilterDisabledList = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");

            if (posFilterDisabledList.Length != 0)
            {
                

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")) {
                    result.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1")) {
                    result.Add("LjvLoteBancoLoja|FiltroChaveChar1");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")) {
                    result.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")) {
                    result.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")) {
                    result.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")) {
                    result.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")) {
                    result.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")) {
                    result.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")) {
                    result.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")) {
                    result.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")) {
                    result.Add("LjvLoteBancoLoja|NumeroLote");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }

                if (posFilterDisabledList.Contains("LJV_LOTE_BANCO_LOJA.TABELA")) {
                    result.Add("LjvLoteBancoLoja|Tabela");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
                    
            }

            // Same rule for LJV_TEF_REDE, with one check for each of its three projected columns.
            string[] redFilterDisabledList = GetEDM().GetFilteringDisabledList("LJV_TEF_REDE");

            if (redFilterDisabledList.Length != 0)
            {
                

                if (redFilterDisabledList.Contains("LJV_TEF_REDE.COD_REDE_CONFAZ")) {
                    result.Add("LjvTefRede|CodRedeConfaz");
                    result.Add("LjvTefRede|LJV_TEF_REDE.COD_REDE_CONFAZ");
                }

                if (redFilterDisabledList.Contains("LJV_TEF_REDE.DESC_TEF_REDE")) {
                    result.Add("LjvTefRede|DescTefRede");
                    result.Add("LjvTefRede|LJV_TEF_REDE.DESC_TEF_REDE");
                }

                if (redFilterDisabledList.Contains("LJV_TEF_REDE.LX_COD_TEF_REDE")) {
                    result.Add("LjvTefRede|LxCodTefRede");
                    result.Add("LjvTefRede|LJV_TEF_REDE.LX_COD_TEF_REDE");
                }
                    
            }

            // Same rule for FIN_CREDENCIADORA_CARTAO, with one check for each of its four
            // projected columns.
            string[] creFilterDisabledList = GetEDM().GetFilteringDisabledList("FIN_CREDENCIADORA_CARTAO");

            if (creFilterDisabledList.Length != 0)
            {
                

                if (creFilterDisabledList.Contains("FIN_CREDENCIADORA_CARTAO.CNPJ")) {
                    result.Add("FinCredenciadoraCartao|Cnpj");
                    result.Add("FinCredenciadoraCartao|FIN_CREDENCIADORA_CARTAO.CNPJ");
                }

                if (creFilterDisabledList.Contains("FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO")) {
                    result.Add("FinCredenciadoraCartao|CodCredenciadoraCartao");
                    result.Add("FinCredenciadoraCartao|FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO");
                }

                if (creFilterDisabledList.Contains("FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO")) {
                    result.Add("FinCredenciadoraCartao|IdCredenciadoraCartao");
                    result.Add("FinCredenciadoraCartao|FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO");
                }

                if (creFilterDisabledList.Contains("FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO")) {
                    result.Add("FinCredenciadoraCartao|RazaoSocialCredenciadoraCartao");
                    result.Add("FinCredenciadoraCartao|FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO");
                }
            }

            // Entries keep insertion order, and each pair is added at most once per call, so the
            // list has no duplicates.
            return result;
        }

    /// <summary>
    /// Recupera do cache a consulta associada ao Id e a executa
    /// </summary>
    [Ignore()]
    public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearchId(Guid entitySearchId)
    {            
        
        // Looks up a search stored in the user cache under this id. Element 0 is passed as the
        // serialized entity search and element 1 as the j-search text, so the cached entry must
        // hold at least two elements.
        var entitySearchInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    
        return this.GetLjvAdmCartaoTarifaByEntitySearch(entitySearchInfo[0], entitySearchInfo[1]);
    }

    /// <summary>
    /// Recupera do cache a consulta associada ao Id e a executa sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearchIdNoAssociations(Guid entitySearchId)
    {            
        
        // Same cache lookup, feeding the NoAssociations variant of the LjvAdmCartaoTarifa search.
        var entitySearchInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    
        return this.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(entitySearchInfo[0], entitySearchInfo[1]);
    }

    /// <summary>
    /// Recupera do cache a consulta associada ao Id e a executa
    /// </summary>
    [Ignore()]
    public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
    {            
        
        // Same cache lookup as for LjvAdmCartaoTarifa; the two elements feed
        // GetLjvLoteBancoLojaByEntitySearch as its filter and j-search arguments.
        var entitySearchInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    
        return this.GetLjvLoteBancoLojaByEntitySearch(entitySearchInfo[0], entitySearchInfo[1]);
    }

    /// <summary>
    /// Recupera do cache a consulta associada ao Id e a executa sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
    {            
        
        // Same lookup, feeding GetLjvLoteBancoLojaByEntitySearchNoAssociations.
        var entitySearchInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    
        return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchInfo[0], entitySearchInfo[1]);
    }

    /// <summary>
    /// Recupera do cache a consulta associada ao Id e a executa
    /// </summary>
    [Ignore()]
    public IQueryable<LjvTefRede> GetLjvTefRedeByEntitySearchId(Guid entitySearchId)
    {            
        
        // Same lookup; the two elements feed GetLjvTefRedeByEntitySearch.
        var entitySearchInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    
        return this.GetLjvTefRedeByEntitySearch(entitySearchInfo[0], entitySearchInfo[1]);
    }

    /// <summary>
    /// Recupera do cache a consulta associada ao Id e a executa sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<LjvTefRede> GetLjvTefRedeByEntitySearchIdNoAssociations(Guid entitySearchId)
    {            
        
        // Same lookup, feeding GetLjvTefRedeByEntitySearchNoAssociations.
        var entitySearchInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    
        return this.GetLjvTefRedeByEntitySearchNoAssociations(entitySearchInfo[0], entitySearchInfo[1]);
    }

    /// <summary>
    /// Recupera do cache a consulta associada ao Id e a executa
    /// </summary>
    [Ignore()]
    public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoByEntitySearchId(Guid entitySearchId)
    {            
        
        // Same lookup; the two elements feed GetFinCredenciadoraCartaoByEntitySearch.
        var entitySearchInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    
        return this.GetFinCredenciadoraCartaoByEntitySearch(entitySearchInfo[0], entitySearchInfo[1]);
    }

    /// <summary>
    /// Recupera do cache a consulta associada ao Id e a executa sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {            
        
        // Same lookup, feeding GetFinCredenciadoraCartaoByEntitySearchNoAssociations.
        var entitySearchInfo = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    
        return this.GetFinCredenciadoraCartaoByEntitySearchNoAssociations(entitySearchInfo[0], entitySearchInfo[1]);
    }
    /// <summary>
    /// Consulta as classes que heradam de LjvAdmCartaoTarifa usando como filtro os valores da entidade de exemplo
    /// </summary>
    [Ignore()]
    public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByExample(LjvAdmCartaoTarifa entity)
    {
        // Turns the example object's values into EntitySearch conditions and serializes them, so
        // the filter goes through the same exclusion and predicate building as a client search. No
        // j-search is passed.
        List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        return GetLjvAdmCartaoTarifaByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Consulta as classes que heradam de LjvAdmCartaoTarifa usando como filtro os valores da entidade de exemplo sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByExampleNoAssociations(LjvAdmCartaoTarifa entity)
    {
        // Same round trip through the serialized form, ending in the NoAssociations search.
        List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        return GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(serializedEntitySearch);
    }
    /// <summary>
    /// Consulta as classes que heradam de LjvLoteBancoLoja usando como filtro os valores da entidade de exemplo
    /// </summary>
    [Ignore()]
    public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
    {
        // Reads the LjvLoteBancoLoja example into conditions; the serialized string is
        // deserialized again inside GetLjvLoteBancoLojaByEntitySearch.
        List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Consulta as classes que heradam de LjvLoteBancoLoja usando como filtro os valores da entidade de exemplo sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
    {
        // Same example conversion, passed to the NoAssociations search.
        List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch);
    }
    /// <summary>
    /// Consulta as classes que heradam de LjvTefRede usando como filtro os valores da entidade de exemplo
    /// </summary>
    [Ignore()]
    public IQueryable<LjvTefRede> GetLjvTefRedeByExample(LjvTefRede entity)
    {
        // Reads the LjvTefRede example into conditions and serializes them for
        // GetLjvTefRedeByEntitySearch.
        List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        return GetLjvTefRedeByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Consulta as classes que heradam de LjvTefRede usando como filtro os valores da entidade de exemplo sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<LjvTefRede> GetLjvTefRedeByExampleNoAssociations(LjvTefRede entity)
    {
        // Same example conversion, passed to the NoAssociations search.
        List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        return GetLjvTefRedeByEntitySearchNoAssociations(serializedEntitySearch);
    }
    /// <summary>
    /// Consulta as classes que heradam de FinCredenciadoraCartao usando como filtro os valores da entidade de exemplo
    /// </summary>
    [Ignore()]
    public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoByExample(FinCredenciadoraCartao entity)
    {
        // Reads the FinCredenciadoraCartao example into conditions and serializes them for
        // GetFinCredenciadoraCartaoByEntitySearch.
        List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        return GetFinCredenciadoraCartaoByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Consulta as classes que heradam de FinCredenciadoraCartao usando como filtro os valores da entidade de exemplo sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoByExampleNoAssociations(FinCredenciadoraCartao entity)
    {
        // Same example conversion, passed to the NoAssociations search.
        List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        return GetFinCredenciadoraCartaoByEntitySearchNoAssociations(serializedEntitySearch);
    }
    
    /// <summary>
    /// Builds one Field, Operator, Value triple for IdTarifa == idTarifa, the layout
    /// SetLjvAdmCartaoTarifaBusinessFilter scans for, and runs it through the NoAssociations
    /// search.
    /// </summary>
    [Ignore()]
    public LjvAdmCartaoTarifa GetLjvAdmCartaoTarifaByKey(int idTarifa)
    {
        List<EntitySearch> searchEntity = new List<EntitySearch>();
        EntitySearch entity = new EntitySearch("LjvAdmCartaoTarifa");
                                    
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdTarifa"));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTarifa));
        searchEntity.Add(entity);


        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        // Select(r => r) leaves rows unchanged. FirstOrDefault runs the query and returns the
        // first matching row, or null when none match.
        return GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
    }
    
    /// <summary>
    /// Same key lookup for LjvLoteBancoLoja; the key is a long, matching the long setter of
    /// IdLoteBancoLoja in the projection.
    /// </summary>
    [Ignore()]
    public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
    {
        List<EntitySearch> searchEntity = new List<EntitySearch>();
        EntitySearch entity = new EntitySearch("LjvLoteBancoLoja");
                                    
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoteBancoLoja"));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
        searchEntity.Add(entity);


        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        // Returns the first row with that IdLoteBancoLoja, or null when none exists.
        return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
    }
    
    /// <summary>
    /// Key lookup by the string LxCodTefRede; the value goes into the Value expression unchanged.
    /// </summary>
    [Ignore()]
    public LjvTefRede GetLjvTefRedeByKey(string lxCodTefRede)
    {
        List<EntitySearch> searchEntity = new List<EntitySearch>();
        EntitySearch entity = new EntitySearch("LjvTefRede");
                                    
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "LxCodTefRede"));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, lxCodTefRede));
        searchEntity.Add(entity);


        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        // Returns the first matching LjvTefRede, or null when no row has that code.
        return GetLjvTefRedeByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
    }
    
    /// <summary>
    /// Key lookup by the int IdCredenciadoraCartao, built with the same three-expression layout.
    /// </summary>
    [Ignore()]
    public FinCredenciadoraCartao GetFinCredenciadoraCartaoByKey(int idCredenciadoraCartao)
    {
        List<EntitySearch> searchEntity = new List<EntitySearch>();
        EntitySearch entity = new EntitySearch("FinCredenciadoraCartao");
                                    
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCredenciadoraCartao"));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCredenciadoraCartao));
        searchEntity.Add(entity);


        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);
        // Returns the first matching FinCredenciadoraCartao, or null when none matches.
        return GetFinCredenciadoraCartaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
    }
    /// <summary>
    /// Insere condições adicionais na classe para impedir que alguma entidade trazida seja nula por restrição de negócio
    /// </summary>
    /// <param name="query">Consulta que será modificada</param>
    [Ignore()]
    private void SetLjvAdmCartaoTarifaBusinessFilter(ref IQueryable<LjvAdmCartaoTarifa> query, List<EntitySearch> entitySearchList)
    {
        // Adds typed LINQ Where clauses for LjvAdmCartaoTarifa conditions on DiasPrimeiraParcela
        // and InativoTarifa, the fields GetExcludedFilters always lists. The query is passed by
        // ref and replaced by each narrower query, so the caller sees every clause added.
        if (entitySearchList.Count > 0)
        {
                // Only searches whose EntityName is exactly "LjvAdmCartaoTarifa" are read. Each
                // added clause narrows the query further, so several conditions combine with AND.
                foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "LjvAdmCartaoTarifa"))
                {
                    // Matches a Field expression whose value is DiasPrimeiraParcela or the literal
                    // "null". Every expression's Value is turned into a string here, so a null
                    // Value in the list throws.
                    foreach(var entityField in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasPrimeiraParcela" || e.Value.ToString() == "null")))
                    {
                        // Finds this field's position so that its operator and value can be read
                        // from the next two slots.
                        int entityFieldIndex = entity.Expressions.IndexOf(entityField);
                        // Keeps the reads at +1 and +2 inside the list. With five expressions, a
                        // Field at index 2 is read (2 + 2 < 5) and one at index 3 is skipped (3 +
                        // 2 is not < 5).
                        if (entityFieldIndex + 2 < entity.Expressions.Count)
                        {
                            // Requires the exact Field, Operator, Value order that the ByKey
                            // methods build; any other layout adds nothing.
                            if (entity.Expressions[entityFieldIndex + 1].Name == "Operator" && entity.Expressions[entityFieldIndex + 2].Name == "Value")
                            {
                                String operatorField = entity.Expressions[entityFieldIndex + 1].Value.ToString();
                                object valueField = entity.Expressions[entityFieldIndex + 2].Value;

                                // A null or empty value adds no clause and moves on to the next
                                // matching field.
                                if (valueField.IsNullOrEmpty()) continue;

                            //Contextualiza o valor procurado
                            int? tmpDiasPrimeiraParcela;

                            // Each case copies the value into a local the lambda captures. An
                            // operator other than the six listed adds no clause. For example,
                            // Field "DiasPrimeiraParcela", Operator ">=", Value 30 adds Where(r =>
                            // r.DiasPrimeiraParcela >= 30).
                            switch (operatorField)
                            {
                                case "==":
                                    // The unboxing cast to int? succeeds only when the value is
                                    // boxed as an int; a boxed long or a string throws
                                    // InvalidCastException.
                                    tmpDiasPrimeiraParcela = (int?)valueField;
                                    query = query.Where(r => r.DiasPrimeiraParcela == tmpDiasPrimeiraParcela);
                                    break;

                                case "!=":
                                    tmpDiasPrimeiraParcela = (int?)valueField;
                                    query = query.Where(r => r.DiasPrimeiraParcela != tmpDiasPrimeiraParcela);
                                    break;

                                case "<":
                                    tmpDiasPrimeiraParcela = (int?)valueField;
                                    query = query.Where(r => r.DiasPrimeiraParcela < tmpDiasPrimeiraParcela);
                                    break;

                                case "<=":
                                    tmpDiasPrimeiraParcela = (int?)valueField;
                                    query = query.Where(r => r.DiasPrimeiraParcela <= tmpDiasPrimeiraParcela);
                                    break;

                                case ">":
                                    tmpDiasPrimeiraParcela = (int?)valueField;
                                    query = query.Where(r => r.DiasPrimeiraParcela > tmpDiasPrimeiraParcela);
                                    break;

                                case ">=":
                                    tmpDiasPrimeiraParcela = (int?)valueField;
                                    query = query.Where(r => r.DiasPrimeiraParcela >= tmpDiasPrimeiraParcela);
                                    break;

                            }

                        }
                        }
                    }

                    // A second pass over the same expressions for InativoTarifa, matched by its
                    // property name or by the column name LJV_ADM_CARTAO_TARIFA.INATIVO.
                    foreach(var entityField in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "InativoTarifa" || e.Value.ToString() == "LJV_ADM_CARTAO_TARIFA.INATIVO")))
                    {
                        int entityFieldIndex = entity.Expressions.IndexOf(entityField);
                        if (entityFieldIndex + 2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[entityFieldIndex + 1].Name == "Operator" && entity.Expressions[entityFieldIndex + 2].Name == "Value")
                            {
                                String operatorField = entity.Expressions[entityFieldIndex + 1].Value.ToString();
                                object valueField = entity.Expressions[entityFieldIndex + 2].Value;

                                // As above, an empty value skips only this field, not the rest of
                                // the search.
                                if (valueField.IsNullOrEmpty()) continue;

                            //Contextualiza o valor procurado
                            bool tmpInativoTarifa;

                            // Only == and != apply to the boolean, and the value must be a boxed
                            // bool for the cast to succeed; any other operator adds nothing.
                            switch (operatorField)
                            {
                                case "==":
                                    tmpInativoTarifa = (bool)valueField;
                                    query = query.Where(r => r.InativoTarifa == tmpInativoTarifa);
                                    break;

                                case "!=":
                                    tmpInativoTarifa = (bool)valueField;
                                    query = query.Where(r => r.InativoTarifa != tmpInativoTarifa);
                                    break;

                            }

                        }
                        }
                    }

                }
        }

    }
    
    /// <summary>
    /// Executa consulta com restrições de filtros
    /// </summary>
    [Ignore()]
    public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
    {
        // A null or empty string means no conditions; otherwise the text is deserialized into
        // EntitySearch objects.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        // The excluded filters are applied to the search before any predicate text is built.
        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);

        // The search is rewritten against the filter data keys of LjvLoteBancoLoja, and the
        // rewritten list, not the original, feeds the predicate.
        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
        
        // Fills entitySqlFilter, passed by ref, with predicate text and appends the matching
        // values to entityParameters.
        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);

        IQueryable<LjvLoteBancoLoja> result;

        // The j-search text is converted against the model and may add parameters to the same
        // list. A non-empty result is joined with " And ", so filters "A" and "B" give "A And B",
        // and "B" alone stays "B".
        if (!jEntitySearch.IsNullOrEmpty()){
            var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);

            if(!jExpressionEntitySql.IsNullOrEmpty())
                entitySqlFilter = entitySqlFilter + (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
        }

        // With no condition at all, "true" makes the Where keep every row instead of receiving an
        // empty predicate.
        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // Applies the string predicate and its parameters to the model table; the query stays
        // deferred.
        var queryResult = DbContext.LJV_LOTE_BANCO_LOJA.Where(entitySqlFilter, entityParameters.ToArray());
                
        // The projection is built as an expression tree so that the provider can translate it into
        // a select of the listed columns.
        ParameterExpression entity0 = Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), "entity0");
        // Each setter is looked up by name and exact parameter type. If a client property's type
        // changes, the matching typeof here must change too, or GetMethod returns null and Bind
        // throws. Each getter reads the matching model column.
        result = queryResult.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA, LjvLoteBancoLoja>>(Expression.MemberInit(
            Expression.New(typeof(LjvLoteBancoLoja)), new MemberBinding[]{
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_DataHoraRegistro", new[] { typeof(DateTime) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_DATA_HORA_REGISTRO"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveChar1", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_CHAR1"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid1", new[] { typeof(Guid?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID1"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid2", new[] { typeof(Guid?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID2"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid3", new[] { typeof(Guid?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID3"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt1", new[] { typeof(long?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT1"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt2", new[] { typeof(long?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT2"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt3", new[] { typeof(long?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT3"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_IdLoteBancoLoja", new[] { typeof(long) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_ID_LOTE_BANCO_LOJA"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_LxTipoOperacao", new[] { typeof(byte) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_LX_TIPO_OPERACAO"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_NumeroLote", new[] { typeof(int) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_NUMERO_LOTE"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_Tabela", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_TABELA")))
}), entity0));

        return result;
    }

     /// <summary>
    /// Executa consulta com restrições de filtros e retorna as classes que heradam de LjvLoteBancoLoja sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
    {
        // Same steps and projection as GetLjvLoteBancoLojaByEntitySearch; the ByKey and cached-id
        // NoAssociations callers go through this one.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);
                
        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
        
        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);

        IQueryable<LjvLoteBancoLoja> result;

        if (!jEntitySearch.IsNullOrEmpty()){
            var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);

            if(!jExpressionEntitySql.IsNullOrEmpty())
                entitySqlFilter = entitySqlFilter + (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
        }

        // The same "true" fallback keeps an unfiltered search valid.
        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        var queryResult = DbContext.LJV_LOTE_BANCO_LOJA.Where(entitySqlFilter, entityParameters.ToArray());
                
        ParameterExpression entity0 = Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), "entity0");
        // The bindings match the other LjvLoteBancoLoja projections one to one, so a column added
        // to one should be added to all of them.
        result = queryResult.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA, LjvLoteBancoLoja>>(Expression.MemberInit(
            Expression.New(typeof(LjvLoteBancoLoja)), new MemberBinding[]{
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_DataHoraRegistro", new[] { typeof(DateTime) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_DATA_HORA_REGISTRO"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveChar1", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_CHAR1"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid1", new[] { typeof(Guid?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID1"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid2", new[] { typeof(Guid?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID2"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid3", new[] { typeof(Guid?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID3"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt1", new[] { typeof(long?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT1"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt2", new[] { typeof(long?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT2"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt3", new[] { typeof(long?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT3"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_IdLoteBancoLoja", new[] { typeof(long) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_ID_LOTE_BANCO_LOJA"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_LxTipoOperacao", new[] { typeof(byte) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_LX_TIPO_OPERACAO"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_NumeroLote", new[] { typeof(int) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_NUMERO_LOTE"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_Tabela", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_TABELA")))
}), entity0));
                
        return result;
    }
    /// <summary>
    /// Executa consulta com restrições de filtros
    /// </summary>
    [Ignore()]
    public IQueryable<LjvTefRede> GetLjvTefRedeByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
    {
        // Same pipeline as the LjvLoteBancoLoja search, applied to LJV_TEF_REDE with LjvTefRede's
        // filter data keys.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);

        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvTefRede), true);
        
        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);

        IQueryable<LjvTefRede> result;

        if (!jEntitySearch.IsNullOrEmpty()){
            // The j-search is converted against the same model and joined with " And " as in the
            // other searches.
            var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);

            if(!jExpressionEntitySql.IsNullOrEmpty())
                entitySqlFilter = entitySqlFilter + (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
        }

        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // The string predicate runs against LJV_TEF_REDE with the collected parameters.
        var queryResult = DbContext.LJV_TEF_REDE.Where(entitySqlFilter, entityParameters.ToArray());
                
        ParameterExpression entity0 = Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_TEF_REDE), "entity0");
        // All three LjvTefRede setters take String, so each column must stay a string type for
        // GetMethod to find them.
        result = queryResult.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.LJV_TEF_REDE, LjvTefRede>>(Expression.MemberInit(
            Expression.New(typeof(LjvTefRede)), new MemberBinding[]{
                Expression.Bind(typeof(LjvTefRede).GetMethod("set_CodRedeConfaz", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_TEF_REDE).GetMethod("get_COD_REDE_CONFAZ"))),
                Expression.Bind(typeof(LjvTefRede).GetMethod("set_DescTefRede", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_TEF_REDE).GetMethod("get_DESC_TEF_REDE"))),
                Expression.Bind(typeof(LjvTefRede).GetMethod("set_LxCodTefRede", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_TEF_REDE).GetMethod("get_LX_COD_TEF_REDE")))
}), entity0));

        return result;
    }

     /// <summary>
    /// Executa consulta com restrições de filtros e retorna as classes que heradam de LjvTefRede sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<LjvTefRede> GetLjvTefRedeByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
    {
        // Same pipeline and projection as GetLjvTefRedeByEntitySearch, used by the NoAssociations
        // callers.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);
                
        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvTefRede), true);
        
        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);

        IQueryable<LjvTefRede> result;

        if (!jEntitySearch.IsNullOrEmpty()){
            var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);

            if(!jExpressionEntitySql.IsNullOrEmpty())
                entitySqlFilter = entitySqlFilter + (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
        }

        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // Applies the predicate to LJV_TEF_REDE, still deferred until enumeration.
        var queryResult = DbContext.LJV_TEF_REDE.Where(entitySqlFilter, entityParameters.ToArray());
                
        ParameterExpression entity0 = Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_TEF_REDE), "entity0");
        result = queryResult.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.LJV_TEF_REDE, LjvTefRede>>(Expression.MemberInit(
            Expression.New(typeof(LjvTefRede)), new MemberBinding[]{
                Expression.Bind(typeof(LjvTefRede).GetMethod("set_CodRedeConfaz", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_TEF_REDE).GetMethod("get_COD_REDE_CONFAZ"))),
                Expression.Bind(typeof(LjvTefRede).GetMethod("set_DescTefRede", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_TEF_REDE).GetMethod("get_DESC_TEF_REDE"))),
                Expression.Bind(typeof(LjvTefRede).GetMethod("set_LxCodTefRede", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_TEF_REDE).GetMethod("get_LX_COD_TEF_REDE")))
}), entity0));
                
        return result;
    }
    /// <summary>
    /// Executa consulta com restrições de filtros
    /// </summary>
    [Ignore()]
    public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
    {
        // Same pipeline, applied to FIN_CREDENCIADORA_CARTAO with FinCredenciadoraCartao's filter
        // data keys.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);

        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinCredenciadoraCartao), true);
        
        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);

        IQueryable<FinCredenciadoraCartao> result;

        if (!jEntitySearch.IsNullOrEmpty()){
            var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);

            if(!jExpressionEntitySql.IsNullOrEmpty())
                entitySqlFilter = entitySqlFilter + (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
        }

        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // Applies the string predicate and parameters to FIN_CREDENCIADORA_CARTAO.
        var queryResult = DbContext.FIN_CREDENCIADORA_CARTAO.Where(entitySqlFilter, entityParameters.ToArray());
                
        ParameterExpression entity0 = Expression.Parameter(typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO), "entity0");
        // IdCredenciadoraCartao is bound through an int setter and the other three through String
        // setters; the column types must match those signatures.
        result = queryResult.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO, FinCredenciadoraCartao>>(Expression.MemberInit(
            Expression.New(typeof(FinCredenciadoraCartao)), new MemberBinding[]{
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_Cnpj", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_CNPJ"))),
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_CodCredenciadoraCartao", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_COD_CREDENCIADORA_CARTAO"))),
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_IdCredenciadoraCartao", new[] { typeof(int) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_ID_CREDENCIADORA_CARTAO"))),
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_RazaoSocialCredenciadoraCartao", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_RAZAO_SOCIAL_CREDENCIADORA_CARTAO")))
}), entity0));

        return result;
    }

     /// <summary>
    /// Executa consulta com restrições de filtros e retorna as classes que heradam de FinCredenciadoraCartao sem associação reversa na query.
    /// </summary>
    [Ignore()]
    public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
    {
        // Same pipeline and projection as GetFinCredenciadoraCartaoByEntitySearch, used by the
        // NoAssociations callers.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);
                
        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinCredenciadoraCartao), true);
        
        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);

        IQueryable<FinCredenciadoraCartao> result;

        if (!jEntitySearch.IsNullOrEmpty()){
            var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);

            if(!jExpressionEntitySql.IsNullOrEmpty())
                entitySqlFilter = entitySqlFilter + (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
        }

        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // Applies the predicate to FIN_CREDENCIADORA_CARTAO, still deferred.
        var queryResult = DbContext.FIN_CREDENCIADORA_CARTAO.Where(entitySqlFilter, entityParameters.ToArray());
                
        ParameterExpression entity0 = Expression.Parameter(typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO), "entity0");
        result = queryResult.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO, FinCredenciadoraCartao>>(Expression.MemberInit(
            Expression.New(typeof(FinCredenciadoraCartao)), new MemberBinding[]{
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_Cnpj", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_CNPJ"))),
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_CodCredenciadoraCartao", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_COD_CREDENCIADORA_CARTAO"))),
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_IdCredenciadoraCartao", new[] { typeof(int) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_ID_CREDENCIADORA_CARTAO"))),
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_RazaoSocialCredenciadoraCartao", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_RAZAO_SOCIAL_CREDENCIADORA_CARTAO")))
}), entity0));
                
        return result;
    }
    /// <summary>
    /// Obtém uma coleção paginada de LjvLoteBancoLoja
    /// </summary>      
    [Ignore()]
    public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
    {
        // Builds the filter exactly as GetLjvLoteBancoLojaByEntitySearch does, then orders and
        // pages the result.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);

        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);

        IQueryable<LjvLoteBancoLoja> result;

        if (!jEntitySearch.IsNullOrEmpty()){
            var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);

            if(!jExpressionEntitySql.IsNullOrEmpty())
                entitySqlFilter = entitySqlFilter + (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
        }

        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // Entity Framework accepts Skip only on ordered input, and ordering by ID_LOTE_BANCO_LOJA
        // keeps pages stable between calls. For example, skip 40 and take 20 return the 41st to
        // 60th rows by that ID.
        var queryResult = DbContext.LJV_LOTE_BANCO_LOJA.Where(entitySqlFilter, entityParameters.ToArray()).OrderBy(entity => entity.ID_LOTE_BANCO_LOJA);
        
        ParameterExpression entity0 = Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), "entity0");
        // Skip and Take follow the projection inside the same deferred query, so paging runs in
        // the database; a take of 0 returns no rows.
        result = queryResult.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA, LjvLoteBancoLoja>>(Expression.MemberInit(
            Expression.New(typeof(LjvLoteBancoLoja)), new MemberBinding[]{
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_DataHoraRegistro", new[] { typeof(DateTime) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_DATA_HORA_REGISTRO"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveChar1", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_CHAR1"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid1", new[] { typeof(Guid?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID1"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid2", new[] { typeof(Guid?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID2"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid3", new[] { typeof(Guid?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID3"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt1", new[] { typeof(long?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT1"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt2", new[] { typeof(long?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT2"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt3", new[] { typeof(long?) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT3"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_IdLoteBancoLoja", new[] { typeof(long) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_ID_LOTE_BANCO_LOJA"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_LxTipoOperacao", new[] { typeof(byte) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_LX_TIPO_OPERACAO"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_NumeroLote", new[] { typeof(int) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_NUMERO_LOTE"))),
                Expression.Bind(typeof(LjvLoteBancoLoja).GetMethod("set_Tabela", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_TABELA")))
}), entity0)).Skip(skip).Take(take);

        return result;
    }

    /// <summary>
    /// Retorna quantidade total das LjvLoteBancoLoja contidos na persistência
    /// </summary>      
    [Ignore()]
    public int GetLjvLoteBancoLojaCounting(String serializedEntitySearch)
    {
        // Builds the same entity-search predicate as the paged method but has no j-search
        // parameter, so with a j-search the total covers only the entity-search conditions.
        List<EntitySearch> entitySearch =
            serializedEntitySearch.IsNullOrEmpty() ?
            new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        // The same exclusion step keeps the count consistent with the conditions the paged query
        // applies.
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);

        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);
        
        // With no conditions, "true" makes the count cover the whole table.
        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // Count executes as one database query over the filtered rows and returns their number;
        // the projection to 1 keeps the selected data to a constant.
        return DbContext.LJV_LOTE_BANCO_LOJA.Where(entitySqlFilter, entityParameters.ToArray()).Select(entity => 1).Count();
    }
    /// <summary>
    /// Obtém uma coleção paginada de LjvTefRede
    /// </summary>      
    [Ignore()]
    public IQueryable<LjvTefRede> GetPagedLjvTefRede(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
    {
        // Same filter building as the LjvTefRede search, then ordered and paged.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);

        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvTefRede), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);

        IQueryable<LjvTefRede> result;

        if (!jEntitySearch.IsNullOrEmpty()){
            var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);

            if(!jExpressionEntitySql.IsNullOrEmpty())
                entitySqlFilter = entitySqlFilter + (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
        }

        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // Pages are ordered by the string LX_COD_TEF_REDE, so the order follows the database's
        // string comparison for that column.
        var queryResult = DbContext.LJV_TEF_REDE.Where(entitySqlFilter, entityParameters.ToArray()).OrderBy(entity => entity.LX_COD_TEF_REDE);
        
        ParameterExpression entity0 = Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_TEF_REDE), "entity0");
        // Skip and Take are applied after the projection, inside the same translated query.
        result = queryResult.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.LJV_TEF_REDE, LjvTefRede>>(Expression.MemberInit(
            Expression.New(typeof(LjvTefRede)), new MemberBinding[]{
                Expression.Bind(typeof(LjvTefRede).GetMethod("set_CodRedeConfaz", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_TEF_REDE).GetMethod("get_COD_REDE_CONFAZ"))),
                Expression.Bind(typeof(LjvTefRede).GetMethod("set_DescTefRede", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_TEF_REDE).GetMethod("get_DESC_TEF_REDE"))),
                Expression.Bind(typeof(LjvTefRede).GetMethod("set_LxCodTefRede", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_TEF_REDE).GetMethod("get_LX_COD_TEF_REDE")))
}), entity0)).Skip(skip).Take(take);

        return result;
    }

    /// <summary>
    /// Retorna quantidade total das LjvTefRede contidos na persistência
    /// </summary>      
    [Ignore()]
    public int GetLjvTefRedeCounting(String serializedEntitySearch)
    {
        // Counts LJV_TEF_REDE rows matching the entity search only; no j-search is applied.
        List<EntitySearch> entitySearch =
            serializedEntitySearch.IsNullOrEmpty() ?
            new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);
                
        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvTefRede), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);
        
        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // Returns the number of filtered rows from a single database query.
        return DbContext.LJV_TEF_REDE.Where(entitySqlFilter, entityParameters.ToArray()).Select(entity => 1).Count();
    }
    /// <summary>
    /// Obtém uma coleção paginada de FinCredenciadoraCartao
    /// </summary>      
    [Ignore()]
    public IQueryable<FinCredenciadoraCartao> GetPagedFinCredenciadoraCartao(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
    {
        // Same filter building as the FinCredenciadoraCartao search, then ordered and paged.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);

        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinCredenciadoraCartao), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);

        IQueryable<FinCredenciadoraCartao> result;

        if (!jEntitySearch.IsNullOrEmpty()){
            var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);

            if(!jExpressionEntitySql.IsNullOrEmpty())
                entitySqlFilter = entitySqlFilter + (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
        }

        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // Ordering by ID_CREDENCIADORA_CARTAO gives Skip a fixed order to page over.
        var queryResult = DbContext.FIN_CREDENCIADORA_CARTAO.Where(entitySqlFilter, entityParameters.ToArray()).OrderBy(entity => entity.ID_CREDENCIADORA_CARTAO);
        
        ParameterExpression entity0 = Expression.Parameter(typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO), "entity0");
        // Paging follows the projection, so skip and take count projected rows in ID order.
        result = queryResult.Select(Expression.Lambda<Func<Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO, FinCredenciadoraCartao>>(Expression.MemberInit(
            Expression.New(typeof(FinCredenciadoraCartao)), new MemberBinding[]{
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_Cnpj", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_CNPJ"))),
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_CodCredenciadoraCartao", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_COD_CREDENCIADORA_CARTAO"))),
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_IdCredenciadoraCartao", new[] { typeof(int) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_ID_CREDENCIADORA_CARTAO"))),
                Expression.Bind(typeof(FinCredenciadoraCartao).GetMethod("set_RazaoSocialCredenciadoraCartao", new[] { typeof(String) }), Expression.Property(entity0, typeof(Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO).GetMethod("get_RAZAO_SOCIAL_CREDENCIADORA_CARTAO")))
}), entity0)).Skip(skip).Take(take);

        return result;
    }

    /// <summary>
    /// Retorna quantidade total das FinCredenciadoraCartao contidos na persistência
    /// </summary>      
    [Ignore()]
    public int GetFinCredenciadoraCartaoCounting(String serializedEntitySearch)
    {
        // Counts FIN_CREDENCIADORA_CARTAO rows matching the entity search only; no j-search is
        // applied.
        List<EntitySearch> entitySearch =
            serializedEntitySearch.IsNullOrEmpty() ?
            new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        String entitySqlFilter = string.Empty;
        List<ObjectParameter> entityParameters = new List<ObjectParameter>();

        List<string> excludedFilters = GetExcludedFilters();
        EntitySearch.AdjustExcludedFilters(entitySearch, excludedFilters);
                
        List<EntitySearch> entitySearchWithDataFilterKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinCredenciadoraCartao), true);

        DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataFilterKey, ref entitySqlFilter, entityParameters);
        
        if (entitySqlFilter.IsNullOrEmpty()) entitySqlFilter = "true";

        // Returns the number of filtered rows from a single database query.
        return DbContext.FIN_CREDENCIADORA_CARTAO.Where(entitySqlFilter, entityParameters.ToArray()).Select(entity => 1).Count();
    }

        #endregion

        #region Métodos de Atualização (Update/Inser/Delete)
        /// <summary>
    /// Atualiza a classe LjvAdmCartaoTarifa com os valores indicados
    /// </summary>
    /// <param name="entity">Entidade que contém as alterações desejadas</param>
    [Update()]
    public void UpdateLjvAdmCartaoTarifa(LjvAdmCartaoTarifa entity)
    {
            // Invoked by the base submit for each updated LjvAdmCartaoTarifa entry. ApplyChanges
            // only stages the change on the shared context with no original values, and nothing
            // reaches the database until PersistChangeSet saves inside the transaction.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
    }
    
    /// <summary>
    /// Insere a classe LjvAdmCartaoTarifa com os valores passados
    /// </summary>
    /// <param name="entity">LjvAdmCartaoTarifa com os valores desejados para a inserção</param>
    [Insert()]
    public void InsertLjvAdmCartaoTarifa(LjvAdmCartaoTarifa entity)
    {
            // Stages the insert on the shared context. Key values assigned on save are read back
            // afterwards by Submit through RefreshKeys when the entry has no errors.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
    }

    /// <summary>
    /// Delete a classe LjvAdmCartaoTarifa com os valores indicados
    /// </summary>
    /// <param name="entity">Entidade que contém a ser deletado</param>
    [Delete()]
    public void DeleteLjvAdmCartaoTarifa(LjvAdmCartaoTarifa entity)
    {
        // Stages the delete on the shared context; with key mapping on, Submit records this
        // entity's mapping with a null RealValue.
        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
    } 

    /// <summary>
    /// Atualiza a classe LjvLoteBancoLoja com os valores indicados
    /// </summary>
    /// <param name="entity">Entidade que contém as alterações desejadas</param>
    [Update()]
    public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
    {
            // Invoked by the base submit for each updated LjvLoteBancoLoja; the change is only
            // staged until PersistChangeSet saves.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
    }
    
    /// <summary>
    /// Insere a classe LjvLoteBancoLoja com os valores passados
    /// </summary>
    /// <param name="entity">LjvLoteBancoLoja com os valores desejados para a inserção</param>
    [Insert()]
    public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
    {
            // Stages the LjvLoteBancoLoja insert on the shared context; it is saved inside the
            // submit's transaction.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
    }

    /// <summary>
    /// Delete a classe LjvLoteBancoLoja com os valores indicados
    /// </summary>
    /// <param name="entity">Entidade que contém a ser deletado</param>
    [Delete()]
    public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
    {
        // Stages the LjvLoteBancoLoja delete; it is rolled back with the rest of the batch if any
        // entry has errors.
        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
    }
    /// <summary>
    /// Atualiza a classe LjvTefRede com os valores indicados
    /// </summary>
    /// <param name="entity">Entidade que contém as alterações desejadas</param>
    [Update()]
    public void UpdateLjvTefRede(LjvTefRede entity)
    {
            // Invoked by the base submit for each updated LjvTefRede; the change is only staged
            // until PersistChangeSet saves.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
    }
    
    /// <summary>
    /// Insere a classe LjvTefRede com os valores passados
    /// </summary>
    /// <param name="entity">LjvTefRede com os valores desejados para a inserção</param>
    [Insert()]
    public void InsertLjvTefRede(LjvTefRede entity)
    {
            // Stages the LjvTefRede insert on the shared context for the save that
            // PersistChangeSet runs.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
    }

    /// <summary>
    /// Delete a classe LjvTefRede com os valores indicados
    /// </summary>
    /// <param name="entity">Entidade que contém a ser deletado</param>
    [Delete()]
    public void DeleteLjvTefRede(LjvTefRede entity)
    {
        // Stages the LjvTefRede delete; it commits only when Submit completes the transaction
        // scope.
        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
    } 

    /// <summary>
    /// Atualiza a classe FinCredenciadoraCartao com os valores indicados
    /// </summary>
    /// <param name="entity">Entidade que contém as alterações desejadas</param>
    [Update()]
    public void UpdateFinCredenciadoraCartao(FinCredenciadoraCartao entity)
    {
            // Invoked by the base submit for each updated FinCredenciadoraCartao; the change is
            // only staged until PersistChangeSet saves.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
    }
    
    /// <summary>
    /// Insere a classe FinCredenciadoraCartao com os valores passados
    /// </summary>
    /// <param name="entity">FinCredenciadoraCartao com os valores desejados para a inserção</param>
    [Insert()]
    public void InsertFinCredenciadoraCartao(FinCredenciadoraCartao entity)
    {
            // Stages the FinCredenciadoraCartao insert on the shared context for the save that
            // PersistChangeSet runs.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
    }

    /// <summary>
    /// Delete a classe FinCredenciadoraCartao com os valores indicados
    /// </summary>
    /// <param name="entity">Entidade que contém a ser deletado</param>
    [Delete()]
    public void DeleteFinCredenciadoraCartao(FinCredenciadoraCartao entity)
    {
        // Stages the FinCredenciadoraCartao delete; like the other operations it passes no
        // original entity to ApplyChanges.
        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
    } 
        #endregion

    }

}
