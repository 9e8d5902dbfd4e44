namespace Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Transactions;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    using Beltaro.Operacional.BM;

    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewMotivoDevolucaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class MotivoDevolucaoDomainService : DomainService, IDataServiceContext
    {
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// Every query and write method below skips its inline authorization block while this is
        /// true, and sets it to true after its own check passes. The methods here only ever set it
        /// to true, so one successful check, for any entity type or operation, covers every later
        /// call on the same instance. A caller may also set it directly through the public setter.
        /// </summary>
        public bool IsSecure
        {
            set; get;
        }
        /// <summary>
        /// Read by Submit to decide whether to capture key text before saving and build
        /// DataKeyMapping entries after saving. SaveEntities sets it for the duration of its Submit
        /// call and turns it off again when Submit returns.
        /// </summary>
        private Boolean _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit with one mapping per saved entity whose key text was non-empty both
        /// before and after the save. SaveEntities clears it and returns this same list object, so
        /// a later SaveEntities call on the instance empties the list an earlier caller is still
        /// holding.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Passed to the BeltaroOperacional constructor when the context is created here, and to
        /// each security helper call. It is null when a constructor without headers is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// This overload turns key mapping on.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Submits a batch of prepared change set entries and reports how keys changed. For
        /// example, an inserted entity whose key text was "0" before saving and "57" after yields
        /// TempValue "0" and RealValue "57". The result lists only entities whose key text was
        /// non-empty, and is null rather than empty when no entries are given.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null before Initialize runs, so the existing mappings are not
            // cleared and nothing is submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            // Clearing here also empties any list returned by an earlier call on this instance,
            // since the same object is handed back each time.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // Submit reads the flag set on the previous line while it runs. The flag is switched
            // off right after, so later Submit calls made by the framework or by SubmitData record
            // no mappings.
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Static, so all instances share one resolved helper once resolution succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper
        {
            // Resolves the helper on first use through ImplementationHelper. Any exception is
            // swallowed, so this getter can return null, and every later read retries the
            // resolution while the field stays null. The three Current* methods below guard with
            // IsNull for that reason.
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // The helper is looked up by the name SecurityHelper in the
                        // Beltaro.Business.Tools assembly. A failed lookup leaves the field null
                        // instead of throwing.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        private bool _hasGpeconControl;
        /// <summary>
        /// Reads the field directly without touching DbContext. It therefore reports false until
        /// some other call has made the DbContext getter create the context.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Returns the total for a query by calling LINQ Count on it. For a database-backed query
        /// this is evaluated by the provider rather than by enumerating rows.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        
        private bool _isInitialized;
        /// <summary>
        /// The body runs once per instance. SubmitData may call this again before each submit, and
        /// the flag keeps the base initialization and the authorization context from being redone.
        /// In particular, a different context passed on a later call is ignored. Turning off proxy
        /// creation makes the context materialize plain entity instances instead of generated proxy
        /// subclasses. Reading DbContext here also creates the context if none was injected.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set that Submit stored most recently, or null before the first
        /// submit. Submit does not clear it afterwards.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// The full assembly name, including version and culture, of the assembly that defines the
        /// BeltaroOperacional context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Holds an empty string unless a constructor that takes a connection string was used. It
        /// is only read when this service creates the context itself.
        /// </summary>
        private string connectionString;
        private BeltaroOperacional _dbContext;
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    // Created on first read with a 180-second command timeout, whereas an injected
                    // context keeps whatever timeout it already had. The Gpecon flag computed just
                    // below works like this: IdGpecon 5 with IdBeltaro 5 for a multi-Gpecon user
                    // gives false; IdGpecon 5 with IdBeltaro 3 gives true; IdGpecon 0 gives false
                    // whatever the other values are.
                    this._dbContext = new BeltaroOperacional(this.connectionString, Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control is off when the user is multi-Gpecon and IdGpecon equals
                    // IdBeltaro, or when IdGpecon is zero or negative. It is computed only when
                    // this getter creates the context, so an injected context leaves it false.
                    this._hasGpeconControl = (this._dbContext.IsUserMultiGpecon && this._dbContext.IdGpecon == this._dbContext.IdBeltaro || this._dbContext.IdGpecon <= 0) ? false : true;
                }
                return this._dbContext;
            }
        }
        /// <summary>
        /// Contexto em EntityFramework
        /// </summary>
        public Database Database
        {
            // Reading this creates the context if it does not exist yet, like every other use of
            // DbContext.
            get
            {
                return this.DbContext.Database;
            }
        }
        #region Constructors

        /// <summary>
        /// All constructors funnel into the three-argument constructor. This one supplies an empty
        /// connection string, no context and no headers.
        /// </summary>
        public MotivoDevolucaoDomainService() :
            this(string.Empty, null, null)
        {
            
        }

        public MotivoDevolucaoDomainService(string connectionString) :
            this(connectionString, null, null)
        {
        }

        public MotivoDevolucaoDomainService(Dictionary<string, string> headers) :
            this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// Construtor para injeção de dependência do DAta Service com o Context fora dele
        /// </summary>
        public MotivoDevolucaoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) :
            this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments: no context is opened and nothing is authorized here. A
        /// non-null dataContext becomes the service's context from then on and is disposed together
        /// with the service in Dispose.
        /// </summary>
        public MotivoDevolucaoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #endregion
        /// <summary>
        /// Returns 0 when the helper could not be resolved or when it returns no id for the given
        /// connection and headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            var currentIdBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers);
            return currentIdBeltaro ?? 0;
        }

        /// <summary>
        /// Returns 0 when the helper could not be resolved or when it returns no id for the current
        /// headers.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            var currentIdGpEcon = SecurityHelper.GetCurrentIdGpecon(this.Headers);
            return currentIdGpEcon ?? 0;
        }
        /// <summary>
        /// Returns an empty array, never null, when the helper is missing or returns null.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[] { };

            var currentIdFiliais = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
            return currentIdFiliais ?? new int[] { };
        }

        /// <summary>
        /// Wraps a single change into a change set entry with id 0 and submits it, with key mapping
        /// left off and no result returned. The ChangeOperation is converted to a DomainOperation
        /// by member name, so ChangeOperation.Update becomes DomainOperation.Update. A name with no
        /// match makes Enum.Parse throw before anything is submitted.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            System.ServiceModel.DomainServices.Server.ChangeSetEntry entry = new System.ServiceModel.DomainServices.Server.ChangeSetEntry(
                    0, changedEntity, originalEntity,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            entry.HasMemberChanges = true;

            System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entries = new System.ServiceModel.DomainServices.Server.ChangeSetEntry[] { entry };

            // A null context falls back to the parameterless Initialize. Because the override
            // above runs its body only once, a context passed after the first initialization has
            // no effect.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
        }

        /// <summary>
        /// Submits several changes as one change set, so base.Submit handles them together and
        /// PersistChangeSet saves them under one transaction scope. An empty list returns before
        /// initializing anything.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> entries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
            // Each entry's id is its index in the list, so three changes get ids 0, 1 and 2 in
            // list order. Operations are converted by member name as in the single-entity
            // overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new System.ServiceModel.DomainServices.Server.ChangeSetEntry(
                        i, entityChanges[i].Entity, entityChanges[i].Original,
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
        }

        /// <summary>
        /// Hands a change to ApplyChanges on the context without saving it. SaveCustomChanges does
        /// the save later, outside Submit, so no transaction scope is opened here and no key
        /// mapping is recorded.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            changedEntity.ApplyChanges((DbContext)DbContext, originalEntity, operation);
        }

        #region Log

        /// <summary>
        /// Saves whatever is pending on the context through InvokeSaveChanges directly. No change
        /// set, hook or transaction scope from Submit is involved.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
        #endregion

        /// <summary>
        /// Returns the same lazily created context as DbContext. The metadata, filter and
        /// j-expression code below go through it.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Runs the whole save. It stores the change set for GetChangeSet, captures key text when
        /// key mapping is on, and calls base.Submit, which invokes the Insert, Update and Delete
        /// methods below and then PersistChangeSet. Only when no entry has errors does it refresh
        /// inserted keys, build mappings and mark the scope complete. Any exception is rethrown as
        /// a DomainException built from that exception's message and its inner exception.
        /// </summary>
        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {

            bool retorno = false;
            try
            {
                // AdjustHierarchyForSaving returns its argument unchanged, so the stored change
                // set and the one processed here are the caller's object.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // OnValidatingChanges below returns true, so execution continues past this check.
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Holds the key text captured before saving, looked up by entity object. Add
                // throws if the same entity object appears in two entries, and that exception
                // surfaces from the catch below as a DomainException.
                Dictionary<Object, Object> entityKeyValues = new Dictionary<Object, Object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // An entity type with no key properties falls back to its EntityUniqueKey
                        // property, so such entities still get key text.
                        var keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");

                        // Key values are joined with ":::". For example, keys IdA = 3 and IdB =
                        // "X" give "3:::X". A single key whose value is null joins to an empty
                        // string, which the next check skips.
                        string value = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!value.IsNullOrEmpty())
                            entityKeyValues.Add(entry.Entity, value);
                    }
                }

                // Runs before base.Submit, so it sees the change set before any operation method
                // has applied the entities to the context.
                OnSavingChanges(changeSet);

                // The return value of base.Submit is what this method finally returns, even though
                // the hooks below may still run afterwards.
                retorno = base.Submit(changeSet);

                // When any entry carries an error, the keys are not refreshed, no mappings are
                // built and the scope is left incomplete. Disposing it in finally then rolls the
                // transaction back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys runs before the key text is read again below, so mappings
                        // for inserted entities see the keys as they stand after the refresh.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities whose key text was non-empty before saving are mapped.
                        if (_controlKeyMapping && entityKeyValues.ContainsKey(entry.Entity))
                        {

                            var keys = entry.Entity.GetType().GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            // The pre-save text recorded above. It is only used as TempValue for
                            // inserts.
                            var tempValue = entityKeyValues[entry.Entity];
                            string value = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!value.IsNullOrEmpty())
                            {
                                // Insert gives (pre-save text, post-save text), e.g. ("0", "57").
                                // Update gives the post-save text for both values. Delete gives
                                // (post-save text, null), e.g. ("12", null). EntityTypeName is the
                                // entity's full type name.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entry.Entity.GetType().FullName,
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tempValue.ToString() : value),
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : value)
                                });
                            }
                        }

                    }

                    // Complete only marks the scope to commit. The commit itself happens when the
                    // scope is disposed in the finally block. For SQLite no scope exists, so this
                    // step is skipped.
                    OnTransactedChanges(changeSet);
                    if (!transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // The caught exception's own type and stack are not kept, because its message and
                // its inner exception are passed on instead of the exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing and clearing the scope here ensures the next PersistChangeSet starts
                // from null. A scope that was never completed ends its transaction uncommitted.
                if (!transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // These two calls run only when no exception escaped the block above, and they also
            // run when the change set has errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return retorno;
        }

        #region Propriedades

        /// <summary>
        /// Set by Submit and read by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet during base.Submit and completed and disposed by Submit. It
        /// is null for SQLite providers and between submits.
        /// </summary>
        private TransactionScope transactionScope = null;

        #endregion        
        #region MetaData

        /// <summary>
        /// Delegates to EntityFilterHelper, passing the context returned by GetEDM.
        /// </summary>
        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the result of GetMetaDataObject to a string, passing false for
        /// removeParentComposition.
        /// </summary>
        [IgnoreAttribute()]
        public String GetMetaData(String entityName, Boolean forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        /// <summary>
        /// Returns at most one entry, chosen by the entity's full type name, and an empty list for
        /// any other name. For example,
        /// "Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvLoteBancoLoja" gives one entry
        /// whose QueryMethodName is GetPagedLjvLoteBancoLoja. The method names in each entry match
        /// the Clear, GetPaged and Counting methods defined in this class.
        /// </summary>
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, Boolean forceAll = false, Boolean removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> meta = new List<BeltaroEntityReferenceInfo>();

			if (entityName.InList(new string[]
			{
				 "Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucao"
			}))
			{
				// forceAll is passed through to GetFunctionalPoints. EdmEntityName is read from
				// the type with GetFunctionalPointOfType rather than written out here.
				meta.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjvMotivoDevolucao",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvMotivoDevolucao",
					ClearMethodName = "ClearLjvMotivoDevolucao",
					QueryMethodName = "GetPagedLjvMotivoDevolucao",
					CountingMethodName = "GetLjvMotivoDevolucaoCounting",
					EdmEntityName =  typeof(LjvMotivoDevolucao).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(LjvMotivoDevolucao).GetFunctionalPoints(false, forceAll)
				});
			}

			if (entityName.InList(new string[]
			{
				 "Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvLoteBancoLoja"
			}))
			{
				meta.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjvLoteBancoLoja",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvLoteBancoLoja",
					ClearMethodName = "ClearLjvLoteBancoLoja",
					QueryMethodName = "GetPagedLjvLoteBancoLoja",
					CountingMethodName = "GetLjvLoteBancoLojaCounting",
					EdmEntityName =  typeof(LjvLoteBancoLoja).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll)
				});
			}

			if (entityName.InList(new string[]
			{
				 "Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira"
			}))
			{
				meta.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjvMotivoDevolucaoBandeira",
					NameSpace = "Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvMotivoDevolucaoBandeira",
					ClearMethodName = "ClearLjvMotivoDevolucaoBandeira",
					QueryMethodName = "GetPagedLjvMotivoDevolucaoBandeira",
					CountingMethodName = "GetLjvMotivoDevolucaoBandeiraCounting",
					EdmEntityName =  typeof(LjvMotivoDevolucaoBandeira).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(LjvMotivoDevolucaoBandeira).GetFunctionalPoints(false, forceAll)
				});
			}
            return meta;
        }

        #endregion
        #region DataClient

        /// <summary>
        /// Returns a two-element array: a fixed name at index 0 and, at index 1, the text of a
        /// resource embedded in the assembly that contains this code. The erp flag chooses between
        /// the ERP and mobile variants.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] { 
 					"OperacionalLojaCarga_ClientErpDataDomainsFactory",
 					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
				};
            }
            else
            {
                return new string[] { 
 					"OperacionalLojaCarga_MobileDataDomains",
 					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
				};
            }
        }

        /// <summary>
        /// Uses the same two-element layout as GetClientDomains, with the name at index 0 and the
        /// embedded resource text at index 1. The erp flag picks the ERP or the mobile service
        /// resource.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { 
 					"OperacionalLojaCarga_MotivoDevolucaoClientErpService",
 					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MotivoDevolucaoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
				};
            }
            else
            {
                return new string[] { 
 					"OperacionalLojaCarga_motivoDevolucaoService",
 					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.motivoDevolucaoService.res", System.Reflection.Assembly.GetExecutingAssembly())
				};
            }
        }

        /// <summary>
        /// Both branches return an empty array, whatever the entity name is.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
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
        /// Both branches return an empty array, whatever the entity name is.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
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

        #endregion

        #region LoadCorrelations

        /// <summary>
        /// Returns a one-element list holding a new entity with default values. The metadata above
        /// names this method as ClearMethodName for LjvMotivoDevolucao.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LjvMotivoDevolucao> ClearLjvMotivoDevolucao()
        {
            var retorno = new List<LjvMotivoDevolucao>();
            retorno.Add(new LjvMotivoDevolucao());
            return retorno;
        }

        /// <summary>
        /// Returns a one-element list holding a new default entity. It is named as ClearMethodName
        /// for LjvLoteBancoLoja.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            var retorno = new List<LjvLoteBancoLoja>();
            retorno.Add(new LjvLoteBancoLoja());
            return retorno;
        }

        /// <summary>
        /// Returns a one-element list holding a new default entity. It is named as ClearMethodName
        /// for LjvMotivoDevolucaoBandeira.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LjvMotivoDevolucaoBandeira> ClearLjvMotivoDevolucaoBandeira()
        {
            var retorno = new List<LjvMotivoDevolucaoBandeira>();
            retorno.Add(new LjvMotivoDevolucaoBandeira());
            return retorno;
        }

        #endregion

        #region CRUD

        /// <summary>
        /// Returns an unexecuted query. Nothing reaches the database until the caller enumerates
        /// it, and any filtering, sorting or paging the caller adds is composed into the same
        /// query.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LjvMotivoDevolucaoQueryCustomAuthorizationAuto()]
        public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucao()
        {
			// The inline check is skipped once IsSecure is true, and also when the framework is
			// executing this very operation under an authorization context. In that case the
			// attribute on the method is left to the framework. In every other case, such as a
			// direct server-side call or a call made while another operation is running, the
			// attribute is evaluated here, and a denial throws its error message as a
			// DomainException.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvMotivoDevolucao"))
			{
				var authority = new LjvMotivoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			// Reading DbContext creates the context if this is the first use on the instance.
			var baseQuery = this.DbContext.LJV_MOTIVO_DEVOLUCAO;
			return 
				from entity0 in  baseQuery
				select 
					new LjvMotivoDevolucao 
					{ 
 						AprovacaoGerente = entity0.APROVACAO_GERENTE, 
 						CodMotivoDevolucao = entity0.COD_MOTIVO_DEVOLUCAO, 
 						DescMotivoDevolucao = entity0.DESC_MOTIVO_DEVOLUCAO, 
 						IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO, 
 						Inativo = entity0.INATIVO
					};
        }


        /// <summary>
        /// Runs the same query and check as GetLjvMotivoDevolucao. It differs only in the operation
        /// name compared in the check and in being excluded from client exposure by
        /// IgnoreAttribute.
        /// </summary>
        [IgnoreAttribute()]
        [LjvMotivoDevolucaoQueryCustomAuthorizationAuto()]
        public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvMotivoDevolucaoNoAssociations"))
			{
				var authority = new LjvMotivoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			var baseQuery = this.DbContext.LJV_MOTIVO_DEVOLUCAO;
			return 
				from entity0 in  baseQuery
				select 
					new LjvMotivoDevolucao 
					{ 
 						AprovacaoGerente = entity0.APROVACAO_GERENTE, 
 						CodMotivoDevolucao = entity0.COD_MOTIVO_DEVOLUCAO, 
 						DescMotivoDevolucao = entity0.DESC_MOTIVO_DEVOLUCAO, 
 						IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO, 
 						Inativo = entity0.INATIVO
					};
        }

        /// <summary>
        /// Follows the same authorization pattern as GetLjvMotivoDevolucao, using the
        /// LjvLoteBancoLoja query attribute. The projection copies all twelve columns.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLoteBancoLoja"))
			{
				var authority = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			var baseQuery = this.DbContext.LJV_LOTE_BANCO_LOJA;
			return 
				from entity0 in  baseQuery
				select 
					new LjvLoteBancoLoja 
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
					};
        }


        /// <summary>
        /// Runs the same query as GetLjvLoteBancoLoja under its own operation name, and is excluded
        /// from client exposure.
        /// </summary>
        [IgnoreAttribute()]
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLoteBancoLojaNoAssociations"))
			{
				var authority = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			var baseQuery = this.DbContext.LJV_LOTE_BANCO_LOJA;
			return 
				from entity0 in  baseQuery
				select 
					new LjvLoteBancoLoja 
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
					};
        }

        /// <summary>
        /// Turns the model's per-table lists of filter-disabled columns into entries of the form
        /// "Type|Name". Each disabled column is added twice, once by property name and once by
        /// TABLE.COLUMN name. For example, a reported LJV_MOTIVO_DEVOLUCAO.INATIVO adds
        /// "LjvMotivoDevolucao|Inativo" and "LjvMotivoDevolucao|LJV_MOTIVO_DEVOLUCAO.INATIVO". The
        /// list is rebuilt on every search and count call.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> filteringDisabled = new List<string>();
			var auxLjvMotivoDevolucao = this.GetEDM().GetFilteringDisabledList("LJV_MOTIVO_DEVOLUCAO");
			// An empty list for the table skips all of its column checks. Only the columns named
			// below are ever turned into entries, even if the model reports others.
			if (auxLjvMotivoDevolucao.Length > 0)
 			{ 
				if (auxLjvMotivoDevolucao.Contains("LJV_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE")) 
 				{ 
					filteringDisabled.Add("LjvMotivoDevolucao|AprovacaoGerente"); 
					filteringDisabled.Add("LjvMotivoDevolucao|LJV_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE"); 
				} 
				if (auxLjvMotivoDevolucao.Contains("LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO")) 
 				{ 
					filteringDisabled.Add("LjvMotivoDevolucao|CodMotivoDevolucao"); 
					filteringDisabled.Add("LjvMotivoDevolucao|LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO"); 
				} 
				if (auxLjvMotivoDevolucao.Contains("LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO")) 
 				{ 
					filteringDisabled.Add("LjvMotivoDevolucao|DescMotivoDevolucao"); 
					filteringDisabled.Add("LjvMotivoDevolucao|LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO"); 
				} 
				if (auxLjvMotivoDevolucao.Contains("LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO")) 
 				{ 
					filteringDisabled.Add("LjvMotivoDevolucao|IdMotivoDevolucao"); 
					filteringDisabled.Add("LjvMotivoDevolucao|LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO"); 
				} 
				if (auxLjvMotivoDevolucao.Contains("LJV_MOTIVO_DEVOLUCAO.INATIVO")) 
 				{ 
					filteringDisabled.Add("LjvMotivoDevolucao|Inativo"); 
					filteringDisabled.Add("LjvMotivoDevolucao|LJV_MOTIVO_DEVOLUCAO.INATIVO"); 
				} 
			} 
			// Each of the twelve LJV_LOTE_BANCO_LOJA columns is checked the same way, producing
			// the property-name entry and the column-name entry.
			var auxLjvLoteBancoLoja = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
			if (auxLjvLoteBancoLoja.Length > 0)
 			{ 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|DataHoraRegistro"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|FiltroChaveChar1"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|FiltroChaveGuid1"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|FiltroChaveGuid2"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|FiltroChaveGuid3"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|FiltroChaveInt1"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|FiltroChaveInt2"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|FiltroChaveInt3"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|IdLoteBancoLoja"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|LxTipoOperacao"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|NumeroLote"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"); 
				} 
				if (auxLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.TABELA")) 
 				{ 
					filteringDisabled.Add("LjvLoteBancoLoja|Tabela"); 
					filteringDisabled.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA"); 
				} 
			} 
			// For LJV_MOTIVO_DEVOLUCAO_BANDEIRA only the id column is checked.
			var auxLjvMotivoDevolucaoBandeira = this.GetEDM().GetFilteringDisabledList("LJV_MOTIVO_DEVOLUCAO_BANDEIRA");
			if (auxLjvMotivoDevolucaoBandeira.Length > 0)
 			{ 
				if (auxLjvMotivoDevolucaoBandeira.Contains("LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA")) 
 				{ 
					filteringDisabled.Add("LjvMotivoDevolucaoBandeira|IdMotivoDevolucaoBandeira"); 
					filteringDisabled.Add("LjvMotivoDevolucaoBandeira|LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA"); 
				} 
			} 

             return filteringDisabled; 
         }

        #endregion
        #region Query ByEntitySearch

        /// <summary>
        /// Loads a cached search by id. Element 0 becomes the serialized filter and element 1 the j
        /// expression, so the cached value must have at least two elements.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvMotivoDevolucaoByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Same lookup as above, routed to the NoAssociations search.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvMotivoDevolucaoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Same cache lookup, for LjvLoteBancoLoja.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Same cache lookup, routed to the LjvMotivoDevolucaoBandeira search.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvMotivoDevolucaoBandeiraByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        [IgnoreAttribute()]
        public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Builds a filter list from the example entity, serializes it, and hands the text to the
        /// search method, which deserializes it again. No j expression is used.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoByExample(LjvMotivoDevolucao entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvMotivoDevolucaoByEntitySearch(filter, "");
        }

        [IgnoreAttribute()]
        public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoByExampleNoAssociations(LjvMotivoDevolucao entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvMotivoDevolucaoByEntitySearchNoAssociations(filter, "");
        }

        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvLoteBancoLojaByEntitySearch(filter, "");
        }

        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(filter, "");
        }

        [IgnoreAttribute()]
        public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByExample(LjvMotivoDevolucaoBandeira entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvMotivoDevolucaoBandeiraByEntitySearch(filter, "");
        }

        [IgnoreAttribute()]
        public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByExampleNoAssociations(LjvMotivoDevolucaoBandeira entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(filter, "");
        }

        /// <summary>
        /// Builds a single equality filter on the key. For example, key 7 gives FieldName
        /// IdMotivoDevolucao, operator "==" and value 7. The method returns the first match, or
        /// null when none exists. It goes through the NoAssociations search, so the same
        /// authorization check applies.
        /// </summary>
        [IgnoreAttribute()]
        public LjvMotivoDevolucao GetLjvMotivoDevolucaoByKey(short idMotivoDevolucao)
        {
            var list = new List<EntitySearch>();
            var item = new EntitySearch("LjvMotivoDevolucao");
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdMotivoDevolucao"));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparationOperator, "=="));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMotivoDevolucao));
            list.Add(item);
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvMotivoDevolucaoByEntitySearchNoAssociations(filter, "").Select(p => p).FirstOrDefault();
        }

        /// <summary>
        /// Same single equality filter, on IdLoteBancoLoja with a long key.
        /// </summary>
        [IgnoreAttribute()]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            var list = new List<EntitySearch>();
            var item = new EntitySearch("LjvLoteBancoLoja");
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdLoteBancoLoja"));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparationOperator, "=="));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
            list.Add(item);
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(filter, "").Select(p => p).FirstOrDefault();
        }

        /// <summary>
        /// Same single equality filter, on IdMotivoDevolucaoBandeira with an int key.
        /// </summary>
        [IgnoreAttribute()]
        public LjvMotivoDevolucaoBandeira GetLjvMotivoDevolucaoBandeiraByKey(int idMotivoDevolucaoBandeira)
        {
            var list = new List<EntitySearch>();
            var item = new EntitySearch("LjvMotivoDevolucaoBandeira");
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdMotivoDevolucaoBandeira"));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparationOperator, "=="));
            item.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMotivoDevolucaoBandeira));
            list.Add(item);
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(filter, "").Select(p => p).FirstOrDefault();
        }

        /// <summary>
        /// Filters LJV_MOTIVO_DEVOLUCAO with an Entity SQL predicate built from the serialized
        /// filter and the optional j expression, then applies the same projection as
        /// GetLjvMotivoDevolucao. The result is an unexecuted query.
        /// </summary>
        [IgnoreAttribute()]
        [LjvMotivoDevolucaoQueryCustomAuthorizationAuto()]
        public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvMotivoDevolucaoByEntitySearch"))
			{
				var authority = new LjvMotivoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			// A null or empty filter string means no filters, not an error.
			List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();

			// Receives the filter list itself together with the disabled-column entries, and runs
			// before field names are mapped below.
			EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());

			// Maps the filters' field names for LjvMotivoDevolucao before predicate text is
			// generated.
			var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvMotivoDevolucao), true);
			// Writes the predicate text into expression and adds its parameters to queryParams.
			// "it" is the alias Entity SQL builder methods use for the current row, which the
			// Where call below expects.
			adjustedEntitySearch.GetEntityQueryExpression(ref expression, queryParams, "", "it", 0);

			// The j expression is converted against the same parameter list, so its parameters
			// reach Where next to the filter's. With a filter predicate A and a j predicate B the
			// result is "A And B"; with no filter it is just "B".
			if(!jEntitySearch.IsNullOrEmpty())
			{
				var jExpression = this.GetEDM().JExpressionToEntitySql(jEntitySearch,queryParams);
				if (!jExpression.IsNullOrEmpty())
					expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") +  jExpression;
			}

			// With neither a filter nor a j predicate the literal "true" is used, so every row
			// matches.
			if (expression.IsNullOrEmpty())
				expression = "true";

			// The predicate and its parameters are applied to the table before the projection, so
			// the filter works on column names in the predicate.
			var baseQuery = this.DbContext.LJV_MOTIVO_DEVOLUCAO.Where(expression, queryParams.ToArray());

			return 
				from entity0 in  baseQuery
				select 
					new LjvMotivoDevolucao 
					{ 
 						AprovacaoGerente = entity0.APROVACAO_GERENTE, 
 						CodMotivoDevolucao = entity0.COD_MOTIVO_DEVOLUCAO, 
 						DescMotivoDevolucao = entity0.DESC_MOTIVO_DEVOLUCAO, 
 						IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO, 
 						Inativo = entity0.INATIVO
					};
        }

        /// <summary>
        /// Same pipeline as GetLjvMotivoDevolucaoByEntitySearch under its own operation name. ByKey
        /// and ByExample route here.
        /// </summary>
        [LjvMotivoDevolucaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LjvMotivoDevolucao> GetLjvMotivoDevolucaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvMotivoDevolucaoByEntitySearchNoAssociations"))
			{
				var authority = new LjvMotivoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());

			var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvMotivoDevolucao), true);
			adjustedEntitySearch.GetEntityQueryExpression(ref expression, queryParams, "", "it", 0);

			if(!jEntitySearch.IsNullOrEmpty())
			{
				var jExpression = this.GetEDM().JExpressionToEntitySql(jEntitySearch,queryParams);
				if (!jExpression.IsNullOrEmpty())
					expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") +  jExpression;
			}

			if (expression.IsNullOrEmpty())
				expression = "true";

			var baseQuery = this.DbContext.LJV_MOTIVO_DEVOLUCAO.Where(expression, queryParams.ToArray());

			return 
				from entity0 in  baseQuery
				select 
					new LjvMotivoDevolucao 
					{ 
 						AprovacaoGerente = entity0.APROVACAO_GERENTE, 
 						CodMotivoDevolucao = entity0.COD_MOTIVO_DEVOLUCAO, 
 						DescMotivoDevolucao = entity0.DESC_MOTIVO_DEVOLUCAO, 
 						IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO, 
 						Inativo = entity0.INATIVO
					};
        }

        /// <summary>
        /// Same pipeline applied to LJV_LOTE_BANCO_LOJA, with field names mapped for
        /// LjvLoteBancoLoja.
        /// </summary>
        [IgnoreAttribute()]
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLoteBancoLojaByEntitySearch"))
			{
				var authority = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());

			var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvLoteBancoLoja), true);
			adjustedEntitySearch.GetEntityQueryExpression(ref expression, queryParams, "", "it", 0);

			if(!jEntitySearch.IsNullOrEmpty())
			{
				var jExpression = this.GetEDM().JExpressionToEntitySql(jEntitySearch,queryParams);
				if (!jExpression.IsNullOrEmpty())
					expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") +  jExpression;
			}

			if (expression.IsNullOrEmpty())
				expression = "true";

			var baseQuery = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(expression, queryParams.ToArray());

			return 
				from entity0 in  baseQuery
				select 
					new LjvLoteBancoLoja 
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
					};
        }

        /// <summary>
        /// Same pipeline as GetLjvLoteBancoLojaByEntitySearch under its own operation name.
        /// GetLjvLoteBancoLojaByKey routes here.
        /// </summary>
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLoteBancoLojaByEntitySearchNoAssociations"))
			{
				var authority = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());

			var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvLoteBancoLoja), true);
			adjustedEntitySearch.GetEntityQueryExpression(ref expression, queryParams, "", "it", 0);

			if(!jEntitySearch.IsNullOrEmpty())
			{
				var jExpression = this.GetEDM().JExpressionToEntitySql(jEntitySearch,queryParams);
				if (!jExpression.IsNullOrEmpty())
					expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") +  jExpression;
			}

			if (expression.IsNullOrEmpty())
				expression = "true";

			var baseQuery = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(expression, queryParams.ToArray());

			return 
				from entity0 in  baseQuery
				select 
					new LjvLoteBancoLoja 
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
					};
        }

        #endregion
        
        #region Query CountByEntitySearch

        /// <summary>
        /// Filters exactly as the search methods do, then pages the result. The metadata names this
        /// method as QueryMethodName for LjvMotivoDevolucao.
        /// </summary>
        [LjvMotivoDevolucaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LjvMotivoDevolucao> GetPagedLjvMotivoDevolucao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvMotivoDevolucao"))
			{
				var authority = new LjvMotivoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());

			var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvMotivoDevolucao), true);
			adjustedEntitySearch.GetEntityQueryExpression(ref expression, queryParams, "", "it", 0);

			if(!jEntitySearch.IsNullOrEmpty())
			{
				var jExpression = this.GetEDM().JExpressionToEntitySql(jEntitySearch,queryParams);
				if (!jExpression.IsNullOrEmpty())
					expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") +  jExpression;
			}

			if (expression.IsNullOrEmpty())
				expression = "true";

			// Ordering by ID_MOTIVO_DEVOLUCAO before paging gives stable pages, and LINQ to
			// Entities needs an ordered query for Skip. For example, skip 20 and take 10 return
			// the 21st to 30th rows in id order.
			var baseQuery = this.DbContext.LJV_MOTIVO_DEVOLUCAO.Where(expression, queryParams.ToArray()).OrderBy(entity0 => entity0.ID_MOTIVO_DEVOLUCAO);

			// Skip and Take are composed into the query, so only the requested page is read when
			// the query is enumerated.
			return 
				 (from entity0 in  baseQuery
				select 
					new LjvMotivoDevolucao 
					{ 
 						AprovacaoGerente = entity0.APROVACAO_GERENTE, 
 						CodMotivoDevolucao = entity0.COD_MOTIVO_DEVOLUCAO, 
 						DescMotivoDevolucao = entity0.DESC_MOTIVO_DEVOLUCAO, 
 						IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO, 
 						Inativo = entity0.INATIVO
					}).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts rows with the serialized filter only. It takes no j expression, so its total can
        /// differ from a paged query that uses a j expression.
        /// </summary>
        [IgnoreAttribute()]
        public int GetLjvMotivoDevolucaoCounting(string serializedEntitySearch)
        {
			// Unlike the other methods, this check depends only on IsSecure. It therefore runs on
			// the first call even when the framework is executing this method as its operation.
			if (!this.IsSecure)
			{
				var authority = new LjvMotivoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());

			var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvMotivoDevolucao), true);
			adjustedEntitySearch.GetEntityQueryExpression(ref expression, queryParams, "", "it", 0);

			// An empty filter gives "true", so the count covers the whole table.
			if (expression.IsNullOrEmpty())
				expression = "true";

            // Selecting a constant and counting it lets the provider count matching rows without
            // materializing any columns.
            return 
				(from entity0 in  this.DbContext.LJV_MOTIVO_DEVOLUCAO.Where(expression, queryParams.ToArray())
				select 1).Count();
        }

        /// <summary>
        /// Works like GetPagedLjvMotivoDevolucao, but ordered by ID_LOTE_BANCO_LOJA before Skip and
        /// Take.
        /// </summary>
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvLoteBancoLoja"))
			{
				var authority = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());

			var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvLoteBancoLoja), true);
			adjustedEntitySearch.GetEntityQueryExpression(ref expression, queryParams, "", "it", 0);

			if(!jEntitySearch.IsNullOrEmpty())
			{
				var jExpression = this.GetEDM().JExpressionToEntitySql(jEntitySearch,queryParams);
				if (!jExpression.IsNullOrEmpty())
					expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") +  jExpression;
			}

			if (expression.IsNullOrEmpty())
				expression = "true";

			var baseQuery = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(expression, queryParams.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA);

			return 
				 (from entity0 in  baseQuery
				select 
					new LjvLoteBancoLoja 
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
					}).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts rows with the serialized filter only. It takes no j expression.
        /// </summary>
        [IgnoreAttribute()]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
			// Uses the same IsSecure-only check as GetLjvMotivoDevolucaoCounting. It filters
			// LJV_LOTE_BANCO_LOJA with field names mapped for LjvLoteBancoLoja.
			if (!this.IsSecure)
			{
				var authority = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}

			List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());

			var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvLoteBancoLoja), true);
			adjustedEntitySearch.GetEntityQueryExpression(ref expression, queryParams, "", "it", 0);

			if (expression.IsNullOrEmpty())
				expression = "true";

            return 
				(from entity0 in  this.DbContext.LJV_LOTE_BANCO_LOJA.Where(expression, queryParams.ToArray())
				select 1).Count();
        }

        #endregion

        #region Object CRUD

        /// <summary>
        /// Follows the same authorization pattern as the queries, using the update attribute.
        /// Nothing is saved here: base.Submit calls this for each updated entry, and the save
        /// happens afterwards in PersistChangeSet, inside the transaction scope.
        /// </summary>
        [UpdateAttribute()]
        [LjvMotivoDevolucaoUpdateCustomAuthorizationAuto()]
        public void UpdateLjvMotivoDevolucao(LjvMotivoDevolucao entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvMotivoDevolucao"))
			{
				var authority = new LjvMotivoDevolucaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}
			// No original entity is passed, so ApplyChanges gets only the entity as the client
			// sent it. The cast hands it the service's BeltaroOperacional context as a DbContext.
			entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Same pattern with the insert attribute. The key is read again after the save by Submit,
        /// which calls RefreshKeys on inserted entities.
        /// </summary>
        [InsertAttribute()]
        [LjvMotivoDevolucaoInsertCustomAuthorizationAuto()]
        public void InsertLjvMotivoDevolucao(LjvMotivoDevolucao entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvMotivoDevolucao"))
			{
				var authority = new LjvMotivoDevolucaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Same pattern with the delete attribute. Under key mapping, a deleted entity's mapping
        /// gets a null RealValue.
        /// </summary>
        [DeleteAttribute()]
        [LjvMotivoDevolucaoDeleteCustomAuthorizationAuto()]
        public void DeleteLjvMotivoDevolucao(LjvMotivoDevolucao entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvMotivoDevolucao"))
			{
				var authority = new LjvMotivoDevolucaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Delete);
        }
        /// <summary>
        /// Update for LjvLoteBancoLoja, following the same pattern as UpdateLjvMotivoDevolucao.
        /// </summary>
        [UpdateAttribute()]
        [LjvLoteBancoLojaUpdateCustomAuthorizationAuto()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvLoteBancoLoja"))
			{
				var authority = new LjvLoteBancoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Insert for LjvLoteBancoLoja, following the same pattern as InsertLjvMotivoDevolucao.
        /// </summary>
        [InsertAttribute()]
        [LjvLoteBancoLojaInsertCustomAuthorizationAuto()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvLoteBancoLoja"))
			{
				var authority = new LjvLoteBancoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Delete for LjvLoteBancoLoja, following the same pattern as DeleteLjvMotivoDevolucao.
        /// </summary>
        [DeleteAttribute()]
        [LjvLoteBancoLojaDeleteCustomAuthorizationAuto()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvLoteBancoLoja"))
			{
				var authority = new LjvLoteBancoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Delete);
        }
        /// <summary>
        /// Update for LjvMotivoDevolucaoBandeira, with its own update authorization attribute.
        /// </summary>
        [UpdateAttribute()]
        [LjvMotivoDevolucaoBandeiraUpdateCustomAuthorizationAuto()]
        public void UpdateLjvMotivoDevolucaoBandeira(LjvMotivoDevolucaoBandeira entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvMotivoDevolucaoBandeira"))
			{
				var authority = new LjvMotivoDevolucaoBandeiraUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Insert for LjvMotivoDevolucaoBandeira, with its own insert authorization attribute.
        /// </summary>
        [InsertAttribute()]
        [LjvMotivoDevolucaoBandeiraInsertCustomAuthorizationAuto()]
        public void InsertLjvMotivoDevolucaoBandeira(LjvMotivoDevolucaoBandeira entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvMotivoDevolucaoBandeira"))
			{
				var authority = new LjvMotivoDevolucaoBandeiraInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Delete for LjvMotivoDevolucaoBandeira, with its own delete authorization attribute.
        /// </summary>
        [DeleteAttribute()]
        [LjvMotivoDevolucaoBandeiraDeleteCustomAuthorizationAuto()]
        public void DeleteLjvMotivoDevolucaoBandeira(LjvMotivoDevolucaoBandeira entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvMotivoDevolucaoBandeira"))
			{
				var authority = new LjvMotivoDevolucaoBandeiraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authority != AuthorizationResult.Allowed)
					throw new DomainException(authority.ErrorMessage);
				this.IsSecure = true;
			}
			entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region SaveChanges && Validate

        /// <summary>
        /// Saves pending changes and returns true upon successful save.
        /// A DomainException will be thrown if the operation fails.
        /// </summary>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context has been created yet there is nothing to save, and true is still
                // returned.
                if(this._dbContext != null)
                    this._dbContext.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                // The new exception's message comes from GetCompleteMessage with a fixed prefix,
                // and the caught exception is not attached as its inner exception.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
        }

        /// <summary>
        /// These hooks have empty bodies. Submit calls them in this order: validating and saving
        /// before base.Submit; transacting inside PersistChangeSet, before SaveChanges; transacted
        /// before the scope is completed; saved, then SaveMedia, after the scope is disposed.
        /// </summary>
        private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after OnSavedChanges. It walks the entries with an empty loop body.
        /// </summary>
        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged. Submit stores its result as the current change set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Opens the transaction scope and saves the changes.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Called by base.Submit after the operation methods have applied every entry. For any
            // provider whose name is not exactly "SQLite", it opens a ReadCommitted scope with
            // TransactionScopeOption.Required, which joins an ambient transaction if one exists.
            // The scope stays open when this returns, and Submit completes and disposes it.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ?
                                        null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Runs inside the new scope, before anything is saved. It receives the framework's
            // current ChangeSet property.
            this.OnTransactingChanges(this.ChangeSet);
            // SaveChanges runs inside the scope, so its writes commit only if Submit later calls
            // Complete.
            bool retorno = this.InvokeSaveChanges();
            return retorno;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// When disposing, this disposes the context whether this service created it or it was
        /// injected through a constructor. A context shared with other code is therefore disposed
        /// along with the service.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
    }
}
