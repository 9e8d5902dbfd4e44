using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using System.Transactions;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Obj = Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;
namespace Beltaro.Operacional.Loja.Carga.BV.TipoOferta
{
    /// <summary>
    /// EnableClientAccess publishes the service to RIA clients, and DomainIdentifier registers it
    /// under a name with the given code processor type. Members marked Ignore are left out of the
    /// generated client operations but stay public for callers that hold an instance through
    /// IDataServiceContext.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTipoOfertaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class TipoOfertaDomainService : DomainService, IDataServiceContext
    {
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// Makes Initialize(context) run its setup once per instance, because SubmitData and
        /// SaveEntities can initialize the same instance again before each submit.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to the BeltaroOperacional constructor only when the DbContext getter creates the
        /// context; the parameterless and header-only constructors store an empty string here.
        /// </summary>
        private string connectionString;
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed both to the context constructor and to every SecurityHelper lookup, so headers
        /// must be set before the first DbContext access for the context to receive them.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Static, so one resolved helper is shared by every instance in the process once
        /// resolution succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// True only while SaveEntities has Submit running; Submit reads it to decide whether to
        /// capture keys before the save and to add DataKeyMapping entries after it.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and filled by Submit, and SaveEntities
        /// returns this same list object, so a list a caller keeps is emptied and refilled by the
        /// next SaveEntities on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [Ignore]
        static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution is attempted on each access while the field is null; if GetInstance
                // throws, the exception is discarded, the getter returns null, and callers that
                // check IsNull fall back to zero or an empty array.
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
        /// Written only in the DbContext getter when it creates the context, so it reads false
        /// until the context has been created that way.
        /// </summary>
        bool _hasGpeconControl = false;

        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Null until first needed unless a context was passed to the constructor; once set, every
        /// query and save on this instance uses it, and Dispose releases it.
        /// </summary>
        private Obj.BeltaroOperacional _dbContext;
        protected Obj.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The 180-second CommandTimeout applies to commands sent through this
                    // context's ObjectContext, and is set only on contexts created here, not on a
                    // context passed in.
                    _dbContext = new Obj.BeltaroOperacional(connectionString, Headers);
                    (_dbContext as IObjectContextAdapter).ObjectContext.CommandTimeout = 180;
                    // This is worked out only when this getter creates the context. With a context
                    // passed to the constructor, HasGpeconControl stays false. It is true when
                    // IdGpecon is positive and either the user is not multi-Gpecon or IdGpecon
                    // differs from IdBeltaro. For example, a multi-Gpecon user with IdGpecon 5 and
                    // IdBeltaro 5 gives false, and IdGpecon 5 with IdBeltaro 2 gives true.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;

                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines the model context type, read
        /// from the type without creating a context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Obj.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context through the DbContext getter if it does not
        /// exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// All the shorter constructors chain to the three-argument one, passing an empty
        /// connection string or null for whatever they do not take.
        /// </summary>
        public TipoOfertaDomainService()
            : this("", (Obj.BeltaroOperacional)null, (Dictionary<string, string>)null)
        {
        }

        public TipoOfertaDomainService(string connectionString)
            : this(connectionString, (Obj.BeltaroOperacional)null, (Dictionary<string, string>)null)
        {

        }

        public TipoOfertaDomainService(Dictionary<string, string> headers)
            : this("", (Obj.BeltaroOperacional)null, headers)
        {
        }

        public TipoOfertaDomainService(Obj.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the values and opens no connection. A context passed here is used as is, so
        /// the getter does not set the timeout or HasGpeconControl for it, and Dispose still
        /// disposes it.
        /// </summary>
        public TipoOfertaDomainService(string connectionString, Obj.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Saves with key mapping turned on, so the returned list pairs each entity's key before
        /// the save with its key after the save.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Runs the entries through Submit and returns the key mappings. An empty list returns null
        /// rather than an empty list, and a null list throws NullReferenceException at the Count
        /// check.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            this.Initialize();

            // Clearing before the flag is set keeps mappings from an earlier call out of this
            // result.
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;
            // Submit and, through base.Submit, the CRUD methods and PersistChangeSet all run
            // inside this call while the flag is true.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Used by the domain service framework when a query asks for a total count; the count runs
        /// on the query as given, so any filter already composed into it is applied in the
        /// database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// The first call runs base initialization and sets up the authorization context. Turning
        /// off proxy creation touches DbContext, so it creates the context if needed, and from then
        /// on the context hands back plain entity objects instead of runtime proxy subclasses.
        /// Later calls are ignored, including ones with a different context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        #region "ChangeSet"

        /// <summary>
        /// Returns the change set stored by the most recent Submit on this instance, which is null
        /// before any Submit and stays set after it returns.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves through the backing field rather than the DbContext property, so when no context
        /// exists yet nothing is saved and the method still returns true. Any failure from
        /// SaveChanges is rethrown as a DomainException whose message GetCompleteMessage builds
        /// with the given prefix.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null) this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context whether this instance created it or received it from a constructor,
        /// so a caller that passed a context must not use it after disposing the service.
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

        #region "Métodos específicos"

        /// <summary>
        /// Creates the context on first use, like every other DbContext access.
        /// </summary>
        [Ignore]
        public Obj.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies one change to the context together with the entity's original state; nothing
        /// reaches the database until SaveCustomChanges or a Submit saves the context.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            int? res = SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers);
            return res.HasValue ? res.GetValueOrDefault() : 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            int? res = SecurityHelper.GetCurrentIdGpecon(this.Headers);
            return res.HasValue ? res.GetValueOrDefault() : 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];

            var res = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
            return res ?? new int[0];
        }

        /// <summary>
        /// Wraps a single entity change in a change set with entry id 0 and submits it.
        /// ChangeOperation is converted to DomainOperation by name, so Update becomes
        /// DomainOperation.Update, and a name missing from DomainOperation makes Enum.Parse throw
        /// ArgumentException. HasMemberChanges is set so the entry counts as modified, and the
        /// key-mapping flag stays false, so no DataKeyMapping entries are made.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var changeSetEntries = new ChangeSetEntry[]
				{
					new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation) ,  operation.ToString())) { HasMemberChanges = true }
				};
            // A null context falls back to the parameterless Initialize; otherwise the given
            // context is used, subject to the once-only guard in Initialize(context).
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Same as the single-entity overload, with entry ids taken from list positions: three
        /// changes get ids 0, 1 and 2. An empty list returns before initialization, so nothing is
        /// submitted.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }
            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original
                    , (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges or other code has applied to the context. This path does
        /// not go through PersistChangeSet, so no TransactionScope is opened here.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }
        #endregion "Métodos específicos"


        #region "Extensibilidade"

        /// <summary>
        /// Submit calls this right after AdjustHierarchyForSaving; a false result makes Submit
        /// return false before keys are captured or anything is saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs after keys are captured and before base.Submit, so changes made to the change set
        /// here are seen by the CRUD methods.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Submit calls this last, after the transaction has been disposed and OnSavedChanges has
        /// run, walking each entry of the final change set.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {

            }
        }

        /// <summary>
        /// Runs after the transaction scope is disposed, whenever Submit gets past validation
        /// without throwing, including when the change set reports errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called by PersistChangeSet after the transaction scope is opened and before SaveChanges,
        /// so database work done here takes part in the same transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Runs only when the change set has no errors, after the key mappings are built and before
        /// the transaction scope completes, so it is still inside the open transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Whatever this returns replaces the incoming change set for the rest of Submit and is
        /// what GetChangeSet reports.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Set at the start of each Submit and never reset afterward.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit;
        /// the field is how the scope passes between the two methods, and it stays null for SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Runs the submit pipeline in this order: adjust the change set, validate through the
        /// hook, capture keys if mapping is on, call the pre-save hook, run base.Submit, then
        /// refresh keys and build mappings on success. After that the scope is completed, and then
        /// disposed in every case, before the post-save hooks run. Returns the base result, or
        /// false when the validation hook rejects.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Keyed by the entity object, holding its key text as it was before the save, so
                // inserted entities can be paired with the key they receive afterward.
                var keyMappingCache = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key property names come from the entity type; a type with none falls
                        // back to its EntityUniqueKey property.
                        var keynames = entry.Entity.GetType().GetKeyProperties();

                        if (keynames.Count == 0)
                            keynames.Add("EntityUniqueKey");

                        // Key values are joined with ":::", so keys 3 and 7 give "3:::7". A single
                        // null key value joins to an empty string, and such an entity is not
                        // cached, so it gets no mapping after the save. An entity listed twice
                        // would make Add throw, and that error surfaces as a DomainException.
                        var keyvalue = string.Join(":::", keynames.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!keyvalue.IsNullOrEmpty())
                            keyMappingCache.Add(entry.Entity, keyvalue);
                    }
                }

                OnSavingChanges(changeSet);
                // The base class authorizes and validates the entries, calls the matching Insert,
                // Update or Delete method for each one, and then calls PersistChangeSet.
                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities get RefreshKeys before their key is read again, so the
                        // key read below reflects the state after the save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities captured before the save are mapped, which excludes every
                        // entity when SubmitData is the caller.
                        if (_controlKeyMapping && keyMappingCache.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            var keynames = entityType.GetKeyProperties();

                            if (keynames.Count == 0)
                                keynames.Add("EntityUniqueKey");

                            // The key is read again after the save. For an insert whose key read 0
                            // before the save and 42 after it, TempValue is "0" and RealValue is
                            // "42". For a delete, RealValue is null and TempValue is the current
                            // key; for an update, both hold the current key.
                            var keyvalue = string.Join(":::", keynames.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keyvalue.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : keyvalue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert
                                        ? (string)keyMappingCache[entry.Entity] : keyvalue
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Complete is reached only when the change set has no errors and nothing
                    // threw; disposing an uncompleted scope rolls the saved changes back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The rethrown DomainException carries the original message and the original
                // exception's own inner exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing here and clearing the field leaves the next Submit starting with no
                // scope, whether this one succeeded, failed validation or threw.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when nothing threw, and after the transaction has already been
            // committed or rolled back.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Called by base.Submit after the CRUD methods have applied every change. A Required
        /// ReadCommitted scope joins an ambient transaction if one exists or starts a new one; no
        /// scope is opened when the provider name is SQLite. Returns true, or throws through
        /// InvokeSaveChanges when the save fails.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);
            var isCompleted = InvokeSaveChanges();

            return isCompleted;
        }
        #endregion "Extensibilidade"

        #region "Serialização"

        /// <summary>
        /// Hands the model context and both arguments to EntityFilterHelper, which builds the
        /// property list.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the metadata list from GetMetaDataObject with removeParentComposition false;
        /// an unknown entity name serializes an empty list.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }

        /// <summary>
        /// Matches entityName against each full type name and adds one descriptor per match, so an
        /// unknown name returns an empty list. Each descriptor names this class's Clear, GetPaged
        /// and Counting methods for that entity. Type.GetType with a name lacking an assembly
        /// qualifier searches only the calling assembly and mscorlib, so the entity types must live
        /// in this assembly.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaDataCollection = new List<BeltaroEntityReferenceInfo>();
            if (StringExtension.InList(entityName, new string[] { "Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta" }))
            {
                metaDataCollection.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrmTipoOferta",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.TipoOferta",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrmTipoOferta",
                    ClearMethodName = "ClearPrmTipoOferta",
                    QueryMethodName = "GetPagedPrmTipoOferta",
                    CountingMethodName = "GetPrmTipoOfertaCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta"), "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta"), false, forceAll)
                });
            }

            if (StringExtension.InList(entityName, new string[] { "Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja" }))
            {
                metaDataCollection.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.TipoOferta",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja"), "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja"), false, forceAll)
                });
            }

            return metaDataCollection;
        }

        /// <summary>
        /// Returns a pair: a client domain name, followed by the text of an embedded resource read
        /// from this assembly; erp chooses between the ERP and mobile pair.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same pairing as GetClientDomains, for the TipoOferta client service resources.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new[] { "OperacionalLojaCarga_TipoOfertaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.TipoOfertaClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new[] { "OperacionalLojaCarga_tipoOfertaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.tipoOfertaService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        #pragma warning disable
        /// <summary>
        /// Both branches return an empty array, and entityName is not consulted.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// Same as GetClientFactory: both branches return an empty array whatever the entity name.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }
        #pragma warning restore

        /// <summary>
        /// Returns a one-item list holding a new default entity; metadata names this method as the
        /// clear method for PrmTipoOferta.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmTipoOferta> ClearPrmTipoOferta()
        {
            var col = new List<PrmTipoOferta>();
            col.Add(new PrmTipoOferta());
            return col;
        }

        /// <summary>
        /// Returns a one-item list holding a new default LjvLoteBancoLoja, named as its clear
        /// method in the metadata.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            var col = new List<LjvLoteBancoLoja>();
            col.Add(new LjvLoteBancoLoja());
            return col;
        }
        #endregion "Serialização"

        #region "Custom Methods & Queries"


        #region "Tabelas"

        /// <summary>
        /// Reads each table's disabled-filtering list from the model and, for every listed column,
        /// adds two tokens: the class with the property name and the class with the TABLE.COLUMN
        /// name. A listed "PRM_TIPO_OFERTA.DESC_TIPO_OFERTA" adds "PrmTipoOferta|DescTipoOferta"
        /// and "PrmTipoOferta|PRM_TIPO_OFERTA.DESC_TIPO_OFERTA". Both tables are read on every
        /// call, whichever entity is being queried, and columns not named here are never excluded.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var retVal = new List<string>();
            var excludeColumns = GetEDM().GetFilteringDisabledList("PRM_TIPO_OFERTA");
            if (excludeColumns.Length > 0)
            {
                if (excludeColumns.Contains("PRM_TIPO_OFERTA.COD_TIPO_OFERTA"))
                {
                    retVal.Add("PrmTipoOferta|CodTipoOferta");
                    retVal.Add("PrmTipoOferta|PRM_TIPO_OFERTA.COD_TIPO_OFERTA");
                }
                if (excludeColumns.Contains("PRM_TIPO_OFERTA.DESC_TIPO_OFERTA"))
                {
                    retVal.Add("PrmTipoOferta|DescTipoOferta");
                    retVal.Add("PrmTipoOferta|PRM_TIPO_OFERTA.DESC_TIPO_OFERTA");
                }
                if (excludeColumns.Contains("PRM_TIPO_OFERTA.ID_TIPO_OFERTA"))
                {
                    retVal.Add("PrmTipoOferta|IdTipoOferta");
                    retVal.Add("PrmTipoOferta|PRM_TIPO_OFERTA.ID_TIPO_OFERTA");
                }
                if (excludeColumns.Contains("PRM_TIPO_OFERTA.LX_TIPO_OFERTA"))
                {
                    retVal.Add("PrmTipoOferta|LxTipoOferta");
                    retVal.Add("PrmTipoOferta|PRM_TIPO_OFERTA.LX_TIPO_OFERTA");
                }
            }
            // The second table's list adds tokens prefixed with LjvLoteBancoLoja; an empty list
            // adds none.
            var excludeColumns1 = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if (excludeColumns1.Length > 0)
            {
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    retVal.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    retVal.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    retVal.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    retVal.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    retVal.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    retVal.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    retVal.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    retVal.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    retVal.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    retVal.Add("LjvLoteBancoLoja|NumeroLote");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (excludeColumns1.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    retVal.Add("LjvLoteBancoLoja|Tabela");
                    retVal.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            return retVal;
        }

        /// <summary>
        /// The query is deferred, so callers can compose filters, ordering and paging that run in
        /// the database; HasSideEffects false lets clients call it without a submit.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmTipoOferta> GetPrmTipoOferta()
        {
            var queryable = DbContext.PRM_TIPO_OFERTA.Select(entity0 =>
                new PrmTipoOferta()
                {
                    CodTipoOferta = entity0.COD_TIPO_OFERTA,
                    DescTipoOferta = entity0.DESC_TIPO_OFERTA,
                    IdTipoOferta = entity0.ID_TIPO_OFERTA,
                    LxTipoOferta = entity0.LX_TIPO_OFERTA
                });
            return queryable;
        }

        /// <summary>
        /// Builds the same projection as GetPrmTipoOferta but is marked Ignore, so it is not a
        /// client operation.
        /// </summary>
        [Ignore]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaNoAssociations()
        {
            var queryable = DbContext.PRM_TIPO_OFERTA.Select(entity0 =>
                new PrmTipoOferta()
                {
                    CodTipoOferta = entity0.COD_TIPO_OFERTA,
                    DescTipoOferta = entity0.DESC_TIPO_OFERTA,
                    IdTipoOferta = entity0.ID_TIPO_OFERTA,
                    LxTipoOferta = entity0.LX_TIPO_OFERTA
                });
            return queryable;
        }

        /// <summary>
        /// Deferred projection of every LJV_LOTE_BANCO_LOJA column into LjvLoteBancoLoja; further
        /// composition is translated to SQL.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            var queryable = DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 =>
                new LjvLoteBancoLoja()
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
                });
            return queryable;
        }

        /// <summary>
        /// Same projection as GetLjvLoteBancoLoja, kept out of the client operations by Ignore.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            var queryable = DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 =>
                new LjvLoteBancoLoja()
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
                });
            return queryable;
        }
        #endregion "Tabelas"

        #region "Custom Search"
        /// <summary>
        /// Looks up a cached search by id and passes its first element as the serialized search and
        /// its second as the extra filter. A cached array with fewer than two elements throws
        /// IndexOutOfRangeException.
        /// </summary>
        [Ignore]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaByEntitySearchId(Guid entitySearchId)
        {
            string[] parameters = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrmTipoOfertaByEntitySearch(parameters[0], parameters[1]);
        }

        /// <summary>
        /// Same cache lookup as the method above, routed to the NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] parameters = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetPrmTipoOfertaByEntitySearchNoAssociations(parameters[0], parameters[1]);
        }

        /// <summary>
        /// Same cache lookup, for LjvLoteBancoLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            string[] parameters = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(parameters[0], parameters[1]);
        }

        /// <summary>
        /// Same cache lookup, for the LjvLoteBancoLoja NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] parameters = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(parameters[0], parameters[1]);
        }

        /// <summary>
        /// Turns the example entity's values into an EntitySearch list and serializes it, only for
        /// GetPrmTipoOfertaByEntitySearch to deserialize it again; no extra filter is passed.
        /// </summary>
        [Ignore]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaByExample(PrmTipoOferta entity)
        {
            var entitySearchExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchExample);
            return GetPrmTipoOfertaByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaByExampleNoAssociations(PrmTipoOferta entity)
        {
            var entitySearchExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchExample);
            return GetPrmTipoOfertaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip through serialization, for LjvLoteBancoLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            var entitySearchExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchExample);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            var entitySearchExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchExample);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Builds one search with IdTipoOferta == idTipoOferta and runs it at once with
        /// FirstOrDefault, so no match returns null. The filter still passes through the exclusion
        /// step, so a disabled ID_TIPO_OFERTA column could drop it.
        /// </summary>
        [Ignore]
        public PrmTipoOferta GetPrmTipoOfertaByKey(Int32 idTipoOferta)
        {
            var entitySearch = new List<EntitySearch>();
            EntitySearch search_idTipoOferta = new EntitySearch("PrmTipoOferta");

            search_idTipoOferta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdTipoOferta"));
            search_idTipoOferta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search_idTipoOferta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTipoOferta));

            entitySearch.Add(search_idTipoOferta);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetPrmTipoOfertaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup by IdLoteBancoLoja, with an Int64 key; no match returns null.
        /// </summary>
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(Int64 idLoteBancoLoja)
        {
            var entitySearch = new List<EntitySearch>();
            EntitySearch search_idLoteBancoLoja = new EntitySearch("LjvLoteBancoLoja");

            search_idLoteBancoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoteBancoLoja"));
            search_idLoteBancoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search_idLoteBancoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));

            entitySearch.Add(search_idLoteBancoLoja);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }



        #region "GetByEntitySearch"
        /// <summary>
        /// Steps: deserialize the search or start with an empty list, remove filters on excluded
        /// columns, map fields to their filter keys, then build an Entity SQL where text over the
        /// alias "it" while collecting ObjectParameters. The extra filter is converted with the
        /// same parameter list, so its parameters travel with the query, and it is joined with "
        /// And ". With only the extra filter X, the where text is X; with neither, it is "true", so
        /// all rows come back.
        /// </summary>
        [Ignore]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmTipoOferta), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchNew, ref strWhere, parameters, "", "it", 0);

            IQueryable<PrmTipoOferta> queryable;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jFilter.IsNullOrEmpty())
                    strWhere = strWhere + (!strWhere.IsNullOrEmpty() ? " And " : "") + jFilter;
            }

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";
            // The string overload of Where takes Entity SQL, where "it" is the default alias that
            // the built text refers to.
            var p_query = DbContext.PRM_TIPO_OFERTA.Where(strWhere, parameters.ToArray());

            queryable = p_query.Select(entity0 =>
                new PrmTipoOferta()
                {
                    CodTipoOferta = entity0.COD_TIPO_OFERTA,
                    DescTipoOferta = entity0.DESC_TIPO_OFERTA,
                    IdTipoOferta = entity0.ID_TIPO_OFERTA,
                    LxTipoOferta = entity0.LX_TIPO_OFERTA
                });

            return queryable;
        }

        /// <summary>
        /// Runs the same pipeline and projection as GetPrmTipoOfertaByEntitySearch;
        /// GetPrmTipoOfertaByKey and the example and cache-id searches route here.
        /// </summary>
        [Ignore]
        public IQueryable<PrmTipoOferta> GetPrmTipoOfertaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmTipoOferta), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchNew, ref strWhere, parameters, "", "it", 0);

            IQueryable<PrmTipoOferta> queryable;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jFilter.IsNullOrEmpty())
                    strWhere = strWhere + (!strWhere.IsNullOrEmpty() ? " And " : "") + jFilter;
            }

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";
            var p_query = DbContext.PRM_TIPO_OFERTA.Where(strWhere, parameters.ToArray());

            queryable = p_query.Select(entity0 =>
                new PrmTipoOferta()
                {
                    CodTipoOferta = entity0.COD_TIPO_OFERTA,
                    DescTipoOferta = entity0.DESC_TIPO_OFERTA,
                    IdTipoOferta = entity0.ID_TIPO_OFERTA,
                    LxTipoOferta = entity0.LX_TIPO_OFERTA
                });

            return queryable;
        }
        /// <summary>
        /// Same pipeline as the PrmTipoOferta search, applied to LJV_LOTE_BANCO_LOJA and
        /// LjvLoteBancoLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchNew, ref strWhere, parameters, "", "it", 0);

            IQueryable<LjvLoteBancoLoja> queryable;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jFilter.IsNullOrEmpty())
                    strWhere = strWhere + (!strWhere.IsNullOrEmpty() ? " And " : "") + jFilter;
            }

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";
            var p_query = DbContext.LJV_LOTE_BANCO_LOJA.Where(strWhere, parameters.ToArray());

            queryable = p_query.Select(entity0 =>
                new LjvLoteBancoLoja()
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
                });

            return queryable;
        }

        /// <summary>
        /// Same pipeline and projection as GetLjvLoteBancoLojaByEntitySearch; the key lookup for
        /// LjvLoteBancoLoja uses this one.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchNew, ref strWhere, parameters, "", "it", 0);

            IQueryable<LjvLoteBancoLoja> queryable;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jFilter.IsNullOrEmpty())
                    strWhere = strWhere + (!strWhere.IsNullOrEmpty() ? " And " : "") + jFilter;
            }

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";
            var p_query = DbContext.LJV_LOTE_BANCO_LOJA.Where(strWhere, parameters.ToArray());

            queryable = p_query.Select(entity0 =>
                new LjvLoteBancoLoja()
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
                });

            return queryable;
        }
        #endregion "GetByEntitySearch"


        #region "GetPaged"
        /// <summary>
        /// Same filtering pipeline as the search methods, then paging. The OrderBy on
        /// ID_TIPO_OFERTA is required because Entity Framework rejects Skip on an unordered query,
        /// and it makes pages stable: skip 20 with take 10 returns the 21st to 30th rows by
        /// ascending id.
        /// </summary>
        [Ignore]
        public IQueryable<PrmTipoOferta> GetPagedPrmTipoOferta(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmTipoOferta), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchNew, ref strWhere, parameters, "", "it", 0);

            IQueryable<PrmTipoOferta> queryable;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jFilter.IsNullOrEmpty())
                    strWhere = strWhere + (!strWhere.IsNullOrEmpty() ? " And " : "") + jFilter;
            }

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";
            var p_query = DbContext.PRM_TIPO_OFERTA.Where(strWhere, parameters.ToArray()).OrderBy(entity0 => entity0.ID_TIPO_OFERTA);

            queryable = p_query.Select(entity0 =>
                new PrmTipoOferta()
                {
                    CodTipoOferta = entity0.COD_TIPO_OFERTA,
                    DescTipoOferta = entity0.DESC_TIPO_OFERTA,
                    IdTipoOferta = entity0.ID_TIPO_OFERTA,
                    LxTipoOferta = entity0.LX_TIPO_OFERTA
                }).Skip(skip).Take(take);
            return queryable;
        }

        /// <summary>
        /// Counts with the same search and exclusions as GetPagedPrmTipoOferta but takes no extra
        /// filter, so only the serialized search narrows the count. It projects each row to a
        /// constant and runs the count at once.
        /// </summary>
        [Ignore]
        public int GetPrmTipoOfertaCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmTipoOferta), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchNew, ref strWhere, parameters, "", "it", 0);

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";

            var p_query = DbContext.PRM_TIPO_OFERTA.Where(strWhere, parameters.ToArray()).Select(entity => 1);

            return p_query.Count();
        }
        /// <summary>
        /// Paging for LjvLoteBancoLoja, ordered by ID_LOTE_BANCO_LOJA before Skip and Take for the
        /// same reason as the PrmTipoOferta version.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchNew, ref strWhere, parameters, "", "it", 0);

            IQueryable<LjvLoteBancoLoja> queryable;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jFilter.IsNullOrEmpty())
                    strWhere = strWhere + (!strWhere.IsNullOrEmpty() ? " And " : "") + jFilter;
            }

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";
            var p_query = DbContext.LJV_LOTE_BANCO_LOJA.Where(strWhere, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA);

            queryable = p_query.Select(entity0 =>
                new LjvLoteBancoLoja()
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
                }).Skip(skip).Take(take);
            return queryable;
        }

        /// <summary>
        /// Counts LJV_LOTE_BANCO_LOJA rows that match the serialized search alone, with no extra
        /// filter, executed immediately.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchNew, ref strWhere, parameters, "", "it", 0);

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";

            var p_query = DbContext.LJV_LOTE_BANCO_LOJA.Where(strWhere, parameters.ToArray()).Select(entity => 1);

            return p_query.Count();
        }

        #endregion "GetPaged"
        #endregion "Custom Search"

        #endregion "Custom Methods & Queries"

        #region "CRUD"

        /// <summary>
        /// Called by base.Submit for each update entry. The change is applied to the context with
        /// no original entity and is written only when PersistChangeSet saves.
        /// </summary>
        [Update()]
        public void UpdatePrmTipoOferta(PrmTipoOferta entity)
        {

            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Called by base.Submit for inserts; the key read after the save in Submit comes from this
        /// entity once RefreshKeys has run.
        /// </summary>
        [Insert()]
        public void InsertPrmTipoOferta(PrmTipoOferta entity)
        {

            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Called by base.Submit for deletes; the DataKeyMapping for a deleted entity has a null
        /// RealValue.
        /// </summary>
        [Delete()]
        public void DeletePrmTipoOferta(PrmTipoOferta entity)
        {

            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Update entries for LjvLoteBancoLoja reach the context here, with no original entity, and
        /// are saved later by PersistChangeSet.
        /// </summary>
        [Update()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {

            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Inserts of LjvLoteBancoLoja are applied here and saved inside PersistChangeSet's
        /// transaction.
        /// </summary>
        [Insert()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {

            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Deletes of LjvLoteBancoLoja are applied here; nothing is removed from the database until
        /// the save.
        /// </summary>
        [Delete()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {

            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        #endregion "CRUD"
    }
}
