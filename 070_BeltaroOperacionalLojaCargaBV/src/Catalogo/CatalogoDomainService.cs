namespace Beltaro.Operacional.Loja.Carga.BV.Catalogo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.BM;
    

    /// <summary>
    /// EnableClientAccess exposes this DomainService to generated RIA clients. Methods marked
    /// IgnoreAttribute stay server-side, and those marked Query, Insert, Update or Delete become
    /// its client operations.
    /// </summary>
    [EnableClientAccessAttribute()]
    [DomainIdentifierAttribute("ProcessorOverviewCatalogoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class CatalogoDomainService : DomainService, IDataServiceContext
    {
    
        /// <summary>
        /// Set the first time Initialize(context) runs, so later calls skip base initialization,
        /// the new authorization context and the proxy setting.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to the BeltaroOperacional constructor the first time DbContext is read. The
        /// parameterless and header-only constructors store an empty string here.
        /// </summary>
        private string connectionString;
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed both to the BeltaroOperacional constructor and to every SecurityHelper call. It
        /// is null when a constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so once resolved, a single helper instance is shared by all instances of this
        /// service.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;

        [IgnoreAttribute]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            // Resolves the helper by name on first use. A failure is swallowed and leaves the
            // field null, so the next read tries again, and callers must cope with a null result
            // as the Current* methods below do.
            get
            {
                if (_securityHelper == null)
                {
                    try {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch {}
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Computed only inside DbContext when that getter creates a new context. It stays false
        /// when the context came from the constructor or DbContext was never read.
        /// </summary>
        private bool _hasGpeconControl;
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        private BeltaroOperacional _dbContext;

        /// <summary>
        /// Lazily creates the context; every query, write and metadata call in this class reaches
        /// the database through this getter or GetEDM.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get {
                if (_dbContext == null)
                {
                    // A context supplied through the constructor is used as given, so neither the
                    // 180-second command timeout nor the Gpecon flag below is applied to it.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True when IdGpecon is positive and either the user is not multi-Gpecon or
                    // IdGpecon differs from IdBeltaro. For example, a single-Gpecon user with
                    // IdGpecon 3 gives true; a multi-Gpecon user with IdGpecon 3 and IdBeltaro 3
                    // gives false; IdGpecon 0 always gives false.
                    this._hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);

                }
                return _dbContext;
            }
            
        }

        public string GetModelAssemblyName()
        {
            // Returns the full assembly name that holds the BeltaroOperacional model type, not
            // this service's assembly.
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this forces creation of the context through DbContext if none exists yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Uses an empty connection string, no supplied context and no headers; the context is
        /// created on first use.
        /// </summary>
        public CatalogoDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// This constructor is used to create a new instance of the domain service using a custom database (for connecting to other databases)
        /// </summary>
        public CatalogoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// This constructor is used to create a new instance of the domain service sending of custom headers.
        /// </summary>
        public CatalogoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// This constructor is used avoid a new instance of a database connection, allowing the usage of the same instance in smf code reuse.
        /// </summary>
        public CatalogoDomainService(BeltaroOperacional dataContext, 
            Dictionary<string, string> headers
            )
            : this("", dataContext, headers)
        {
        }



        bool[] _trueMetaCondition = { true };
        bool[] _falseMetaCondition = { };

        /// <summary>
        /// True only while SaveEntities is inside Submit with ctrlKeyMapping set. Submit reads it
        /// to decide whether to capture keys before and after saving.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit with one DataKeyMapping per captured entity. SaveEntities clears it at
        /// the start of each call and returns this same list instance.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// The last change set given to Submit, after AdjustHierarchyForSaving. GetChangeSet
        /// returns it, and nothing clears it afterwards.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet and finished in Submit: completed only on an error-free
        /// change set, then always disposed and reset to null in Submit's finally block.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// This constructor is used to create a new instance of the domain service using a custom database (for connecting to other databases)
        /// </summary>
        public CatalogoDomainService(string connectionString, BeltaroOperacional dataContext,
            Dictionary<string, string> headers
            )
        {
            // Every other constructor chains here. A non-null dataContext makes DbContext skip
            // building its own context and its timeout and flag setup.
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;

        }

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so the returned list is filled whenever the save has
            // no errors.
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// This function accepts one or more EDM ChangeSetEntry and submits their changes at the same time.
        /// NOTE: This function should never be used to submit entities from the same hierarchy.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty input returns null rather than an empty list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();

            // Mappings from the previous call are dropped here. A caller that kept the earlier
            // returned list sees it emptied, because it is the same instance.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            // Resetting the flag keeps later direct Submit calls from capturing keys.
            _controlKeyMapping = false;

            // For example, one inserted CatCatalogo whose key goes from 0 to 42 yields a single
            // mapping with TempValue "0" and RealValue "42".
            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // RIA Services calls this when a client asks for a total count. It runs a database
            // COUNT over the query as composed so far.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Guards against repeated initialization; a second call with another context is
            // ignored.
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Replaces the authorization context with a new one. The next statement touches
                // DbContext, creating it if needed, and turns off proxy creation so materialized
                // entities are plain types rather than runtime proxies.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            // Returns whatever Submit last stored, which can be the change set of an earlier
            // submission or null if Submit never ran.
            return currentChangeSet;
        }

        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            // Saves only when a context already exists; with no context, nothing is written but
            // true is still returned.
            try
            {
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception psex)
            {
                // Any save failure is rethrown as a DomainException whose text starts with the
                // "Fail by saving data:" prefix followed by the complete message chain of the
                // original exception.
                throw new DomainException(psex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        } 
        protected override void Dispose(bool disposing)
        {
            // The context is disposed even when it was passed into the constructor, so a shared
            // context cannot be used after this service is disposed.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [IgnoreAttribute]
        public BeltaroOperacional GetEDM()
        {
            // Same as reading DbContext, so calling it creates the context if none exists yet.
            return DbContext;
        }


        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Passes the change to the entity's own ApplyChanges against this service's context,
            // with the given original and operation. Nothing is saved until InvokeSaveChanges or
            // Submit runs.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 both when the security helper could not be resolved and when it reports no id
        /// for the connection.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0; 
            var idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return idBeltaro ?? 0;
        }
      
        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            var idGpEcon = SecurityHelper.GetCurrentIdGpecon(Headers);
            return idGpEcon ?? 0;
        }

        /// <summary>
        /// Returns an empty array, never null, when the helper is missing or reports nothing.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull()) return new int[] { };
            var idFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return idFiliais ?? new int[] { };
        }
    
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one change as entry id 0. Enum.Parse maps the ChangeOperation to the
            // DomainOperation of the same name, so Insert becomes DomainOperation.Insert, and a
            // name with no match throws ArgumentException. HasMemberChanges is forced true.
            var csEntries = new ChangeSetEntry[] { 
                                                    new ChangeSetEntry(0,
                                                                        changedEntity,
                                                                        originalEntity,
                                                                        (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } 
                                                 };

            // A null context uses the parameterless Initialize. Otherwise Initialize(context)
            // runs, which does its work only on the first call for this instance.
            if (context == null) 
                this.Initialize();
            else
                this.Initialize(context);

            // Runs the full Submit pipeline, without key mapping unless SaveEntities has set the
            // flag.
            this.Submit(new ChangeSet(csEntries));
        }
    
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submission.
            if (entityChanges.Count == 0) return;

            var csEntries = new List<ChangeSetEntry>();

            // Entry ids follow list order, 0 to Count-1, and each operation name is mapped to
            // DomainOperation the same way as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                csEntries.Add(new ChangeSetEntry(i,
                                            entityChanges[i].Entity,
                                            entityChanges[i].Original,
                                            (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
                                            ) { HasMemberChanges = true }
                              );
            }

            if (context == null)                    
                this.Initialize();
            else
                this.Initialize(context);

            // All entries go through one Submit call, so they share a single PersistChangeSet and
            // transaction scope.
            this.Submit(new ChangeSet(csEntries));
        }

        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            // Flushes pending context changes outside Submit. No TransactionScope is created on
            // this path, and its failures surface as DomainException from InvokeSaveChanges.
            InvokeSaveChanges();
        }


        /// <summary>
        /// Submit returns false without calling base.Submit when this returns false. As written, it
        /// always lets the change set through.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
           return true;
        }

        /// <summary>
        /// Called by Submit after key capture and just before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after OnSavedChanges, only when Submit finishes without throwing.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry cse in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called after the transaction scope has been disposed. It is reached even when the change
        /// set has errors, but not when Submit throws.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is created and before
        /// SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only for an error-free change set, after key mapping and before the scope is
        /// completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }    

        /// <summary>
        /// Its result replaces the change set that Submit works with and stores; here it returns
        /// the input unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Orchestrates a save in this order: adjust, validate, capture keys, base.Submit (which
        /// invokes the Insert, Update and Delete methods and then PersistChangeSet), map keys,
        /// complete the scope, and always dispose it. OnSavedChanges and SaveMedia then run.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Storing the change set here lets GetChangeSet and the hooks see the same object
                // that base.Submit processes.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // An early false return skips base.Submit entirely; the finally block still runs.
                if (!this.OnValidatingChanges(changeSet)) return false;

                // Maps each entity object to its key string as read before saving. Adding the same
                // entity object twice throws, and that ends up as a DomainException.
                Dictionary<object, object> entityKeys = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Entities without declared key properties fall back to the single
                        // property EntityUniqueKey.
                        List<string> keyFields = entry.Entity.GetType().GetKeyProperties();
                        if (keyFields.Count == 0)
                            keyFields.Add("EntityUniqueKey");

                        // Joins the key values with ":::", so a key of 5 gives "5" and a composite
                        // key of 1 and 2 gives "1:::2".
                        string entityKey = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Entities whose joined key is null or empty are not captured, so they get
                        // no mapping later.
                        if (!entityKey.IsNullOrEmpty())
                        {
                            entityKeys.Add(entry.Entity, entityKey);
                        }
                    }
                }

                this.OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and executes each entry through the Insert,
                // Update and Delete methods of this class, then calls PersistChangeSet, which
                // opens the scope and saves.
                result = base.Submit(changeSet);

                // With errors, no keys are refreshed, no mappings are added and the scope is
                // disposed without Complete, which rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities call RefreshKeys before their key is re-read below, so
                        // the mapping's real value is taken after this step.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        // Only entities captured before saving are mapped; entries skipped for an
                        // empty key are ignored here.
                        if (_controlKeyMapping && entityKeys.ContainsKey(entry.Entity))
                        {                            
                            var entityType = entry.Entity.GetType();
                            List<string> keyFields = entityType.GetKeyProperties();
                            if (keyFields.Count == 0)
                                keyFields.Add("EntityUniqueKey");

                            // Re-reads the same key properties after the save, using the same
                            // ":::" joining as before.
                            string entityKey = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!entityKey.IsNullOrEmpty())
                            {
                                // Insert maps the pre-save key (TempValue, e.g. "0") to the
                                // post-save key (RealValue, e.g. "42"). Delete gives a null
                                // RealValue with the key as TempValue, and Update gives the same
                                // key in both.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entityKeys[entry.Entity] : entityKey
                                });
                            }
                        }
                    } // foreach

                    // OnTransactedChanges runs only for error-free change sets.
                    this.OnTransactedChanges(changeSet);

                    // Completing the scope lets its disposal in finally commit. With SQLite, no
                    // scope exists and this step is skipped.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from key capture or saving, is rethrown as a
                // DomainException that carries the original message and the original's inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposal happens on every path. Resetting the field to null means the next
                // PersistChangeSet starts from no scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped the try block, including runs where the
            // change set reported errors or validation returned false.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            // The value from base.Submit, or false when validation stopped the save.
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // SQLite gets no ambient transaction. Other providers get a Required scope at
            // ReadCommitted, which SaveChanges then enlists in; Submit completes and disposes it
            // after base.Submit returns.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
                {
                    IsolationLevel = IsolationLevel.ReadCommitted
                }); 

            // Called with the base class's current change set, after the scope exists.
            this.OnTransactingChanges(this.ChangeSet);

            // Its exceptions surface as DomainException from InvokeSaveChanges and are wrapped
            // again by Submit.
            bool result = this.InvokeSaveChanges();

            return result;
        }

        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the model context, creating it first if needed.
            return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list from GetMetaDataObject to a string; an unknown entity name gives
            // a serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> entityReferenceList = new List<BeltaroEntityReferenceInfo>();

            // Define as informações para código cliente da entidade principal
            if (entityName.InList(new string[] {
                	"Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatCatalogo"
			})) {
                // Matches on the full type name only, so "CatCatalogo" alone adds nothing.
                // forceAll is passed to GetFunctionalPoints to choose which properties are listed.
                entityReferenceList.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "CatCatalogo", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Catalogo", HasQuickSearch = false, 
                    ParentClassName = null, DisplayName="CatCatalogo", 
                    ClearMethodName = "ClearCatCatalogo", 
                    QueryMethodName = "GetPagedCatCatalogo", CountingMethodName = "GetCatCatalogoCounting", 
                    EdmEntityName = typeof(CatCatalogo).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(CatCatalogo).GetFunctionalPoints(false, forceAll)
                });
            }

            // Same matching rule for LjvLoteBancoLoja. The two names differ, so the result holds
            // at most one entry.
            if (entityName.InList(new string[] {
                	"Beltaro.Operacional.Loja.Carga.BV.Catalogo.LjvLoteBancoLoja"
			})) {
                entityReferenceList.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "LjvLoteBancoLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Catalogo", HasQuickSearch = false, 
                    ParentClassName = null, DisplayName="LjvLoteBancoLoja", 
                    ClearMethodName = "ClearLjvLoteBancoLoja", 
                    QueryMethodName = "GetPagedLjvLoteBancoLoja", CountingMethodName = "GetLjvLoteBancoLojaCounting", 
                    EdmEntityName = typeof(LjvLoteBancoLoja).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll)
                });
            }

            // Empty when the name matches neither entity type.
            return entityReferenceList;
        }

        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: a fixed key name at index 0 and the embedded resource text at index
            // 1, both chosen by the erp flag.
            if (erp)
            {
                return new string[] { 
                    "OperacionalLojaCarga_ClientErpDataDomainsFactory", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) 
                };
            }

            // The non-ERP branch returns the mobile key and resource in the same two-element
            // layout.
            return new string[] { 
                "OperacionalLojaCarga_MobileDataDomains", 
                AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) 
            };
        }

        [IgnoreAttribute]
        public string[] GetClientService(bool erp)
        {
            // Same two-element layout as GetClientDomains, chosen by the erp flag.
            if (erp)
            {
                return new string[] {
                    "OperacionalLojaCarga_CatalogoClientErpService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.CatalogoClientErpService.res", Assembly.GetExecutingAssembly()) 
                };
            }

            return new string[] { 
                "OperacionalLojaCarga_catalogoService", 
                AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.catalogoService.res", Assembly.GetExecutingAssembly()) 
            };
        }

        [IgnoreAttribute]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity name or erp flag.
            if (erp) // CLIENT ERP
            {
                return new string[] {
                }; 
            }

            // MOBILE CLIENT
            return new string[] { 
            }; 
        }

        [IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, as in GetClientFactory.
            if (erp) // CLIENT ERP
            {
                return new string[] {
                }; 
            }

            // MOBILE CLIENT
            return new string[] { 
            }; 
        }
        [IgnoreAttribute]
        public IEnumerable<CatCatalogo> ClearCatCatalogo()
        {
            // Yields exactly one CatCatalogo with default values; GetMetaDataObject names this
            // method as the entity's ClearMethodName.
            List<CatCatalogo> list = new List<CatCatalogo>();
            list.Add(new CatCatalogo());
            return list;
        }

        [IgnoreAttribute]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            // Yields exactly one default LjvLoteBancoLoja, matching the ClearMethodName listed for
            // it in GetMetaDataObject.
            List<LjvLoteBancoLoja> list = new List<LjvLoteBancoLoja>();
            list.Add(new LjvLoteBancoLoja());
            return list;
        }



        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<CatCatalogo> GetCatCatalogo()
        {
            // The client-visible query for the whole PRD_CATALOGO table, with no filter of its
            // own.
            var query = DbContext.PRD_CATALOGO;

            // The projection stays a deferred query. Clients' filters, sorting and paging compose
            // on it, and it runs only when enumerated.
            IQueryable<CatCatalogo> result = (
                from entity0 in query 
                select new CatCatalogo
                {
                    DataFinalCatalogo = entity0.DATA_FINAL_CATALOGO, 
                    DataInicialCatalogo = entity0.DATA_INICIAL_CATALOGO, 
                    IdCatalogoAtributo = entity0.ID_CATALOGO_ATRIBUTO, 
                    IdColecaoAtributo = entity0.ID_COLECAO_ATRIBUTO, 
                    Inativo = entity0.INATIVO, 
                    IndicaCatalogoLook = entity0.INDICA_CATALOGO_LOOK, 
                    Obs = entity0.OBS
                } // FIM result
            ); // from entity0

            return result;
        }


        [IgnoreAttribute]
        public IQueryable<CatCatalogo> GetCatCatalogoNoAssociations()
        {
            // Builds the same projection as GetCatCatalogo but is marked IgnoreAttribute, so it is
            // available only to server code.
            var query = DbContext.PRD_CATALOGO;

            IQueryable<CatCatalogo> result = (
                from entity0 in query 
                select new CatCatalogo
                {
                    DataFinalCatalogo = entity0.DATA_FINAL_CATALOGO, 
                    DataInicialCatalogo = entity0.DATA_INICIAL_CATALOGO, 
                    IdCatalogoAtributo = entity0.ID_CATALOGO_ATRIBUTO, 
                    IdColecaoAtributo = entity0.ID_COLECAO_ATRIBUTO, 
                    Inativo = entity0.INATIVO, 
                    IndicaCatalogoLook = entity0.INDICA_CATALOGO_LOOK, 
                    Obs = entity0.OBS
                } // FIM result
            ); // from entity0

            return result;
        }




        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // The client-visible query over LJV_LOTE_BANCO_LOJA, with no filter of its own.
            var query = DbContext.LJV_LOTE_BANCO_LOJA;

            // Copies every mapped column into LjvLoteBancoLoja; execution is deferred until
            // enumeration.
            IQueryable<LjvLoteBancoLoja> result = (
                from entity0 in query 
                select new LjvLoteBancoLoja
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
                } // FIM result
            ); // from entity0

            return result;
        }


        [IgnoreAttribute]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // Server-only twin of GetLjvLoteBancoLoja with the same projection.
            var query = DbContext.LJV_LOTE_BANCO_LOJA;

            IQueryable<LjvLoteBancoLoja> result = (
                from entity0 in query 
                select new LjvLoteBancoLoja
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
                } // FIM result
            ); // from entity0

            return result;
        }

        private List<string> GetExcludedFilters()
        {
            // Entries have the form "Type|Property" or "Type|TABLE.COLUMN", and each excluded
            // column is listed under both forms.
            List<string> filterExclusions = new List<string>();
            // IdColecaoAtributo is always excluded here, under both names;
            // SetCatCatalogoBusinessFilter applies conditions on it as a LINQ filter instead.
            filterExclusions.Add("CatCatalogo" + "|" + "IdColecaoAtributo");

            filterExclusions.Add("CatCatalogo" + "|" + "PRD_CATALOGO." + "ID_COLECAO_ATRIBUTO");

            // The model is asked for the table's filtering-disabled columns on every call. For
            // example, a result holding "PRD_CATALOGO.OBS" adds "CatCatalogo|Obs" and
            // "CatCatalogo|PRD_CATALOGO.OBS".
            string[] excludedProperties = GetEDM().GetFilteringDisabledList("PRD_CATALOGO");
            if (excludedProperties.Length > 0)
            {
                if (excludedProperties.Contains("PRD_CATALOGO.DATA_FINAL_CATALOGO"))
                {
                    filterExclusions.Add("CatCatalogo" + "|" + "DataFinalCatalogo");
                    filterExclusions.Add("CatCatalogo" + "|" + "PRD_CATALOGO." + "DATA_FINAL_CATALOGO");
                }

                if (excludedProperties.Contains("PRD_CATALOGO.DATA_INICIAL_CATALOGO"))
                {
                    filterExclusions.Add("CatCatalogo" + "|" + "DataInicialCatalogo");
                    filterExclusions.Add("CatCatalogo" + "|" + "PRD_CATALOGO." + "DATA_INICIAL_CATALOGO");
                }

                if (excludedProperties.Contains("PRD_CATALOGO.ID_CATALOGO_ATRIBUTO"))
                {
                    filterExclusions.Add("CatCatalogo" + "|" + "IdCatalogoAtributo");
                    filterExclusions.Add("CatCatalogo" + "|" + "PRD_CATALOGO." + "ID_CATALOGO_ATRIBUTO");
                }

                if (excludedProperties.Contains("PRD_CATALOGO.INATIVO"))
                {
                    filterExclusions.Add("CatCatalogo" + "|" + "Inativo");
                    filterExclusions.Add("CatCatalogo" + "|" + "PRD_CATALOGO." + "INATIVO");
                }

                if (excludedProperties.Contains("PRD_CATALOGO.INDICA_CATALOGO_LOOK"))
                {
                    filterExclusions.Add("CatCatalogo" + "|" + "IndicaCatalogoLook");
                    filterExclusions.Add("CatCatalogo" + "|" + "PRD_CATALOGO." + "INDICA_CATALOGO_LOOK");
                }

                if (excludedProperties.Contains("PRD_CATALOGO.OBS"))
                {
                    filterExclusions.Add("CatCatalogo" + "|" + "Obs");
                    filterExclusions.Add("CatCatalogo" + "|" + "PRD_CATALOGO." + "OBS");
                }
            }

            // The same check runs for LJV_LOTE_BANCO_LOJA; only the listed columns it names add
            // entries, under the LjvLoteBancoLoja type name.
            string[] excludedProperties2 = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if (excludedProperties2.Length > 0)
            {
                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "DataHoraRegistro");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "DATA_HORA_REGISTRO");
                }

                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "FiltroChaveGuid1");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "FILTRO_CHAVE_GUID1");
                }

                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "FiltroChaveGuid2");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "FILTRO_CHAVE_GUID2");
                }

                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "FiltroChaveGuid3");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "FILTRO_CHAVE_GUID3");
                }

                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "FiltroChaveInt1");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "FILTRO_CHAVE_INT1");
                }

                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "FiltroChaveInt2");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "FILTRO_CHAVE_INT2");
                }

                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "FiltroChaveInt3");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "FILTRO_CHAVE_INT3");
                }

                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "IdLoteBancoLoja");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "ID_LOTE_BANCO_LOJA");
                }

                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LxTipoOperacao");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "LX_TIPO_OPERACAO");
                }

                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "NumeroLote");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "NUMERO_LOTE");
                }

                if (excludedProperties2.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "Tabela");
                    filterExclusions.Add("LjvLoteBancoLoja" + "|" + "LJV_LOTE_BANCO_LOJA." + "TABELA");
                }
            }

            // One list covers both entity types, so every search method passes exclusions for both
            // tables to AdjustExcludedFilters.
            return filterExclusions;
        }

        #region GET BY AGGREGATE (for M2M many-to-many relationships definitions)

        [IgnoreAttribute]
        public IQueryable<CatCatalogo> GetCatCatalogoByEntitySearchId(Guid entitySearchId)
        {
            // The cached array holds the serialized search at index 0 and the extra expression at
            // index 1; both are passed on unchanged.
            string[] entitySearches = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatCatalogoByEntitySearch(entitySearches[0], entitySearches[1]);
        }

        [IgnoreAttribute]
        public IQueryable<CatCatalogo> GetCatCatalogoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, forwarded to the server-only search.
            string[] entitySearches = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatCatalogoByEntitySearchNoAssociations(entitySearches[0], entitySearches[1]);
        }

        [IgnoreAttribute]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearches = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // Same cache layout, applied to LjvLoteBancoLoja.
            return GetLjvLoteBancoLojaByEntitySearch(entitySearches[0], entitySearches[1]);
        }

        [IgnoreAttribute]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearches = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // Same cache layout, forwarded to the server-only LjvLoteBancoLoja search.
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearches[0], entitySearches[1]);
        }

        #endregion GET BY AGGREGATE


        #region GET BY ENTITY INSTANCE (for FK independent CodeFirst definitions with key restriction)

        [IgnoreAttribute]
        public IQueryable<CatCatalogo> GetCatCatalogoByExample(CatCatalogo entity)
        {
            // Builds search conditions from the example object's values and serializes them,
            // because the search method accepts only the serialized form.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetCatCatalogoByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<CatCatalogo> GetCatCatalogoByExampleNoAssociations(CatCatalogo entity)
        {
            // Same round trip through a serialized string, ending in the server-only search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            return GetCatCatalogoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList));
        }


        [IgnoreAttribute]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            // Same example-to-search round trip for LjvLoteBancoLoja.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            // Same as above, ending in the server-only LjvLoteBancoLoja search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList));
        }


        #endregion GET BY ENTITY INSTANCE (for FK independent CodeFirst definitions with key restriction)


        #region GET BY ENTITY KEYS

        [IgnoreAttribute]
        public CatCatalogo GetCatCatalogoByKey(int idCatalogoAtributo)
        {
            // Builds a one-condition search as a Field, Operator and Value triple; id 7 becomes
            // IdCatalogoAtributo == 7.
            List<EntitySearch> entitySearchKeyList = new List<EntitySearch>();

            EntitySearch entitySearchKeys = new EntitySearch("CatCatalogo");
            entitySearchKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCatalogoAtributo"));
            entitySearchKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCatalogoAtributo));
            entitySearchKeyList.Add(entitySearchKeys);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchKeyList);

            // FirstOrDefault runs the query and returns null when no row has that key.
            return GetCatCatalogoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        [IgnoreAttribute]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            // Same triple pattern with a long key, e.g. IdLoteBancoLoja == 12.
            List<EntitySearch> entitySearchKeyList = new List<EntitySearch>();

            EntitySearch entitySearchKeys = new EntitySearch("LjvLoteBancoLoja");
            entitySearchKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoteBancoLoja"));
            entitySearchKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
            entitySearchKeyList.Add(entitySearchKeys);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchKeyList);

            // Returns null when no row matches.
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        #endregion 

        #region GET BY ENTITY SEARCH

        [IgnoreAttribute]
        public IQueryable<CatCatalogo> GetCatCatalogoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string yields an empty list, which leaves the Entity SQL
            // predicate empty unless an extra expression is given.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Sets excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Replace FILTER_KEY by the fields
            List<EntitySearch> updatedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CatCatalogo));

            // After exclusions are applied and FILTER_KEY entries are replaced by fields, this
            // appends the conditions to entitySqlExpression and fills parameters, using "it", the
            // alias that ObjectQuery.Where expects for the current row.
            DbContextExtensions.GetEntityQueryExpression(updatedEntitySearchList, ref entitySqlExpression, parameters, "", "it", 0);

            IQueryable<CatCatalogo> result;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression is translated into the same parameter list and joined with
                // " And ". For example, a search "it.INATIVO = @p0" plus a filter "it.OBS IS NULL"
                // gives "it.INATIVO = @p0 And it.OBS IS NULL".
                var filter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!filter.IsNullOrEmpty())
                    entitySqlExpression += ((entitySqlExpression.IsNullOrEmpty() ? "" : " And ") + filter);
            }

            // An empty predicate becomes "true", so Where always gets valid Entity SQL and returns
            // every row.
            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            // This is ObjectQuery.Where with an Entity SQL string and ObjectParameters, not the
            // LINQ overload.
            var query = DbContext.PRD_CATALOGO.Where(entitySqlExpression, parameters.ToArray());

            result = (
                from entity0 in query 
                select new CatCatalogo
                {
                    DataFinalCatalogo = entity0.DATA_FINAL_CATALOGO, 
                    DataInicialCatalogo = entity0.DATA_INICIAL_CATALOGO, 
                    IdCatalogoAtributo = entity0.ID_CATALOGO_ATRIBUTO, 
                    IdColecaoAtributo = entity0.ID_COLECAO_ATRIBUTO, 
                    Inativo = entity0.INATIVO, 
                    IndicaCatalogoLook = entity0.INDICA_CATALOGO_LOOK, 
                    Obs = entity0.OBS
                }
            );

            // Set BusinessFilter to query
            SetCatCatalogoBusinessFilter(ref result, entitySearchList);

            // The business filter is built from the original entitySearchList, not the list after
            // FILTER_KEY replacement.
            return result;
        }

        [IgnoreAttribute]
        public IQueryable<CatCatalogo> GetCatCatalogoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same pipeline as GetCatCatalogoByEntitySearch; used by GetCatCatalogoByKey and the
            // by-example and cached variants.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Sets excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Replace FILTER_KEY by the fields
            List<EntitySearch> updatedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CatCatalogo));

            DbContextExtensions.GetEntityQueryExpression(updatedEntitySearchList, ref entitySqlExpression, parameters, "", "it", 0);

            IQueryable<CatCatalogo> result;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!filter.IsNullOrEmpty())
                    entitySqlExpression += ((entitySqlExpression.IsNullOrEmpty() ? "" : " And ") + filter);
            }

            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            // Empty predicates already became "true" above.
            var query = DbContext.PRD_CATALOGO.Where(entitySqlExpression, parameters.ToArray());

            result = (
                from entity0 in query 
                select new CatCatalogo
                {
                    DataFinalCatalogo = entity0.DATA_FINAL_CATALOGO, 
                    DataInicialCatalogo = entity0.DATA_INICIAL_CATALOGO, 
                    IdCatalogoAtributo = entity0.ID_CATALOGO_ATRIBUTO, 
                    IdColecaoAtributo = entity0.ID_COLECAO_ATRIBUTO, 
                    Inativo = entity0.INATIVO, 
                    IndicaCatalogoLook = entity0.INDICA_CATALOGO_LOOK, 
                    Obs = entity0.OBS
                }
            );

            // Set BusinessFilter to query
            SetCatCatalogoBusinessFilter(ref result, entitySearchList);

            // Includes the IdColecaoAtributo filter, like the client-visible path.
            return result;
        }
        /// <summary>
        /// Set BusinessFilter to query
        /// </summary>
        [IgnoreAttribute]
        private void SetCatCatalogoBusinessFilter(ref IQueryable<CatCatalogo> query, List<EntitySearch> entitySearchList)
        {
            // Looks for CatCatalogo searches whose expressions contain a Field naming
            // IdColecaoAtributo, in either its property or column form, followed directly by an
            // Operator and a Value. Each such triple becomes a LINQ Where on the projected query.
            if (entitySearchList.Count > 0)
            {
                // Searches for other entity names are ignored here.
                foreach (var entity in entitySearchList.Where(e => e.EntityName == "CatCatalogo"))
                {
                    // BusinessFilter for IdColecaoAtributo
                    foreach (var _row in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdColecaoAtributo" || e.Value.ToString() == "PRD_CATALOGO.ID_COLECAO_ATRIBUTO")))
                    {
                        // IndexOf returns the first equal expression, so the triple is read from
                        // that position.
                        int currentIndex = entity.Expressions.IndexOf(_row);
                        // Needs two expressions after the field; a field at the end of the list
                        // adds no filter.
                        if (currentIndex + 2 < entity.Expressions.Count)
                        {
                            // The pattern must be exactly Field, Operator, Value; any other order
                            // is skipped.
                            if (entity.Expressions[currentIndex + 1].Name == "Operator" &&
                                entity.Expressions[currentIndex + 2].Name == "Value")
                            {
                                string field = entity.Expressions[currentIndex + 1].Value.ToString();
                                object value = entity.Expressions[currentIndex + 2].Value;

                                // A null or empty value skips this condition, so no filter is
                                // added for it.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only the six comparison operators below add a filter; any other
                                // operator string leaves the query unchanged.
                                switch (field)
                                {
                                    case "==":
                                        // The value is unboxed to int? and captured in a local
                                        // that the expression tree sends as a parameter. For
                                        // example, Operator "==" with Value 10 keeps rows whose
                                        // IdColecaoAtributo is 10.
                                        int? tmpIdColecaoAtributo1 = (int?)value;
                                        query = query.Where(r => r.IdColecaoAtributo == tmpIdColecaoAtributo1);
                                        break;

                                    case "!=":
                                        // Value 10 keeps rows whose IdColecaoAtributo is not 10.
                                        int? tmpIdColecaoAtributo2 = (int?)value;
                                        query = query.Where(r => r.IdColecaoAtributo != tmpIdColecaoAtributo2);
                                        break;

                                    case "<":
                                        // Value 10 keeps rows below 10; a null IdColecaoAtributo
                                        // never satisfies the comparison.
                                        int? tmpIdColecaoAtributo3 = (int?)value;
                                        query = query.Where(r => r.IdColecaoAtributo < tmpIdColecaoAtributo3);
                                        break;

                                    case "<=":
                                        // Value 10 keeps rows at or below 10.
                                        int? tmpIdColecaoAtributo4 = (int?)value;
                                        query = query.Where(r => r.IdColecaoAtributo <= tmpIdColecaoAtributo4);
                                        break;

                                    case ">":
                                        // Value 10 keeps rows above 10.
                                        int? tmpIdColecaoAtributo5 = (int?)value;
                                        query = query.Where(r => r.IdColecaoAtributo > tmpIdColecaoAtributo5);
                                        break;

                                    case ">=":
                                        // Value 10 keeps rows at or above 10.
                                        int? tmpIdColecaoAtributo6 = (int?)value;
                                        query = query.Where(r => r.IdColecaoAtributo >= tmpIdColecaoAtributo6);
                                        break;

                                }
                            }
                        }
                    }

                }
            }
        }

        [IgnoreAttribute]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same parse, exclusion, key-replacement and Entity SQL steps as the CatCatalogo
            // search.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Sets excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Replace FILTER_KEY by the fields
            List<EntitySearch> updatedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja));

            DbContextExtensions.GetEntityQueryExpression(updatedEntitySearchList, ref entitySqlExpression, parameters, "", "it", 0);

            IQueryable<LjvLoteBancoLoja> result;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!filter.IsNullOrEmpty())
                    entitySqlExpression += ((entitySqlExpression.IsNullOrEmpty() ? "" : " And ") + filter);
            }

            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            // The predicate runs against LJV_LOTE_BANCO_LOJA with the collected parameters.
            var query = DbContext.LJV_LOTE_BANCO_LOJA.Where(entitySqlExpression, parameters.ToArray());

            result = (
                from entity0 in query 
                select new LjvLoteBancoLoja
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
            );

            // The result gets no business-filter step of its own.
            return result;
        }

        [IgnoreAttribute]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Server-only twin with the same steps and projection.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Sets excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Replace FILTER_KEY by the fields
            List<EntitySearch> updatedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja));

            DbContextExtensions.GetEntityQueryExpression(updatedEntitySearchList, ref entitySqlExpression, parameters, "", "it", 0);

            IQueryable<LjvLoteBancoLoja> result;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!filter.IsNullOrEmpty())
                    entitySqlExpression += ((entitySqlExpression.IsNullOrEmpty() ? "" : " And ") + filter);
            }

            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            var query = DbContext.LJV_LOTE_BANCO_LOJA.Where(entitySqlExpression, parameters.ToArray());

            result = (
                from entity0 in query 
                select new LjvLoteBancoLoja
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
            );

            // Like the public variant, it adds no LINQ business filter.
            return result;
        }

        #endregion GET BY ENTITY SEARCH


        #region GET BY PAGE

        [IgnoreAttribute]
        public IQueryable<CatCatalogo> GetPagedCatCatalogo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same search steps as GetCatCatalogoByEntitySearch, followed by ordering and paging.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Sets excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Replace FILTER_KEY by the fields
            List<EntitySearch> updatedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CatCatalogo));

            DbContextExtensions.GetEntityQueryExpression(updatedEntitySearchList, ref entitySqlExpression, parameters, "", "it", 0);

            IQueryable<CatCatalogo> result;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!filter.IsNullOrEmpty())
                    entitySqlExpression += ((entitySqlExpression.IsNullOrEmpty() ? "" : " And ") + filter);
            }

            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            // Ordering by key before paging gives a stable page order; LINQ to Entities rejects
            // Skip on an unordered query.
            var query = DbContext.PRD_CATALOGO.Where(entitySqlExpression, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_CATALOGO_ATRIBUTO);

            result = (
                from entity0 in query 
                select new CatCatalogo
                {
                    DataFinalCatalogo = entity0.DATA_FINAL_CATALOGO, 
                    DataInicialCatalogo = entity0.DATA_INICIAL_CATALOGO, 
                    IdCatalogoAtributo = entity0.ID_CATALOGO_ATRIBUTO, 
                    IdColecaoAtributo = entity0.ID_COLECAO_ATRIBUTO, 
                    Inativo = entity0.INATIVO, 
                    IndicaCatalogoLook = entity0.INDICA_CATALOGO_LOOK, 
                    Obs = entity0.OBS
                }
            );

            // Set BusinessFilter to query
            SetCatCatalogoBusinessFilter(ref result, entitySearchList);

            // Applied after the business filter, so pages count only matching rows. With skip 20
            // and take 10, the result is the 21st to 30th matching rows by IdCatalogoAtributo.
            result = result.Skip(skip).Take(take);

            return result;
        }

        [IgnoreAttribute]
        public int GetCatCatalogoCounting(string serializedEntitySearch)
        {
            // This method takes no extra expression, so the count reflects only the serialized
            // search and the business filter.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Sets excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Replace FILTER_KEY by the fields
            List<EntitySearch> updatedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CatCatalogo));

            DbContextExtensions.GetEntityQueryExpression(updatedEntitySearchList, ref entitySqlExpression, parameters, "", "it", 0);

            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            var query = DbContext.PRD_CATALOGO.Where(entitySqlExpression, parameters.ToArray());

            // Only IdColecaoAtributo is projected, since the business filter needs nothing else.
            IQueryable<CatCatalogo> filtered = (
                from entity0 in query
                select new CatCatalogo
                {
                    IdColecaoAtributo = entity0.ID_COLECAO_ATRIBUTO
                }
            );

            // Set BusinessFilter to query
            SetCatCatalogoBusinessFilter(ref filtered, entitySearchList);

            // Runs one COUNT query on the database.
            var result = filtered.Count();

            return result;
        }

        [IgnoreAttribute]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same steps as GetLjvLoteBancoLojaByEntitySearch, followed by ordering and paging.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Sets excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Replace FILTER_KEY by the fields
            List<EntitySearch> updatedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja));

            DbContextExtensions.GetEntityQueryExpression(updatedEntitySearchList, ref entitySqlExpression, parameters, "", "it", 0);

            IQueryable<LjvLoteBancoLoja> result;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filter = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!filter.IsNullOrEmpty())
                    entitySqlExpression += ((entitySqlExpression.IsNullOrEmpty() ? "" : " And ") + filter);
            }

            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            // Orders by IdLoteBancoLoja so that Skip and Take are accepted and pages are stable.
            var query = DbContext.LJV_LOTE_BANCO_LOJA.Where(entitySqlExpression, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA);

            // Paging is applied directly to the projection; with skip 0 and take 50, the result is
            // the first 50 rows by key.
            result = (
                from entity0 in query 
                select new LjvLoteBancoLoja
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
            ).Skip(skip).Take(take);

            return result;
        }

        [IgnoreAttribute]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            // Counts with the serialized search only; it takes no extra expression.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Sets excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            //Replace FILTER_KEY by the fields
            List<EntitySearch> updatedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja));

            DbContextExtensions.GetEntityQueryExpression(updatedEntitySearchList, ref entitySqlExpression, parameters, "", "it", 0);

            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            var query = DbContext.LJV_LOTE_BANCO_LOJA.Where(entitySqlExpression, parameters.ToArray());

            // Selecting a constant keeps the COUNT query from reading any columns.
            var result = (
                from entity in query
                select 1
            ).Count();

            return result;
        }

        #endregion GET BY PAGE



        /// <summary>
        /// Invoked by base.Submit for update entries; the original is passed as null, and the write
        /// reaches the database when PersistChangeSet calls SaveChanges.
        /// </summary>
        [UpdateAttribute]
        public void UpdateCatCatalogo(CatCatalogo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Invoked for insert entries; Submit refreshes and maps the new key after the save.
        /// </summary>
        [InsertAttribute]
        public void InsertCatCatalogo(CatCatalogo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Invoked for delete entries; a captured key maps to a null RealValue.
        /// </summary>
        [DeleteAttribute]
        public void DeleteCatCatalogo(CatCatalogo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Update handler for LjvLoteBancoLoja, following the same ApplyChanges pattern with a null
        /// original.
        /// </summary>
        [UpdateAttribute]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insert handler for LjvLoteBancoLoja; its key is refreshed after saving like any inserted
        /// entity.
        /// </summary>
        [InsertAttribute]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete handler for LjvLoteBancoLoja; the change is saved in PersistChangeSet.
        /// </summary>
        [DeleteAttribute]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
    }
}
