/*
 * Serves the FinMovimentacaoFinanceiraPagar records of a payables consultation, plus five lookup
 * queries, from a BeltaroFinanceiro context that is built on first use. Searches arrive as
 * serialized EntitySearch lists. They are pruned by GetExcludedFilters, turned into a query string
 * with ObjectParameters, optionally extended by a jEntitySearch expression, and passed to
 * FinMovimentacaoFinanceiraPagar.OnSearchingReplacement. Writes go from SaveEntities or SubmitData
 * into Submit, which records temporary keys and lets the base class call PersistChangeSet inside a
 * TransactionScope. Submit then completes that scope and maps temporary keys to stored ones. The
 * context, the scope, the IsSecure flag and the key mapping list are per-instance state shared by
 * these paths.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.Transactions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Financeiro.BM;
    using Beltaro.Financeiro.View.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using ChangeOperation = System.ServiceModel.DomainServices.Server.ChangeOperation;
    using ChangeSet = System.ServiceModel.DomainServices.Server.ChangeSet;
    
    
    /// <summary>
    /// Exposed to clients as a domain service, and also implements IDataServiceContext for
    /// server-side callers. The members serving that interface carry IgnoreAttribute, so they are
    /// left out of the client-visible operations while staying callable from code.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaMovimentacaoFinanceiraPagarDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class ConsultaMovimentacaoFinanceiraPagarDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
    
        /// <summary>
        /// Makes Initialize(context) run once. After the first call, later calls with any other
        /// context change nothing, including the authorization context set on the base class.
        /// </summary>
        private Boolean _isInitialized;
    
        /// <summary>
        /// Passed to the BeltaroFinanceiro constructor only when DbContext builds the context
        /// itself. Once a context has been handed to a constructor, this value is never read.
        /// </summary>
        private String connectionString;
    
        /// <summary>
        /// Starts false. It becomes true after the first explicit authorization check passes in any
        /// query or write method below. From then on, every such method on this instance skips its
        /// own check, so one successful check covers the rest of the instance's life.
        /// </summary>
        public Boolean IsSecure { get; set; }

        /// <summary>
        /// Forwarded to the BeltaroFinanceiro constructor and to the security helper calls. It is
        /// null when a constructor without headers was used, and nothing here checks for that.
        /// </summary>
        public global::System.Collections.Generic.Dictionary<String, String> Headers { get; set; }

        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Static, so one loaded helper is shared by all instances in the process.
        /// ImplementationHelper loads it by name from Beltaro.Business.Tools. Any exception while
        /// loading is swallowed and the field stays null, so every later access tries again until a
        /// load succeeds.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null )
                    try
                    {
                         _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                    
                return _securityHelper;
            }
        }

        /// <summary>
        /// Written only inside the DbContext getter, at the moment that getter creates the context.
        /// It therefore stays false until DbContext is first read, and it is never computed when a
        /// context was passed to a constructor.
        /// </summary>
        private Boolean _hasGpeconControl;

        /// <summary>
        /// Reading this does not create the context. Touch DbContext or GetEDM first if the value
        /// must reflect the current user.
        /// </summary>
        public Boolean HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Holds either the context passed to the constructor or the one DbContext creates on first
        /// access. Dispose disposes it in both cases, so a context handed in becomes owned by this
        /// service.
        /// </summary>
        private Beltaro.Financeiro.View.BM.BeltaroFinanceiro _dbContext;

        protected Beltaro.Financeiro.View.BM.BeltaroFinanceiro DbContext
        {
            get
            {
                if (_dbContext == null)
                   {
                        // Built at most once per instance. The 180-second command timeout applies
                        // to every query and save made through this context. Worked cases for the
                        // flag below: a multi-Gpecon user with IdGpecon 5 and IdBeltaro 5 gets
                        // false; the same user with IdGpecon 7 gets true; any user whose IdGpecon
                        // is 0 gets false.
                        _dbContext = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro(connectionString,Headers);
                        ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                        // Control applies only when IdGpecon is positive and the user is either
                        // not multi-Gpecon or has an IdGpecon different from IdBeltaro.
                        _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
                   }
                   
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // The full assembly name includes name, version, culture and public key token, so it
            // changes whenever the model assembly's version changes.
            return typeof(Beltaro.Financeiro.View.BM.BeltaroFinanceiro).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                // Reading this creates the context if none exists yet, with the same timeout and
                // Gpecon side effects as DbContext.
                return DbContext.Database;
            }
        }
        
        /// <summary>
        /// All public constructors delegate to the three-argument one. The parameterless and
        /// headers-only forms pass an empty connection string and no context, so DbContext later
        /// builds the context from that empty string.
        /// </summary>
        public ConsultaMovimentacaoFinanceiraPagarDomainService() : this("",null,null)
        {
        }

        public ConsultaMovimentacaoFinanceiraPagarDomainService(String connectionString) : this(connectionString, null, null)
        {
        }

        public ConsultaMovimentacaoFinanceiraPagarDomainService (Dictionary<String,String> headers) :
            this ("", null, headers)
        {
        }
        
        /// <summary>
        /// Lets a caller supply an existing context. DbContext then returns it as given, so the
        /// 180-second timeout and the Gpecon flag computation are both skipped for it.
        /// </summary>
        public ConsultaMovimentacaoFinanceiraPagarDomainService (Beltaro.Financeiro.View.BM.BeltaroFinanceiro dataContext, Dictionary<String,String> headers) :
            this ("", dataContext, headers)
        {
        }

        private bool[] _trueMetaCondition = new bool[1] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// Only stores its arguments. No context is opened and nothing is validated here; a null
        /// dataContext simply defers creation to the DbContext getter.
        /// </summary>
        public ConsultaMovimentacaoFinanceiraPagarDomainService  (String connectionString, Beltaro.Financeiro.View.BM.BeltaroFinanceiro dataContext, Dictionary<String,String> headers)  
        {
                this.connectionString = connectionString; 

                Headers = headers;
              
                _dbContext = dataContext;
        }

        /// <summary>
        /// True only while SaveEntities is inside its Submit call. Submit reads it to decide
        /// whether to capture temporary keys and to fill _keyMappings, so SubmitData calls never
        /// produce mappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// SaveEntities returns this same list instance on every call. It is cleared at the start
        /// of each call, so a list a caller kept from an earlier call is emptied and refilled by
        /// the next one.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default for this overload.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no entries, and in that case the service
        /// is neither initialized nor is the context touched. Otherwise the result lists one
        /// mapping per entity whose keys could be read both before and after the save.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // Check for not to go into context if there is no changes.
            if (changeSetEntries.Count == 0)
                return null;


            // The service is initialized before the change set is submitted. The earlier mapping
            // list is cleared, so results from a previous call cannot leak into this one.
            this.Initialize();
            
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));

            // Resetting the flag here means later Submit calls made through SubmitData run without
            // key capture.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// The framework calls this when a total count is requested for a query. The count runs
        /// synchronously through the provider as a plain Count over the composed query.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Only the first call per instance does any work. It runs base initialization, sets the
        /// authorization context and turns off proxy creation. Reading DbContext here is what
        /// builds the context when none was passed in, so proxy creation is already disabled before
        /// any query runs against the context.
        /// </summary>
        public override void Initialize(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if (!_isInitialized)
            {

                base.Initialize(context);

                base.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        /// <summary>
        /// The last change set given to Submit, after AdjustHierarchyForSaving. GetChangeSet
        /// returns it, so it is null until the first Submit and afterwards points at the most
        /// recent set.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only if the context field is already set. When nothing has created a context yet,
        /// it returns true without a database call. Any exception from SaveChanges is rethrown as a
        /// DomainException, with the message built by GetCompleteMessage using the given prefix. It
        /// never returns false: it either returns true or throws.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created here or passed in, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                // Dispose the database object 
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public Beltaro.Financeiro.View.BM.BeltaroFinanceiro GetEDM()
        {
            // Same instance as DbContext, created on demand. Filter helpers and metadata methods
            // below take it to read provider and filter settings.
            return DbContext;
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Records one entity change on the context without saving. Follow it with
            // SaveCustomChanges, which calls SaveChanges, to persist what was recorded.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Both helpers fall back to 0 when the security helper could not be loaded or returns
        /// null. CurrentIdBeltaro passes the given connection and the request headers;
        /// CurrentIdGpEcon passes only the headers.
        /// </summary>
        private int CurrentIdBeltaro(String connection)
        {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Wraps one change in a single-entry change set with id 0 and submits it without key
        /// mapping. The ChangeOperation is converted to a DomainOperation by name. For example,
        /// ChangeOperation.Update becomes the text Update and parses as DomainOperation.Update. A
        /// name that DomainOperation lacks makes Enum.Parse throw before any initialization
        /// happens.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public void SubmitData(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // HasMemberChanges is forced to true, so the entry is handled as carrying member
            // changes whatever originalEntity holds.
            global::System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entries = { new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (global::System.ServiceModel.DomainServices.Server.DomainOperation)System.Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // A null context uses the parameterless Initialize overload. Otherwise the given
            // context is used, which has an effect only on this instance's first initialization.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(entries));
        }

        /// <summary>
        /// Batch form: it returns at once on an empty list. Otherwise each change gets its list
        /// position as its id, so three changes get ids 0, 1 and 2 and the entries stay distinct
        /// inside one change set.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public void SubmitData(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> entries = new List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry>();

            for (int x = 0; x < entityChanges.Count; x++)
            {
                // The operation is converted by name, as in the single-entity overload. One
                // unmatched name aborts the whole batch before anything is submitted.
                entries.Add(new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry(x, entityChanges[x].Entity, entityChanges[x].Original, (global::System.ServiceModel.DomainServices.Server.DomainOperation)System.Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[x].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(entries));
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public void SaveCustomChanges()
        {
            // Persists whatever AddCustomChanges recorded. Save failures surface as a
            // DomainException from InvokeSaveChanges.
            InvokeSaveChanges();
        }
    
        /// <summary>
        /// Submit returns false without saving or calling any later hook when this returns false.
        /// Here it always returns true.
        /// </summary>
        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after OnSavedChanges, outside the transaction. It is reached on every Submit that
        /// neither returned early nor threw, including when the change set reports errors.
        /// </summary>
        private void SaveMedia (ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Submit passes every change set through this before storing it in currentChangeSet. Here
        /// it returns its input unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        
        /// <summary>
        /// The order of steps matters. Temporary keys are read before base.Submit, while inserted
        /// entities still hold their client-side keys. Base.Submit then calls the operation methods
        /// and PersistChangeSet, which opens the TransactionScope. Only a change set without errors
        /// gets key refresh, mappings and Complete. The finally block disposes the scope on every
        /// path, so a scope that was not completed ends without committing.
        /// </summary>
        public override Boolean Submit(ChangeSet changeSet)
        {
            Boolean submitSucceeded = false;
            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if(!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key text from before the save, keyed by the
                // entity objects themselves. Adding the same entity twice makes Dictionary.Add
                // throw, and the catch below turns that into a DomainException.
                Dictionary<object,object> tempKeyList = new Dictionary<object,object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // The key text joins the key property values with three colons. For
                        // example, two key properties holding 10 and 3 give 10:::3. A type without
                        // key properties falls back to its EntityUniqueKey property.
                        List<string> keyNames = entry.Entity.GetType().GetKeyProperties();

                        if (keyNames.Count == 0)
                            keyNames.Add("EntityUniqueKey");

                        string entityTempKey = string.Join(":::",keyNames.Select(p => entry.Entity.GetPropertyValue(p)));

                        // An empty key text is not recorded, so that entity gets no mapping after
                        // the save.
                        if (!entityTempKey.IsNullOrEmpty())
                            tempKeyList.Add(entry.Entity, entityTempKey);
                    }
                }

                OnSavingChanges(changeSet);

                // Base.Submit drives the Update, Insert and Delete methods below and then
                // PersistChangeSet. Its result is what Submit finally returns, even when no
                // mapping was produced.
                submitSucceeded = base.Submit(changeSet);
                
                // When the change set reports errors, no keys are refreshed, no mappings are built
                // and the scope is not completed, so the finally's Dispose leaves the save
                // uncommitted.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities get RefreshKeys before their key text is read again,
                        // so the mapping below sees the keys as they stand after the save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                        
                        if (_controlKeyMapping && tempKeyList.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            
                            List<string> keyNames = entityType.GetKeyProperties();

                            if (keyNames.Count == 0)
                                keyNames.Add("EntityUniqueKey");

                            // The post-save key text is built the same way as the temporary one,
                            // with the same EntityUniqueKey fallback.
                            string realValue = string.Join(":::",keyNames.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realValue.IsNullOrEmpty())
                            {
                                // For an insert, TempValue is the pre-save text and RealValue the
                                // post-save text, for example -1 becoming 125. For a delete,
                                // RealValue is null and TempValue is the current text. For an
                                // update, both hold the current text. Entries whose post-save text
                                // is empty are skipped even when a temporary key was captured.
                                _keyMappings.Add(new DataKeyMapping() {
                                                                        EntityTypeName = entityType.FullName,
                                                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : realValue,
                                                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert ? (string)tempKeyList[entry.Entity] : realValue
                                                                    });
                            }

                        }
                    }

                    // Completing the scope here, after the mappings are built, is what lets the
                    // finally's Dispose commit. This step is skipped when PersistChangeSet used no
                    // scope, as with SQLite.
                    OnTransactedChanges(changeSet);

                    if (!transactionScope.IsNull() )
                        transactionScope.Complete();
                    
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a DomainException from InvokeSaveChanges, is rethrown as
                // a new DomainException that keeps the caught exception's message and inner
                // exception. The finally block still disposes the scope before the exception
                // leaves the method.
                throw new global::System.ServiceModel.DomainServices.Server.DomainException(ex.Message,ex.InnerException);
            }
            finally
            {
                // Clearing the field means each Submit depends on its own PersistChangeSet call to
                // create a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();

                    transactionScope = null;
                }
            }

            // Reached only when Submit neither returned early nor threw, and after the scope has
            // been disposed, so these hooks run outside the transaction.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return submitSucceeded;
        }

        /// <summary>
        /// Set by PersistChangeSet and consumed by Submit within the same Submit call. It is null
        /// between calls and whenever the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Called by base.Submit after the operation methods have recorded their changes. For any
        /// provider other than SQLite it opens a Required scope at ReadCommitted, which joins an
        /// ambient transaction if one exists, and SaveChanges runs inside that scope. It returns
        /// true or throws, because InvokeSaveChanges never returns false.
        /// </summary>
        protected override Boolean PersistChangeSet()
        {
            if (GetEDM().ProviderName == "SQLite")
                transactionScope = null;
            else
                transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // Receives the base class's ChangeSet property, which during a normal Submit is the
            // set being processed.
            OnTransactingChanges(this.ChangeSet);

            Boolean submitSucceeded = InvokeSaveChanges();

            return submitSucceeded;
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj ()
        {
            // Unfiltered form: all three arguments are empty, so no expressions are added here and
            // the condition falls back to true.
            return GetLookUpTbcPfj (string.Empty, string.Empty, string.Empty); 
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch (String propertyName, String serializedEntitySearch)
        { 
            // Applies a client-built search without a single property value, because the value
            // argument is passed empty.
            return GetLookUpTbcPfj (propertyName, string.Empty, serializedEntitySearch); 
        }

        /// <summary>
        /// Builds a filter from an optional serialized EntitySearch plus an optional property and
        /// value pair, turns it into query text with parameters, and projects the TBC_PFJ rows to
        /// LookUpTbcPfj. The query is returned unexecuted.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj (String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        { 
            // Without a serialized search, a fresh one is created that targets TBC_PFJ. With one,
            // its own EdmEntityName stays as sent, while EntityName is overwritten on the next
            // line in both cases.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() {EdmEntityName = "TBC_PFJ"};
            
            entitySearch.EntityName = "LookUpTbcPfj";
            
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are present. Otherwise propertyValue is null and the block below is skipped.
            object propertyValue = !propertyName.IsNullOrEmpty()  && !serializedPropertyValue.IsNullOrEmpty()? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
				// Expressions form a flat list: a Condition of && joins the new Field, Operator
				// and Value triple to any existing ones. For example, propertyName CodigoPfj with
				// value ABC% appends Field CodigoPfj, Operator Like and Value ABC%. The value ABC
				// gives == instead, and a non-string value such as 42 always gives ==.
				if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;

            List<ObjectParameter> queryParam = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();

                entitySearchList.Add(entitySearch);

                // The single search is wrapped in a list, ReplaceFieldToFilterDataKey is given the
                // lookup type, and GetEntityQueryExpression then fills queryExpression and appends
                // the matching ObjectParameters to queryParam.
                List<EntitySearch> convertedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcPfj), true); 

                DbContextExtensions.GetEntityQueryExpression(convertedSearchList, ref queryExpression, queryParam);
            }

            // The string-predicate Where needs an expression, so an empty filter becomes true,
            // which keeps every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            // The filter is applied to TBC_PFJ rows before the projection, so the query text
            // refers to the stored row, not to lookup properties.
            IQueryable<LookUpTbcPfj> returnQuery = DbContext.TBC_PFJ.Where(queryExpression, queryParam.ToArray()).Select(entity =>
                new LookUpTbcPfj ()
                {
                    CodigoPfj = entity.CODIGO_PFJ,

                    IdPfj = entity.ID_PFJ,

                    NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO
                });

             return returnQuery;
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial ()
        {
            return GetLookUpTbcFilial (string.Empty, string.Empty, string.Empty); 
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch (String propertyName, String serializedEntitySearch)
        { 
            return GetLookUpTbcFilial (propertyName, string.Empty, serializedEntitySearch); 
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial (String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        { 
            // The same pipeline as the TBC_PFJ lookup, here over TBC_FILIAL, with Inativo added to
            // the projection.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() {EdmEntityName = "TBC_FILIAL"};
            
            entitySearch.EntityName = "LookUpTbcFilial";
            
            object propertyValue = !propertyName.IsNullOrEmpty()  && !serializedPropertyValue.IsNullOrEmpty()? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
				if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;

            List<ObjectParameter> queryParam = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();

                entitySearchList.Add(entitySearch);

                List<EntitySearch> convertedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilial), true); 

                DbContextExtensions.GetEntityQueryExpression(convertedSearchList, ref queryExpression, queryParam);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<LookUpTbcFilial> returnQuery = DbContext.TBC_FILIAL.Where(queryExpression, queryParam.ToArray()).Select(entity =>
                new LookUpTbcFilial ()
                {
                    CodigoFilial = entity.CODIGO_FILIAL,

                    IdFilialPfj = entity.ID_FILIAL_PFJ,

                    NomeFilial = entity.NOME_FILIAL,

                    Inativo = entity.INATIVO
                });

            // The ref call lets FinMovimentacaoFinanceiraPagar replace or narrow the projected
            // query, using the property name and the final search, after the string filter has
            // been applied.
            FinMovimentacaoFinanceiraPagar.OnLookingUpLookUpTbcFilial (ref returnQuery, propertyName, entitySearch);

             return returnQuery;
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpTbcFilialMatrizContabil_CMFP> GetAllLookUpTbcFilialMatrizContabil_CMFP ()
        {
            return GetLookUpTbcFilialMatrizContabil_CMFP (string.Empty, string.Empty, string.Empty); 
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpTbcFilialMatrizContabil_CMFP> GetLookUpTbcFilialMatrizContabil_CMFPByEntitySearch (String propertyName, String serializedEntitySearch)
        { 
            return GetLookUpTbcFilialMatrizContabil_CMFP (propertyName, string.Empty, serializedEntitySearch); 
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpTbcFilialMatrizContabil_CMFP> GetLookUpTbcFilialMatrizContabil_CMFP (String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        { 
            // A second view of TBC_FILIAL: CODIGO_FILIAL and NOME_FILIAL surface as
            // CodigoMatrizContabil and MatrizContabil, INDICA_MATRIZ_CONTABIL is included, and
            // this view's own hook runs last.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() {EdmEntityName = "TBC_FILIAL"};
            
            entitySearch.EntityName = "LookUpTbcFilialMatrizContabil_CMFP";
            
            object propertyValue = !propertyName.IsNullOrEmpty()  && !serializedPropertyValue.IsNullOrEmpty()? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
				if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;

            List<ObjectParameter> queryParam = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();

                entitySearchList.Add(entitySearch);

                List<EntitySearch> convertedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilialMatrizContabil_CMFP), true); 

                DbContextExtensions.GetEntityQueryExpression(convertedSearchList, ref queryExpression, queryParam);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<LookUpTbcFilialMatrizContabil_CMFP> returnQuery = DbContext.TBC_FILIAL.Where(queryExpression, queryParam.ToArray()).Select(entity =>
                new LookUpTbcFilialMatrizContabil_CMFP ()
                {
                    CodigoMatrizContabil = entity.CODIGO_FILIAL,

                    IdFilialPfj = entity.ID_FILIAL_PFJ,

                    IndicaMatrizContabil = entity.INDICA_MATRIZ_CONTABIL,

                    MatrizContabil = entity.NOME_FILIAL,

                    Inativo = entity.INATIVO
                });

            // Its own hook, distinct from the branch lookup's, so the two views of TBC_FILIAL can
            // be narrowed differently.
            FinMovimentacaoFinanceiraPagar.OnLookingUpLookUpTbcFilialMatrizContabil_CMFP (ref returnQuery, propertyName, entitySearch);

             return returnQuery;
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta ()
        {
            return GetLookUpFinConta (string.Empty, string.Empty, string.Empty); 
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch (String propertyName, String serializedEntitySearch)
        { 
            return GetLookUpFinConta (propertyName, string.Empty, serializedEntitySearch); 
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpFinConta> GetLookUpFinConta (String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        { 
            // Projects FIN_CONTA rows, reading LxContaTipo through the FIN_CONTA_TIPO navigation,
            // so the query joins that related row.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() {EdmEntityName = "FIN_CONTA"};
            
            entitySearch.EntityName = "LookUpFinConta";
            
            object propertyValue = !propertyName.IsNullOrEmpty()  && !serializedPropertyValue.IsNullOrEmpty()? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
				if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;

            List<ObjectParameter> queryParam = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();

                entitySearchList.Add(entitySearch);

                List<EntitySearch> convertedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpFinConta), true); 

                DbContextExtensions.GetEntityQueryExpression(convertedSearchList, ref queryExpression, queryParam);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<LookUpFinConta> returnQuery = DbContext.FIN_CONTA.Where(queryExpression, queryParam.ToArray()).Select(entity =>
                new LookUpFinConta ()
                {
                    LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,

                    ContaFinanceira = entity.CONTA_FINANCEIRA,

                    DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,

                    IdContaFinanceira = entity.ID_CONTA_FINANCEIRA
                });

             // When the lookup asks for LxContaTipo, rows collapse to distinct account types with
             // the other fields blanked. For example, five accounts of two types return two rows,
             // each with empty text fields and IdContaFinanceira 0.
             if (propertyName.InList(new[] {"LxContaTipo"}))
             {
                   returnQuery = returnQuery.Select(r => new LookUpFinConta() { LxContaTipo = r.LxContaTipo, ContaFinanceira = "", DescContaFinanceira = "", IdContaFinanceira = 0}).Distinct();
             }
             
             return returnQuery;
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpFinContaFinanceira> GetAllLookUpFinContaFinanceira ()
        {
            return GetLookUpFinContaFinanceira (string.Empty, string.Empty, string.Empty); 
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpFinContaFinanceira> GetLookUpFinContaFinanceiraByEntitySearch (String propertyName, String serializedEntitySearch)
        { 
            return GetLookUpFinContaFinanceira (propertyName, string.Empty, serializedEntitySearch); 
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<LookUpFinContaFinanceira> GetLookUpFinContaFinanceira (String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        { 
            // Identical to GetLookUpFinConta except for the result type and the EntityName it
            // stamps on the search, including the collapse to distinct types.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() {EdmEntityName = "FIN_CONTA"};
            
            entitySearch.EntityName = "LookUpFinContaFinanceira";
            
            object propertyValue = !propertyName.IsNullOrEmpty()  && !serializedPropertyValue.IsNullOrEmpty()? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
				if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;

            List<ObjectParameter> queryParam = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();

                entitySearchList.Add(entitySearch);

                List<EntitySearch> convertedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpFinContaFinanceira), true); 

                DbContextExtensions.GetEntityQueryExpression(convertedSearchList, ref queryExpression, queryParam);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            IQueryable<LookUpFinContaFinanceira> returnQuery = DbContext.FIN_CONTA.Where(queryExpression, queryParam.ToArray()).Select(entity =>
                new LookUpFinContaFinanceira ()
                {
                    LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,

                    ContaFinanceira = entity.CONTA_FINANCEIRA,

                    DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,

                    IdContaFinanceira = entity.ID_CONTA_FINANCEIRA
                });

             if (propertyName.InList(new[] {"LxContaTipo"}))
             {
                   returnQuery = returnQuery.Select(r => new LookUpFinContaFinanceira() { LxContaTipo = r.LxContaTipo, ContaFinanceira = "", DescContaFinanceira = "", IdContaFinanceira = 0}).Distinct();
             }
             
             return returnQuery;
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, creating the context if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serialized form of GetMetaDataObject. forceAll is passed through to
            // GetFunctionalPoints.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> mdlist = new List<BeltaroEntityReferenceInfo>();

            // Yields one descriptor only for the fully qualified FinMovimentacaoFinanceiraPagar
            // name, and an empty list for any other name.
            if (entityName.InList(new string[] {"Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar"}))
            {
                // The clear, query and counting method names in this descriptor point at
                // ClearFinMovimentacaoFinanceiraPagar, GetPagedFinMovimentacaoFinanceiraPagar and
                // GetFinMovimentacaoFinanceiraPagarCounting in this class. Renaming any of those
                // methods means updating these strings as well.
                mdlist.Add(new BeltaroEntityReferenceInfo() {ClassName = "FinMovimentacaoFinanceiraPagar", 
                                                          NameSpace = "Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar", 
                                                          HasQuickSearch = false, 
                                                          ParentClassName = null,
                                                          DisplayName = "FinMovimentacaoFinanceiraPagar",
                                                          ClearMethodName = "ClearFinMovimentacaoFinanceiraPagar",
                                                          QueryMethodName = "GetPagedFinMovimentacaoFinanceiraPagar",
                                                          CountingMethodName = "GetFinMovimentacaoFinanceiraPagarCounting",
                                                          
                                                          EdmEntityName = Type.GetType("Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar").GetFunctionalPointOfType("EdmEntityName"),
                                                          
                                                          Properties = Type.GetType("Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar").GetFunctionalPoints(false, forceAll)
                                    });
            }
            return mdlist;
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public string[] GetClientDomains (Boolean erp)
        {
            // Returns a pair: a fixed key first, then the text of an embedded resource read from
            // this assembly. erp chooses between the ERP factory resource and the mobile domains
            // resource.
            if (erp)
                return new string[] { "AdmFinConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };

            return new string[] { "AdmFinConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public string[] GetClientService (Boolean erp)
        {
            // Same pair shape as GetClientDomains, for this consultation's client service
            // resource.
            if (erp)
                return new string[] { "AdmFinConsulta_ConsultaMovimentacaoFinanceiraPagarClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ConsultaMovimentacaoFinanceiraPagarClientErpService.res", Assembly.GetExecutingAssembly()) };

            return new string[] { "AdmFinConsulta_consultaMovimentacaoFinanceiraPagarService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.consultaMovimentacaoFinanceiraPagarService.res", Assembly.GetExecutingAssembly()) };
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity name.
            if (erp)
                {
                    return new string[] {};
                }
            else
                {
                    return new string[] {};
                }
                
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity name.
            if (erp)
                {
                    return new string[] {};
                }
            else
                {
                    return new string[] {};
                }
                
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IEnumerable<FinMovimentacaoFinanceiraPagar> ClearFinMovimentacaoFinanceiraPagar()
        {
            // A list holding one freshly constructed entity. This is the method the metadata names
            // as ClearMethodName.
            List<FinMovimentacaoFinanceiraPagar> returnList = new List<FinMovimentacaoFinanceiraPagar>();
            returnList.Add(new FinMovimentacaoFinanceiraPagar());
            return returnList;
        }

        [FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAuto()]
        [QueryAttribute (HasSideEffects=false)]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagar()
        {
            // The explicit check runs unless IsSecure is already set, or the call is the operation
            // of this same name being served with both contexts present. A direct call from code,
            // or a call made while another operation is being served, therefore runs the
            // attribute's Authorize itself and throws a DomainException with its message on
            // refusal.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFinMovimentacaoFinanceiraPagar"))
            {
             	 var result = new FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAutoAttribute().Authorize(this);
             	 if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

             	IsSecure = true;
            }
            // The unfiltered query comes from OnSearchingReplacement, given only the context. The
            // identity Select returns the same rows as an IQueryable of the same type.
            return FinMovimentacaoFinanceiraPagar.OnSearchingReplacement(DbContext).Select(entity0 => entity0);

        }
        [FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagarNoAssociations()
        {
            // Same query as GetFinMovimentacaoFinanceiraPagar. It differs only in being ignored as
            // a client operation and in the operation name it compares for the authorization
            // shortcut.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFinMovimentacaoFinanceiraPagarNoAssociations"))
            {
             	 var result = new FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAutoAttribute().Authorize(this);
             	 if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

             	IsSecure = true;
            }
            return FinMovimentacaoFinanceiraPagar.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
        }

        /// <summary>
        /// Lists fields the search must not turn into query text, as entity|field strings. The
        /// fixed entries cover the computed value fields, which
        /// SetFinMovimentacaoFinanceiraPagarBusinessFilter compares through LINQ instead.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> returnList = new List<string>();

            returnList.Add("FinMovimentacaoFinanceiraPagar|ValorBaixado");
            returnList.Add("FinMovimentacaoFinanceiraPagar|0");
            returnList.Add("FinMovimentacaoFinanceiraPagar|ValorContrapartida");
            returnList.Add("FinMovimentacaoFinanceiraPagar|0");
            returnList.Add("FinMovimentacaoFinanceiraPagar|TotalDisplayValorBaixado");
            returnList.Add("FinMovimentacaoFinanceiraPagar|0");
            returnList.Add("FinMovimentacaoFinanceiraPagar|TotalDisplayValorContrapartida");
            returnList.Add("FinMovimentacaoFinanceiraPagar|0");
            returnList.Add("FinMovimentacaoFinanceiraPagar|TotalDisplayValorOriginal");
            returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.VALOR_ORIGINAL");

            // Each column the context reports as filtering-disabled for
            // FIN_CONSULTA_PAGAR_ANALITICO adds two entries, the property name and the qualified
            // column. For example, FIN_CONSULTA_PAGAR_ANALITICO.SERIE adds
            // FinMovimentacaoFinanceiraPagar|Serie and
            // FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.SERIE. A reported column
            // that has no check below adds nothing.
            string[] serverFilters = GetEDM().GetFilteringDisabledList("FIN_CONSULTA_PAGAR_ANALITICO");

            if (serverFilters.Length > 0)
            {
                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_CLIENTE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|CodigoCliente");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_CLIENTE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|CodigoContaCaixaCorrente");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_CONTA_DESPESA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|CodigoContaDespesa");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_CONTA_DESPESA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_FILIAL"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|CodigoFilial");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_FILIAL");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_MATRIZ_CONTABIL"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|CodigoMatrizContabil");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.CODIGO_MATRIZ_CONTABIL");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.COMPETENCIA_ATE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|CompetenciaAte");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.COMPETENCIA_ATE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.COMPETENCIA_DE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|CompetenciaDe");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.COMPETENCIA_DE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.CREDITO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|Credito");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.CREDITO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.DATA_COMPETENCIA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|DataCompetencia");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.DATA_COMPETENCIA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.DATA_PAGAMENTO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|DataPagamento");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.DATA_PAGAMENTO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.DATA_REFERENCIA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|DataReferencia");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.DATA_REFERENCIA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.DATA_RETROATIVA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|DataRetroativa");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.DATA_RETROATIVA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.DEBITO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|Debito");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.DEBITO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.DESC_OPERACAO_FINALIDADE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|DescOperacaoFinalidade");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.DESC_OPERACAO_FINALIDADE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|DescricaoContaCaixaCorrente");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.DESCRICAO_CONTA_DESPESA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|DescricaoContaDespesa");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.DESCRICAO_CONTA_DESPESA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.EMISSAO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|Emissao");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.EMISSAO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.EMISSAO_ATE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|EmissaoAte");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.EMISSAO_ATE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.EMISSAO_DE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|EmissaoDe");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.EMISSAO_DE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.FATURA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|Fatura");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.FATURA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.ID_CLIENTE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IdCliente");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.ID_CLIENTE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.ID_CONTA_CAIXA_CORRENTE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IdContaCaixaCorrente");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.ID_CONTA_CAIXA_CORRENTE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.ID_CONTA_DESPESA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IdContaDespesa");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.ID_CONTA_DESPESA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.ID_DOCUMENTO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IdDocumento");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.ID_DOCUMENTO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.ID_DOCUMENTO_PARCELA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IdDocumentoParcela");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.ID_DOCUMENTO_PARCELA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.ID_FILIAL_PFJ"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IdFilialPfj");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.ID_FILIAL_PFJ");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.ID_MATRIZ_CONTABIL"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IdMatrizContabil");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.ID_MATRIZ_CONTABIL");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.ID_MOVIMENTO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IdMovimento");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.ID_MOVIMENTO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.ID_MOVIMENTO_BAIXA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IdMovimentoBaixa");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.ID_MOVIMENTO_BAIXA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.ID_OPERACAO_FINALIDADE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IdOperacaoFinalidade");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.ID_OPERACAO_FINALIDADE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.INDICA_PARTIDA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|IndicaPartida");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.INDICA_PARTIDA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.LX_STATUS_DOC"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|LxStatusDoc");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.LX_STATUS_DOC");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.LX_TIPO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|LxTipo");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.LX_TIPO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.LX_TIPO_DOC"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|LxTipoDoc");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.LX_TIPO_DOC");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.MATRIZ_CONTABIL"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|MatrizContabil");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.MATRIZ_CONTABIL");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.NOME_CLIENTE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|NomeCliente");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.NOME_CLIENTE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.NOME_FILIAL"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|NomeFilial");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.NOME_FILIAL");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.NR_DOCUMENTO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|NrDocumento");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.NR_DOCUMENTO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.NUMERO_ATENDIMENTO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|NumeroAtendimento");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.NUMERO_ATENDIMENTO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.PAGAMENTO_ATE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|PagamentoAte");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.PAGAMENTO_ATE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.PAGAMENTO_DE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|PagamentoDe");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.PAGAMENTO_DE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.PARCELA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|Parcela");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.PARCELA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.QTDE_TOTAL_PARCELA"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|QtdeTotalParcela");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.QTDE_TOTAL_PARCELA");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.SERIE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|Serie");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.SERIE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.VALOR_EM_ABERTO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|ValorEmAberto");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.VALOR_EM_ABERTO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.VALOR_LIQUIDO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|ValorLiquido");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.VALOR_LIQUIDO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.VALOR_MOV"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|ValorMov");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.VALOR_MOV");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.VALOR_ORIGINAL"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|ValorOriginal");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.VALOR_ORIGINAL");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|Vencimento");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO_ATE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|VencimentoAte");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO_ATE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO_DE"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|VencimentoDe");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO_DE");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO_REAL"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|VencimentoReal");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.VENCIMENTO_REAL");
                }

                if (serverFilters.Contains("FIN_CONSULTA_PAGAR_ANALITICO.LX_TIPO_OPERACAO"))
                {
                     returnList.Add("FinMovimentacaoFinanceiraPagar|LxTipoOperacao");
                     returnList.Add("FinMovimentacaoFinanceiraPagar|FIN_CONSULTA_PAGAR_ANALITICO.LX_TIPO_OPERACAO");
                }

            }
            // An empty server list leaves just the fixed entries.
            return returnList;
        }
    
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores a serialized search definition in the web cache under the Guid's string form,
            // so later calls can run it by id. The third argument is passed straight to
            // AddWebCache.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagarByEntitySearchId(Guid entitySearchId)
        {
        	// If the cache holds no string under that id, serializedQuery is null. The search list
        	// is then empty and the query returns every row that the replacement query yields.
        	string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetFinMovimentacaoFinanceiraPagarByEntitySearch(serializedQuery, "");
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagarByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
        	// Same cache lookup and null fallback as the id-based method above.
        	string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations(serializedQuery, "");
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagarByExample(FinMovimentacaoFinanceiraPagar entity)
        {
             // Turns a sample entity into a search list, serializes it, and runs it through
             // GetFinMovimentacaoFinanceiraPagarByEntitySearch, which parses it back.
             // Authorization is the check done there.
             List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

             string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

             return GetFinMovimentacaoFinanceiraPagarByEntitySearch(serializedQuery, "");
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagarByExampleNoAssociations(FinMovimentacaoFinanceiraPagar entity)
        {
             // Same round trip as GetFinMovimentacaoFinanceiraPagarByExample, routed to the
             // variant ignored for client operations.
             List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

             string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

             return GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations(serializedQuery, "");
        }

        [FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagarByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Same authorization shortcut as the unfiltered query, compared against this method's
            // own operation name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFinMovimentacaoFinanceiraPagarByEntitySearch"))
            {
             	 var result = new FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAutoAttribute().Authorize(this);
             	 if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

             	IsSecure = true;
            }
            // Null or empty input means no conditions, so the filter later falls back to true.
            List<EntitySearch> originalSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;

            List<ObjectParameter> queryParam = new List<ObjectParameter>();

            // AdjustExcludedFilters receives the list first, before any field conversion or text
            // generation.
            EntitySearch.AdjustExcludedFilters(originalSearchList, GetExcludedFilters());

            List<EntitySearch> convertedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(originalSearchList, typeof(FinMovimentacaoFinanceiraPagar), true); 

            // Fills queryExpression and appends parameters to queryParam. The same parameter list
            // is passed on, so jEntitySearch parameters are added alongside these.
            DbContextExtensions.GetEntityQueryExpression(convertedSearchList, ref queryExpression, queryParam);

           

            // With base filter A and j-expression B the result is A And B. With no base filter it
            // is just B, and an empty j result leaves A unchanged.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionResult = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParam);
                if (!jExpressionResult.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionResult;
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // OnSearchingReplacement gets the query text, the parameters and the original list
            // rather than the converted one, and builds the final query from them.
            var newResult  = FinMovimentacaoFinanceiraPagar.OnSearchingReplacement(DbContext, queryExpression, queryParam, originalSearchList).Select(entity0 => entity0);
            
            return newResult;
        }

        [FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Same steps as GetFinMovimentacaoFinanceiraPagarByEntitySearch; only the operation
            // name checked for the authorization shortcut differs.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations"))
            {
             	 var result = new FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAutoAttribute().Authorize(this);
             	 if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

             	IsSecure = true;
            }
            List<EntitySearch> originalSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;

            List<ObjectParameter> queryParam = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(originalSearchList, GetExcludedFilters());

            List<EntitySearch> convertedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(originalSearchList, typeof(FinMovimentacaoFinanceiraPagar), true); 

            DbContextExtensions.GetEntityQueryExpression(convertedSearchList, ref queryExpression, queryParam);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionResult = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParam);
                if (!jExpressionResult.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionResult;
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            var newResult  = FinMovimentacaoFinanceiraPagar.OnSearchingReplacement(DbContext, queryExpression, queryParam, originalSearchList).Select(entity0 => entity0);
            
            return newResult;
        }

        /// <summary>
        /// For each search aimed at FinMovimentacaoFinanceiraPagar, it looks for Field, Operator
        /// and Value triples on five computed value fields and adds one LINQ Where per triple
        /// found. Several triples therefore narrow the query cumulatively through the ref
        /// parameter.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        private void SetFinMovimentacaoFinanceiraPagarBusinessFilter(ref IQueryable<FinMovimentacaoFinanceiraPagar> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int fieldPosition;

                String compOperator;

                object compValue;

                foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "FinMovimentacaoFinanceiraPagar"))
                {
            // A triple counts only when Operator and Value directly follow the Field. The Where
            // clause also picks Field entries whose value text is 0.
            foreach (var row in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBaixado" || e.Value.ToString() == "0")))
            {
                fieldPosition = entity.Expressions.IndexOf(row);

                // Bounds check: a Field at index 4 needs at least 7 expressions, so that indices 5
                // and 6 exist.
                if (fieldPosition + 2 < entity.Expressions.Count)
                {
                    if (entity.Expressions[fieldPosition + 1].Name == "Operator" && entity.Expressions[fieldPosition + 2].Name == "Value")
                    {
                        compOperator = entity.Expressions[fieldPosition + 1].Value.ToString();
                        compValue = entity.Expressions[fieldPosition + 2].Value;

                        // A null or empty value skips that triple instead of filtering on it.
                        if (compValue.IsNullOrEmpty())
                            continue;

                        // Only the six comparison operators are handled; any other operator text,
                        // such as Like, adds no condition. The value must unbox as decimal, so a
                        // boxed int or a string throws InvalidCastException.
                        switch (compOperator)
                        {
                            case "==":
                                // Copying into a local before the lambda lets the expression
                                // capture a fixed value. For example, Value 100 with >= yields
                                // ValorBaixado >= 100.
                                var tmpValorBaixado1 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorBaixado == tmpValorBaixado1);
                                break;
                            case "!=":
                                var tmpValorBaixado2 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorBaixado != tmpValorBaixado2);
                                break;
                            case "<":
                                var tmpValorBaixado3 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorBaixado < tmpValorBaixado3);
                                break;
                            case "<=":
                                var tmpValorBaixado4 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorBaixado <= tmpValorBaixado4);
                                break;
                            case ">":
                                var tmpValorBaixado5 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorBaixado > tmpValorBaixado5);
                                break;
                            case ">=":
                                var tmpValorBaixado6 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorBaixado >= tmpValorBaixado6);
                                break;
                        }
                    }
                }
            }
            

            // Same triple handling as above, for ValorContrapartida.
            foreach (var row in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorContrapartida" || e.Value.ToString() == "0")))
            {
                fieldPosition = entity.Expressions.IndexOf(row);

                if (fieldPosition + 2 < entity.Expressions.Count)
                {
                    if (entity.Expressions[fieldPosition + 1].Name == "Operator" && entity.Expressions[fieldPosition + 2].Name == "Value")
                    {
                        compOperator = entity.Expressions[fieldPosition + 1].Value.ToString();
                        compValue = entity.Expressions[fieldPosition + 2].Value;

                        if (compValue.IsNullOrEmpty())
                            continue;

                        switch (compOperator)
                        {
                            case "==":
                                var tmpValorContrapartida1 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorContrapartida == tmpValorContrapartida1);
                                break;
                            case "!=":
                                var tmpValorContrapartida2 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorContrapartida != tmpValorContrapartida2);
                                break;
                            case "<":
                                var tmpValorContrapartida3 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorContrapartida < tmpValorContrapartida3);
                                break;
                            case "<=":
                                var tmpValorContrapartida4 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorContrapartida <= tmpValorContrapartida4);
                                break;
                            case ">":
                                var tmpValorContrapartida5 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorContrapartida > tmpValorContrapartida5);
                                break;
                            case ">=":
                                var tmpValorContrapartida6 = (Decimal?)compValue;

                                query = query.Where(r => r.ValorContrapartida >= tmpValorContrapartida6);
                                break;
                        }
                    }
                }
            }
            

            // Same triple handling as above, for TotalDisplayValorBaixado.
            foreach (var row in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalDisplayValorBaixado" || e.Value.ToString() == "0")))
            {
                fieldPosition = entity.Expressions.IndexOf(row);

                if (fieldPosition + 2 < entity.Expressions.Count)
                {
                    if (entity.Expressions[fieldPosition + 1].Name == "Operator" && entity.Expressions[fieldPosition + 2].Name == "Value")
                    {
                        compOperator = entity.Expressions[fieldPosition + 1].Value.ToString();
                        compValue = entity.Expressions[fieldPosition + 2].Value;

                        if (compValue.IsNullOrEmpty())
                            continue;

                        switch (compOperator)
                        {
                            case "==":
                                var tmpTotalDisplayValorBaixado1 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorBaixado == tmpTotalDisplayValorBaixado1);
                                break;
                            case "!=":
                                var tmpTotalDisplayValorBaixado2 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorBaixado != tmpTotalDisplayValorBaixado2);
                                break;
                            case "<":
                                var tmpTotalDisplayValorBaixado3 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorBaixado < tmpTotalDisplayValorBaixado3);
                                break;
                            case "<=":
                                var tmpTotalDisplayValorBaixado4 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorBaixado <= tmpTotalDisplayValorBaixado4);
                                break;
                            case ">":
                                var tmpTotalDisplayValorBaixado5 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorBaixado > tmpTotalDisplayValorBaixado5);
                                break;
                            case ">=":
                                var tmpTotalDisplayValorBaixado6 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorBaixado >= tmpTotalDisplayValorBaixado6);
                                break;
                        }
                    }
                }
            }
            

            // Same triple handling as above, for TotalDisplayValorContrapartida.
            foreach (var row in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalDisplayValorContrapartida" || e.Value.ToString() == "0")))
            {
                fieldPosition = entity.Expressions.IndexOf(row);

                if (fieldPosition + 2 < entity.Expressions.Count)
                {
                    if (entity.Expressions[fieldPosition + 1].Name == "Operator" && entity.Expressions[fieldPosition + 2].Name == "Value")
                    {
                        compOperator = entity.Expressions[fieldPosition + 1].Value.ToString();
                        compValue = entity.Expressions[fieldPosition + 2].Value;

                        if (compValue.IsNullOrEmpty())
                            continue;

                        switch (compOperator)
                        {
                            case "==":
                                var tmpTotalDisplayValorContrapartida1 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorContrapartida == tmpTotalDisplayValorContrapartida1);
                                break;
                            case "!=":
                                var tmpTotalDisplayValorContrapartida2 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorContrapartida != tmpTotalDisplayValorContrapartida2);
                                break;
                            case "<":
                                var tmpTotalDisplayValorContrapartida3 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorContrapartida < tmpTotalDisplayValorContrapartida3);
                                break;
                            case "<=":
                                var tmpTotalDisplayValorContrapartida4 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorContrapartida <= tmpTotalDisplayValorContrapartida4);
                                break;
                            case ">":
                                var tmpTotalDisplayValorContrapartida5 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorContrapartida > tmpTotalDisplayValorContrapartida5);
                                break;
                            case ">=":
                                var tmpTotalDisplayValorContrapartida6 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorContrapartida >= tmpTotalDisplayValorContrapartida6);
                                break;
                        }
                    }
                }
            }
            

            // TotalDisplayValorOriginal is matched either by property name or by its view column
            // name, FIN_CONSULTA_PAGAR_ANALITICO.VALOR_ORIGINAL.
            foreach (var row in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalDisplayValorOriginal" || e.Value.ToString() == "FIN_CONSULTA_PAGAR_ANALITICO.VALOR_ORIGINAL")))
            {
                fieldPosition = entity.Expressions.IndexOf(row);

                if (fieldPosition + 2 < entity.Expressions.Count)
                {
                    if (entity.Expressions[fieldPosition + 1].Name == "Operator" && entity.Expressions[fieldPosition + 2].Name == "Value")
                    {
                        compOperator = entity.Expressions[fieldPosition + 1].Value.ToString();
                        compValue = entity.Expressions[fieldPosition + 2].Value;

                        if (compValue.IsNullOrEmpty())
                            continue;

                        switch (compOperator)
                        {
                            case "==":
                                var tmpTotalDisplayValorOriginal1 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorOriginal == tmpTotalDisplayValorOriginal1);
                                break;
                            case "!=":
                                var tmpTotalDisplayValorOriginal2 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorOriginal != tmpTotalDisplayValorOriginal2);
                                break;
                            case "<":
                                var tmpTotalDisplayValorOriginal3 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorOriginal < tmpTotalDisplayValorOriginal3);
                                break;
                            case "<=":
                                var tmpTotalDisplayValorOriginal4 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorOriginal <= tmpTotalDisplayValorOriginal4);
                                break;
                            case ">":
                                var tmpTotalDisplayValorOriginal5 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorOriginal > tmpTotalDisplayValorOriginal5);
                                break;
                            case ">=":
                                var tmpTotalDisplayValorOriginal6 = (Decimal?)compValue;

                                query = query.Where(r => r.TotalDisplayValorOriginal >= tmpTotalDisplayValorOriginal6);
                                break;
                        }
                    }
                }
            }
            
                }

            }

        }


        [FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IQueryable<FinMovimentacaoFinanceiraPagar> GetPagedFinMovimentacaoFinanceiraPagar(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same authorization shortcut, compared against the paged method's own operation name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedFinMovimentacaoFinanceiraPagar"))
            {
             	 var result = new FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAutoAttribute().Authorize(this);
             	 if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

             	IsSecure = true;
            }
            List<EntitySearch> originalSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;

            List<ObjectParameter> queryParam = new List<ObjectParameter>();

            // Filter building matches GetFinMovimentacaoFinanceiraPagarByEntitySearch step for
            // step, so a page and the full query see the same rows.
            EntitySearch.AdjustExcludedFilters(originalSearchList, GetExcludedFilters());

            List<EntitySearch> convertedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(originalSearchList, typeof(FinMovimentacaoFinanceiraPagar), true); 

            DbContextExtensions.GetEntityQueryExpression(convertedSearchList, ref queryExpression, queryParam);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionResult = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParam);
                if (!jExpressionResult.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionResult;
            }

            // Ordering by IdDocumento, IdMovimento and LxTipo gives Skip and Take a repeatable
            // sequence, and LINQ to Entities needs an ordering before Skip. For example, skip 40
            // and take 20 return rows 41 to 60 of that order.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // The query is returned unexecuted, ordered by the view's key, with skip and take applied.
            var newResult = FinMovimentacaoFinanceiraPagar.OnSearchingReplacement(DbContext, queryExpression, queryParam, originalSearchList).Select(entity0 => entity0).OrderBy(entity0 => entity0.IdDocumento).ThenBy(entity0 => entity0.IdMovimento).ThenBy(entity0 => entity0.LxTipo).Skip(skip).Take(take);
            return newResult;
        }

        /// <summary>
        /// Counts rows for the same search without an authorization check and without
        /// jEntitySearch. It queries FIN_CONSULTA_PAGAR_ANALITICO directly rather than through
        /// OnSearchingReplacement, so the count reflects only the string filter.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public int GetFinMovimentacaoFinanceiraPagarCounting(String serializedEntitySearch)
        {
            List<EntitySearch> originalSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;

            List<ObjectParameter> queryParam = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(originalSearchList, GetExcludedFilters());

            List<EntitySearch> convertedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(originalSearchList, typeof(FinMovimentacaoFinanceiraPagar), true); 

            DbContextExtensions.GetEntityQueryExpression(convertedSearchList, ref queryExpression, queryParam);

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            // Projects each row to a constant before Count, so the provider returns only the
            // number.
            return DbContext.FIN_CONSULTA_PAGAR_ANALITICO.Where(queryExpression, queryParam.ToArray()).Select(entity => 1).Count();
        }

        [FinMovimentacaoFinanceiraPagarUpdateCustomAuthorizationAuto()]
        [UpdateAttribute ()]
        public void UpdateFinMovimentacaoFinanceiraPagar (FinMovimentacaoFinanceiraPagar entity)
        {
            // Same authorization shortcut, using the update attribute and compared against this
            // method's own operation name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateFinMovimentacaoFinanceiraPagar"))
            {
             	var result = new FinMovimentacaoFinanceiraPagarUpdateCustomAuthorizationAutoAttribute().Authorize(this);
             	if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

             	IsSecure = true;
            }
            // Called by base.Submit for each updated entry. ApplyChanges records the update on the
            // context with no original entity, and nothing is saved until PersistChangeSet runs.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
    
        [FinMovimentacaoFinanceiraPagarInsertCustomAuthorizationAuto()]
        [InsertAttribute ()]
        public void InsertFinMovimentacaoFinanceiraPagar (FinMovimentacaoFinanceiraPagar entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertFinMovimentacaoFinanceiraPagar"))
            {
             	var result = new FinMovimentacaoFinanceiraPagarInsertCustomAuthorizationAutoAttribute().Authorize(this);
             	if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

             	IsSecure = true;
            }
            // Called by base.Submit for each inserted entry. The insert is only recorded here; the
            // keys that Submit maps afterwards come from RefreshKeys after the save.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
    
        [FinMovimentacaoFinanceiraPagarDeleteCustomAuthorizationAuto()]
        [DeleteAttribute ()]
        public void DeleteFinMovimentacaoFinanceiraPagar (FinMovimentacaoFinanceiraPagar entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteFinMovimentacaoFinanceiraPagar"))
            {
             	var result = new FinMovimentacaoFinanceiraPagarDeleteCustomAuthorizationAutoAttribute().Authorize(this);
             	if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

             	IsSecure = true;
            }
            // Called by base.Submit for each deleted entry. The delete is recorded for
            // PersistChangeSet, and its key mapping later carries a null RealValue.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
    }
}
