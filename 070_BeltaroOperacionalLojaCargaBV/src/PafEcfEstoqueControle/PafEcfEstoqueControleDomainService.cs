/*
 * Exposes three entity types to clients through a WCF RIA DomainService built on a lazily created
 * BeltaroOperacional Entity Framework context, and saves changes sent in as change sets. Writes
 * enter through SaveEntities or SubmitData. These initialize the service and call Submit, which
 * runs the base pipeline. That pipeline calls the PersistChangeSet override, which opens a
 * read-committed TransactionScope (none for SQLite) and saves; Submit then completes and disposes
 * that scope. When key mapping is on, Submit records each entity's key before and after saving, so
 * callers can swap temporary keys for stored ones. Other members return metadata, embedded client
 * resource text and blank entities, and resolve user ids through a shared security helper.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.SqlClient;
    using System.Reflection;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    
    
    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewPafEcfEstoqueControleDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PafEcfEstoqueControleDomainService : DomainService, IDataServiceContext {

        #region Propriedades
        
        /// <summary>
        /// Set by Initialize(context), so later calls skip the authorization setup and the context
        /// options.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Shared by all instances of this service, and stays null when the helper cannot be
        /// loaded.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Computed only when this class creates the context itself, in the DbContext getter.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either passed to the constructor or created on first use of DbContext; Dispose disposes
        /// it in both cases.
        /// </summary>
        private BeltaroOperacional _dbContext;

        /// <summary>
        /// Se está usando transação HTTPS
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Armazena as informações para verificação de segurança da plataforma Beltaro.
        /// </summary>
        public Dictionary<String, String> Headers { get; set;}

        /// <summary>
        /// Resolves the helper once per process. Any exception is swallowed, so the property
        /// returns null and the next access tries again; the callers below check for null before
        /// use.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper {
            get {
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch {
                        ;
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Reads false until DbContext has been accessed and built here, and stays false for a
        /// context passed to a constructor.
        /// </summary>
        public bool HasGpeconControl {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Creates the context on first access from the connection string and headers, with a
        /// 180-second command timeout. Gpecon control is true when the Gpecon id is positive and
        /// either the user is not multi-Gpecon or that id differs from the Beltaro id. For example,
        /// a multi-Gpecon user with both ids 7 gets false, a single-Gpecon user with id 7 gets
        /// true, and id 0 always gives false. A context given to a constructor skips this whole
        /// block.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = new Nullable<Int32>(180);
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) &&
                        _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines the model context type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// This method is an internal method used by the client. Do not use this method at any time.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            // Reading this builds the context if it does not exist yet.
            get
            {
                return DbContext.Database;
            }
        }

        #endregion

        #region Construtor
        
        /// <summary>
        /// Passes an empty connection string and no headers, so the context built later on first
        /// use receives those values.
        /// </summary>
        public PafEcfEstoqueControleDomainService() : this(string.Empty, null, null)
        {
        }

        public PafEcfEstoqueControleDomainService(String connectionString) : 
            this(connectionString, null, null)
        {
        }

        //Construtor usado pelos serviços drill down para passar apenas o identificador de login
        public PafEcfEstoqueControleDomainService(Dictionary<String, String> headers) :
            this(string.Empty, null, headers)
        {
        }

        //Construtor usado pelos serviços BeltaroAssembly para passar o identificador de login e um DataContext existente
        public PafEcfEstoqueControleDomainService(BeltaroOperacional dataContext, Dictionary<String, String> headers) :
            this(string.Empty, dataContext, headers)
        {
        }

        private Boolean[] _trueMetaCondition = new Boolean[] {true};
        private Boolean[] _falseMetaCondition = new Boolean[] {};
        /// <summary>
        /// True only while SaveEntities runs Submit; it makes Submit record key mappings.
        /// </summary>
        private Boolean _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities returns this same list instance and clears it at the start of the next
        /// call, so a caller keeping results across saves needs its own copy.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the last change set given to Submit, as returned by AdjustHierarchyForSaving;
        /// GetChangeSet reads it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet during base.Submit, then completed and disposed by Submit, so
        /// it lives only within one Submit call.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Construtor completo usado para os casos onde é necesserário passar o connectionString e DataContext independente.
        /// </summary>
        public PafEcfEstoqueControleDomainService(String connectionString, BeltaroOperacional dataContext, Dictionary<String, String> headers)
        {
            // Nothing is created here; when no context is supplied, DbContext builds one lazily.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion

        #region Metodos
        
        /// <summary>
        /// Grava as alterações enviadas através de um ChangeSet.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default for this overload.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, Boolean ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and skips
            // initialization.
            if (changeSetEntries.Count == 0) return null;
            // Uses the parameterless Initialize, not the context-taking override below.
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            // Reset so that later Submit calls from SubmitData do not record mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Este método é sobrescrito para suportar filtros avançados.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query"></param>
        /// <returns></returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs the count directly against the query's provider.
            return query.Count();
        }

        //Método que atualiza os logins desta classe para buscar as informações para verificação 
        //de segurança da plataforma Beltaro.
        public override void Initialize(DomainServiceContext context)
        {
            // Guards against a second initialization when SubmitData calls Initialize on an
            // instance that has already been used.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context is created first. Reading DbContext on the next
                // statement builds the context if none was supplied, so proxy creation is off for
                // entities loaded afterwards.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                //Desabilita o serviço de Proxy do Entity Framework
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns null before the first Submit.
            return this.currentChangeSet;
        }

        [Ignore]
        protected Boolean InvokeSaveChanges()
        {
            // Any save failure is rethrown as a DomainException whose message comes from
            // GetCompleteMessage with the given prefix; the original exception object is not
            // attached.
            try
            {
                // If no context was ever created, there is nothing to save and the method still
                // returns true.
                if (this._dbContext != null) this._dbContext.SaveChanges();
            }
            catch (Exception exc)
            {
                // Propaga a exceção para a camada de apresentação
                throw new DomainException(exc.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The context is disposed even when it was passed in through a constructor, so a
            // caller sharing a context cannot use it after this service is disposed.
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Queries
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Returns the lazily created context, building it if needed.
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Hands the entity pair and operation to the entity's own ApplyChanges with the
            // current context; nothing is saved until SaveCustomChanges or a Submit.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private Int32 CurrentIdBeltaro(String connection)
        {
            // Returns 0 when the helper could not be loaded or returns no id.
            return (ObjectExtension.IsNull(SecurityHelper)) ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private Int32 CurrentIdGpEcon()
        {
            // Falls back to 0 in the same way as CurrentIdBeltaro, but the lookup uses only the
            // headers.
            return (ObjectExtension.IsNull(SecurityHelper)) ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            // Both a missing helper and a null result yield an empty array, never null.
            if (ObjectExtension.IsNull(SecurityHelper)) { return new int[] { }; }

            var brandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return brandInfo != null ? brandInfo : new int[] { };
        }

        /// <summary>
        /// Metodo Responsavel por Persistir Ações IU - Usado Por DataServices
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to a DomainOperation by its name, so Enum.Parse
            // throws if a name has no counterpart. The single entry gets id 0 and is flagged as
            // having member changes.
            var changeSetEntries = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                {
                    HasMemberChanges = true
                }
            };

            // A null context falls back to the parameterless Initialize.
            if (context == null) this.Initialize(); else Initialize(context);
            // _controlKeyMapping is false outside SaveEntities, so this submit records no key
            // mappings.
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Metodo Responsavel por Persistir Ações IU - Usado Por DataServices
        /// </summary>
        /// <param name="entityChanges"></param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, so three changes get ids 0, 1 and 2;
                // operations are mapped by name, as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            if (context == null) this.Initialize(); else Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves outside Submit, so no TransactionScope from PersistChangeSet surrounds this
            // call.
            this.InvokeSaveChanges();
        }

        #endregion

        #region Hook Methods
        
        /// <summary>
        /// A false result makes Submit return false before any key capture or saving.
        /// </summary>
        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called in Submit after key capture and before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after OnSavedChanges and outside the transaction, and only when Submit did not
        /// throw.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Runs after the transaction scope has been disposed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is opened and before SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only when the change set has no errors, before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ajusta a árvore de entidades que chegou do cliente para a correta gravação,
        /// ordenando corretamente cada item de acordo com a hierarquia das entidades
        /// e garantindo que cada registro filho estará atrelado ao registro pai correto.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Passes the change set through unchanged; Submit stores whatever this returns as the
            // current change set.
            return changeSet;
        }
        #endregion

        #region EDM Method Overrides
        
        /// <summary>
        /// Steps run in this order: adjust, validate, capture keys, OnSavingChanges, then
        /// base.Submit, which reaches PersistChangeSet and so opens the scope and saves. After that
        /// come key refresh and mapping, OnTransactedChanges and completion of the scope. The
        /// finally block disposes the scope either way, which rolls back when Complete was not
        /// reached.
        /// </summary>
        public override Boolean Submit(ChangeSet changeSet)
        {
            Boolean result = false;
            try
            {
                //Ajusta a árvore de entidades que chegou do cliente para a correta gravação,
                //ordenando corretamente cada item de acordo com a hierarquia das entidades
                //e garantindo que cada registro filho estará atrelado ao registro pai correto.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // A false result returns before any transaction exists, so the finally block has
                // nothing to dispose.
                if (!this.OnValidatingChanges(changeSet)) return false;

                Dictionary<Object, Object> mapped = new Dictionary<Object, Object>();
                // Keys are captured before saving because inserts can receive new key values. Each
                // entity's key properties are joined with ":::", and a type with no key properties
                // uses EntityUniqueKey; keys Id=-1 and Loja=5 give "-1:::5". An empty joined
                // value, such as a single null key, leaves the entity out. The same entity object
                // in two entries makes Add throw, and the catch below rethrows that as a
                // DomainException.
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<String> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");
                        String value = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!value.IsNullOrEmpty()) mapped.Add(entry.Entity, value);
                    }
                }

                this.OnSavingChanges(changeSet);

                // Runs the RIA Services pipeline, whose persist step is the PersistChangeSet
                // override below that opens transactionScope.
                result = base.Submit(changeSet);

                // With errors, the scope is never completed, so disposing it in the finally block
                // rolls the work back, and base.Submit's result is returned.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys, so the mapping below sees the
                        // stored values.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                        // Only entities captured before saving are mapped. RealValue is null for
                        // deletes and the current key otherwise; TempValue is the captured key for
                        // inserts and the current key otherwise. An insert captured as "-1:::5"
                        // and stored with Id 42 yields TempValue "-1:::5" and RealValue "42:::5".
                        if (_controlKeyMapping && mapped.ContainsKey(entry.Entity))
                        {
                            Type entryType = entry.Entity.GetType();
                            List<String> keys = entryType.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");
                            String value = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!value.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entryType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : value,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (String)mapped[entry.Entity] : value
                                });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Completing marks the transaction to commit when the finally block disposes
                    // the scope.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception exc)
            {
                // Rethrows with the original message and the original's inner exception; the hooks
                // after the finally block are then skipped.
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // Disposes and clears the scope on every path, so the next Submit starts without
                // one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the transaction has ended, including when the change set reported
            // errors.
            this.OnSavedChanges(changeSet);

            //Salva as midias que consta no changeset.
            this.SaveMedia(changeSet);

            return result;
        }

        protected override Boolean PersistChangeSet()
        {
            // SQLite gets no TransactionScope; other providers join or start an ambient
            // transaction with ReadCommitted isolation. The scope is left open here for Submit to
            // complete or dispose.
            transactionScope = (this.GetEDM().ProviderName == "SQLite") ?
                null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions()
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                });
            // this.ChangeSet is the change set that base.Submit is currently processing.
            this.OnTransactingChanges(this.ChangeSet);
            Boolean result = this.InvokeSaveChanges();

            return result;
        }

        #endregion

        #region ClientSide Invoked Methods

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            // Delegates to the helper with the current context, building the context if needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna meta informação para cada entidade.
        /// </summary>
        /// <param name="entityName">Entidade</param>
        [Ignore]
        public String GetMetaData(String entityName, Boolean forceAll = false)
        {
            // Serializes the same list that GetMetaDataObject returns into a string.
            List<BeltaroEntityReferenceInfo> entityList = GetMetaDataObject(entityName, forceAll);
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityList);
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, Boolean forceAll = false, Boolean removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> entityList = new List<BeltaroEntityReferenceInfo>();
            // The entity name is compared with each of three fully qualified names in turn, and an
            // unrecognized name returns an empty list. The Clear method names listed here match
            // the Clear methods at the end of this class.
            if (entityName.InList(@"Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle"))
            {
                entityList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkPafEcfEstoqueControle",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "StkPafEcfEstoqueControle",
                    ClearMethodName = "ClearStkPafEcfEstoqueControle",
                    QueryMethodName = "GetPagedStkPafEcfEstoqueControle",
                    CountingMethodName = "GetStkPafEcfEstoqueControleCounting",
                    EdmEntityName = typeof(StkPafEcfEstoqueControle).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(StkPafEcfEstoqueControle).GetFunctionalPoints(false, forceAll),
                });
            }
            if (entityName.InList(@"Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens"))
            {
                entityList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkPafEcfEstoqueControleItens",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "StkPafEcfEstoqueControleItens",
                    ClearMethodName = "ClearStkPafEcfEstoqueControleItens",
                    QueryMethodName = "GetPagedStkPafEcfEstoqueControleItens",
                    CountingMethodName = "GetStkPafEcfEstoqueControleItensCounting",
                    EdmEntityName = typeof(StkPafEcfEstoqueControleItens).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(StkPafEcfEstoqueControleItens).GetFunctionalPoints(false, forceAll),
                });
            }
            if (entityName.InList(@"Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja"))
            {
                entityList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = typeof(LjvLoteBancoLoja).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll),
                });
            }
            return entityList;
        }

        [Ignore]
        public String[] GetClientDomains(Boolean erp)
        {
            // Returns a two-element array: a client object name and the text of an embedded
            // resource read from this assembly; erp picks which pair.
            if (erp)
            {
                return new String[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new String[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public String[] GetClientService(Boolean erp)
        {
            // Same shape as GetClientDomains, but with the client service resources.
            if (erp)
            {
                return new String[] { "OperacionalLojaCarga_PafEcfEstoqueControleClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.PafEcfEstoqueControleClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new String[] { "OperacionalLojaCarga_pafEcfEstoqueControleService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.pafEcfEstoqueControleService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        [Ignore]
        public String[] GetClientFactory(String entityName, Boolean erp)
        {
            // Both branches return an empty array, whatever the entity name.
            if (erp)
            {
                return new String[] {
                };
            }
            else
            {
                return new String[] {
                };
            }
        }

        [Ignore]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp)
        {
            // Like GetClientFactory, returns an empty array for any input.
            if (erp)
            {
                return new String[] { };
            }
            else
            {
                return new String[] { };
            }
        }

        [Ignore]
        public IEnumerable<StkPafEcfEstoqueControle> ClearStkPafEcfEstoqueControle()
        {
            // Returns a one-item list holding a new entity with default values; the metadata above
            // names this method as its ClearMethodName.
            List<StkPafEcfEstoqueControle> entityCollection = new List<StkPafEcfEstoqueControle>();
            entityCollection.Add(new StkPafEcfEstoqueControle());
            return entityCollection;
        }

        [Ignore]
        public IEnumerable<StkPafEcfEstoqueControleItens> ClearStkPafEcfEstoqueControleItens()
        {
            // Same pattern as ClearStkPafEcfEstoqueControle, for the item entity.
            List<StkPafEcfEstoqueControleItens> entityCollection = new List<StkPafEcfEstoqueControleItens>();
            entityCollection.Add(new StkPafEcfEstoqueControleItens());
            return entityCollection;
        }

        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            // Same pattern again, returning one default LjvLoteBancoLoja.
            List<LjvLoteBancoLoja> entityCollection = new List<LjvLoteBancoLoja>();
            entityCollection.Add(new LjvLoteBancoLoja());
            return entityCollection;
        }
        #endregion
    }
}
