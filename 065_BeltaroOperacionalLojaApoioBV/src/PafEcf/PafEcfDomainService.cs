/*
 * Exposes one entity, LjvIdPafEcf, projected from the LJV_ID_PAF_ECF table of a BeltaroOperacional
 * context, to WCF RIA Services clients and to in-process callers. Reads go through query methods
 * that deserialize a list of EntitySearch filters, plus an optional second expression string. They
 * turn these into a string predicate with parameters and project each row into LjvIdPafEcf. Writes
 * come either from the framework or from SaveEntities and SubmitData, which build a ChangeSet and
 * call Submit. Submit notes key strings before saving, lets base.Submit dispatch to the Insert,
 * Update and Delete methods and then to PersistChangeSet, which saves inside a transaction scope,
 * and afterwards pairs pre-save keys with real keys. The context is created lazily on first use of
 * DbContext and shared by every member, and an authorization success is cached in IsSecure for the
 * rest of the instance's life.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;

namespace Beltaro.Operacional.Loja.Apoio.BV.PafEcf
{
    /// <summary>
    /// EnableClientAccess makes the public query and change operations reachable by RIA Services
    /// clients, while members marked [Ignore] stay out of that client surface and are meant for
    /// calls from server code.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPafEcfDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class PafEcfDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Static, so one helper instance is shared by every service instance once it has been
        /// loaded through the SecurityHelper property.
        /// </summary>
        private static ISecurityHelper _securityHelper = null;
        private bool _hasGpeconControl = false;
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        /// <summary>
        /// IsSecure - Atributo que determina se foi verificado as regras de autorização do serviço
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Headers - Atributo que recebe as propriedades do objeto BeltaroUserSession quando a aplicação possui SecurityHelper definido
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Implementação da <see cref="ISecurityHelper"/>
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Only a null field triggers a lookup, so a failed lookup is retried on the next
                // read instead of being remembered.
                if (_securityHelper == null)
                {
                    // Any exception from the lookup is swallowed and the field stays null; callers
                    // such as CurrentIdBeltaro test for null before using the helper.
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        // Se não estiver configurado o security helper, não utiliza o recurso.
                    }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Indica se a conta do usuário está provisionada ao Gpecon.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return this._hasGpeconControl;
            }
        }

        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            // Nothing is created in the constructors; the first read of DbContext, GetEDM,
            // Database or Initialize builds the context, so an injected context skips this branch
            // and keeps its own command timeout.
            get
            {
                if (_dbContext == null)
                {
                    // Built from the connection string and headers given to the constructor, and
                    // then given a 180-second command timeout for every query and save it runs.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // This flag is computed only when this service creates the context itself.
                    // With an injected context, or before DbContext is first read,
                    // HasGpeconControl stays false. The flag is true when the Gpecon id is
                    // positive, and also when the user is not multi-Gpecon or the Gpecon id
                    // differs from the Beltaro id.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Retorna o nome do assembly do modelo de dados, para utilização externa.
        /// </summary>
        /// <returns></returns>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if it does not exist yet.
        /// </summary>
        public Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// An empty connection string and no headers are passed on; the context itself is only
        /// built when DbContext is first read.
        /// </summary>
        public PafEcfDomainService()
            : this("", null, null)
        { }

        public PafEcfDomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        public PafEcfDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        /// <summary>
        /// The given context becomes the one all members use, and Dispose disposes it as well, so
        /// the caller hands over ownership.
        /// </summary>
        public PafEcfDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }

        /// <summary>
        /// Only stores its arguments; a null dataContext leaves the lazy creation in DbContext to
        /// happen on first use.
        /// </summary>
        public PafEcfDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;

            _dbContext = dataContext;
        }

        /// <summary>
        /// True only while SaveEntities runs Submit; Submit reads it to decide whether to record
        /// key mappings.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities returns this very list and clears it at the start of each call, so a caller
        /// holding a returned list sees it emptied by the next call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so callers of this overload always get the
            // pre-save/real key pairs back.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty list, and neither initializes the service
            // nor submits anything.
            if (changeSetEntries.Count == 0) return null;
            
            this.Initialize();
            // Mappings from an earlier call are dropped before Submit appends new ones.
            _keyMappings.Clear();

            // The flag is raised only around this Submit and lowered afterwards, so submits
            // started by the framework record no mappings.
            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Counting is pushed to the query provider as a single Count call.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes repeated calls no-ops, so the authorization context and context
            // options are set up once per instance.
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // Must follow base.Initialize, since it builds on the service context the base
                // call stores.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                // Reading DbContext on the previous line creates the context when none was
                // injected, which also computes HasGpeconControl; with proxy creation off,
                // materialized entities are plain types rather than runtime proxies.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Set by Submit after AdjustHierarchyForSaving; null until the first Submit and then holds
        /// the last submitted set.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set seen by the latest Submit, or null if Submit has not run on
            // this instance.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Opened in PersistChangeSet, completed in Submit when the change set has no errors, and
        /// disposed and cleared in Submit's finally block.
        /// </summary>
        TransactionScope transactionScope = null;

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // Saves only when a context already exists; checking the field rather than DbContext
            // keeps this from creating a context that would have nothing to save.
            try
            {
                if (_dbContext != null)
                    DbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // Any save failure is rethrown as a DomainException whose message
                // GetCompleteMessage builds from the exception with this prefix.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            // True is returned both after a save and when no context existed.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The context is disposed whether this service created it or it was injected through a
            // constructor.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            // Same as reading DbContext, so this call creates the context if needed.
            return DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only registers the change with the context; nothing reaches the database until
            // SaveCustomChanges or a Submit saves it.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // A single entry with id 0; the operation is converted by name, so
            // ChangeOperation.Update becomes DomainOperation.Update, and a name DomainOperation
            // lacks makes Enum.Parse throw before any initialization.
            ChangeSetEntry[] changeSet = new[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())) 
                { HasMemberChanges = true }};

            //força a inicialização do contexto caso esteja null
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // HasMemberChanges on the entry marks the entity as changed for the framework's
            // processing of this set.
            Submit(new ChangeSet(changeSet));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0) return;
            
            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            // Entry ids are the list positions 0 to n-1, which keeps them unique within the change
            // set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, 
                    (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            //força a inicialização do contexto caso esteja null
            if (context.IsNull())
                this.Initialize();
            else
                this.Initialize(context);
            // All entries go through one Submit, so they share one PersistChangeSet call and its
            // transaction scope.
            this.Submit(new ChangeSet(changeSet));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves through InvokeSaveChanges directly, outside Submit, so no transaction scope
            // from PersistChangeSet wraps this save.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Validação de alterações
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Submit stops and returns false when this returns false, before key capture or any
            // save.
            return true;
        }

        /// <summary>
        /// Procedimentos executados antes de persistir as mudanças no banco de dados
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Procedimentos executados após persistir as mudanças no banco de dados
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Procedimentos executados antes de persistir as mudanças no banco de dados em modo transacional
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Procedimentos executados após persistir as mudanças no banco de dados em modo transacional
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Submit uses the returned set in place of the one it received, before any other step.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Método que realiza a submissão de um pacote de dados.
        /// </summary>
        /// <param name="changeSet">Dados submetidos</param>
        /// <returns>Resultado da operação</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false unless base.Submit runs, so an early return or exception leaves the
            // result false.
            bool hasChanges = false;

            try
            {
                changeSet = AdjustHierarchyForSaving(changeSet);
                // Stored before validation so GetChangeSet reflects this set even if the submit
                // stops early.
                this.currentChangeSet = changeSet;

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> newEntities = new Dictionary<object, object>();
                // Key strings are captured before saving so an insert's temporary key can later be
                // paired with the key the database assigns.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities whose types report no key properties fall back to the property
                        // named EntityUniqueKey.
                        var properties = entry.Entity.GetType().GetKeyProperties();
                        if (properties.Count == 0) properties.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so keys 5 and 7 give "5:::7" and a
                        // single key 0 gives "0"; String.Join writes a null value as an empty
                        // string, so an entity whose only key is null gives "" and is skipped.
                        var keyValue = String.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)).ToList());
                        // The dictionary is keyed by the entity object, so the same entity
                        // appearing twice makes Add throw, which the catch below turns into a
                        // DomainException.
                        if (!keyValue.IsNullOrEmpty()) newEntities.Add(entry.Entity, keyValue);
                    }
                }

                this.OnSavingChanges(changeSet);

                // base.Submit authorizes and validates the set, calls the matching Insert, Update
                // or Delete method for each entry, and then calls PersistChangeSet.
                hasChanges = base.Submit(changeSet);

                // With errors, keys are not refreshed, no mappings are added and the scope is not
                // completed, so the finally block disposes it and the transaction rolls back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so the values generated by the
                        // database are visible before the mapping is built.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Entity).RefreshKeys();

                        // Only entities that produced a non-empty pre-save key are mapped.
                        if (_controlKeyMapping && newEntities.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var properties = entityType.GetKeyProperties();
                            if (properties.Count == 0) properties.Add("EntityUniqueKey");
                            var realKeyValue = String.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)).ToList());
                            if (!realKeyValue.IsNullOrEmpty())
                            {
                                // For an insert whose key was "0" and is now "42", TempValue is
                                // "0" and RealValue is "42"; for an update both hold the current
                                // key; for a delete RealValue is null and TempValue holds the key.
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)newEntities[entry.Entity] : realKeyValue,
                                });
                            }
                        }
                    }

                    // Runs only when the change set has no errors, before the transaction is
                    // committed.
                    this.OnTransactedChanges(changeSet);

                    // Completing the scope before the finally block disposes it is what commits
                    // the saved changes; a null scope occurs for SQLite, where nothing is
                    // completed.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Every failure, including a DomainException raised during the save, is rethrown
                // as a new DomainException carrying the caught exception's message and its
                // InnerException.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing and clearing the scope on every path means the next PersistChangeSet
                // starts a fresh one; a scope disposed without Complete rolls its work back.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when nothing threw and validation passed, so these also run when the
            // change set ended with errors.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);
            return hasChanges;
        }

        /// <summary>
        /// Realiza as operações de persistência no banco de dados.
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // The scope is left open on return so that Submit can complete it after its key
            // handling; Required joins an ambient transaction if one already exists, and the
            // ReadCommitted isolation level applies to a new one.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            // Uses the framework's current change set, inside the scope and before the save, so
            // any changes this step makes to the context are saved together with the rest.
            this.OnTransactingChanges(this.ChangeSet);
            bool executed = this.InvokeSaveChanges();

            return executed;
        }

        #region Metadados
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // The helper receives this service's context, so calling this creates the context if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list GetMetaDataObject returns, always with
            // removeParentComposition false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var result = new List<BeltaroEntityReferenceInfo>();

            // Only the full namespace-qualified name matches; any other name, including the bare
            // class name, yields an empty list.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Apoio.BV.PafEcf.LjvIdPafEcf" }))
            {
                // The method names listed here point back to methods of this service:
                // ClearLjvIdPafEcf, GetPagedLjvIdPafEcf and GetLjvIdPafEcfCounting.
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvIdPafEcf",
                    NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.PafEcf",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvIdPafEcf",
                    ClearMethodName = "ClearLjvIdPafEcf",
                    QueryMethodName = "GetPagedLjvIdPafEcf",
                    CountingMethodName = "GetLjvIdPafEcfCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.PafEcf.LjvIdPafEcf").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.PafEcf.LjvIdPafEcf").GetFunctionalPoints(false, forceAll),
                });
            }

            // Type.GetType with a name that has no assembly resolves only types in the calling
            // assembly or the core library, so LjvIdPafEcf has to live in this assembly for the
            // lookups above to work.
            return result;
        }
        #endregion
        #region Client Resources
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // The result is a two-item pair: a key string first, then the text of the embedded
            // resource for that key.
            string[] result;

            // erp picks which embedded resource is read from this assembly; a resource name not
            // found there is handled by AssemblyHelper.
            if (erp)
            {
                result = new string[2] { "OperacionalLojaApoio_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {

                result = new string[2] { "OperacionalLojaApoio_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }

            return result;
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same two-item layout as GetClientDomains, a key followed by the embedded resource
            // text, with erp choosing the resource.
            string[] result;

            if (erp)
            {
                result = new string[2] { "OperacionalLojaApoio_PafEcfClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.PafEcfClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                result = new string[2] { "OperacionalLojaApoio_pafEcfService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.pafEcfService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }

            return result;
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            string[] result;

            if (erp)
            {
                result = new string[0]{
               };
            }
            else
            {
                result = new string[0]{
             };
            }

            return result;
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            string[] result;

            if (erp)
            {
                result = new string[0]{
              };

            }
            else
            {
                result = new string[0]{
             };
            }

            return result;
        }
        #endregion

        [Ignore]
        public IEnumerable<LjvIdPafEcf> ClearLjvIdPafEcf()
        {
            // A list holding exactly one new LjvIdPafEcf with its default values; metadata names
            // this method as the entity's clear method.
            var resultSet = new List<LjvIdPafEcf>();
            resultSet.Add(new LjvIdPafEcf());
            return resultSet;
        }
            
            
        #region LjvIdPafEcf
        [LjvIdPafEcfQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcf()
        {
            // When the framework runs this method as its own operation, it applies the
            // authorization attribute itself; any other call, such as from another method or with
            // no authorization context, is checked here instead. IsSecure is shared by all methods
            // of the instance, so after one success no other method on it runs its own check.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvIdPafEcf"))))
            {
                AuthorizationResult result = new LjvIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query with the result's error
                    // message before the context is touched.
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // The query is deferred: nothing runs until the caller enumerates it, and the
            // projection, including the status text, is evaluated by the provider.
            return 
                from entity0 in DbContext.LJV_ID_PAF_ECF
                select new LjvIdPafEcf
                {
                    // LxStatusRegistroName maps status 3 to "Enviado", 2 to "Enviando", 1 to
                    // "Pendente", and any other value to an empty string; the same mapping is
                    // repeated in every query of this service.
                    IdPafEcf = entity0.ID_PAF_ECF,
                    LaudoPafEcf = entity0.LAUDO_PAF_ECF,
                    ListaExeMd5 = entity0.LISTA_EXE_MD5,
                    LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                    LxStatusRegistroName = entity0.LX_STATUS_REGISTRO == 3 ? "Enviado" : (entity0.LX_STATUS_REGISTRO == 2 ? "Enviando" : (entity0.LX_STATUS_REGISTRO == 1 ? "Pendente" : "")),
                    NomeComercial = entity0.NOME_COMERCIAL,
                    PrincipalExeMd5 = entity0.PRINCIPAL_EXE_MD5,
                    PrincipalExeNome = entity0.PRINCIPAL_EXE_NOME,
                    ShCnpj = entity0.SH_CNPJ,
                    ShContato = entity0.SH_CONTATO,
                    ShEndereco = entity0.SH_ENDERECO,
                    ShIe = entity0.SH_IE,
                    ShIm = entity0.SH_IM,
                    ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
                    ShTelefone = entity0.SH_TELEFONE,
                    VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
                    VersaoPafEcf = entity0.VERSAO_PAF_ECF,
                };
        }
        [LjvIdPafEcfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfNoAssociations()
        {

            // Same check as GetLjvIdPafEcf, matched against this method's own operation name; the
            // projection below is identical.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvIdPafEcfNoAssociations"))))
            {
                AuthorizationResult result = new LjvIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            return 
                from entity0 in DbContext.LJV_ID_PAF_ECF
                select new LjvIdPafEcf
                {
                    IdPafEcf = entity0.ID_PAF_ECF,
                    LaudoPafEcf = entity0.LAUDO_PAF_ECF,
                    ListaExeMd5 = entity0.LISTA_EXE_MD5,
                    LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                    LxStatusRegistroName = entity0.LX_STATUS_REGISTRO == 3 ? "Enviado" : (entity0.LX_STATUS_REGISTRO == 2 ? "Enviando" : (entity0.LX_STATUS_REGISTRO == 1 ? "Pendente" : "")),
                    NomeComercial = entity0.NOME_COMERCIAL,
                    PrincipalExeMd5 = entity0.PRINCIPAL_EXE_MD5,
                    PrincipalExeNome = entity0.PRINCIPAL_EXE_NOME,
                    ShCnpj = entity0.SH_CNPJ,
                    ShContato = entity0.SH_CONTATO,
                    ShEndereco = entity0.SH_ENDERECO,
                    ShIe = entity0.SH_IE,
                    ShIm = entity0.SH_IM,
                    ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
                    ShTelefone = entity0.SH_TELEFONE,
                    VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
                    VersaoPafEcf = entity0.VERSAO_PAF_ECF,
                };
        }
        
        /// <summary>
        /// Builds the filter names a search must not use for this entity, each in two forms: the
        /// class property name and the table column name.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var excludedFilters = new List<string>();
            // GetEDM creates the context if needed, and this lookup runs on every search, paged
            // query and count.
            var dbFilters = this.GetEDM().GetFilteringDisabledList("LJV_ID_PAF_ECF");
            // An empty array from the database gives an empty list, so no filters are excluded.
            if (dbFilters.Length > 0)
            {
                if (dbFilters.Contains("LJV_ID_PAF_ECF.ID_PAF_ECF"))
                {
                    // If the list holds "LJV_ID_PAF_ECF.SH_CNPJ", for example, the block for that
                    // column adds "LjvIdPafEcf|ShCnpj" and "LjvIdPafEcf|LJV_ID_PAF_ECF.SH_CNPJ";
                    // each column below follows this pattern.
                    excludedFilters.Add("LjvIdPafEcf|IdPafEcf");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.ID_PAF_ECF");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.LAUDO_PAF_ECF"))
                {
                    excludedFilters.Add("LjvIdPafEcf|LaudoPafEcf");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.LAUDO_PAF_ECF");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.LISTA_EXE_MD5"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ListaExeMd5");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.LISTA_EXE_MD5");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.LX_STATUS_REGISTRO"))
                {
                    excludedFilters.Add("LjvIdPafEcf|LxStatusRegistro");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.LX_STATUS_REGISTRO");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.NOME_COMERCIAL"))
                {
                    excludedFilters.Add("LjvIdPafEcf|NomeComercial");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.NOME_COMERCIAL");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5"))
                {
                    excludedFilters.Add("LjvIdPafEcf|PrincipalExeMd5");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME"))
                {
                    excludedFilters.Add("LjvIdPafEcf|PrincipalExeNome");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.SH_CNPJ"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShCnpj");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_CNPJ");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.SH_CONTATO"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShContato");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_CONTATO");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.SH_ENDERECO"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShEndereco");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_ENDERECO");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.SH_IE"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShIe");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_IE");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.SH_IM"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShIm");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_IM");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShRazaoSocial");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.SH_TELEFONE"))
                {
                    excludedFilters.Add("LjvIdPafEcf|ShTelefone");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.SH_TELEFONE");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF"))
                {
                    excludedFilters.Add("LjvIdPafEcf|VersaoErPafEcf");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF");
                }
                if (dbFilters.Contains("LJV_ID_PAF_ECF.VERSAO_PAF_ECF"))
                {
                    excludedFilters.Add("LjvIdPafEcf|VersaoPafEcf");
                    excludedFilters.Add("LjvIdPafEcf|LJV_ID_PAF_ECF.VERSAO_PAF_ECF");
                }
            }
    
            return excludedFilters;
        }

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form, so later
            // calls can pass only the Guid.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cache entry under the same Guid string that AddEntitySearchId used.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, gives null, which the search method
            // tests with IsNullOrEmpty and treats as no filter at all.
            var definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvIdPafEcfByEntitySearch(definition);
        }
        
        [Ignore]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as above, sent to the NoAssociations variant of the search.
            var definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvIdPafEcfByEntitySearchNoAssociations(definition);
        }
    
        [Ignore]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByExample(LjvIdPafEcf entity)
        {
            // Filters are read from the example entity and serialized, because the search methods
            // accept only the serialized form.
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetLjvIdPafEcfByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByExampleNoAssociations(LjvIdPafEcf entity)
        {
            // Same serialization round trip as GetLjvIdPafEcfByExample, ending in the
            // NoAssociations search.
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetLjvIdPafEcfByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore]
        public LjvIdPafEcf GetLjvIdPafEcfByKey(int idPafEcf)
        {
            // A one-filter search for IdPafEcf == idPafEcf; with idPafEcf 42 it returns the row
            // whose ID_PAF_ECF is 42.
            var query = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvIdPafEcf");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPafEcf"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueToLookup, idPafEcf));
            query.Add(entitySearch);

            var searchDefinition = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            // FirstOrDefault returns null when no row matches; the search also passes through the
            // excluded-filter and authorization steps.
            return GetLjvIdPafEcfByEntitySearchNoAssociations(searchDefinition)
                .Select(p => p)
                .FirstOrDefault();
        }

        [LjvIdPafEcfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization pattern as GetLjvIdPafEcf, using this method's operation name.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvIdPafEcfByEntitySearch"))))
            {
                AuthorizationResult result = new LjvIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // ajustes para realizar filtro nos dataKeys
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by GetEntityQueryExpression through ref; the constants list collects the
            // parameters that the predicate string refers to.
            var resultExpression = string.Empty;
            var constants = new List<ObjectParameter>();

            // Exclusions are applied before ReplaceFieldToFilterDataKey rewrites the fields, so
            // the excluded names are matched against the filters as the caller sent them.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvIdPafEcf), true);

            entitySearch.GetEntityQueryExpression(ref resultExpression, constants);
            // The second expression is optional, and its parameters go into the same constants
            // list, so both parts share one parameter array.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // When both parts are present they are combined as "first And second"; if only the
                // second is present it becomes the whole predicate.
                var exJobj = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, constants);
                if (!exJobj.IsNullOrEmpty())
                    resultExpression += (resultExpression.IsNullOrEmpty() ? "" : " And ") + exJobj;
            }
            // With no filter at all the predicate is "true", so Where receives a valid expression
            // and every row matches.
            if (resultExpression.IsNullOrEmpty())
                resultExpression = "true";

            return
                from entity0 in DbContext.LJV_ID_PAF_ECF.Where(resultExpression, constants.ToArray())
                select new LjvIdPafEcf
                {
                    IdPafEcf = entity0.ID_PAF_ECF,
                    LaudoPafEcf = entity0.LAUDO_PAF_ECF,
                    ListaExeMd5 = entity0.LISTA_EXE_MD5,
                    LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                    LxStatusRegistroName = entity0.LX_STATUS_REGISTRO == 3 ? "Enviado" : (entity0.LX_STATUS_REGISTRO == 2 ? "Enviando" : (entity0.LX_STATUS_REGISTRO == 1 ? "Pendente" : "")),
                    NomeComercial = entity0.NOME_COMERCIAL,
                    PrincipalExeMd5 = entity0.PRINCIPAL_EXE_MD5,
                    PrincipalExeNome = entity0.PRINCIPAL_EXE_NOME,
                    ShCnpj = entity0.SH_CNPJ,
                    ShContato = entity0.SH_CONTATO,
                    ShEndereco = entity0.SH_ENDERECO,
                    ShIe = entity0.SH_IE,
                    ShIm = entity0.SH_IM,
                    ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
                    ShTelefone = entity0.SH_TELEFONE,
                    VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
                    VersaoPafEcf = entity0.VERSAO_PAF_ECF,
                };
        }
        
        [LjvIdPafEcfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same flow as GetLjvIdPafEcfByEntitySearch; only the operation name in the
            // authorization check differs.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvIdPafEcfByEntitySearchNoAssociations"))))
            {
                AuthorizationResult result = new LjvIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // ajustes para realizar filtro nos dataKeys
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultExpression = string.Empty;
            var constants = new List<ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvIdPafEcf), true);

            entitySearch.GetEntityQueryExpression(ref resultExpression, constants);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var exJobj = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, constants);
                if (!exJobj.IsNullOrEmpty())
                    resultExpression += (resultExpression.IsNullOrEmpty() ? "" : " And ") + exJobj;
            }
            if (resultExpression.IsNullOrEmpty())
                resultExpression = "true";

            return
                from entity0 in DbContext.LJV_ID_PAF_ECF.Where(resultExpression, constants.ToArray())
                select new LjvIdPafEcf
                {
                    IdPafEcf = entity0.ID_PAF_ECF,
                    LaudoPafEcf = entity0.LAUDO_PAF_ECF,
                    ListaExeMd5 = entity0.LISTA_EXE_MD5,
                    LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                    LxStatusRegistroName = entity0.LX_STATUS_REGISTRO == 3 ? "Enviado" : (entity0.LX_STATUS_REGISTRO == 2 ? "Enviando" : (entity0.LX_STATUS_REGISTRO == 1 ? "Pendente" : "")),
                    NomeComercial = entity0.NOME_COMERCIAL,
                    PrincipalExeMd5 = entity0.PRINCIPAL_EXE_MD5,
                    PrincipalExeNome = entity0.PRINCIPAL_EXE_NOME,
                    ShCnpj = entity0.SH_CNPJ,
                    ShContato = entity0.SH_CONTATO,
                    ShEndereco = entity0.SH_ENDERECO,
                    ShIe = entity0.SH_IE,
                    ShIm = entity0.SH_IM,
                    ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
                    ShTelefone = entity0.SH_TELEFONE,
                    VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
                    VersaoPafEcf = entity0.VERSAO_PAF_ECF,
                };
        }
        
        [LjvIdPafEcfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvIdPafEcf> GetPagedLjvIdPafEcf(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same authorization pattern, checked against the name GetPagedLjvIdPafEcf.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetPagedLjvIdPafEcf"))))
            {
                AuthorizationResult result = new LjvIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // ajustes para realizar filtro nos dataKeys
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultExpression = string.Empty;
            var constants = new List<ObjectParameter>();

            // The filter is built exactly as in GetLjvIdPafEcfByEntitySearch, so a page and a
            // search with the same input match the same rows.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvIdPafEcf), true);

            entitySearch.GetEntityQueryExpression(ref resultExpression, constants);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var exJobj = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, constants);
                if (!exJobj.IsNullOrEmpty())
                    resultExpression += (resultExpression.IsNullOrEmpty() ? "" : " And ") + exJobj;
            }
            if (resultExpression.IsNullOrEmpty())
                resultExpression = "true";

            // Ordering by ID_PAF_ECF before Skip and Take is required by LINQ to Entities and
            // makes pages stable; with skip 20 and take 10 the query returns rows 21 to 30 in id
            // order.
            return DbContext.LJV_ID_PAF_ECF.Where(resultExpression, constants.ToArray()).OrderBy(entity0 => entity0.ID_PAF_ECF)
                .Select(entity0 => new LjvIdPafEcf
                {
                    IdPafEcf = entity0.ID_PAF_ECF,
                    LaudoPafEcf = entity0.LAUDO_PAF_ECF,
                    ListaExeMd5 = entity0.LISTA_EXE_MD5,
                    LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                    LxStatusRegistroName = entity0.LX_STATUS_REGISTRO == 3 ? "Enviado" : (entity0.LX_STATUS_REGISTRO == 2 ? "Enviando" : (entity0.LX_STATUS_REGISTRO == 1 ? "Pendente" : "")),
                    NomeComercial = entity0.NOME_COMERCIAL,
                    PrincipalExeMd5 = entity0.PRINCIPAL_EXE_MD5,
                    PrincipalExeNome = entity0.PRINCIPAL_EXE_NOME,
                    ShCnpj = entity0.SH_CNPJ,
                    ShContato = entity0.SH_CONTATO,
                    ShEndereco = entity0.SH_ENDERECO,
                    ShIe = entity0.SH_IE,
                    ShIm = entity0.SH_IM,
                    ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
                    ShTelefone = entity0.SH_TELEFONE,
                    VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
                    VersaoPafEcf = entity0.VERSAO_PAF_ECF,
                })
                .Skip(skip)
                .Take(take);
        }
        
        [Ignore]
        public int GetLjvIdPafEcfCounting(string serializedEntitySearch)
        {
            // Uses the query authorization attribute, the same one the read methods use.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvIdPafEcfCounting"))))
            {
                AuthorizationResult result = new LjvIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // ajustes para realizar filtro nos dataKeys
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultExpression = string.Empty;
            var constants = new List<ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvIdPafEcf), true);

            entitySearch.GetEntityQueryExpression(ref resultExpression, constants);
            if (resultExpression.IsNullOrEmpty())
                resultExpression = "true";

            // Projects each row to a constant before counting, so the count runs in the database
            // without loading any columns.
            return DbContext.LJV_ID_PAF_ECF.Where(resultExpression, constants.ToArray()).Select(entity => 1).Count();
        }
        
        [LjvIdPafEcfUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvIdPafEcf(LjvIdPafEcf entity)
        {
            // The update authorization attribute is used here; if IsSecure is already true from an
            // earlier call, this check is skipped.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "UpdateLjvIdPafEcf"))))
            {
                AuthorizationResult result = new LjvIdPafEcfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // Only registers the change with the context with no original values; the save happens
            // later, in PersistChangeSet during Submit.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        
        [LjvIdPafEcfInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvIdPafEcf(LjvIdPafEcf entity)
        {
            // Same pattern as the update check, using the insert authorization attribute.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "InsertLjvIdPafEcf"))))
            {
                AuthorizationResult result = new LjvIdPafEcfInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // The insert is registered with the context; Submit later refreshes its keys and, when
            // mapping is on, records the temporary and real key pair.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        
        [LjvIdPafEcfDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvIdPafEcf(LjvIdPafEcf entity)
        {
            // Same pattern as the update check, using the delete authorization attribute.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "DeleteLjvIdPafEcf"))))
            {
                AuthorizationResult result = new LjvIdPafEcfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // The deletion is registered with the context; in a mapped submit its RealValue is
            // null and TempValue holds the deleted key.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
