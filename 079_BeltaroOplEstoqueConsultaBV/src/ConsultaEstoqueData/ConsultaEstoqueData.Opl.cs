/*
 * Serves stock-balance records of type EstoqueNaData and three lookup lists to clients through a
 * WCF RIA domain service, backed by a BeltaroOperacional context that is created on first use. For
 * queries, a serialized EntitySearch list and an optional second expression string become one
 * Entity SQL filter with parameters. EstoqueNaData.OnSearchingReplacement then receives that
 * filter together with the search list and builds the final query. Writes enter through
 * SaveEntities or SubmitData and pass through the overridden Submit into the framework's submit
 * pipeline. That pipeline reaches PersistChangeSet, which opens a transaction scope and saves the
 * context, and Submit then completes or discards the scope and records key mappings. Initialize
 * must run before a submit, and the IsSecure flag, the context and the transaction scope are
 * instance state shared by all of these methods.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using System.Collections;
    using System.Collections.Generic;
    using System;
    using System.ServiceModel.DomainServices;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects;

    #region LookUp DomainService
    /// <summary>
    /// Implements IDataServiceContext on top of DomainService, so server code can call the same
    /// queries and saves directly as well as through the RIA endpoint. Each public EstoqueNaData
    /// operation repeats its own authorization check for direct calls. One successful check on an
    /// instance sets IsSecure, which turns the checks off in every later call on that instance.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaEstoqueDataDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class ConsultaEstoqueDataDomainService : DomainService, IDataServiceContext
    {
        #region Local Variables =========================================================================================================================================

        /// <summary>
        /// Guards Initialize(DomainServiceContext). It becomes true only after base initialization,
        /// the authorization context and the proxy setting are all done. After that, any further
        /// context passed to Initialize is ignored, so ServiceContext stays the first one for this
        /// instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Read only by the DbContext getter when it builds its own context. When a context is
        /// injected through a constructor, this value is never used.
        /// </summary>
        private string connectionString;

        #endregion Local Variables

        #region Properties ==============================================================================================================================================
        /// <summary>
        /// Set to true by the first authorization check that passes in any EstoqueNaData operation
        /// of this instance, and while it is true every such operation skips its check. Code that
        /// creates the service and sets this to true beforehand runs the operations with no check
        /// at all.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the context constructor and to the security helper lookups. The parameterless
        /// and connection-string constructors leave it null.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process, and the first successful resolution is reused from then on.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Resolves the helper through ImplementationHelper on first use. Any exception from
        /// resolution is swallowed, the field stays null and the getter returns null, so the next
        /// access tries to resolve it again. Callers must test the result for null before using it,
        /// as the Current* methods do with IsNull.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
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
        /// Stays false until the DbContext getter has built a context, because its backing field is
        /// assigned only there. Read it after the first DbContext or GetEDM access, and expect
        /// false whenever a context was passed to a constructor.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        /// <summary>
        /// Builds the context on the first read from connectionString and Headers, then returns the
        /// same instance on every later read. A context passed to a constructor is returned
        /// untouched and keeps whatever command timeout it already had.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null) //Cria o contexto somente no acesso pela propriedade
                {
                    // The command timeout is set in seconds on the underlying ObjectContext. Each
                    // command issued by this context may therefore run for up to three minutes
                    // before it fails with a timeout.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, this.Headers);

                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // This flag is set only when the context is built here. If a context is passed
                    // to the constructor, _dbContext is already non-null, so this branch never
                    // runs and HasGpeconControl keeps its default of false. It is true when the
                    // group id is positive and either the user is not multi-group or the group id
                    // differs from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name (name, version, culture and public key token) of the
        /// assembly that declares BeltaroOperacional, not the name of the assembly that holds this
        /// service.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if it does not exist yet, with all the side
        /// effects of the DbContext getter, including the timeout and the group-control flag.
        /// </summary>
        public Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        #endregion Properties

        #region Constructors ============================================================================================================================================

        /// <summary>
        /// Every constructor funnels into the three-argument one. This one leaves the connection
        /// string empty and both the context and the headers null. Headers therefore reach the
        /// context only if Headers is assigned before the first DbContext access.
        /// </summary>
        public ConsultaEstoqueDataDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Keeps a caller-supplied connection string for the context built later. Headers stay null
        /// unless they are assigned afterwards.
        /// </summary>
        public ConsultaEstoqueDataDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Stores the headers for the later context and the helper lookups, with an empty
        /// connection string and no injected context.
        /// </summary>
        public ConsultaEstoqueDataDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// The given context becomes _dbContext directly, so the service uses it as it is and
        /// Dispose(true) disposes it. A caller that passes its own context hands that context's
        /// lifetime over to the service.
        /// </summary>
        public ConsultaEstoqueDataDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the three arguments. No database connection or context is created until
        /// something reads DbContext, GetEDM or Database.
        /// </summary>
        public ConsultaEstoqueDataDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #endregion Constructors

        #region AddCustomActions ========================================================================================================================================

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities runs its Submit call. Submit reads it both before and after
        /// base.Submit to decide whether to take key snapshots and turn them into mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by reference from SaveEntities. The next SaveEntities call
        /// on the same instance clears this same list, so callers that keep the result must copy it
        /// first.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Submits the entries with key mapping turned on, which is the usual form for callers that
        /// need the temporary-to-real key list back.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null, not an empty list, when there is nothing to submit, and in that case it
        /// does not initialize the service. Otherwise it initializes, clears the previous mappings
        /// and runs Submit with the flag set. When the change set ends without errors, the returned
        /// list holds one DataKeyMapping for each entry whose key text is not empty.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// The domain service calls this override when a client asks for a total count.
        /// query.Count() sends a separate count query to the database immediately instead of
        /// deferring it.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Inicialização do Domain Service
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // The steps run in a fixed order. base.Initialize runs first and sets ServiceContext,
            // then the authorization context is created, and then proxy creation is turned off,
            // which also forces the context to be built here if it does not exist yet.
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // Desabilitar ProxyCreation de entidades
                // O tratamento necessário para o funcionamento do Entity Framework com entidades em proxy dynamic 
                // é muito complexo e não é recomendado no momento
                // Tópico: External Beltaro - 12/08/2019 - ESTOQUE/CONSULTA - [DEVKIT] Exceção ao carregar Dynamic - (IgnoredPropertiesDataContract)
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // The flag is set only after every step has finished, so if any earlier step
                // throws, a later call repeats all of them instead of leaving the service half
                // initialized.
                this._isInitialized = true;
            }


        }

        #endregion AddCustomActions

        #region AddCustomDataServiceMethods =============================================================================================================================


        #region AddCustomChanges Method
        /// <summary>
        /// Returns the change set most recently passed through Submit, after
        /// AdjustHierarchyForSaving. It is null before the first Submit and is not cleared when
        /// Submit ends.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Saves only a context that already exists: if nothing has read DbContext yet, no save
        /// happens and the method still returns true. A failing save is rethrown as a
        /// DomainException whose message GetCompleteMessage builds with the given prefix, and the
        /// original exception is not attached as the inner exception. The method returns true or
        /// throws, and never returns false.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// When disposing, the context is disposed whether this service built it or received it
        /// through a constructor. base.Dispose runs in both the disposing and the finalizing paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Retorna o modelo de entidades
        /// </summary>
        [Ignore()]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Hands the entity, its original copy and the operation to the entity's ApplyChanges
        /// together with this service's context, which is created here if needed. The changes are
        /// written only when SaveChanges runs later.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }
        #endregion

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[] { };

            return SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[] { };
        }

        #region AddCustomSubmitData Method
        /// <summary>
        /// Wraps one entity in a change set with entry id 0 and HasMemberChanges set, initializes,
        /// and submits. It initializes with the given context or, when that is null, through the
        /// parameterless Initialize. The operation is converted by name, so ChangeOperation.Update
        /// becomes the text Update and Enum.Parse turns it into DomainOperation.Update. A
        /// ChangeOperation name with no DomainOperation counterpart throws ArgumentException before
        /// initialization. The boolean result of Submit is discarded.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = {
                new ChangeSetEntry( 0, changedEntity, originalEntity, (DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString()))){
                    HasMemberChanges=true,
                }
            };

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Does nothing, not even initialization, for an empty list. Entry ids are the list
        /// positions 0 to n-1, so no two entries share an id. Each operation is converted by name
        /// in the same way as in the single-entity overload.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry( i,
                                                entityChanges[i].Entity,
                                                entityChanges[i].Original,
                                                (DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))){
                                                HasMemberChanges=true,
                                            }
                );
            }

            // Initialization happens only after every entry has been built, so a failing name
            // conversion for any entry leaves the service uninitialized and submits nothing.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        #endregion AddCustomSubmitData

        #endregion AddCustomDataServiceMethods


        #region MediaManagement

        /// <summary>
        /// Submit calls this first, right after AdjustHierarchyForSaving. A false result makes
        /// Submit return false before any key snapshot, framework validation or save. As written,
        /// it accepts every change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        /// <summary>
        /// Called after the temporary key snapshot and before base.Submit, so anything it changes
        /// is part of what the framework then authorizes, validates and persists.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs last in Submit, after OnSavedChanges and after the transaction scope is gone,
        /// whether or not the change set has errors. An exception inside Submit skips it.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }
        /// <summary>
        /// Runs after the finally block has disposed the scope, so any work done here is outside
        /// the save transaction. It also runs when the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Called by PersistChangeSet after the scope is opened and before SaveChanges, so it runs
        /// inside the transaction whenever one exists.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only for change sets without errors, after key mappings are recorded and before
        /// the scope is completed, so it still runs inside the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        #endregion

        #region AdjustHierarchyForSaving
        /// <summary>
        /// Returns its argument unchanged. Submit uses the returned set for every later step and
        /// stores it as currentChangeSet, so returning a different set here changes what is saved.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        #endregion

        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet, which base.Submit calls partway through Submit, and later
        /// completed and disposed by Submit. The field carries the scope between those two methods
        /// and is reset to null in Submit's finally block.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        #region WCFExtensions
        /// <summary>
        /// Wraps the framework submit in a fixed order: adjust and validate, snapshot temporary
        /// keys when key mapping is on, then run base.Submit. Only when the change set has no
        /// errors does it refresh inserted keys, record mappings, call OnTransactedChanges and
        /// complete the scope. The scope is disposed on every path, and OnSavedChanges and
        /// SaveMedia run afterwards unless an exception left the method.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Stored before validation, so GetChangeSet returns this set even when
                // OnValidatingChanges rejects it.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key text before saving. Key properties come from
                // GetKeyProperties, with EntityUniqueKey used when the type declares none, and
                // their values are joined with ":::", so keys IdA = 0 and IdB = 7 give "0:::7".
                // Dictionary.Add throws if two entries carry entity objects that compare equal,
                // and Submit rethrows that as a DomainException.
                Dictionary<object, object> _tempKeyMappings = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> _entKeyProps = entry.Entity.GetType().GetKeyProperties();
                        if (_entKeyProps.Count == 0)
                            _entKeyProps.Add("EntityUniqueKey");

                        string _entKeyValue = String.Join(":::", _entKeyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                        // String.Join writes null values as empty text, so an entity whose only
                        // key value is null produces an empty string and is left out of the
                        // mappings.
                        if (!_entKeyValue.IsNullOrEmpty())
                            _tempKeyMappings.Add(entry.Entity, _entKeyValue);
                    }
                }

                OnSavingChanges(changeSet);

                // The framework pipeline runs from here and calls PersistChangeSet, which opens
                // the transaction scope and saves the context. Its result is what Submit finally
                // returns.
                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Each inserted Beltaro.Data.Entity gets RefreshKeys before its key is
                        // read again below, so the real value in the mapping is taken after that
                        // call.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities snapshotted before the save get a mapping. The key text is
                        // rebuilt exactly as for the snapshot, so the temporary and real strings
                        // have the same shape.
                        if (_controlKeyMapping && _tempKeyMappings.ContainsKey(entry.Entity))
                        {
                            var _entType = entry.Entity.GetType();
                            List<string> _entKeyProps = _entType.GetKeyProperties();
                            if (_entKeyProps.Count == 0)
                                _entKeyProps.Add("EntityUniqueKey");

                            string _entKeyRealValue = String.Join(":::", _entKeyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!_entKeyRealValue.IsNullOrEmpty())
                            {
                                // RealValue is null for deletes, and TempValue holds the pre-save
                                // text only for inserts. If an inserted row read "0" before saving
                                // and "15" after, the mapping is Temp "0" and Real "15". An update
                                // of key 15 gives "15" for both, and a delete of 15 gives Temp
                                // "15" and Real null.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = _entType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : _entKeyRealValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (String)_tempKeyMappings[entry.Entity] : _entKeyRealValue
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete is reached only for change sets without errors. A scope disposed
                    // without Complete rolls its transaction back, so a change set with errors
                    // leaves no saved rows behind inside that scope.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and the inner exception of the caught exception are kept; the
                // caught exception itself and its stack trace are not attached to the
                // DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on errors and on exceptions. Clearing the field after Dispose
                // keeps a later Submit from completing or disposing a scope that no longer exists.
                if (!transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // These two run outside the transaction and only when no exception left the try block,
            // including for change sets that ended with errors.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return result;
        }
        #endregion

        /// <summary>
        /// Opens a TransactionScope with Required and ReadCommitted unless the context reports the
        /// provider name SQLite, in which case the save runs with no scope. Required joins an
        /// ambient transaction if one exists, and TransactionScope throws ArgumentException when
        /// that ambient transaction uses a different isolation level. InvokeSaveChanges returns
        /// true or throws, so the framework never gets false from here.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ?
                                    null :
                                    new System.Transactions.TransactionScope
                                    (
                                        System.Transactions.TransactionScopeOption.Required,
                                        new System.Transactions.TransactionOptions
                                        {
                                            IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                        }
                                    );

            this.OnTransactingChanges(base.ChangeSet);

            bool result = this.InvokeSaveChanges();
            return result;
        }

        /// <summary>
        /// Método para LookUp de LookUpPrdSkuProduto
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Empty name, value and search leave no expressions, so the filter falls back to
            // "true" and every PRD_SKU_PRODUTO row comes back, still passing through the
            // EstoqueNaData hook.
            return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método para LookUp de LookUpPrdSkuProduto
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No single value is supplied here, so propertyName only decides whether the
            // article-level distinct projection below applies.
            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método para LookUp de LookUpPrdSkuProduto
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing search string yields a new search bound to PRD_SKU_PRODUTO. In both cases
            // EntityName is overwritten with the lookup type name before the search is used.
            EntitySearch entitySearch = !(serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" };
            entitySearch.EntityName = nameof(LookUpPrdSkuProduto);

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are present. If either is empty, no extra condition is added.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null
                                                        : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // Appends a Field, Operator, Value triple, preceded by an && Condition when the search
            // already holds expressions. A string containing % uses Like and any other value uses
            // ==. For example, propertyName CodSku with value "AB%" adds Field CodSku, Operator
            // Like and Value "AB%".
            if (!(propertyValue.IsNullOrEmpty()))
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && (propertyValue is string)
                                                                                                             && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterExpression = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            // ReplaceFieldToFilterDataKey rewrites the field names for LookUpPrdSkuProduto.
            // GetEntityQueryExpression then fills filterExpression through the ref argument and
            // adds the matching entries to filterParameters.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdSkuProduto), true);
                DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref filterExpression, filterParameters);
            }

            // "true" keeps the string-based Where valid when no condition was built, and it
            // selects every row.
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";

            // The string filter runs against PRD_SKU_PRODUTO rows before the projection.
            // IdBandeiraRede is 0 in every projected row.
            var query = DbContext.PRD_SKU_PRODUTO.Where(filterExpression, filterParameters.ToArray()).Select(entity => new LookUpPrdSkuProduto()
            {
                CodArtigo = entity.PRD_ARTIGO.COD_ARTIGO,
                DescArtigo = entity.PRD_ARTIGO.DESC_ARTIGO,
                IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU,
                IdSku = entity.ID_SKU,
                IdBandeiraRede = 0
            });

            // For lookups by an article column, the SKU fields are blanked and IdBandeiraRede is
            // set to null before Distinct. Rows therefore collapse to one per article, so an
            // article with three SKUs yields a single row.
            if (propertyName.InList("CodArtigo", "DescArtigo", "IdArtigo"))
            {
                query = query.Select(r => new LookUpPrdSkuProduto()
                {
                    CodArtigo = r.CodArtigo,
                    DescArtigo = r.DescArtigo,
                    IdArtigo = r.IdArtigo,
                    CodSku = "",
                    DescSku = "",
                    IdSku = 0,
                    IdBandeiraRede = null
                }).Distinct();
            }

            // The query is passed by reference, so EstoqueNaData.OnLookingUpLookUpPrdSkuProduto
            // can replace it, and the caller receives whatever that hook leaves in place.
            EstoqueNaData.OnLookingUpLookUpPrdSkuProduto(ref query, propertyName, entitySearch);

            return query;
        }

        /// <summary>
        /// Método para LookUp de LookUpLjvLoja
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Lists every LJV_LOJA row through the same path as the filtered call, with no
            // conditions added.
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método para LookUp de LookUpLjvLoja
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Uses the caller's serialized search with no single-property value, so propertyName
            // matters only for the IdBandeiraRede grouping below.
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método para LookUp de LookUpLjvLoja
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search handling as the SKU lookup, but a missing search is bound to LJV_LOJA
            // and EntityName is always set to the store lookup type.
            EntitySearch entitySearch = !(serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = nameof(LookUpLjvLoja);

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null
                                                        : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // Adds the same Field, Operator, Value triple as the SKU lookup. A value with %
            // becomes a Like test and anything else an equality test.
            if (!(propertyValue.IsNullOrEmpty()))
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && (propertyValue is string)
                                                                                                             && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterExpression = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Field names are rewritten for LookUpLjvLoja before the Entity SQL text and its
                // parameters are produced.
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvLoja), true);
                DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref filterExpression, filterParameters);
            }

            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";

            // Filters LJV_LOJA rows by the string expression and then projects the network and
            // branch ids read through the store's related rows.
            var query = DbContext.LJV_LOJA.Where(filterExpression, filterParameters.ToArray()).Select(entity => new LookUpLjvLoja()
            {
                IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA
            });

            // For IdBandeiraRede lookups, every other field is set to a constant, so Distinct
            // leaves one row per value. For example, five stores under two IdBandeiraRede values
            // give two rows.
            if (propertyName.InList("IdBandeiraRede"))
            {
                query = query.Select(r => new LookUpLjvLoja()
                {
                    IdBandeiraRede = r.IdBandeiraRede,
                    IdFilialPfj = 0,
                    CodLoja = "",
                    DescLoja = "",
                    IdLoja = 0
                }).Distinct();
            }

            // Distinct runs in both branches. Unlike the other two lookups, this one passes
            // through no EstoqueNaData hook.
            return query.Distinct();
        }

        /// <summary>
        /// Método para LookUp de LookUpTbcGrupoEconomico
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Lists every TBC_GRUPO_ECONOMICO row, as filtered by the hook, with no conditions of
            // its own.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método para LookUp de LookUpTbcGrupoEconomico
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes the serialized search through with no single-property value.
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método para LookUp de LookUpTbcGrupoEconomico
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing search is bound to TBC_GRUPO_ECONOMICO, and EntityName becomes the group
            // lookup type name before any condition is added.
            EntitySearch entitySearch = !(serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entitySearch.EntityName = nameof(LookUpTbcGrupoEconomico);

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null
                                                        : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // The same triple-building rule applies here: % in a string value means Like, anything
            // else means equality, joined to earlier expressions with &&.
            if (!(propertyValue.IsNullOrEmpty()))
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && (propertyValue is string)
                                                                                                             && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterExpression = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), true);
                DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref filterExpression, filterParameters);
            }

            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";

            // Projects only the description and IdGpecon, with no Distinct step, so duplicates in
            // the table stay in the result.
            var query = DbContext.TBC_GRUPO_ECONOMICO.Where(filterExpression, filterParameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                IdGpecon = entity.ID_GPECON
            });

            // As with the SKU lookup, the hook may replace the query through the reference, and
            // the caller gets whatever query it leaves.
            EstoqueNaData.OnLookingUpLookUpTbcGrupoEconomico(ref query, propertyName, entitySearch);

            return query;
        }

        #region MetaDataReader Methods

        /// <summary>
        /// Forwards to EntityFilterHelper with this service's context, creating the context if it
        /// does not exist yet.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list returned by GetMetaDataObject. removeParentComposition keeps its
        /// default because this method has no such parameter.
        /// </summary>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Only the exact full type name of EstoqueNaData produces an entry, and any other name
        /// returns an empty list. The method names inside the entry are plain text, so renaming
        /// ClearEstoqueNaData or GetPagedEstoqueNaData means updating these strings as well.
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metaInfo = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData.EstoqueNaData"))
            {
                // Type.GetType with a name that is not assembly-qualified searches only the
                // calling assembly and mscorlib. The two calls resolve the same type, one for
                // EdmEntityName and one for Properties, and Properties passes forceAll through.
                metaInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "EstoqueNaData",
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "EstoqueNaData",
                    ClearMethodName = "ClearEstoqueNaData",
                    QueryMethodName = "GetPagedEstoqueNaData",
                    CountingMethodName = "GetEstoqueNaDataCounting",
                    EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData.EstoqueNaData").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData.EstoqueNaData").GetFunctionalPoints(false, forceAll),
                });
            }
            return metaInfo;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] { "OplEstoqueConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplEstoqueConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "OplEstoqueConsulta_ConsultaEstoqueDataClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ConsultaEstoqueDataClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplEstoqueConsulta_consultaEstoqueDataService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.consultaEstoqueDataService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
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

        [Ignore()]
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
        #endregion

        //Controle da criação de novos registros
        [Ignore()]
        public IEnumerable<EstoqueNaData> ClearEstoqueNaData()
        {
            // Returns a one-element list holding a new EstoqueNaData built with false. The
            // metadata entry names this method as ClearMethodName.
            var entities = new List<EstoqueNaData>();
            entities.Add(new EstoqueNaData(false));

            return entities;
        }

        // Operações sobre EstoqueNaData
        [Query(HasSideEffects = false)]
        [EstoqueNaDataQueryCustomAuthorizationAuto()]
        public IQueryable<EstoqueNaData> GetEstoqueNaData()
        {
            // The check runs only for direct calls: when IsSecure is false and either there is no
            // authorization context or the current operation is not this method. A call that
            // arrives as the GetEstoqueNaData operation has its attribute evaluated by the
            // framework. A direct call from server code with no authorization context runs
            // Authorize here. It throws the error message as a DomainException when refused, and
            // otherwise sets IsSecure.
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEstoqueNaData")))
            {
                var authResult = (new EstoqueNaDataQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            // With a null filter, null parameters and a null search list, OnSearchingReplacement
            // receives no conditions. The identity Select returns its rows unchanged.
            var query = EstoqueNaData.OnSearchingReplacement(
                                    DbContext,
                                    null,
                                    null,
                                    null
                                              ).Select(entity0 => entity0);
            return query;
        }

        [Ignore]
        [EstoqueNaDataQueryCustomAuthorizationAuto()]
        public IQueryable<EstoqueNaData> GetEstoqueNaDataNoAssociations()
        {
            // Performs the same check and the same query as GetEstoqueNaData. Only the operation
            // name it compares against and the Ignore attribute differ.
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEstoqueNaDataNoAssociations")))
            {
                var authResult = (new EstoqueNaDataQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            var query = EstoqueNaData.OnSearchingReplacement(
                                    DbContext,
                                    null,
                                    null,
                                    null
                                              ).Select(entity0 => entity0);
            return query;
        }

        /// <summary>
        /// Builds the list of "EstoqueNaData|name" entries that AdjustExcludedFilters receives. The
        /// fixed entries come first, followed by two entries for each checked column that the
        /// context reports as filtering-disabled for STK_SALDO_SKU. The list is rebuilt on every
        /// call, so a change in that report applies from the next query on.
        /// </summary>
        List<string> GetExcludedFilters()
        {
            List<string> excludedFilterList = new List<string>();


            excludedFilterList.Add("EstoqueNaData|CustoMedio");
            excludedFilterList.Add("EstoqueNaData|0");
            excludedFilterList.Add("EstoqueNaData|DescAtributo01");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributo02");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributo03");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributo04");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributo05");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributo06");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributoDefinicao01");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributoDefinicao02");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributoDefinicao03");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributoDefinicao04");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributoDefinicao05");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|DescAtributoDefinicao06");
            excludedFilterList.Add("EstoqueNaData|''");
            excludedFilterList.Add("EstoqueNaData|ExibirNegativos");
            excludedFilterList.Add("EstoqueNaData|true");
            excludedFilterList.Add("EstoqueNaData|ExibirPositivos");
            excludedFilterList.Add("EstoqueNaData|true");
            excludedFilterList.Add("EstoqueNaData|ExibirZerados");
            excludedFilterList.Add("EstoqueNaData|true");
            excludedFilterList.Add("EstoqueNaData|QtdeSaldoCusto");
            excludedFilterList.Add("EstoqueNaData|0");
            excludedFilterList.Add("EstoqueNaData|SomaTotal");
            excludedFilterList.Add("EstoqueNaData|0");
            excludedFilterList.Add("EstoqueNaData|ValorSaldoCusto");
            excludedFilterList.Add("EstoqueNaData|0");
            excludedFilterList.Add("EstoqueNaData|ValorTotal");
            excludedFilterList.Add("EstoqueNaData|0");

            // Creates the context if needed. An empty array adds nothing beyond the fixed entries.
            string[] availableFieldList = this.GetEDM().GetFilteringDisabledList("STK_SALDO_SKU");

            if (availableFieldList.Length > 0)
            {
                // Only these two columns are checked, and each match adds both the EstoqueNaData
                // property name and the column path. For example, a report containing
                // "STK_SALDO_SKU.QTDE_ESTOQUE" adds "EstoqueNaData|QtdeEstoque" and
                // "EstoqueNaData|STK_SALDO_SKU.QTDE_ESTOQUE".
                if (availableFieldList.Contains("STK_SALDO_SKU.ID_STK_SALDO_SKU"))
                {
                    excludedFilterList.Add("EstoqueNaData|IdStkSaldoSku");
                    excludedFilterList.Add("EstoqueNaData|STK_SALDO_SKU.ID_STK_SALDO_SKU");
                }
                if (availableFieldList.Contains("STK_SALDO_SKU.QTDE_ESTOQUE"))
                {
                    excludedFilterList.Add("EstoqueNaData|QtdeEstoque");
                    excludedFilterList.Add("EstoqueNaData|STK_SALDO_SKU.QTDE_ESTOQUE");
                }
            }

            return excludedFilterList;
        }

        [Ignore]
        public IQueryable<EstoqueNaData> GetEstoqueNaDataByEntitySearchId(System.Guid entitySearchId)
        {
            // The cached array must hold the serialized search at index 0 and the second
            // expression at index 1. Fewer than two elements throws IndexOutOfRangeException, and
            // a null array throws NullReferenceException.
            string[] serializedEntityParams = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return this.GetEstoqueNaDataByEntitySearch(serializedEntityParams[0], serializedEntityParams[1]);
        }

        [Ignore]
        public IQueryable<EstoqueNaData> GetEstoqueNaDataByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Reads the same two cached strings and passes them to the variant without
            // associations.
            string[] serializedEntityParams = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return this.GetEstoqueNaDataByEntitySearchNoAssociations(serializedEntityParams[0], serializedEntityParams[1]);
        }

        [Ignore]
        public IQueryable<EstoqueNaData> GetEstoqueNaDataByExample(EstoqueNaData entity)
        {
            // The example entity becomes a search list that is serialized and handed to
            // GetEstoqueNaDataByEntitySearch, which deserializes it again. No second expression is
            // passed.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetEstoqueNaDataByEntitySearch(serialized, "");
        }

        [Ignore]
        public IQueryable<EstoqueNaData> GetEstoqueNaDataByExampleNoAssociations(EstoqueNaData entity)
        {
            // Serializes the example search in the same way, but routes it to the variant without
            // associations, which runs its own authorization check.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetEstoqueNaDataByEntitySearchNoAssociations(serialized, "");
        }

        [Ignore()]
        [EstoqueNaDataQueryCustomAuthorizationAuto()]
        public IQueryable<EstoqueNaData> GetEstoqueNaDataByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Uses the same direct-call authorization as GetEstoqueNaData, compared against this
            // method's name.
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEstoqueNaDataByEntitySearch")))
            {
                var authResult = (new EstoqueNaDataQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            // A null or empty string gives an empty list. That list still passes through the steps
            // below and ends as the "true" filter.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            // The list is adjusted in place with the excluded entries. The adjusted original list,
            // not the rewritten copy, is what OnSearchingReplacement receives below.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            // The rewritten copy is used only to produce the Entity SQL text and its parameters.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(EstoqueNaData), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref filterExpression, filterParameters);


            // The second expression shares filterParameters with the first, so the parameters of
            // both parts end up in one list. Its text is appended with " And ", so "X" and "Y"
            // become "X And Y", and an empty first part gives just "Y".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, filterParameters);
                if (!jQueryExpression.IsNullOrEmpty())
                    filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + jQueryExpression;
            }

            // "true" selects every row when neither part produced a condition.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // The finished filter, its parameters and the adjusted search list go together to
            // OnSearchingReplacement, which builds the returned query.
            var query = EstoqueNaData.OnSearchingReplacement(
                DbContext,
                filterExpression,
                filterParameters,
                entitySearchList).Select(entity0 => entity0);
            return query;
        }


        [Ignore()]
        [EstoqueNaDataQueryCustomAuthorizationAuto()]
        public IQueryable<EstoqueNaData> GetEstoqueNaDataByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Runs the same authorization pattern, keyed to this method's own name.
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEstoqueNaDataByEntitySearchNoAssociations")))
            {
                var authResult = (new EstoqueNaDataQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            // Builds the filter exactly as GetEstoqueNaDataByEntitySearch does: deserialize,
            // adjust exclusions, rewrite field names, append the second expression, then fall back
            // to "true".
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(EstoqueNaData), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref filterExpression, filterParameters);


            // The joined text follows the same rule: " And " is inserted only when the first part
            // is not empty.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, filterParameters);
                if (!jQueryExpression.IsNullOrEmpty())
                    filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + jQueryExpression;
            }

            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Hands the same four values to OnSearchingReplacement as the associated variant, so
            // the two methods return the same rows for the same input.
            var query = EstoqueNaData.OnSearchingReplacement(
                DbContext,
                filterExpression,
                filterParameters,
                entitySearchList).Select(entity0 => entity0);
            return query;
        }

        /// <summary>
        /// Retorna filtros que não estão mapeados para campos no banco ou que são controlados internamente
        /// </summary>
        /// <param name="query">Base query a ter filtros incluidos</param>
        /// <param name="entitySearchList">Fonte dos filtros de usuário</param>
        [Ignore()]
        private void SetEstoqueNaDataBusinessFilter(ref IQueryable<EstoqueNaData> query, List<EntitySearch> entitySearchList)
        {
            // Adds conditions through the query reference. Each EstoqueNaData search is scanned
            // for Field expressions that are followed by Operator and Value expressions, and each
            // usable triple adds one Where, so all conditions combine with AND. An empty list
            // returns with the query untouched.
            if (entitySearchList.Count > 0)
            {
                int fieldIndex;
                string op;
                object propertyValue;

                // Only searches whose EntityName is EstoqueNaData are read, and all others are
                // ignored.
                foreach (EntitySearch filter in entitySearchList.Where(e => e.EntityName == "EstoqueNaData"))
                {
                    // For each selected Field expression, IndexOf finds its position, and the next
                    // two expressions must be the Operator and the Value. A Field too close to the
                    // end of the list, or followed by anything else, adds no condition.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CustoMedio" || e.Value.ToString() == "0")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                // A null or empty value skips this Field and moves on to the next
                                // one without filtering.
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                decimal? tmpCustoMedio1;
                                decimal? tmpCustoMedio2;
                                decimal? tmpCustoMedio3;
                                decimal? tmpCustoMedio4;
                                decimal? tmpCustoMedio5;
                                decimal? tmpCustoMedio6;
                                // Operator text that matches no case adds nothing. The cast
                                // unboxes the value, so it must be a boxed decimal: 10m passes,
                                // while a boxed int 10 or a double throws InvalidCastException.
                                switch (op)
                                {
                                    case "==":
                                        // Each case copies the value into its own local declared
                                        // inside the loop body. Every Where therefore captures a
                                        // separate variable, and a later iteration cannot change
                                        // what an earlier deferred clause compares against.
                                        tmpCustoMedio1 = (decimal?)propertyValue;
                                        query = query.Where(r => r.CustoMedio == tmpCustoMedio1);
                                        break;
                                    case "!=":
                                        tmpCustoMedio2 = (decimal?)propertyValue;
                                        query = query.Where(r => r.CustoMedio != tmpCustoMedio2);
                                        break;
                                    case "<":
                                        tmpCustoMedio3 = (decimal?)propertyValue;
                                        query = query.Where(r => r.CustoMedio < tmpCustoMedio3);
                                        break;
                                    case "<=":
                                        tmpCustoMedio4 = (decimal?)propertyValue;
                                        query = query.Where(r => r.CustoMedio <= tmpCustoMedio4);
                                        break;
                                    case ">":
                                        tmpCustoMedio5 = (decimal?)propertyValue;
                                        query = query.Where(r => r.CustoMedio > tmpCustoMedio5);
                                        break;
                                    case ">=":
                                        tmpCustoMedio6 = (decimal?)propertyValue;
                                        query = query.Where(r => r.CustoMedio >= tmpCustoMedio6);
                                        break;
                                }
                            }
                        }
                    }
                    // Text filter for DescAtributo01 that accepts ==, != and the three forms
                    // derived from Like.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo01" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Like is turned into a string method according to where %
                                // appears, and every % is removed. "%abc%" becomes Contains "abc",
                                // "%abc" EndsWith "abc" and "abc%" StartsWith "abc". "a%b" becomes
                                // StartsWith "ab", because only the first and last characters, as
                                // read by Left(1) and Right(1), decide the method.
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributo011;
                                string tmpDescAtributo012;
                                string tmpDescAtributo017;
                                string tmpDescAtributo018;
                                string tmpDescAtributo019;
                                // The string casts throw if the value is not a string. An operator
                                // such as < matches no case and adds no condition to this text
                                // field.
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributo011 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo01 == tmpDescAtributo011);
                                        break;
                                    case "!=":
                                        tmpDescAtributo012 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo01 != tmpDescAtributo012);
                                        break;
                                    case "Contains":
                                        tmpDescAtributo017 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo01.Contains(tmpDescAtributo017));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributo018 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo01.StartsWith(tmpDescAtributo018));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributo019 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo01.EndsWith(tmpDescAtributo019));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the same matching, Like translation and five text cases to
                    // DescAtributo02.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo02" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    // The prefix and suffix tests run on the original text, so a
                                    // value with % only in the middle still becomes a StartsWith
                                    // of the text without its % signs.
                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributo021;
                                string tmpDescAtributo022;
                                string tmpDescAtributo027;
                                string tmpDescAtributo028;
                                string tmpDescAtributo029;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributo021 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo02 == tmpDescAtributo021);
                                        break;
                                    case "!=":
                                        tmpDescAtributo022 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo02 != tmpDescAtributo022);
                                        break;
                                    case "Contains":
                                        tmpDescAtributo027 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo02.Contains(tmpDescAtributo027));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributo028 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo02.StartsWith(tmpDescAtributo028));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributo029 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo02.EndsWith(tmpDescAtributo029));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the text filter to DescAtributo03, with the same rules and the same
                    // silent skip for unknown operators.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo03" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributo031;
                                string tmpDescAtributo032;
                                string tmpDescAtributo037;
                                string tmpDescAtributo038;
                                string tmpDescAtributo039;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributo031 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo03 == tmpDescAtributo031);
                                        break;
                                    case "!=":
                                        tmpDescAtributo032 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo03 != tmpDescAtributo032);
                                        break;
                                    case "Contains":
                                        tmpDescAtributo037 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo03.Contains(tmpDescAtributo037));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributo038 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo03.StartsWith(tmpDescAtributo038));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributo039 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo03.EndsWith(tmpDescAtributo039));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the text filter to DescAtributo04, using the same triple check on
                    // the expressions that follow the Field.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo04" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributo041;
                                string tmpDescAtributo042;
                                string tmpDescAtributo047;
                                string tmpDescAtributo048;
                                string tmpDescAtributo049;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributo041 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo04 == tmpDescAtributo041);
                                        break;
                                    case "!=":
                                        tmpDescAtributo042 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo04 != tmpDescAtributo042);
                                        break;
                                    case "Contains":
                                        tmpDescAtributo047 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo04.Contains(tmpDescAtributo047));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributo048 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo04.StartsWith(tmpDescAtributo048));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributo049 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo04.EndsWith(tmpDescAtributo049));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the text filter to DescAtributo05. Like values are rewritten into
                    // Contains, StartsWith or EndsWith before the switch.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo05" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributo051;
                                string tmpDescAtributo052;
                                string tmpDescAtributo057;
                                string tmpDescAtributo058;
                                string tmpDescAtributo059;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributo051 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo05 == tmpDescAtributo051);
                                        break;
                                    case "!=":
                                        tmpDescAtributo052 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo05 != tmpDescAtributo052);
                                        break;
                                    case "Contains":
                                        tmpDescAtributo057 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo05.Contains(tmpDescAtributo057));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributo058 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo05.StartsWith(tmpDescAtributo058));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributo059 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo05.EndsWith(tmpDescAtributo059));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the text filter to DescAtributo06, the last of the six attribute
                    // descriptions.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributo06" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributo061;
                                string tmpDescAtributo062;
                                string tmpDescAtributo067;
                                string tmpDescAtributo068;
                                string tmpDescAtributo069;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributo061 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo06 == tmpDescAtributo061);
                                        break;
                                    case "!=":
                                        tmpDescAtributo062 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo06 != tmpDescAtributo062);
                                        break;
                                    case "Contains":
                                        tmpDescAtributo067 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo06.Contains(tmpDescAtributo067));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributo068 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo06.StartsWith(tmpDescAtributo068));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributo069 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributo06.EndsWith(tmpDescAtributo069));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the text filter to DescAtributoDefinicao01. Each matching triple
                    // narrows the query further, so two triples on this field must both hold.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao01" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributoDefinicao011;
                                string tmpDescAtributoDefinicao012;
                                string tmpDescAtributoDefinicao017;
                                string tmpDescAtributoDefinicao018;
                                string tmpDescAtributoDefinicao019;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributoDefinicao011 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao01 == tmpDescAtributoDefinicao011);
                                        break;
                                    case "!=":
                                        tmpDescAtributoDefinicao012 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao01 != tmpDescAtributoDefinicao012);
                                        break;
                                    case "Contains":
                                        tmpDescAtributoDefinicao017 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao01.Contains(tmpDescAtributoDefinicao017));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributoDefinicao018 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao01.StartsWith(tmpDescAtributoDefinicao018));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributoDefinicao019 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao01.EndsWith(tmpDescAtributoDefinicao019));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the text filter to DescAtributoDefinicao02, with the same cast
                    // requirement that the value be a string.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao02" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributoDefinicao021;
                                string tmpDescAtributoDefinicao022;
                                string tmpDescAtributoDefinicao027;
                                string tmpDescAtributoDefinicao028;
                                string tmpDescAtributoDefinicao029;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributoDefinicao021 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao02 == tmpDescAtributoDefinicao021);
                                        break;
                                    case "!=":
                                        tmpDescAtributoDefinicao022 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao02 != tmpDescAtributoDefinicao022);
                                        break;
                                    case "Contains":
                                        tmpDescAtributoDefinicao027 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao02.Contains(tmpDescAtributoDefinicao027));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributoDefinicao028 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao02.StartsWith(tmpDescAtributoDefinicao028));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributoDefinicao029 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao02.EndsWith(tmpDescAtributoDefinicao029));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the text filter to DescAtributoDefinicao03, using the same Like
                    // translation as the other text fields.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao03" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributoDefinicao031;
                                string tmpDescAtributoDefinicao032;
                                string tmpDescAtributoDefinicao037;
                                string tmpDescAtributoDefinicao038;
                                string tmpDescAtributoDefinicao039;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributoDefinicao031 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao03 == tmpDescAtributoDefinicao031);
                                        break;
                                    case "!=":
                                        tmpDescAtributoDefinicao032 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao03 != tmpDescAtributoDefinicao032);
                                        break;
                                    case "Contains":
                                        tmpDescAtributoDefinicao037 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao03.Contains(tmpDescAtributoDefinicao037));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributoDefinicao038 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao03.StartsWith(tmpDescAtributoDefinicao038));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributoDefinicao039 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao03.EndsWith(tmpDescAtributoDefinicao039));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the text filter to DescAtributoDefinicao04. A null or empty value
                    // skips the Field before any translation.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao04" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributoDefinicao041;
                                string tmpDescAtributoDefinicao042;
                                string tmpDescAtributoDefinicao047;
                                string tmpDescAtributoDefinicao048;
                                string tmpDescAtributoDefinicao049;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributoDefinicao041 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao04 == tmpDescAtributoDefinicao041);
                                        break;
                                    case "!=":
                                        tmpDescAtributoDefinicao042 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao04 != tmpDescAtributoDefinicao042);
                                        break;
                                    case "Contains":
                                        tmpDescAtributoDefinicao047 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao04.Contains(tmpDescAtributoDefinicao047));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributoDefinicao048 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao04.StartsWith(tmpDescAtributoDefinicao048));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributoDefinicao049 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao04.EndsWith(tmpDescAtributoDefinicao049));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the text filter to DescAtributoDefinicao05, with ==, != and the
                    // three Like-derived methods.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao05" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributoDefinicao051;
                                string tmpDescAtributoDefinicao052;
                                string tmpDescAtributoDefinicao057;
                                string tmpDescAtributoDefinicao058;
                                string tmpDescAtributoDefinicao059;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributoDefinicao051 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao05 == tmpDescAtributoDefinicao051);
                                        break;
                                    case "!=":
                                        tmpDescAtributoDefinicao052 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao05 != tmpDescAtributoDefinicao052);
                                        break;
                                    case "Contains":
                                        tmpDescAtributoDefinicao057 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao05.Contains(tmpDescAtributoDefinicao057));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributoDefinicao058 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao05.StartsWith(tmpDescAtributoDefinicao058));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributoDefinicao059 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao05.EndsWith(tmpDescAtributoDefinicao059));
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the text filter to DescAtributoDefinicao06, the last text field
                    // handled by this method.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescAtributoDefinicao06" || e.Value.ToString() == "''")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                if (op == "Like")
                                {
                                    //Calcular variação de Like
                                    string tempStr = propertyValue.ToString();

                                    if (tempStr.Right(1) == "%" && (tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    propertyValue = tempStr;
                                }
                                string tmpDescAtributoDefinicao061;
                                string tmpDescAtributoDefinicao062;
                                string tmpDescAtributoDefinicao067;
                                string tmpDescAtributoDefinicao068;
                                string tmpDescAtributoDefinicao069;
                                switch (op)
                                {
                                    case "==":
                                        tmpDescAtributoDefinicao061 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao06 == tmpDescAtributoDefinicao061);
                                        break;
                                    case "!=":
                                        tmpDescAtributoDefinicao062 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao06 != tmpDescAtributoDefinicao062);
                                        break;
                                    case "Contains":
                                        tmpDescAtributoDefinicao067 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao06.Contains(tmpDescAtributoDefinicao067));
                                        break;
                                    case "StartsWith":
                                        tmpDescAtributoDefinicao068 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao06.StartsWith(tmpDescAtributoDefinicao068));
                                        break;
                                    case "EndsWith":
                                        tmpDescAtributoDefinicao069 = (string)propertyValue;
                                        query = query.Where(r => r.DescAtributoDefinicao06.EndsWith(tmpDescAtributoDefinicao069));
                                        break;
                                }
                            }
                        }
                    }
                    // Boolean filter with only == and !=. The unboxing cast needs a boxed bool, so
                    // the text "true" throws InvalidCastException while the value true passes.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirNegativos" || e.Value.ToString() == "true")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                bool tmpExibirNegativos1;
                                bool tmpExibirNegativos2;
                                switch (op)
                                {
                                    case "==":
                                        tmpExibirNegativos1 = (bool)propertyValue;
                                        query = query.Where(r => r.ExibirNegativos == tmpExibirNegativos1);
                                        break;
                                    case "!=":
                                        tmpExibirNegativos2 = (bool)propertyValue;
                                        query = query.Where(r => r.ExibirNegativos != tmpExibirNegativos2);
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the same two boolean cases to ExibirPositivos. Any other operator is
                    // ignored.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirPositivos" || e.Value.ToString() == "true")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                bool tmpExibirPositivos1;
                                bool tmpExibirPositivos2;
                                switch (op)
                                {
                                    case "==":
                                        tmpExibirPositivos1 = (bool)propertyValue;
                                        query = query.Where(r => r.ExibirPositivos == tmpExibirPositivos1);
                                        break;
                                    case "!=":
                                        tmpExibirPositivos2 = (bool)propertyValue;
                                        query = query.Where(r => r.ExibirPositivos != tmpExibirPositivos2);
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the same two boolean cases to ExibirZerados, with the same unboxing
                    // rule.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirZerados" || e.Value.ToString() == "true")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                bool tmpExibirZerados1;
                                bool tmpExibirZerados2;
                                switch (op)
                                {
                                    case "==":
                                        tmpExibirZerados1 = (bool)propertyValue;
                                        query = query.Where(r => r.ExibirZerados == tmpExibirZerados1);
                                        break;
                                    case "!=":
                                        tmpExibirZerados2 = (bool)propertyValue;
                                        query = query.Where(r => r.ExibirZerados != tmpExibirZerados2);
                                        break;
                                }
                            }
                        }
                    }
                    // Numeric filter for QtdeSaldoCusto with the six comparison operators. The
                    // value must be a boxed decimal, as for CustoMedio.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeSaldoCusto" || e.Value.ToString() == "0")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                decimal? tmpQtdeSaldoCusto1;
                                decimal? tmpQtdeSaldoCusto2;
                                decimal? tmpQtdeSaldoCusto3;
                                decimal? tmpQtdeSaldoCusto4;
                                decimal? tmpQtdeSaldoCusto5;
                                decimal? tmpQtdeSaldoCusto6;
                                switch (op)
                                {
                                    case "==":
                                        tmpQtdeSaldoCusto1 = (decimal?)propertyValue;
                                        query = query.Where(r => r.QtdeSaldoCusto == tmpQtdeSaldoCusto1);
                                        break;
                                    case "!=":
                                        tmpQtdeSaldoCusto2 = (decimal?)propertyValue;
                                        query = query.Where(r => r.QtdeSaldoCusto != tmpQtdeSaldoCusto2);
                                        break;
                                    case "<":
                                        tmpQtdeSaldoCusto3 = (decimal?)propertyValue;
                                        query = query.Where(r => r.QtdeSaldoCusto < tmpQtdeSaldoCusto3);
                                        break;
                                    case "<=":
                                        tmpQtdeSaldoCusto4 = (decimal?)propertyValue;
                                        query = query.Where(r => r.QtdeSaldoCusto <= tmpQtdeSaldoCusto4);
                                        break;
                                    case ">":
                                        tmpQtdeSaldoCusto5 = (decimal?)propertyValue;
                                        query = query.Where(r => r.QtdeSaldoCusto > tmpQtdeSaldoCusto5);
                                        break;
                                    case ">=":
                                        tmpQtdeSaldoCusto6 = (decimal?)propertyValue;
                                        query = query.Where(r => r.QtdeSaldoCusto >= tmpQtdeSaldoCusto6);
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the same six numeric comparisons to SomaTotal, each captured in its
                    // own local.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SomaTotal" || e.Value.ToString() == "0")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                decimal? tmpSomaTotal1;
                                decimal? tmpSomaTotal2;
                                decimal? tmpSomaTotal3;
                                decimal? tmpSomaTotal4;
                                decimal? tmpSomaTotal5;
                                decimal? tmpSomaTotal6;
                                switch (op)
                                {
                                    case "==":
                                        tmpSomaTotal1 = (decimal?)propertyValue;
                                        query = query.Where(r => r.SomaTotal == tmpSomaTotal1);
                                        break;
                                    case "!=":
                                        tmpSomaTotal2 = (decimal?)propertyValue;
                                        query = query.Where(r => r.SomaTotal != tmpSomaTotal2);
                                        break;
                                    case "<":
                                        tmpSomaTotal3 = (decimal?)propertyValue;
                                        query = query.Where(r => r.SomaTotal < tmpSomaTotal3);
                                        break;
                                    case "<=":
                                        tmpSomaTotal4 = (decimal?)propertyValue;
                                        query = query.Where(r => r.SomaTotal <= tmpSomaTotal4);
                                        break;
                                    case ">":
                                        tmpSomaTotal5 = (decimal?)propertyValue;
                                        query = query.Where(r => r.SomaTotal > tmpSomaTotal5);
                                        break;
                                    case ">=":
                                        tmpSomaTotal6 = (decimal?)propertyValue;
                                        query = query.Where(r => r.SomaTotal >= tmpSomaTotal6);
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the same six numeric comparisons to ValorSaldoCusto. Text operators
                    // such as Like add nothing here.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorSaldoCusto" || e.Value.ToString() == "0")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                decimal? tmpValorSaldoCusto1;
                                decimal? tmpValorSaldoCusto2;
                                decimal? tmpValorSaldoCusto3;
                                decimal? tmpValorSaldoCusto4;
                                decimal? tmpValorSaldoCusto5;
                                decimal? tmpValorSaldoCusto6;
                                switch (op)
                                {
                                    case "==":
                                        tmpValorSaldoCusto1 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorSaldoCusto == tmpValorSaldoCusto1);
                                        break;
                                    case "!=":
                                        tmpValorSaldoCusto2 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorSaldoCusto != tmpValorSaldoCusto2);
                                        break;
                                    case "<":
                                        tmpValorSaldoCusto3 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorSaldoCusto < tmpValorSaldoCusto3);
                                        break;
                                    case "<=":
                                        tmpValorSaldoCusto4 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorSaldoCusto <= tmpValorSaldoCusto4);
                                        break;
                                    case ">":
                                        tmpValorSaldoCusto5 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorSaldoCusto > tmpValorSaldoCusto5);
                                        break;
                                    case ">=":
                                        tmpValorSaldoCusto6 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorSaldoCusto >= tmpValorSaldoCusto6);
                                        break;
                                }
                            }
                        }
                    }
                    // Applies the last numeric filter, to ValorTotal. After it, the loop moves to
                    // the next EstoqueNaData search, and the accumulated query reaches the caller
                    // through the reference.
                    foreach (EntitySearchExpression filterExp in filter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotal" || e.Value.ToString() == "0")))
                    {
                        fieldIndex = filter.Expressions.IndexOf(filterExp);

                        if (fieldIndex + 2 < filter.Expressions.Count)
                        {
                            if (filter.Expressions[fieldIndex + 1].Name == "Operator" && filter.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                op = filter.Expressions[fieldIndex + 1].Value.ToString();
                                propertyValue = filter.Expressions[fieldIndex + 2].Value;
                                if (propertyValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                decimal? tmpValorTotal1;
                                decimal? tmpValorTotal2;
                                decimal? tmpValorTotal3;
                                decimal? tmpValorTotal4;
                                decimal? tmpValorTotal5;
                                decimal? tmpValorTotal6;
                                switch (op)
                                {
                                    case "==":
                                        tmpValorTotal1 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorTotal == tmpValorTotal1);
                                        break;
                                    case "!=":
                                        tmpValorTotal2 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorTotal != tmpValorTotal2);
                                        break;
                                    case "<":
                                        tmpValorTotal3 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorTotal < tmpValorTotal3);
                                        break;
                                    case "<=":
                                        tmpValorTotal4 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorTotal <= tmpValorTotal4);
                                        break;
                                    case ">":
                                        tmpValorTotal5 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorTotal > tmpValorTotal5);
                                        break;
                                    case ">=":
                                        tmpValorTotal6 = (decimal?)propertyValue;
                                        query = query.Where(r => r.ValorTotal >= tmpValorTotal6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [Ignore()]
        [EstoqueNaDataQueryCustomAuthorizationAuto()]
        public IQueryable<EstoqueNaData> GetPagedEstoqueNaData(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Uses the same direct-call authorization as the other queries, keyed to this method's
            // name.
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedEstoqueNaData")))
            {
                var authResult = (new EstoqueNaDataQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            // Builds the filter in the same steps as GetEstoqueNaDataByEntitySearch, so paged and
            // unpaged calls filter identically.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(EstoqueNaData), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref filterExpression, filterParameters);


            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, filterParameters);
                if (!jQueryExpression.IsNullOrEmpty())
                    filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + jQueryExpression;
            }

            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // OrderBy runs before Skip and Take because LINQ to Entities accepts Skip only on
            // ordered input. For example, skip 40 and take 20 return the 41st to 60th rows in
            // IdStkSaldoSku order.
            var query = EstoqueNaData.OnSearchingReplacement(
                DbContext,
                filterExpression,
                filterParameters,
                entitySearchList).Select(entity0 => entity0).OrderBy(entity0 => entity0.IdStkSaldoSku).Skip(skip).Take(take);
            return query;
        }

        [Ignore()]
        [EstoqueNaDataUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateEstoqueNaData(EstoqueNaData entity)
        {
            // The body runs only the direct-call check, using the update attribute. It does not
            // touch the context, and saving happens later in PersistChangeSet.
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateEstoqueNaData")))
            {
                var authResult = (new EstoqueNaDataUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
        }

        [Ignore()]
        [EstoqueNaDataInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertEstoqueNaData(EstoqueNaData entity)
        {
            // Runs only the direct-call check, using the insert attribute. Inserted rows are
            // written by SaveChanges inside PersistChangeSet.
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertEstoqueNaData")))
            {
                var authResult = (new EstoqueNaDataInsertCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
        }

        [Ignore()]
        [EstoqueNaDataDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteEstoqueNaData(EstoqueNaData entity)
        {
            // Runs only the direct-call check, using the delete attribute. A passing check also
            // sets IsSecure for the rest of this instance's calls.
            if (!IsSecure && (base.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteEstoqueNaData")))
            {
                var authResult = (new EstoqueNaDataDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }
        }
    }
    #endregion PersistanceAccess
}
