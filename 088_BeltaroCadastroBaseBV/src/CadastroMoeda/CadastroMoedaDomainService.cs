/*
 * Serves TcsMoedaIndicador records and their TcsMoedaIndicadorCotacao children as a RIA domain
 * service. Query methods turn a serialized search into a filtered, projected query, and the
 * insert, update and delete methods stage changes on a lazily created data context. A save enters
 * through SaveEntities or SubmitData and passes through Submit, which prunes the change set and
 * records pre-save keys. base.Submit then runs the operation methods and PersistChangeSet, which
 * opens a transaction and saves. Per-instance state shared by all of this is the context, the
 * IsSecure flag, the key-mapping list and the transaction scope.
 */
namespace Beltaro.CadastroBase.BV.CadastroMoeda {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;


    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.CadastroBase.BM;
    // Implements application logic using the BeltaroCadastroBase context.
    [EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewCadastroMoedaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroMoedaDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Guards Initialize(context), so base initialization and creation of the authorization
        /// context happen only once per instance, even when SubmitData is called several times.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to the BeltaroCadastroBase constructor only when DbContext builds the context
        /// lazily; the convenience constructors that take no connection string pass "" here.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Written only at the moment DbContext creates the context itself. If a context was handed
        /// to the constructor, _dbContext is never null, that branch never runs, and this stays
        /// false.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Once true, every authorization guard in the operation and query methods below is skipped
        /// for the rest of this instance's life. The first guard that passes sets it, and callers
        /// may also set it directly.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed both to the context constructor and to the security helper, so it must be set
        /// before DbContext is first read.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper {
            get {
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch {
                        //Manter nulo caso a dll de segurança nao exista
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Only meaningful after DbContext has been read at least once, since that is where the
        /// flag is computed.
        /// </summary>
        public bool HasGpeconControl {
            get { return _hasGpeconControl; }
        }

        private BeltaroCadastroBase _dbContext;

        /// <summary>
        /// Creates the context on first access with a 180-second command timeout and derives the
        /// IdGpecon flag from it. Every other member reaches the database through here or through
        /// GetEDM.
        /// </summary>
        protected BeltaroCadastroBase DbContext {
            get {
                if (_dbContext == null) {
                    _dbContext = new BeltaroCadastroBase(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180; //timeout de 3 minutos
                    // True only when IdGpecon > 0 and either the user is not multi-IdGpecon or
                    // IdGpecon differs from IdBeltaro. Example: multi user, IdGpecon 5, IdBeltaro
                    // 5 gives false; IdBeltaro 3 gives true; IdGpecon 0 always gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the assembly's full display name, including version, culture and public key
        /// token, rather than just its simple name.
        /// </summary>
        public string GetModelAssemblyName() {
            return typeof(BeltaroCadastroBase).Assembly.FullName;
        }

        public Database Database {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Every constructor chains into the three-argument one. A context passed in is used as is,
        /// and Dispose later disposes it just like one created lazily.
        /// </summary>
        public CadastroMoedaDomainService() : this("", null, null) { }
        public CadastroMoedaDomainService(string connectionString) : this(connectionString, null, null) { }
        public CadastroMoedaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public CadastroMoedaDomainService(BeltaroCadastroBase dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        private bool[] _trueMetaCondition = new bool[]{true};
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// _controlKeyMapping is true only while SaveEntities is inside its Submit call.
        /// _keyMappings collects the temp-to-real key pairs that Submit produces during that time.
        /// </summary>
        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores its arguments; no database work happens until DbContext is first read.
        /// </summary>
        public CadastroMoedaDomainService(string connectionString, BeltaroCadastroBase dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs Count directly on the query, so total-count requests from clients are answered by
        /// the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        /// <summary>
        /// Runs once per instance. Reading DbContext on the proxy line forces the context to be
        /// created here. Turning off proxy creation makes EF materialize plain entity types instead
        /// of dynamic proxies.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = ServiceExtensions.CreateAuthorizationContext(this);
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Holds the change set as adjusted by AdjustHierarchyForSaving inside Submit. It remains
        /// set after the submit finishes, so GetChangeSet returns the last one submitted.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [Ignore]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges() {
            try {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            } catch(System.Exception e) {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created here or injected through the constructor, so
        /// an injected context must not be used after this service is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_dbContext != null) {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroCadastroBase GetEDM() {
            return DbContext;
        }

        /*
		   ALTERAÇÕES CUSTOMIZADAS NAS ENTIDADES QUANDO FOR SALVAR, COMO AUTO INCREMENTAIS E COMPLEMENTOS
		*/

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            var changeSetEntries = new ChangeSetEntry[]{
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation),operation.ToString()))
                {
                    HasMemberChanges=true
                }
            };

            if (context==null)
                this.Initialize();
            else
                Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            if (entityChanges.Count == 0) return;

            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++) {
                changeSetEntries.Add(
                        new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                        {
                            HasMemberChanges = true
                        }
                    );
            }

            if (context==null)
                this.Initialize();
            else
                Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges() {
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit, letting each TcsMoedaIndicador entry apply its own pre-save
        /// logic with the operation the change set records for it.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TcsMoedaIndicador)) {
            	((TcsMoedaIndicador)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        private void SaveMedia(ChangeSet changeSet) {
            foreach (var entry in changeSet.ChangeSetEntries) {
            }
        }
        private void OnSavedChanges(ChangeSet changeSet) {
        }
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit.
        /// It stays null when the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Only entries whose runtime type name is exactly TcsMoedaIndicador or
        /// TcsMoedaIndicadorCotacao qualify, so subclasses are ignored, and only when both
        /// association maps are null. Each qualifying parent may report a change to the set. Each
        /// qualifying child that has an operation is set to None.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            var changed = false;
            // ToList snapshots the matches first, so the parent's AdjustHierarchyForSaving can
            // alter the change set without disturbing this loop.
            var tcsMoedaIndicadorChangeSet = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsMoedaIndicador && e.Entity.GetType().Name == "TcsMoedaIndicador" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in tcsMoedaIndicadorChangeSet)
                if (((TcsMoedaIndicador)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (!changed) changed = true;
            // Example: a parent Update plus two association-free cotacao Inserts. Both inserts
            // become None, the set is rebuilt below with only the parent, and the operation
            // methods then never run for those children directly.
            var tcsMoedaIndicadorCotacaoChangeSet = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsMoedaIndicadorCotacao && e.Entity.GetType().Name == "TcsMoedaIndicadorCotacao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in tcsMoedaIndicadorCotacaoChangeSet){
                entry.Operation = DomainOperation.None;
                if (!changed) changed = true;
            }
            // The rebuilt set keeps every entry whose operation is not None, so entries that were
            // already None before this method also drop out. When nothing changed, the original
            // instance is returned.
            if (changed)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            return changeSet;
        }

        /// <summary>
        /// Wraps base.Submit with the hierarchy adjustment, the optional key-mapping capture and
        /// the transaction commit. The transaction is completed only when the change set has no
        /// errors.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            var retorno = false;
            try {
                // Assigning currentChangeSet here lets GetChangeSet return the adjusted set while
                // the operation methods run.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                // Keyed by entity object. The value is the key string captured before saving, so
                // for inserts it holds the temporary key that the client still knows.
                var dicChangeSetEntries = new Dictionary<object, object>();
                if(_controlKeyMapping) {
                    foreach(var entry in changeSet.ChangeSetEntries) {
                        // The key string joins the key property values with ":::", for example
                        // keys 1 and 7 give "1:::7". A type with no key properties uses its
                        // EntityUniqueKey property instead.
                        List<string> keyFields = entry.Entity.GetType().GetKeyProperties();
                        if(keyFields.Count == 0)
                            keyFields.Add("EntityUniqueKey");
                        // A single null key gives "" and is skipped. The same entity instance
                        // appearing twice in the set would make Add throw, and that exception is
                        // rethrown as a DomainException below.
                        var val = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));
                        if(!val.IsNullOrEmpty())
                            dicChangeSetEntries.Add(entry.Entity, val);
                    }
                }

                // Must run before base.Submit so parent entities can prepare themselves before the
                // insert, update and delete methods execute.
                this.OnSavingChanges(changeSet);
                // Authorizes and validates the set, calls the Insert, Update and Delete methods
                // below for each entry, then calls PersistChangeSet. The return value and HasError
                // come from that run.
                retorno = base.Submit(changeSet);

                // When there are errors, key refresh and mapping are skipped and Complete is not
                // called, so disposing the scope in finally rolls the transaction back.
                if (!changeSet.HasError) {
                    foreach (var entry in changeSet.ChangeSetEntries) {
                        //Controle de Apply Default não é autorefresh, portanto, se adicionado um código em tela e for salvo a entidade, a entidade não recebe o Code salvo no banco. É necessário refresh
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        // Recomputes the key string after saving and RefreshKeys. Example: an
                        // insert captured as "-1" and saved as "42" maps TempValue "-1" to
                        // RealValue "42". An update maps a value to itself, and a delete gets
                        // RealValue null.
                        if(_controlKeyMapping && dicChangeSetEntries.ContainsKey(entry.Entity)) {
                            var entryType = entry.Entity.GetType();
                            List<string> keyFields = entryType.GetKeyProperties();
                            if(keyFields.Count == 0)
                                keyFields.Add("EntityUniqueKey");
                            var val = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));
                            if(!val.IsNullOrEmpty()) {
                                _keyMappings.Add(new DataKeyMapping() {
                                    EntityTypeName = entryType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : val,
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? dicChangeSetEntries[entry.Entity].ToString() : val
                                });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);

                    // The scope is null on SQLite, where the save is committed by SaveChanges
                    // alone.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            } catch (Exception ex) {
                // The new exception carries ex's message and ex's inner exception, not ex itself,
                // so ex's own type and stack trace are not kept in it.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Disposing without a prior Complete rolls back. Clearing the field keeps the next
                // Submit from seeing a finished scope.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run outside the try, after the transaction is gone, and also when the change
            // set has errors. An exception thrown inside the try skips them.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return retorno;
        }

        /// <summary>
        /// Called by base.Submit after the operation methods have staged their changes. The
        /// ReadCommitted scope opened here is ambient when SaveChanges runs, so the save enlists in
        /// it; Submit commits or rolls it back later.
        /// </summary>
        protected override bool PersistChangeSet() {
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });
            this.OnTransactingChanges(this.ChangeSet);
            var retorno = InvokeSaveChanges();
            return retorno;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false) {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            var metaData = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador")) {
                metaData.Add(new BeltaroEntityReferenceInfo {
                        ClassName = "TcsMoedaIndicador",
                        NameSpace = "Beltaro.CadastroBase.BV.CadastroMoeda",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "TcsMoedaIndicador",
                        ClearMethodName = "ClearTcsMoedaIndicador",
                        QueryMethodName = "GetPagedTcsMoedaIndicador",
                        CountingMethodName = "GetTcsMoedaIndicadorCounting",
                        EdmEntityName = typeof(TcsMoedaIndicador).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(TcsMoedaIndicador).GetFunctionalPoints(false, forceAll)
                    }
                );
            }

            // Unless removeParentComposition is true, every method name and the class name get the
            // ParentComposition suffix. Example: QueryMethodName becomes
            // "GetPagedTcsMoedaIndicadorCotacaoParentComposition" and CountingMethodName becomes
            // "GetTcsMoedaIndicadorCotacaoParentCompositionCounting".
            if (entityName.InList("Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicador", "Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicadorCotacao")) {
                metaData.Add(new BeltaroEntityReferenceInfo {
                        ClassName = "TcsMoedaIndicadorCotacao"+(removeParentComposition?"":"ParentComposition"),
                        NameSpace = "Beltaro.CadastroBase.BV.CadastroMoeda",
                        HasQuickSearch = false,
                        ParentClassName = "TcsMoedaIndicador",
                        DisplayName = "Indicador de Cotação",
                        ClearMethodName = "ClearTcsMoedaIndicadorCotacao"+(removeParentComposition?"":"ParentComposition"),
                        QueryMethodName = "GetPagedTcsMoedaIndicadorCotacao"+(removeParentComposition?"":"ParentComposition"),
                        CountingMethodName = "GetTcsMoedaIndicadorCotacao"+(removeParentComposition?"":"ParentComposition")+"Counting",
                        EdmEntityName = typeof(TcsMoedaIndicadorCotacao).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = Type.GetType("Beltaro.CadastroBase.BV.CadastroMoeda.TcsMoedaIndicadorCotacao"+(removeParentComposition?"":"ParentComposition")).GetFunctionalPoints(false, forceAll)
                    }
                );
            }

            return metaData;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp) {
            if (erp) {
                return new string[] {
                    "CadastroBase_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                };
            } else {
                return new string[] {
                    "CadastroBase_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp) {
            if (erp) {
                return new string[] {
                    "CadastroBase_CadastroMoedaClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.CadastroMoedaClientErpService.res", Assembly.GetExecutingAssembly())
                };
            } else {
                return new string[] {
                    "CadastroBase_cadastroMoedaService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.cadastroMoedaService.res", Assembly.GetExecutingAssembly())
                };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) {
            if (erp) {
                return new string[] {
                };
            } else {
                return new string[] {
                };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp) {
                return new string[] {
                };
            } else {
                return new string[] {
                };
            }
        }

        /*
		    ABAIXO APENAS OS MÉTODOS DE QUERY, INSERT, UPDATE E DELETE PARA TODAS AS ENTIDADES DE CADA MODELO
		*/

        [Ignore]
        public IEnumerable<TcsMoedaIndicador> ClearTcsMoedaIndicador() {
            var newClearList = new List<TcsMoedaIndicador>();
            newClearList.Add(new TcsMoedaIndicador());

            newClearList[0].TcsMoedaIndicadorCotacaoList = new List<TcsMoedaIndicadorCotacao>();
            ((List<TcsMoedaIndicadorCotacao>)newClearList[0].TcsMoedaIndicadorCotacaoList).Add(new TcsMoedaIndicadorCotacao(false));
            return newClearList;
        }

        [Ignore]
        public IEnumerable<TcsMoedaIndicadorCotacao> ClearTcsMoedaIndicadorCotacao() {
            var newClearList = new List<TcsMoedaIndicadorCotacao>();
            newClearList.Add(new TcsMoedaIndicadorCotacao(false));
            return newClearList;
        }

        [TcsMoedaIndicadorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorNoAssociations() {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetTcsMoedaIndicadorNoAssociations")) {
                var validationResult = new TcsMoedaIndicadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Projects columns onto TcsMoedaIndicador and leaves out the cotacao list, which is
            // what makes this the no-associations variant.
            return this.GetEDM().TCS_MOEDA_INDICADOR.Select(entity0 => new TcsMoedaIndicador {IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, IndicaIndice = entity0.INDICA_INDICE, NomeFracaoMoeda = entity0.NOME_FRACAO_MOEDA, NomeFracaoMoedaPlural = entity0.NOME_FRACAO_MOEDA_PLURAL, NomeMoeda = entity0.NOME_MOEDA, NomeMoedaPlural = entity0.NOME_MOEDA_PLURAL, SiglaMoedaIndicador = entity0.SIGLA_MOEDA_INDICADOR});
        }

        /// <summary>
        /// Rebuilt on every query call from the context's list of disabled columns. Each disabled
        /// column adds two keys, "Type|Property" and "Type|TABLE.COLUMN". Example:
        /// TCS_MOEDA_INDICADOR.NOME_MOEDA adds "TcsMoedaIndicador|NomeMoeda" and
        /// "TcsMoedaIndicador|TCS_MOEDA_INDICADOR.NOME_MOEDA".
        /// </summary>
        private List<string> GetExcludedFilters() {
            var excludedFilters = new List<string>();

            //table TCS_MOEDA_INDICADOR
            var tcsMoedaIndicadorExc = GetEDM().GetFilteringDisabledList("TCS_MOEDA_INDICADOR");
            if (tcsMoedaIndicadorExc.Length > 0) {
                if (tcsMoedaIndicadorExc.Contains("TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR")) {
                    excludedFilters.Add("TcsMoedaIndicador|IdMoedaIndicador");
                    excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR");
                }
                if (tcsMoedaIndicadorExc.Contains("TCS_MOEDA_INDICADOR.INDICA_INDICE")) {
                    excludedFilters.Add("TcsMoedaIndicador|IndicaIndice");
                    excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.INDICA_INDICE");
                }
                if (tcsMoedaIndicadorExc.Contains("TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA")) {
                    excludedFilters.Add("TcsMoedaIndicador|NomeFracaoMoeda");
                    excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA");
                }
                if (tcsMoedaIndicadorExc.Contains("TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL")) {
                    excludedFilters.Add("TcsMoedaIndicador|NomeFracaoMoedaPlural");
                    excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL");
                }
                if (tcsMoedaIndicadorExc.Contains("TCS_MOEDA_INDICADOR.NOME_MOEDA")) {
                    excludedFilters.Add("TcsMoedaIndicador|NomeMoeda");
                    excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.NOME_MOEDA");
                }
                if (tcsMoedaIndicadorExc.Contains("TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL")) {
                    excludedFilters.Add("TcsMoedaIndicador|NomeMoedaPlural");
                    excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL");
                }
                if (tcsMoedaIndicadorExc.Contains("TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR")) {
                    excludedFilters.Add("TcsMoedaIndicador|SiglaMoedaIndicador");
                    excludedFilters.Add("TcsMoedaIndicador|TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR");
                }
            }

            //table TCS_MOEDA_INDICADOR_COTACAO
            var tcsMoedaIndicadorCotacaoExc = GetEDM().GetFilteringDisabledList("TCS_MOEDA_INDICADOR_COTACAO");
            // Only the three columns checked below can be excluded for this table; any other
            // disabled column name in the list is ignored.
            if (tcsMoedaIndicadorCotacaoExc.Length > 0) {
                if (tcsMoedaIndicadorCotacaoExc.Contains("TCS_MOEDA_INDICADOR_COTACAO.COTACAO")) {
                    excludedFilters.Add("TcsMoedaIndicadorCotacao|Cotacao");
                    excludedFilters.Add("TcsMoedaIndicadorCotacao|TCS_MOEDA_INDICADOR_COTACAO.COTACAO");
                }
                if (tcsMoedaIndicadorCotacaoExc.Contains("TCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO")) {
                    excludedFilters.Add("TcsMoedaIndicadorCotacao|DataCotacao");
                    excludedFilters.Add("TcsMoedaIndicadorCotacao|TCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO");
                }
                if (tcsMoedaIndicadorCotacaoExc.Contains("TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO")) {
                    excludedFilters.Add("TcsMoedaIndicadorCotacao|IdMoedaIndicadorCotacao");
                    excludedFilters.Add("TcsMoedaIndicadorCotacao|TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO");
                }
            }

            return excludedFilters;
        }

        [Ignore]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(System.Guid entitySearchId) {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearchId(System.Guid entitySearchId) {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsMoedaIndicadorByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TcsMoedaIndicadorCotacao> GetTcsMoedaIndicadorCotacaoByEntitySearchId(System.Guid entitySearchId) {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsMoedaIndicadorCotacaoByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            // Same lookup as above, but routed through the no-associations search, which applies
            // its own authorization guard.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsMoedaIndicadorByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TcsMoedaIndicadorCotacao> GetTcsMoedaIndicadorCotacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsMoedaIndicadorCotacaoByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByExample(TcsMoedaIndicador entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetTcsMoedaIndicadorByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<TcsMoedaIndicadorCotacao> GetTcsMoedaIndicadorCotacaoByExample(TcsMoedaIndicadorCotacao entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetTcsMoedaIndicadorCotacaoByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByExampleNoAssociations(TcsMoedaIndicador entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetTcsMoedaIndicadorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<TcsMoedaIndicadorCotacao> GetTcsMoedaIndicadorCotacaoByExampleNoAssociations(TcsMoedaIndicadorCotacao entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetTcsMoedaIndicadorCotacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public TcsMoedaIndicador GetTcsMoedaIndicadorByKey(short idMoedaIndicador) {
            var entitySearch = new List<EntitySearch>();

            //table TcsMoedaIndicador
            var TcsMoedaIndicador = new EntitySearch("TcsMoedaIndicador");
            TcsMoedaIndicador.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMoedaIndicador"));
            TcsMoedaIndicador.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            TcsMoedaIndicador.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMoedaIndicador));
            entitySearch.Add(TcsMoedaIndicador);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsMoedaIndicadorByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        [Ignore]
        public TcsMoedaIndicadorCotacao GetTcsMoedaIndicadorCotacaoByKey(long idMoedaIndicadorCotacao) {
            var entitySearch = new List<EntitySearch>();

            //table TcsMoedaIndicadorCotacao
            var TcsMoedaIndicadorCotacao = new EntitySearch("TcsMoedaIndicadorCotacao");
            TcsMoedaIndicadorCotacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMoedaIndicadorCotacao"));
            TcsMoedaIndicadorCotacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            TcsMoedaIndicadorCotacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMoedaIndicadorCotacao));
            entitySearch.Add(TcsMoedaIndicadorCotacao);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsMoedaIndicadorCotacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        [TcsMoedaIndicadorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch=""/*search sended by field serchList*/ ) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetTcsMoedaIndicadorByEntitySearchNoAssociations")) {
                var validationResult = new TcsMoedaIndicadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entitySql = string.Empty;
            var objectParameters = new List<ObjectParameter>();

            //Exclude disabled filters
            entitySearch.AdjustExcludedFilters(GetExcludedFilters());

            List<EntitySearch> transformEntity = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsMoedaIndicador), true);

            transformEntity.GetEntityQueryExpression(ref entitySql, objectParameters);

            // An extra jEntitySearch filter is ANDed in. Example: "A" plus "B" gives "A And B",
            // while an empty predicate plus "B" gives just "B".
            if (!jEntitySearch.IsNullOrEmpty()) {
                var filtroJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!filtroJExpression.IsNullOrEmpty())
                    entitySql = entitySql+( entitySql.IsNullOrEmpty() ? "" : " And " )+filtroJExpression;
            }

            // With no filters the predicate becomes "true", so Where still receives valid text and
            // every row is returned.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            var GetTcsMoedaIndicadorByEntitySearchResult = DbContext.TCS_MOEDA_INDICADOR.Where(entitySql, objectParameters.ToArray()).Select(entity0 => new TcsMoedaIndicador {IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, IndicaIndice = entity0.INDICA_INDICE, NomeFracaoMoeda = entity0.NOME_FRACAO_MOEDA, NomeFracaoMoedaPlural = entity0.NOME_FRACAO_MOEDA_PLURAL, NomeMoeda = entity0.NOME_MOEDA, NomeMoedaPlural = entity0.NOME_MOEDA_PLURAL, SiglaMoedaIndicador = entity0.SIGLA_MOEDA_INDICADOR});

            return GetTcsMoedaIndicadorByEntitySearchResult;
        }

        [TcsMoedaIndicadorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsMoedaIndicador> GetPagedTcsMoedaIndicador(string serializedEntitySearch, int skip, int take, string jEntitySearch=""/*search sended by field serchList*/ ) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetPagedTcsMoedaIndicador")) {
                var validationResult = new TcsMoedaIndicadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entitySql = string.Empty;
            var objectParameters = new List<ObjectParameter>();

            //Exclude disabled filters
            entitySearch.AdjustExcludedFilters(GetExcludedFilters());

            List<EntitySearch> transformEntity = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsMoedaIndicador), true);

            transformEntity.GetEntityQueryExpression(ref entitySql, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty()) {
                var filtroJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!filtroJExpression.IsNullOrEmpty())
                    entitySql = entitySql+( entitySql.IsNullOrEmpty() ? "" : " And " )+filtroJExpression;
            }

            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            // Ordering by ID before Skip is required because LINQ to Entities refuses Skip on
            // unsorted input. It also makes pages stable; for example, skip 20 and take 10 return
            // rows 21 to 30 in ID order.
            var GetTcsMoedaIndicadorByEntitySearchResult = DbContext.TCS_MOEDA_INDICADOR.Where(entitySql, objectParameters.ToArray()).OrderBy(entity0 => entity0.ID_MOEDA_INDICADOR).Select(entity0 => new TcsMoedaIndicador {IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, IndicaIndice = entity0.INDICA_INDICE, NomeFracaoMoeda = entity0.NOME_FRACAO_MOEDA, NomeFracaoMoedaPlural = entity0.NOME_FRACAO_MOEDA_PLURAL, NomeMoeda = entity0.NOME_MOEDA, NomeMoedaPlural = entity0.NOME_MOEDA_PLURAL, SiglaMoedaIndicador = entity0.SIGLA_MOEDA_INDICADOR}).Skip(skip).Take(take);

            return GetTcsMoedaIndicadorByEntitySearchResult;
        }

        [Ignore]
        public int GetTcsMoedaIndicadorCounting( string serializedEntitySearch ) {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entitySql = string.Empty;
            var objectParameters = new List<ObjectParameter>();

            //Exclude disabled filters
            entitySearch.AdjustExcludedFilters(GetExcludedFilters());

            List<EntitySearch> transformEntity = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsMoedaIndicador), true);

            transformEntity.GetEntityQueryExpression(ref entitySql, objectParameters);

            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

        	return DbContext.TCS_MOEDA_INDICADOR.Where(entitySql, objectParameters.ToArray()).Select(entity => 1).Count();
        }

        [TcsMoedaIndicadorUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateTcsMoedaIndicador(TcsMoedaIndicador entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateTcsMoedaIndicador")) {
                var validationResult = new TcsMoedaIndicadorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [TcsMoedaIndicadorInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertTcsMoedaIndicador(TcsMoedaIndicador entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertTcsMoedaIndicador")) {
                var validationResult = new TcsMoedaIndicadorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [TcsMoedaIndicadorDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteTcsMoedaIndicador(TcsMoedaIndicador entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteTcsMoedaIndicador")) {
                var validationResult = new TcsMoedaIndicadorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        [TcsMoedaIndicadorCotacaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateTcsMoedaIndicadorCotacao(TcsMoedaIndicadorCotacao entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateTcsMoedaIndicadorCotacao")) {
                var validationResult = new TcsMoedaIndicadorCotacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            if (!(entity.TcsMoedaIndicador != null && this.ChangeSet != null) || !(this.ChangeSet.GetChangeOperation(entity.TcsMoedaIndicador) == ChangeOperation.Delete )) {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TcsMoedaIndicador);
            }
        }

        [TcsMoedaIndicadorCotacaoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertTcsMoedaIndicadorCotacao(TcsMoedaIndicadorCotacao entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertTcsMoedaIndicadorCotacao")) {
                var validationResult = new TcsMoedaIndicadorCotacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Same rule as the update: when the parent entity is being deleted in this change set,
            // the child insert is skipped.
            if (!(entity.TcsMoedaIndicador != null && this.ChangeSet != null) || !(this.ChangeSet.GetChangeOperation(entity.TcsMoedaIndicador) == ChangeOperation.Delete )) {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TcsMoedaIndicador);
            }
        }

        [TcsMoedaIndicadorCotacaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteTcsMoedaIndicadorCotacao(TcsMoedaIndicadorCotacao entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteTcsMoedaIndicadorCotacao")) {
                var validationResult = new TcsMoedaIndicadorCotacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Skipped when the parent is deleted in the same change set. Example: deleting a
            // parent and one of its cotacao entries together stages only the parent's delete here.
            if (!(entity.TcsMoedaIndicador != null && this.ChangeSet != null) || !(this.ChangeSet.GetChangeOperation(entity.TcsMoedaIndicador) == ChangeOperation.Delete )) {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TcsMoedaIndicador);
            }
        }
    }
}
