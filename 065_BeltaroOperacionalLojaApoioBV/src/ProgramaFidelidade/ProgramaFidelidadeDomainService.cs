/*
 * Serves LjvFidelidadePrograma rows from the LJV_FIDELIDADE_PROGRAMA table and saves changes
 * through a lazily built BeltaroOperacional context. Each guarded method runs its authorization
 * attribute by hand unless IsSecure is set or the framework is already invoking that operation,
 * and a passing check sets IsSecure for the instance. Searches arrive as serialized EntitySearch
 * lists plus an optional JExpression, become an Entity SQL where clause with parameters, and are
 * projected into the entity. Saves go through Submit, which records keys around base.Submit for
 * SaveEntities; PersistChangeSet opens a ReadCommitted transaction scope, which Submit then
 * completes and disposes.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using System.Transactions;
using Beltaro.LinqExtensions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Common;
namespace Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade
{
    [DomainIdentifier("ProcessorOverviewProgramaFidelidadeDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    public partial class ProgramaFidelidadeDomainService : DomainService, IDataServiceContext
    {
        #region EXTENSION

        /// <summary>
        /// Guards Initialize(context), so that base initialization and the authorization context
        /// are set up only once per instance, even though SubmitData and SaveEntities may call
        /// Initialize repeatedly.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Empty unless a constructor passes a value. It is handed to BeltaroOperacional only when
        /// DbContext builds its own context.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Static, so it is shared by every instance of the service once SecurityHelper has
        /// resolved it.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;

        /// <summary>
        /// While this is true, every guarded method and every attribute check on this instance lets
        /// calls through without asking the central authorization. It is set after the first manual
        /// check that passes, whatever the operation type of that check was.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the data context, the security helper and the central authorization. It stays
        /// null for the parameterless and connection-string constructors.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Resolves ISecurityHelper by name on first use. If resolution throws, the exception is
        /// swallowed and the field stays null, so the next access tries again; callers such as
        /// CurrentIdBeltaro and CurrentIdGpEcon therefore check for null before using it.
        /// </summary>
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }
        private bool _hasGpeconControl;
        /// <summary>
        /// Reads false before the first access to DbContext, even for a context this service builds
        /// itself.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }
        private BeltaroOperacional _dbContext;
        /// <summary>
        /// Built on first access from connectionString and Headers, with a 180-second command
        /// timeout. A context given to the constructor is used as it is, and this block never
        /// changes its timeout.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // This is set only when the context is first built here. A context passed into
                    // the constructor skips this block, so HasGpeconControl stays false for it.
                    // With the property, control requires IdGpecon > 0 and either a user who is
                    // not multi-Gpecon or IdGpecon different from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }
        /// <summary>
        /// Full name of the assembly that holds the BeltaroOperacional model. Reading it does not
        /// build the context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        /// <summary>
        /// Reading this property builds the context if none exists yet.
        /// </summary>
        public Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Serviço de "ProgramaFidelidade" que faz consultas e manipulações em datasources do modelo MER_DM.edmx.
        /// </summary>
        public ProgramaFidelidadeDomainService() : this("", null, null) { }
        /// <summary>
        /// Serviço de "ProgramaFidelidade" que faz consultas e manipulações em datasources do modelo MER_DM.edmx.
        /// </summary>
        /// <param name="connectionString">SqlConnection usada para as consultas</param>
        public ProgramaFidelidadeDomainService(string connectionString) : this(connectionString, null, null) { }
        /// <summary>
        /// Cria o Douminio usando o BeltaroOperacional Defaut e informando ID tablet para filtrar a base
        /// </summary>
        /// <param name="headers">Headers Http que carregam informações salvas no browser</param>
        public ProgramaFidelidadeDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        /// <summary>
        /// Cria o Douminio informado BeltaroOperacional e informando ID tablet para filtrar a base
        /// </summary>
        /// <param name="dataContext">Data Context para ser usado</param>
        /// <param name="headers">Headers Http que carregam informações salvas no browser</param>
        public ProgramaFidelidadeDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers){}
        #endregion EXTENTION
        /// <summary>
        /// Serviço de "ProgramaFidelidade" que faz consultas e manipulações em datasources do modelo MER_DM.edmx.
        /// </summary>
        /// <param name="connectionString">SqlConnection usada para as consultas</param>
        /// <param name="dataContext">Data Context para ser usado</param>
        /// <param name="headers">Headers Http que carregam informações salvas no browser</param>
        public ProgramaFidelidadeDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // All other constructors chain here. Nothing touches the database until DbContext is
            // first read.
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] {  };

        #region Methods to save keys
        /// <summary>
        /// True only while a SaveEntities call is running; Submit reads it to decide whether to
        /// record keys before and after saving.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and filled by Submit. SaveEntities
        /// returns this same list instance, so a later call on the service clears the list an
        /// earlier caller still holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #region Default DbContext entities
        /// <summary>
        /// Verifica as alterações pendentes e salva as inclusões, atualizações e exclusões no armazenamento de dados.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is turned on by default.
            return SaveEntities(changeSetEntries, true);
        }
        /// <summary>
        /// Verifica as alterações pendentes e salva as inclusões, atualizações e exclusões no armazenamento de dados.
        /// </summary>
        /// <param name="changeSetEntries">Entities com alterações</param>
        /// <param name="ctrlKeyMapping">Verificar as chaves alteradas e retornar o mapeamento</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and the service is not
            // initialized.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // Submit reads _controlKeyMapping during this call, so the mappings it gathers end up
            // in _keyMappings before the flag is turned off again.
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
         }
        #endregion Default DbContext entities

        #endregion Methods to save keys
        #region Metodos de Count
        /// <summary>
        /// Counts by running the query itself, which the framework uses when a total count of a
        /// query's rows is requested.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        #endregion Metodos de Count

        #region EXTENSION
        ////OVERWRITES
        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call initializes. A later call with a different context keeps the
            // first context and the authorization context built from it.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Setting AuthorizationContext here means the guarded methods see a non-null
                // AuthorizationContext, so their manual check can be skipped when the framework
                // calls them under their own operation name.
                base.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set only after base initialization succeeds, so a failure above lets the next
                // call try again.
                _isInitialized = true;
            }
        }
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // The change set the last Submit stored, after AdjustHierarchyForSaving; it is null
            // until the first Submit.
            return currentChangeSet;
        }
        #region DEFALUTS

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only when a context has already been built. With none, nothing is written
                // and the method still returns true.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure surfaces as a DomainException whose text is the message chain
                // built by GetCompleteMessage, with "Fail by saving data:" in front.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Libera os objetos gerenciados usados pelo DomainService antes do DomainService ser coletado pelo processo de coleta de lixo.
        /// </summary>
        /// <param name="disposing">Se definido como true, descarte os recursos gerenciados</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed whether this service built it or received it in a
                // constructor, so a caller that passes in its own context can't use it after
                // disposing the service.
                if(_dbContext!=null){
                    _dbContext.Dispose();
                }

            }
            base.Dispose(disposing);
        }
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Builds the context if needed, unlike InvokeSaveChanges and Dispose, which read only
            // the field.
            return this.DbContext;
        }
        #endregion

        #region FacExtension

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies one change to the context without saving it; SaveCustomChanges writes it
            // later, outside any transaction scope from PersistChangeSet.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the security helper can't be resolved, and also when the helper
            // returns null.
            if(ObjectExtension.IsNull(SecurityHelper)) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        int CurrentIdGpEcon()
        {
            // Same fallback to 0 as CurrentIdBeltaro. The Gpecon id is taken from Headers alone,
            // with no connection.
            if (ObjectExtension.IsNull(SecurityHelper)) return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        #endregion FacExtension

        /// <summary>
        /// Submite metodo de gravação.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps the single change in an entry with id 0. The operation is mapped by name from
            // ChangeOperation to DomainOperation, so Enum.Parse throws for any name that
            // DomainOperation lacks.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0,changedEntity, originalEntity,
                (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                {
                    HasMemberChanges = true
                }  
            };
            // Without a context, the parameterless Initialize is used. With one, the guarded
            // Initialize above runs, and it only takes effect on the first call.
            if (context == null) this.Initialize();
            else this.Initialize(context);
            this.Submit(new ChangeSet((changeSetEntries)));

        }

        /// <summary>
        /// Submite metodo de gravação.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing the service or submitting
            // anything.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entries get ids by list position, 0 to n-1; for example, three changes get ids
                // 0, 1 and 2, which keeps the ids unique within the change set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            if (context == null) this.Initialize();
            else this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Writes whatever AddCustomChanges put in the context. PersistChangeSet is bypassed
            // here, so no transaction scope is opened.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Returning false here would make Submit return false before any key capture or saving. As
        /// written, it always allows the save.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called after key capture and before base.Submit, so changes made here would be part of
        /// the save.
        /// </summary>
        void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called last in Submit, after the transaction scope is disposed, and only when no
        /// exception was thrown.
        /// </summary>
        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry change in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Runs after the transaction scope is disposed, even when the change set has errors and
        /// nothing was committed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope opens and before the context
        /// saves.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only for a change set without errors, after keys are refreshed and mapped, and
        /// before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Whatever this returns becomes both the change set that Submit works on and
        /// currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet, then completed and disposed in Submit. PersistChangeSet
        /// must therefore run inside Submit on the same instance, or the scope is never closed.
        /// </summary>
        TransactionScope transactionScope = null;
        /// <summary>
        /// Invoca los métodos de validación y persistencia.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool success = false;

            try
            {
                // Stored so that GetChangeSet and the hooks see the adjusted change set.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before any key capture or saving takes place.
                if (!OnValidatingChanges(changeSet)) return false;

                // Inicia o mapeamento de primary key
                Dictionary<Object, Object> entitiesMapKey = new Dictionary<object, object>();

                // Before saving, each entity's key values are joined with ":::", or
                // EntityUniqueKey is used when the type has no key properties. For example, a new
                // program with IdFidelidadePrograma 0 gives "0", and a composite key of 3 and 5
                // gives "3:::5".
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> _keys = entry.Entity.GetType().GetKeyProperties();
                        if (_keys.Count == 0) _keys.Add("EntityUniqueKey");
                        string keyStr = string.Join(":::", _keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // An entity whose key string is empty gets no mapping. Dictionary.Add
                        // throws if the same entity object appears twice, and Submit rethrows that
                        // as a DomainException.
                        if (!keyStr.IsNullOrEmpty()) entitiesMapKey.Add(entry.Entity, keyStr);
                    }
                }

                // Antes de salvar
                OnSavingChanges(changeSet);

                {
                    // Executa la persistencia para cada entidad dentro de la transaccion
                    success = base.Submit(changeSet);
                    // When the change set has errors, the scope is never completed, so disposing
                    // it in finally rolls back the save.
                    if (!changeSet.HasError)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // Após inserir, se alguma entity tiver o método RefreshKeys() invoca
                            //Note que, pode ser necessário criar um método RefreshCompositeKey() na Entity pois
                            //NÃO é possível a passagem de parêmetro para o RefreshKeys()!

                            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Entity)entry.Entity).RefreshKeys();

                            // For an insert, TempValue is the key from before the save and
                            // RealValue the key after RefreshKeys, for example "0" then "17". For
                            // an update, both values are the current key. For a delete, RealValue
                            // is null.
                            if (_controlKeyMapping && entitiesMapKey.ContainsKey(entry.Entity))
                            {
                                Type entityType = entry.Entity.GetType();
                                List<string> _keys = entityType.GetKeyProperties();
                                if (_keys.Count == 0) _keys.Add("EntityUniqueKey");
                                string keyStr = string.Join(":::", _keys.Select(p => entry.Entity.GetPropertyValue(p)));
                                if (!keyStr.IsNullOrEmpty())
                                {
                                    _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyStr,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entitiesMapKey[entry.Entity].ToString() : keyStr
                                    });
                                }
                            }
                        }

                        OnTransactedChanges(changeSet);

                        // Completing the scope commits the save. On SQLite no scope exists, so the
                        // save made in PersistChangeSet stands on its own.
                        if (!ObjectExtension.IsNull(transactionScope))
                            transactionScope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a DomainException from an authorization check, is
                // rethrown as a new DomainException that keeps only the caught exception's message
                // and inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Always disposes and clears the scope, so the next Submit starts without one. If
                // Complete was not called, disposing it rolls back.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, but still reached when the change set has
            // errors.
            OnSavedChanges(changeSet);

            //Gera midias
            SaveMedia(changeSet);

            return success;
        }

        /// <summary>
        /// Faz la persistencia del ChangeSet
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Create a transaction scope to wrap all of the CUD operations
            // Start a new transaction required. This method should have been called from the Submit() 
            // method which will have picked up the ambient context from the current call.
            transactionScope = (GetEDM().ProviderName == "SQLite" ? null :new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }));

            // base.Submit calls this method from within Submit. The scope opened just above stays
            // ambient for InvokeSaveChanges and is left for Submit to complete and dispose; on
            // SQLite no scope is made.
            OnTransactingChanges(ChangeSet);

            // Executa la persistencia
            return InvokeSaveChanges();
        }
        #endregion OVERWRITES
        #region METADATA

        #region DbContext DataServiceContext
        /// <summary>
        /// Obtem as propriedades de uma determinada tabela
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the context, building the context if needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        /// <summary>
        /// Obtem a estrutura de classe de uma determinada tabela e todas as suas dependencias.
        /// </summary>
        /// <param name="entityName">Nome da tabela</param>
        /// <returns>String com estrutura de classes serializada em Json para ser exibida em estrutura de arvore</returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list returned by GetMetaDataObject, with forceAll passed through
            // unchanged.
            return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(
                GetMetaDataObject(entityName, forceAll));
        }
        /// <summary>
        /// Obtem a estrutura de classe de uma determinada tabela e todas as suas dependencias.
        /// </summary>
        /// <param name="entityName">Nome da tabela</param>
        /// <returns>Lista com a estrutura de classes</returns>
        [Ignore]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Each check below compares entityName with one full type name, so a single call
            // yields at most one entry.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> metaDataList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

            // Only the fully qualified LjvFidelidadePrograma type name yields metadata. Any other
            // name gives an empty list.
            if (entityName.InList("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadePrograma"))
            {
                metaDataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvFidelidadePrograma",
                    NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvFidelidadePrograma",
                    ClearMethodName = "ClearLjvFidelidadePrograma",
                    QueryMethodName = "GetPagedLjvFidelidadePrograma",
                    CountingMethodName = "GetLjvFidelidadeProgramaCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(System.Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadePrograma"),"EdmEntityName"),
                     Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadePrograma"), false, forceAll)
               
                });
            }
            // The message entity gets its own entry with its own query, count and clear method
            // names. In both entries, EdmEntityName and Properties are read from the type that
            // Type.GetType finds by its full name.
            if (entityName.InList("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadeProgramaMensagem"))
            {
                metaDataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvFidelidadeProgramaMensagem",
                    NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvFidelidadeProgramaMensagem",
                    ClearMethodName = "ClearLjvFidelidadeProgramaMensagem",
                    QueryMethodName = "GetPagedLjvFidelidadeProgramaMensagem",
                    CountingMethodName = "GetLjvFidelidadeProgramaMensagemCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(System.Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadeProgramaMensagem"),"EdmEntityName"),
                     Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadeProgramaMensagem"), false, forceAll)
               
                });
            }

            return metaDataList;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: the name of a client domain and the content of the matching embedded
            // resource. The erp flag chooses between the ERP factory resource and the mobile
            // resource.
            if (erp)
                return new string[] {
                    "OperacionalLojaApoio_ClientErpDataDomainsFactory",
                    Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                };

            return new string[] {
                    "OperacionalLojaApoio_MobileDataDomains",
                    Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains. When erp is false, the name and resource
            // returned are those of agrupamentoLojaService.
            if (erp)
                return new string[] {
                    "OperacionalLojaApoio_ProgramaFidelidadeClientErpService",
                    Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.ProgramaFidelidadeClientErpService.res", Assembly.GetExecutingAssembly())
                };

            return new string[] {
                    "OperacionalLojaApoio_agrupamentoLojaService",
                    Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.agrupamentoLojaService.res", Assembly.GetExecutingAssembly())
                };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
        // Both branches return an empty array, so no client factory is supplied for any entity.
        if (erp) return new string[] { };

            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity or the erp flag.
            if (erp) return new string[] { };

            return new string[] { };
        }
        #endregion DbContext DataServiceContext

        #endregion METADATA

        #region CRUD
        [Ignore]
        public IEnumerable<LjvFidelidadePrograma> ClearLjvFidelidadePrograma()
        {
            // A one-element list holding a new LjvFidelidadePrograma with default values, which
            // serves as a blank record.
            List<LjvFidelidadePrograma> result = new List<LjvFidelidadePrograma>();
            result.Add(new LjvFidelidadePrograma());
            return result;
        }

            [LjvFidelidadeProgramaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadePrograma()
        {

            // The manual check runs unless IsSecure is already set, or the framework is calling
            // this very operation with an authorization context, in which case the attribute has
            // already run.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvFidelidadePrograma"))
            {
                    var result = new LjvFidelidadeProgramaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // From this point on, every other guarded method on this instance skips its
                    // own check as well.
                    IsSecure = true;
            }
            // The query is deferred, so it runs against the database only when the caller
            // enumerates it, and database errors appear only then.
            return (from entity0 in DbContext.LJV_FIDELIDADE_PROGRAMA select new LjvFidelidadePrograma()
            {
            DescFidelidadePrograma = (string)entity0.DESC_FIDELIDADE_PROGRAMA,
            IdFidelidadePrograma = (short)entity0.ID_FIDELIDADE_PROGRAMA,
            LxTipoResgate = (byte)entity0.LX_TIPO_RESGATE,
            PontuacaoDataFim = (DateTime?)entity0.PONTUACAO_DATA_FIM,
            PontuacaoDataInicio = (DateTime?)entity0.PONTUACAO_DATA_INICIO,
            PontuacaoFormula = (string)entity0.PONTUACAO_FORMULA,
            ResgateDataFim = (DateTime?)entity0.RESGATE_DATA_FIM,
            ResgateDataInicio = (DateTime?)entity0.RESGATE_DATA_INICIO,
            ResgateFormula = (string)entity0.RESGATE_FORMULA,
            ResgateMultiplo = (int?)entity0.RESGATE_MULTIPLO,
            ResgateRecibo = (string)entity0.RESGATE_RECIBO,
            ResgateSaldoMinimo = (int?)entity0.RESGATE_SALDO_MINIMO
            });
        }
        [LjvFidelidadeProgramaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaNoAssociations()
        {

            // Same rows and projection as GetLjvFidelidadePrograma. The check is skipped only when
            // the framework's current operation carries this method's name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvFidelidadeProgramaNoAssociations"))
            {
                    var result = new LjvFidelidadeProgramaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }
            return (from entity0 in DbContext.LJV_FIDELIDADE_PROGRAMA select new LjvFidelidadePrograma()
            {
            DescFidelidadePrograma = (string)entity0.DESC_FIDELIDADE_PROGRAMA,
            IdFidelidadePrograma = (short)entity0.ID_FIDELIDADE_PROGRAMA,
            LxTipoResgate = (byte)entity0.LX_TIPO_RESGATE,
            PontuacaoDataFim = (DateTime?)entity0.PONTUACAO_DATA_FIM,
            PontuacaoDataInicio = (DateTime?)entity0.PONTUACAO_DATA_INICIO,
            PontuacaoFormula = (string)entity0.PONTUACAO_FORMULA,
            ResgateDataFim = (DateTime?)entity0.RESGATE_DATA_FIM,
            ResgateDataInicio = (DateTime?)entity0.RESGATE_DATA_INICIO,
            ResgateFormula = (string)entity0.RESGATE_FORMULA,
            ResgateMultiplo = (int?)entity0.RESGATE_MULTIPLO,
            ResgateRecibo = (string)entity0.RESGATE_RECIBO,
            ResgateSaldoMinimo = (int?)entity0.RESGATE_SALDO_MINIMO
            });
        }
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            // Asks the model which LJV_FIDELIDADE_PROGRAMA columns have filtering disabled.
            string[] excludedFiltersName = this.GetEDM().GetFilteringDisabledList("LJV_FIDELIDADE_PROGRAMA");

            // For each disabled column, adds both the property form and the table.column form,
            // each prefixed with "LjvFidelidadePrograma|". For example, RESGATE_RECIBO yields
            // "LjvFidelidadePrograma|ResgateRecibo" and
            // "LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO". When nothing is
            // disabled, the list is empty.
            if (excludedFiltersName.Length > 0)
            {
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.DESC_FIDELIDADE_PROGRAMA"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|DescFidelidadePrograma");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.DESC_FIDELIDADE_PROGRAMA");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|IdFidelidadePrograma");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|LxTipoResgate");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_FIM"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|PontuacaoDataFim");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_FIM");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_INICIO"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|PontuacaoDataInicio");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_INICIO");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.PONTUACAO_FORMULA"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|PontuacaoFormula");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.PONTUACAO_FORMULA");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_FIM"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateDataFim");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_FIM");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_INICIO"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateDataInicio");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_INICIO");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateFormula");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_MULTIPLO"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateMultiplo");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_MULTIPLO");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateRecibo");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO");
                }
                if (excludedFiltersName.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_SALDO_MINIMO"))
                {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateSaldoMinimo");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_SALDO_MINIMO");
                }
            }
            return excludedFilters;
        }

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search text in the web cache under the Guid's string form, where the
            // ByEntitySearchId methods read it back.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, a lookup by this id finds no search, so the query returns every row.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        [Ignore]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearchId(Guid entitySearchId)
        {
            // If the cache holds no string under this id, the cast gives null and the search has
            // no filter, which returns every row.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvFidelidadeProgramaByEntitySearch(serializedEntitySearch, "");
        }
        [Ignore]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, feeding the NoAssociations search instead.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvFidelidadeProgramaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

#region LjvFidelidadePrograma
        [Ignore]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByExample(LjvFidelidadePrograma entity)
        {
            // Builds a search from the example entity, then serializes it so the usual search path
            // can apply it.
            var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetLjvFidelidadeProgramaByEntitySearch(serializedEntitySearch, "");
        }
        [Ignore]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByExampleNoAssociations(LjvFidelidadePrograma entity)
        {
            // Same conversion from the example entity, run through the NoAssociations search.
            var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetLjvFidelidadeProgramaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public LjvFidelidadePrograma GetLjvFidelidadeProgramaByKey(short idFidelidadePrograma)
        {
            // Builds a one-expression search, IdFidelidadePrograma == key, in the same serialized
            // form the screens send.
            var entitySearchLst = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvFidelidadePrograma");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdFidelidadePrograma"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator_EqualTo, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idFidelidadePrograma));
            entitySearchLst.Add(entitySearch);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchLst);

            // Goes through the NoAssociations search, so the query check applies. It returns the
            // first match, or null when no row has that key.
            return this.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(p => p).FirstOrDefault();
        }

        [LjvFidelidadeProgramaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvFidelidadeProgramaByEntitySearch"))
            {
                    var result = new LjvFidelidadeProgramaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }


            // A null or empty search gives an empty list, which means no filter.
            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Applies the filtering-disabled columns from GetExcludedFilters to the search before
            // it becomes a clause.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadePrograma), true);
            // Turns the adjusted search into an Entity SQL clause and adds its values to
            // parameterLst.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            // Filtro de JExpression para o where
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                // The JExpression's parameters go into the same list. A search clause A and a
                // JExpression clause B combine as "A And B", and with only B the clause is just B.
                var entityWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterLst);
                if(!string.IsNullOrEmpty(entityWhere)) clause += (string.IsNullOrEmpty(clause) ? "" : " And ") + entityWhere;
            }

            // "true" selects every row when neither the search nor the JExpression gives a
            // condition.
            if (string.IsNullOrEmpty(clause)) clause = "true";

            // The where clause is an Entity SQL string with parameters, applied through the string
            // overload of Where.
            IQueryable<LJV_FIDELIDADE_PROGRAMA> newLjvFidelidadePrograma = this.DbContext.LJV_FIDELIDADE_PROGRAMA.Where(clause, parameterLst.ToArray());

            return from entity0 in newLjvFidelidadePrograma select new LjvFidelidadePrograma()
            {
            DescFidelidadePrograma = (string)entity0.DESC_FIDELIDADE_PROGRAMA,
            IdFidelidadePrograma = (short)entity0.ID_FIDELIDADE_PROGRAMA,
            LxTipoResgate = (byte)entity0.LX_TIPO_RESGATE,
            PontuacaoDataFim = (DateTime?)entity0.PONTUACAO_DATA_FIM,
            PontuacaoDataInicio = (DateTime?)entity0.PONTUACAO_DATA_INICIO,
            PontuacaoFormula = (string)entity0.PONTUACAO_FORMULA,
            ResgateDataFim = (DateTime?)entity0.RESGATE_DATA_FIM,
            ResgateDataInicio = (DateTime?)entity0.RESGATE_DATA_INICIO,
            ResgateFormula = (string)entity0.RESGATE_FORMULA,
            ResgateMultiplo = (int?)entity0.RESGATE_MULTIPLO,
            ResgateRecibo = (string)entity0.RESGATE_RECIBO,
            ResgateSaldoMinimo = (int?)entity0.RESGATE_SALDO_MINIMO
            };
        }

        [LjvFidelidadeProgramaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, keyed to this method's name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvFidelidadeProgramaByEntitySearchNoAssociations"))
            {
                    var result = new LjvFidelidadeProgramaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }


            // Same clause building as GetLjvFidelidadePrograma: excluded filters, key-field
            // replacement, the JExpression joined with And, and "true" when no condition is left.
            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadePrograma), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            // Filtro de JExpression para o where
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                var entityWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterLst);
                if(!string.IsNullOrEmpty(entityWhere)) clause += (string.IsNullOrEmpty(clause) ? "" : " And ") + entityWhere;
            }

            if (string.IsNullOrEmpty(clause)) clause = "true";

            IQueryable<LJV_FIDELIDADE_PROGRAMA> newLjvFidelidadePrograma = this.DbContext.LJV_FIDELIDADE_PROGRAMA.Where(clause, parameterLst.ToArray());

            return from entity0 in newLjvFidelidadePrograma select new LjvFidelidadePrograma()
            {
            DescFidelidadePrograma = (string)entity0.DESC_FIDELIDADE_PROGRAMA,
            IdFidelidadePrograma = (short)entity0.ID_FIDELIDADE_PROGRAMA,
            LxTipoResgate = (byte)entity0.LX_TIPO_RESGATE,
            PontuacaoDataFim = (DateTime?)entity0.PONTUACAO_DATA_FIM,
            PontuacaoDataInicio = (DateTime?)entity0.PONTUACAO_DATA_INICIO,
            PontuacaoFormula = (string)entity0.PONTUACAO_FORMULA,
            ResgateDataFim = (DateTime?)entity0.RESGATE_DATA_FIM,
            ResgateDataInicio = (DateTime?)entity0.RESGATE_DATA_INICIO,
            ResgateFormula = (string)entity0.RESGATE_FORMULA,
            ResgateMultiplo = (int?)entity0.RESGATE_MULTIPLO,
            ResgateRecibo = (string)entity0.RESGATE_RECIBO,
            ResgateSaldoMinimo = (int?)entity0.RESGATE_SALDO_MINIMO
            };
        }

        [LjvFidelidadeProgramaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvFidelidadePrograma> GetPagedLjvFidelidadePrograma(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvFidelidadePrograma"))
            {
                    var result = new LjvFidelidadeProgramaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }


            // Same clause building as the unpaged search, including the JExpression.
            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadePrograma), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            // Filtro de JExpression para o where
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                var entityWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterLst);
                if(!string.IsNullOrEmpty(entityWhere)) clause += (string.IsNullOrEmpty(clause) ? "" : " And ") + entityWhere;
            }

            if (string.IsNullOrEmpty(clause)) clause = "true";

            // Ordering by ID_FIDELIDADE_PROGRAMA keeps the pages stable. For example, skip 20 and
            // take 10 return the 21st to 30th programs by id, and take 0 returns no rows.
            IQueryable<LJV_FIDELIDADE_PROGRAMA> newLjvFidelidadePrograma = this.DbContext.LJV_FIDELIDADE_PROGRAMA.Where(clause, parameterLst.ToArray()).OrderBy(entity0 => entity0.ID_FIDELIDADE_PROGRAMA);

            return (from entity0 in newLjvFidelidadePrograma select new LjvFidelidadePrograma()
            {
            DescFidelidadePrograma = (string)entity0.DESC_FIDELIDADE_PROGRAMA,
            IdFidelidadePrograma = (short)entity0.ID_FIDELIDADE_PROGRAMA,
            LxTipoResgate = (byte)entity0.LX_TIPO_RESGATE,
            PontuacaoDataFim = (DateTime?)entity0.PONTUACAO_DATA_FIM,
            PontuacaoDataInicio = (DateTime?)entity0.PONTUACAO_DATA_INICIO,
            PontuacaoFormula = (string)entity0.PONTUACAO_FORMULA,
            ResgateDataFim = (DateTime?)entity0.RESGATE_DATA_FIM,
            ResgateDataInicio = (DateTime?)entity0.RESGATE_DATA_INICIO,
            ResgateFormula = (string)entity0.RESGATE_FORMULA,
            ResgateMultiplo = (int?)entity0.RESGATE_MULTIPLO,
            ResgateRecibo = (string)entity0.RESGATE_RECIBO,
            ResgateSaldoMinimo = (int?)entity0.RESGATE_SALDO_MINIMO
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// This count has no authorization check and ignores any JExpression, so it can differ from
        /// the number of rows GetPagedLjvFidelidadePrograma returns for the same search when a
        /// jEntitySearch is given.
        /// </summary>
        [Ignore]
        public int GetLjvFidelidadeProgramaCounting(string serializedEntitySearch)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string clause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameterLst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadePrograma), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref clause, parameterLst);

            if (string.IsNullOrEmpty(clause)) clause = "true";

            IQueryable<LJV_FIDELIDADE_PROGRAMA> newLjvFidelidadePrograma = this.DbContext.LJV_FIDELIDADE_PROGRAMA.Where(clause, parameterLst.ToArray());

            // The count runs in the database over the same filtered set, without loading any rows.
            return (from entity0 in newLjvFidelidadePrograma select 1).Count();
        }
#endregion

        [LjvFidelidadeProgramaUpdateCustomAuthorizationAuto]
        [UpdateAttribute]
        public void UpdateLjvFidelidadePrograma(LjvFidelidadePrograma entity)
        {
            // Same guard pattern, using the update attribute, so a query check that passed earlier
            // on this instance also lets this call through.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvFidelidadePrograma"))
            {
                    var result = new LjvFidelidadeProgramaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }

            // Only marks the entity as changed in the context, with no original entity given. The
            // write happens when PersistChangeSet saves during Submit.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
        [LjvFidelidadeProgramaInsertCustomAuthorizationAuto]
        [InsertAttribute]
        public void InsertLjvFidelidadePrograma(LjvFidelidadePrograma entity)
        {
            // Insert guard. If it passes, IsSecure is set for the rest of the instance's life.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvFidelidadePrograma"))
            {
                    var result = new LjvFidelidadeProgramaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }

            // The key is still a placeholder at this point. Submit calls RefreshKeys after the
            // save, and when key mapping is on, it records the old and new values.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
        [LjvFidelidadeProgramaDeleteCustomAuthorizationAuto]
        [DeleteAttribute]
        public void DeleteLjvFidelidadePrograma(LjvFidelidadePrograma entity)
        {
            // Delete guard, using the delete attribute under the same rules.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvFidelidadePrograma"))
            {
                    var result = new LjvFidelidadeProgramaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
            }

            // Marks the row for deletion in the context. If key mapping is on, its mapping gets a
            // null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
         
        }
#endregion CRUD

    }
}
